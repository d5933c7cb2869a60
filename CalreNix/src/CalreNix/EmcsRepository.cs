/*
 * Reads, counts, pages, validates, saves and deletes Emcs records. The ObjGlobal overrides
 * deserialize the payload into an Emcs, call the typed overload, and wrap either the found or
 * saved entity, or the exception text, in a new ObjGlobal with Estado set. Most queries go through
 * the lazily created Entities context in db. GetById uses the base ObjectSet instead. Update and
 * DeleteObjeto run inside a TransactionScope. Update also assigns a local reference number to new
 * records and copies an entered ARC onto the matching Alb_venta or Traspasos row.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.EntityClient;
using System.Data.Entity;
using System.Data.Objects;
using Globales;
using BelteFen;
using System.Transactions;
using System.Data.SqlTypes;
using Mapster;
using System.Text.Json;
using System.Text.Json.Serialization;


namespace CalreNix
{
	public class EmcsRepository : Repository<Emcs>
	{

		/// <summary>
		/// Backing field for dataManager; every read of that property overwrites it with a new
		/// instance.
		/// </summary>
		public DataManager _dataManager;
		/// <summary>
		/// Cached context; it is null until db is first read, unless it is assigned through the
		/// setter.
		/// </summary>
		private Entities _db;
		/// <summary>
		/// Connection string and application user; the constructor replaces the initial instance
		/// with the one passed in.
		/// </summary>
		public VariablesServicio variablesConexion = new VariablesServicio();

		/// <summary>
		/// The context goes to the base repository, which backs ObjectSet; aux supplies the
		/// connection string and the user recorded in the audit fields.
		/// </summary>
		public EmcsRepository(ObjectContext context, VariablesServicio aux) : base(context)
		{
            variablesConexion = aux;
		}



        // Propiedades públicas para db y dataManager
        public Entities db
        {
            get
            {
                if (_db != null)
                    return _db;

                // Built once from CadenaConexio and then reused for every later query in this
                // repository instance.
                _db = new Entities(variablesConexion.CadenaConexio);
                return _db;
            }
            set { _db = value; }
        }

        public DataManager dataManager
        {
            get
            {
                // Each read builds a new DataManager from variablesConexion, so a value assigned
                // through the setter is replaced on the next read.
                return this._dataManager = new DataManager(this.variablesConexion);
            }
            set
            {
                this._dataManager = value;
            }
        }



        /// <summary>
        /// Reads through the base ObjectSet rather than db; SingleOrDefault throws if more than one
        /// row has this Id.
        /// </summary>
        public Emcs GetById(System.Guid Id)
        {
            return ObjectSet.SingleOrDefault(e => e.Id == Id);
        }


        public bool Existe(System.Guid Id)
        {
            // Loads the whole matching entity just to test for its presence.
            return db.Emcss.SingleOrDefault(e => e.Id == Id) != null;
        }

        public Emcs GetByIdIncludes(Guid Id)
        {
            // Eagerly loads the four named navigation properties so the caller gets the related
            // rows with the record.
            return db.Emcss.Include("Centro").Include("Empresa").Include("Articulo").Include("Persona").SingleOrDefault(e => e.Id == Id);
        }

        /// <summary>
        /// Returns Estado true with the serialized entity when the Id is found; when nothing
        /// matches, the new ObjGlobal is returned without setting Estado or Mensaje.
        /// </summary>
        public override ObjGlobal GetByIdIncludesGlobal(ObjGlobal obj)
        {
            ObjGlobal objRetorno = new ObjGlobal();

            try
            {
				Emcs auxObj = obj.DeSerializa<Emcs>();
                Emcs objEncontrado = db.Emcss.Include("Centro").Include("Empresa").Include("Articulo").Include("Persona").SingleOrDefault(e => e.Id == auxObj.Id);
                 if (objEncontrado != null)
                 {
                     objRetorno.Estado = true;
					 objRetorno.Serializa<Emcs>(objEncontrado);
                    return objRetorno;
                 }
             }
             catch (Exception ex)
             {
                 objRetorno.Estado = false;
                 objRetorno.Mensaje = ex.Message;
                 // The inner exception message, if any, is appended after a carriage return so
                 // both levels reach the caller.
                 objRetorno.Mensaje += ex.InnerException != null && ex.InnerException.Message != null ? "\r" + ex.InnerException.Message : string.Empty;
                 objRetorno.AddException(ex);
                 return objRetorno;
             }

             return objRetorno;
        }

        public override bool ExisteByIdGlobal(ObjGlobal aux)
        {
            // Only the Id of the deserialized object is used.
            Emcs auxObj = aux.DeSerializa<Emcs>();
            return Existe(auxObj.Id);
        }

        public override ObjGlobal GetByIdGlobal(ObjGlobal obj)
        {
            ObjGlobal objRetorno = new ObjGlobal();

            try
            {
                Emcs auxObj = obj.DeSerializa<Emcs>();
                // Uses FirstOrDefault, so duplicate Ids return the first row instead of throwing
                // as GetById would.
                Emcs objEncontrado = db.Emcss.FirstOrDefault(e => e.Id == auxObj.Id);
                if (objEncontrado != null)
                {
                    objRetorno.Estado = true;
                    objRetorno.Serializa<Emcs>(objEncontrado);
                    return objRetorno;
                }
            }
            catch (Exception ex)
            {
                objRetorno.Estado = false;
                objRetorno.Mensaje = ex.Message;
                objRetorno.Mensaje += ex.InnerException != null && ex.InnerException.Message != null ? "\r" + ex.InnerException.Message : string.Empty;
                objRetorno.AddException(ex);
                return objRetorno;
            }

            return objRetorno;
        }

		/// <summary>
		/// Counts rows between the optional FechaInicio and FechaFin. The WHERE 1=1 start lets each
		/// optional condition begin with AND.
		/// </summary>
		public override int GetNumRegistrosFiltrado(FiltroBusquedaServicio filtro)
        {
            try
            {
                TimeSpan fin_del_dia = new TimeSpan(23, 59, 59);
                string strsql;
                strsql = "SELECT COUNT(Numero) as cuenta FROM emcs WHERE 1=1";
                if (Funciones.IsDate(filtro.FechaInicio))
                {
					// Style 103 makes SQL Server read the date text as day/month/year.
					strsql += " AND Fecha>=convert(datetime, '" + Funciones.FechaConHoraMinima(filtro.FechaInicio) + "', 103)";
                }
                if (Funciones.IsDate(filtro.FechaFin))
                {
                    strsql += " AND Fecha<=convert(datetime, '" + Funciones.FechaConHoraMaxima(filtro.FechaFin) + "', 103)";
                }

                // Returns the single count row, or 0 if no row comes back.
                return db.ExecuteStoreQuery<int>(strsql).ToList().FirstOrDefault();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Returns up to three months of records ending at a computed date, newest first. For
        /// example, with FechaFin 15/06, no FechaUltimaPagina and the newest record at or before
        /// that day dated 14/06 10:00, the window runs from 14/03 10:00 to the end of 14/06.
        /// </summary>
        public override ObjGlobal GetPagFiltrado(FiltroBusquedaServicio filtro)
        {
			// Both bounds start at the SQL Server minimum date, so an unset start bound filters
			// nothing out.
			SqlDateTime FechaInicioSQL = SqlDateTime.MinValue;
			SqlDateTime FechaFinSQL = SqlDateTime.MinValue;
			DateTime FechaFinAux = FechaFinSQL.Value;
			DateTime FechaInicioAux = FechaInicioSQL.Value;

			try
			{
				if (Funciones.IsDate(filtro.FechaUltimaPagina))
				{
					// Paging backwards: the window ends one day before the date passed as
					// FechaUltimaPagina.
					FechaFinAux = filtro.FechaUltimaPagina.ToDateTime().AddDays(-1);
				}
				else
				{
					DateTime? fechaAux = Funciones.FechaConHoraMaxima(filtro.FechaFin).ToDateTimeNullable();
					// With FechaFin set, the newest Fecha not after the end of that day is taken;
					// otherwise the newest Fecha overall.
					fechaAux = Funciones.IsDate(filtro.FechaFin) ? db.Emcss.Select(x => x.Fecha).Where(fecha => fechaAux >= fecha).Max() : db.Emcss.Select(x => x.Fecha).Max();
					// A null maximum falls back to the current time.
					FechaFinAux = fechaAux.GetValueOrDefault(System.DateTime.Now);
				}

				if (Funciones.IsDate(filtro.FechaFin))
				{
					// Keeps the window end from passing the user's FechaFin.
					if (FechaFinAux > filtro.FechaFin)
					{
						FechaFinAux = filtro.FechaFin.ToDateTime();
					}
				}

				//Damos 90 días, si por algún caso hay más de 90 días de diferencias crea resultados muy extensos
				if (FechaFinAux > SqlDateTime.MinValue.Value.AddMonths(3))
				{
					// Skipped when the end is within three months of the SQL minimum, so the start
					// never goes below that minimum.
					FechaInicioAux = FechaFinAux.AddMonths(-3);
				}

				string strsql = "SELECT *  FROM emcs WHERE 1=1";
				// Primero aplicamos los filtros temporales, es donde es más efectivo el SQLSERVER
				if (Funciones.IsDate(filtro.FechaInicio))
				{
					strsql += " AND Fecha>=convert(datetime, '" + Funciones.FechaConHoraMinima(filtro.FechaInicio) + "', 103)";
				}
				if (Funciones.IsDate(filtro.FechaFin))
				{
					strsql += " AND Fecha<=convert(datetime, '" + Funciones.FechaConHoraMaxima(filtro.FechaFin) + "', 103)";
				}

				//Aplicamos los filtros temporales para abaratar la query
				strsql = strsql + " AND Fecha <= convert(datetime, '" + Funciones.FechaConHoraMaxima(FechaFinAux) + "', 103) AND Fecha>=convert(datetime, '" + Funciones.FechaConHoraMinima(FechaInicioAux) + "', 103)";

				//Ordenamos, primero los últimos
				strsql = strsql + " ORDER BY Fecha DESC,Fk_serie DESC,Numero DESC";

				//Hacemos la query y listamos
				ObjectResult<Emcs> objeto_obtenido = db.ExecuteStoreQuery<Emcs>(strsql);
                ObjGlobal resultado = new ObjGlobal();
				// Only the list is serialized here; Estado is left unset.
				resultado.Serializa<List<Emcs>>(objeto_obtenido.ToList());

				return resultado;
			}
			catch (Exception ex)
			{
				throw ex;
			}
        }

        public override ObjGlobal Delete(ObjGlobal obj)
        {
            // Deletes directly, without calling ValidaObjetoBorrar.
            Emcs Emcs_obj = obj.DeSerializa<Emcs>();
            return DeleteObjeto(Emcs_obj);
        }

        public ObjGlobal DeleteObjeto(Emcs obj)
        {

			ObjGlobal retorno = new ObjGlobal();
            using (var scope = new TransactionScope())
            {
                try
                {

                    // The delete runs through DataManager rather than the context, inside the same
                    // scope as the audit insert.
                    dataManager.EjecutarSql("DELETE FROM emcs WHERE Id='" + obj.Id.ToString() + "'");

                    //Insertamos en auditoría
                    string auxValorAnterior  = JsonSerializer.Serialize<BelteFen.EmcsDto>(obj.Adapt<BelteFen.EmcsDto>(),new JsonSerializerOptions
                    {
                        ReferenceHandler = ReferenceHandler.Preserve
                    });

                    // The audit row stores the prior state as JSON of the Mapster-mapped EmcsDto.
                    // ReferenceHandler.Preserve writes $id/$ref markers, so cyclic references
                    // serialize instead of throwing.
                    this.dataManager.Auditoria_Insertar(DateTime.Now, this.variablesConexion.UsuarioApp, AuditoriaTipoProcesoEnum.Borrar, Globales.TipoObjeto.Emcs.ToString(), AuditoriaTipoAccion.Baja, string.Format("Eliminar EMCS {0}", obj.Id), string.Empty, auxValorAnterior, null, null, null, null);

                    // Complete is reached only after both the delete and the audit insert return
                    // without an exception; otherwise the scope ends uncommitted.
                    scope.Complete();

                    retorno.Estado = true;
                    retorno.Mensaje = "Emcs eliminado correctamente";
                    retorno.Serializa<Emcs>(obj);
                    return retorno;
                }
                catch (Exception ex)
                {
                    retorno.Estado = false;
                    scope.Dispose();
                    retorno.Mensaje = ex.Message;
                    retorno.Mensaje += ex.InnerException != null && ex.InnerException.Message != null ? "\r" + ex.InnerException.Message : string.Empty;
                    retorno.AddException(ex);
                    retorno.Serializa<Emcs>(obj);
                    return retorno;
                }
            }
        }



        public override ObjGlobal Update(ObjGlobal aux)
		{
            Emcs obj = aux.DeSerializa<Emcs>();
            return Update(obj);
		}

		/// <summary>
		/// Sets creation or modification stamps according to the self-tracking ChangeTracker state.
		/// It writes the ARC to the source document, then applies and saves the entity, all in one
		/// scope.
		/// </summary>
		public ObjGlobal Update(Emcs obj)
        {
			ObjGlobal retorno = new ObjGlobal();
			using (var scope = new TransactionScope())
            {

                try
                {
					//Solo en el alta se genera la referencia local
					if (obj.ChangeTracker.State == ObjectState.Added)
                    {
                        // anyo + letra_ref_local_emcs + correlativo (8 dígitos)
                        obj.Num_ref_local = GetNumeroReferenciaLibre(obj.Fecha.ToDateTime(), obj.Fk_centro);
                        // New records start at Estado 0, and any incoming modification stamps are
                        // cleared.
                        obj.Estado = 0;
                        obj.Usuario_creacion = this.variablesConexion.UsuarioApp;
                        obj.Fecha_creacion = DateTime.Now;
                        obj.Usuario_modificacion = null;
                        obj.Fecha_modificacion = null;
                    }
                    if (obj.ChangeTracker.State == ObjectState.Modified)
                    {
                        obj.Usuario_modificacion = this.variablesConexion.UsuarioApp;
                        obj.Fecha_modificacion = DateTime.Now;
                    }


                    // Si han metido el ARC, hay que buscar la venta y actualizar los campos con el número y fecha de presentación para mostrarlos en el albarán pdf
                    if (!obj.Arc.IsNullOrEmptyOrWhiteSpace())
                    {
						if (obj.SerieTipoDoc == "AV" && obj.Fk_serie.HasValue())
						{
							//Insertamos en la informarción del ppdf
							if (obj.Numero != null)
							{
								// The doubled braces survive string.Format as the {0}, {1} and {2}
								// parameters for ExecuteStoreCommand, bound to Arc, Fk_serie and
								// Numero. The single {0} is filled immediately with Fecha_validado
								// as SQL text.
								db.ExecuteStoreCommand(string.Format("UPDATE Alb_venta SET Numero_EMCS={{0}}, Fecha_presentacion_EMCS={0} WHERE Serie={{1}} AND  Numero={{2}}",
														Funciones.DTSqlServer(obj.Fecha_validado.ToDateTime())), obj.Arc, obj.Fk_serie, obj.Numero.Value);
							}
						}
						if (obj.SerieTipoDoc == "TC" && obj.Fk_serie.HasValue())
						{
							//Insertamos en la informarción del ppdf
							if (obj.Numero != null)
							{
								// Same pattern as the Alb_venta update, but transfers are keyed by
								// Fk_serie instead of Serie.
								db.ExecuteStoreCommand(string.Format("UPDATE Traspasos SET Numero_EMCS={{0}}, Fecha_presentacion_EMCS={0} WHERE Fk_serie={{1}} AND  Numero={{2}}",
														Funciones.DTSqlServer(obj.Fecha_validado.ToDateTime())), obj.Arc, obj.Fk_serie, obj.Numero.Value);
							}
						}
					}

					// ApplyChanges attaches the entity according to its tracked state; SaveChanges
					// then writes it in the same scope as the raw updates above.
					db.Emcss.ApplyChanges(obj);
					db.SaveChanges();
                    scope.Complete();
                    retorno.Estado = true;
                    retorno.Mensaje = "Actualizado correctamente";
                    retorno.Serializa<Emcs>(obj);
                    return retorno;
                }
                catch (Exception ex)
                {
                    scope.Dispose();
                    retorno.Estado = false;
                    retorno.Mensaje = ex.Message;
                    retorno.Mensaje += ex.InnerException != null && ex.InnerException.Message != null ? "\r" + ex.InnerException.Message : string.Empty;
                    retorno.AddException(ex);
                    retorno.Serializa<Emcs>(obj);
                    return retorno;
                }
            }
        }
		

		public override ObjGlobal ValidaObjeto(ObjGlobal obj)
		{
			Emcs auxObj = obj.DeSerializa<Emcs>();
			return ValidaObjeto(auxObj);
		}

		/// <summary>
		/// Rejects any change once the stored row already has an ARC. It checks the database value,
		/// not obj.Arc, so entering an ARC for the first time is still allowed.
		/// </summary>
		public ObjGlobal ValidaObjeto(Emcs obj)
		{
			ObjGlobal retorno = new ObjGlobal();
			retorno.Estado = true;

          
            string arcGuardado = db.Emcss.Where(x => x.Id == obj.Id).Select(x => x.Arc).FirstOrDefault();
            if (arcGuardado.HasValue()) { retorno.LiteralList.AddError("Este documento ya se registro en Hacienda y tiene su correspondiente ARC. NO SE PUEDE MODIFICAR."); }
            if (retorno.LiteralList.Count > 0) { retorno.Estado = false; }
            return retorno;
		}

		// Obtiene referencia libre en base a año, letra emcs y número
		public string GetNumeroReferenciaLibre(DateTime fecha, int? centro)
		{
			// The reference is the two-digit year, the centre's Letra_ref_local_emcs (or "0"), and
			// an eight-digit sequence. If the stored maximum for that prefix ends in 00000041, the
			// result is the prefix followed by 00000042.
			string strRef = "";

			// Formamos la base de la referencia: anyo (2 dígitos) + letra_ref_local_emcs del centro (o "0" si no hay)
			if (centro.HasValue)
			{
				// Takes the first letter found for the centre code, or null when the centre has no
				// row, which falls back to "0".
				string strLetraCentro = db.ExecuteStoreQuery<string>(string.Format("SELECT Letra_ref_local_emcs FROM Centros WHERE Codigo={0}", centro)).ToList().FirstOrDefault();
				strRef = fecha.ToString("yy") + (strLetraCentro.HasValue() ? strLetraCentro : "0");
			}
			else
				strRef = fecha.ToString("yy") + "0";


			// Buscamos el número de referencia máximo local
			var numeroResultados = db.ExecuteStoreQuery<string>("select MAX(num_ref_local) from Emcs where Num_ref_local like {0}", strRef + "%").ToList().FirstOrDefault();

			// Si hay, le sumamos 1 al correlativo (últimos 8 dígitos) y lo añadimos a la base
			if (numeroResultados != null)
			{
				// MAX works on text here; the sequence is zero-padded to a fixed width, so text
				// order matches numeric order within one prefix.
				long? auxNum = numeroResultados.ToString().Right(8).ToLongNullable() + 1;
				// PadLeft only pads, so a sequence past eight digits keeps its full length.
				return strRef + auxNum.ToString().PadLeft(8, '0');
			}
			// Si todavía no hay, el correlativo será 00000001
			return strRef + "1".PadLeft(8, '0');
		}




		public override ObjGlobal ValidaObjetoBorrar(ObjGlobal obj)
		{
			Emcs auxObj = obj.DeSerializa<Emcs>();
			return ValidaObjetoBorrar(auxObj);
		}

		/// <summary>
		/// Blocks deletion when the stored row has an ARC; an Id with no stored row passes.
		/// </summary>
		public ObjGlobal ValidaObjetoBorrar(Emcs obj)
		{
			ObjGlobal retorno = new ObjGlobal();
			retorno.Estado = true;

			// Si tiene arc no puede borrar
			var objEncontrado = db.Emcss.FirstOrDefault(x => x.Id == obj.Id);
			if (objEncontrado != null)
			{
				if (objEncontrado.Arc.HasValue()) { retorno.LiteralList.AddError("Este documento tiene un ARC Asociado. No se puede borrar."); }
			}


			// Estado is derived from the error list, so any added error turns it false.
			retorno.Estado = !retorno.LiteralList.HasErrors();
			return retorno;
		}


	}


}
