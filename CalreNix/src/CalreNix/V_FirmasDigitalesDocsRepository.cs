/*
 * Counts, lists and pages rows of V_FirmasDigitalesDocs, which carries the signature fields
 * together with descriptive columns such as Nombre_Persona, Desc_doc_firmar, Desc_seccion,
 * Desc_campaña and Desc_articulo. Filter-driven methods build raw SQL with positional {n}
 * placeholders for ExecuteStoreQuery, while the free-text search methods build an Entity SQL
 * predicate over the alias "it" for ObjectQuery.Where. Both kinds run on the db context, created
 * on first use from the connection string in variablesConexion, which the constructor sets. Rows
 * found by Id and pages of rows are returned serialized inside ObjGlobal, while counts and page
 * totals come back as plain integers.
 */
using System;
using System.Data.Objects;
using System.Linq;
using System.Collections.Generic;
using Globales;
using System.Data;

namespace CalreNix
{
    public class V_FirmasDigitalesDocsRepository : Repository<V_FirmasDigitalesDocs>
    {
        /// <summary>
        /// Counts view rows passing the date bounds and the Serie, Numero, Articulo and Lote
        /// filters, each applied only when given.
        /// </summary>
        public override int GetNumRegistrosFiltrado(BelteFen.FiltroBusquedaServicio filtro)
        {
            try
            {
                // "WHERE 1=1" lets every filter be appended as " AND ...", regardless of which
                // ones are present.
                var sqlSelect = "SELECT COUNT(Id) as cuenta FROM V_FirmasDigitalesDocs WHERE 1=1";
                var parametros = new List<object>();

                if (Funciones.IsDate(filtro.FechaInicio))
                {
                    // Date bounds are inlined as text and parsed with style 103, day/month/year,
                    // so FechaConHoraMinima and FechaConHoraMaxima must produce that order.
                    sqlSelect += @" AND Fecha_hora>=convert(datetime, '" + Funciones.FechaConHoraMinima(filtro.FechaInicio) + "', 103)";
                }
                if (Funciones.IsDate(filtro.FechaFin))
                {
                    sqlSelect += @" AND Fecha_hora<=convert(datetime, '" + Funciones.FechaConHoraMaxima(filtro.FechaFin) + "', 103)";
                }

                if (filtro.SerieGeneral != null)
                {
                    // Each index comes from parametros.Count before the value is added; with only
                    // Serie and Lote set, Serie is {0} and Lote {1}.
                    sqlSelect += @" AND (Serie={" + parametros.Count + "})";
                    parametros.Add(filtro.SerieGeneral);
                }

                if (filtro.Numero != null)
                {
                    // Numero is written into the SQL text, so it takes no placeholder and does not
                    // shift the indexes of later values.
                    sqlSelect += @" AND (Numero=" + filtro.Numero + ")";
                }

                if (filtro.Articulo != null)
                {
                    sqlSelect += @" AND (Fk_articulo={" + parametros.Count + "})";
                    parametros.Add(filtro.Articulo);
                }
                // A null, empty or whitespace-only Lote adds no condition.
                if (!filtro.Lote.IsNullOrEmptyOrWhiteSpace())
                {
                    sqlSelect += @" AND (Lote={" + parametros.Count + "})";
                    parametros.Add(filtro.Lote);
                }

                return db.ExecuteStoreQuery<int>(sqlSelect, parametros.ToArray()).FirstOrDefault();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Returns every matching view row, newest Fecha_hora first, as one serialized list with no
        /// page size applied.
        /// </summary>
        public override ObjGlobal GetPagFiltrado(BelteFen.FiltroBusquedaServicio filtro)
        {
            try
            {
                // fechaMenor and fechaUltima start at SQL Server's smallest datetime value.
                DateTime fechaMenor = System.Data.SqlTypes.SqlDateTime.MinValue.Value;

                DateTime fechaUltima = System.Data.SqlTypes.SqlDateTime.MinValue.Value;
                // With a last-page date, fechaMenor is one day earlier; otherwise it is the latest
                // Fecha_hora at or before the FechaFin upper bound, read from the
                // Firmas_digitales_docs table and not from this view, or DateTime.Now when Max
                // yields null.
                if (Funciones.IsDate(filtro.FechaUltimaPagina))
                {
                    fechaUltima = Extensores.ToDateTime(filtro.FechaUltimaPagina);
                    fechaMenor = fechaUltima.AddDays(-1L);
                }
                else
                {
                    DateTime? fechaAux = Extensores.ToDateTimeNullable(Funciones.FechaConHoraMaxima(filtro.FechaFin));
                    fechaMenor = (Funciones.IsDate(filtro.FechaFin) ? db.Firmas_digitales_docs.Select(x => x.Fecha_hora).Where(fecha => fecha <= fechaAux).Max(x => x) : db.Firmas_digitales_docs.Select(x => x.Fecha_hora).Max(x => x)) ?? DateTime.Now;
                }

                // Keeps fechaMenor from lying after FechaFin.
                if (Funciones.IsDate(filtro.FechaFin))
                {
                    if (fechaMenor > filtro.FechaFin)
                    {
                        fechaMenor = Extensores.ToDateTime(filtro.FechaFin);
                    }
                }

                var sqlSelect = "SELECT *  FROM V_FirmasDigitalesDocs WHERE 1=1";
                var parametros = new List<object>();

                if (Funciones.IsDate(filtro.FechaInicio))
                {
                    sqlSelect += @" AND Fecha_hora>=convert(datetime, '" + Funciones.FechaConHoraMinima(filtro.FechaInicio) + "', 103)";
                }
                if (Funciones.IsDate(filtro.FechaFin))
                {
                    sqlSelect += @" AND Fecha_hora<=convert(datetime, '" + Funciones.FechaConHoraMaxima(filtro.FechaFin) + "', 103)";
                }

				// Placeholders are numbered in the order values are added: Articulo, Lote, Serie,
				// Numero; with only Lote and Numero set, Lote is {0} and Numero {1}.
				if (filtro.Articulo != null)
				{
					sqlSelect += @" AND (Fk_articulo={" + parametros.Count + "})";
					parametros.Add(filtro.Articulo);
				}
				if (!filtro.Lote.IsNullOrEmptyOrWhiteSpace())
				{
					sqlSelect += @" AND (Lote={" + parametros.Count + "})";
					parametros.Add(filtro.Lote);
				}

				if (filtro.SerieGeneral != null)
				{
					sqlSelect += @" AND (Serie={" + parametros.Count + "})";
					parametros.Add(filtro.SerieGeneral);
				}
				if (filtro.Numero != null)
				{
					// Here Numero is passed as a parameter, while GetNumRegistrosFiltrado writes
					// it into the SQL text.
					sqlSelect += @" AND (Numero={" + parametros.Count + "})";
					parametros.Add(filtro.Numero);
				}

				sqlSelect += @" ORDER BY Fecha_hora DESC";

                // Columns of SELECT * map onto V_FirmasDigitalesDocs properties by name, and the
                // single ToList below is the one enumeration an ObjectResult allows.
                ObjectResult<V_FirmasDigitalesDocs> registros = db.ExecuteStoreQuery<V_FirmasDigitalesDocs>(sqlSelect, parametros.ToArray());

                ObjGlobal objReturn = new ObjGlobal();
                objReturn.Serializa(registros.ToList());
                return objReturn;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Replaced by the constructor argument and read when db or dataManager builds its object.
        /// </summary>
        public VariablesServicio variablesConexion = new VariablesServicio();

        /// <summary>
        /// The base keeps context, which backs ObjectSet in GetById; db is a separate Entities
        /// opened from aux's connection string.
        /// </summary>
        public V_FirmasDigitalesDocsRepository(ObjectContext context, VariablesServicio aux)
            : base(context)
        {
            variablesConexion = aux;
        }
        private Entities _db;
        public Entities db
        {
            // Built on first read and reused, so one repository's queries share a context until a
            // new value is assigned.
            get { return _db ?? (_db = new Entities(variablesConexion.CadenaConexio)); }
            set { _db = value; }
        }


        public DataManager _dataManager;

        public DataManager dataManager
        {
            // A new DataManager is built on every read and stored in _dataManager, so a value set
            // through the setter is replaced on the next read.
            get { return (_dataManager = new DataManager(variablesConexion)); }
            set { _dataManager = value; }
        }


        /// <summary>
        /// clase para mantenimiento de tabla V_FirmasDigitalesDocs  
        /// </summary>
        public V_FirmasDigitalesDocs GetById(Guid Id)
        {
            // SingleOrDefault gives null when no view row has this Id and throws if several do.
            return ObjectSet.Where(e => (e.Id == Id)).SingleOrDefault();
        }

        /// <summary>
        /// metodo para saber si existe por clave V_FirmasDigitalesDocs
        /// </summary>
        public Boolean Existe(Guid Id)
        {
            // Runs through db rather than ObjectSet, so it may use a different context than
            // GetById.
            return db.V_FirmasDigitalesDocs.Where(e => (e.Id == Id)).SingleOrDefault() != null;
        }

		/// <summary>
		/// Returns how many pages of VariablesGlobales.TAMAÑO_PAG rows match the predicate that
		/// GetWPag also uses.
		/// </summary>
		public override int GetWPages(string sqlWhere, string sqlAnd)
        {
			try
			{
				string whereCond = "";
				List<ObjectParameter> parametros = new List<ObjectParameter>();
				if(!String.IsNullOrWhiteSpace(sqlWhere))
				{
					// The text is wrapped as "%text%" so LIKE finds it anywhere in a field, and
					// "||" is OR in Entity SQL; with sqlAnd set, the predicate becomes
					// "(it.<sqlAnd> AND ( ... ))", so sqlAnd must begin with a property name after
					// the "it." prefix.
					parametros.Add(new ObjectParameter("busqueda", "%" + sqlWhere + "%"));
					if(!String.IsNullOrWhiteSpace(sqlAnd))
					{
						whereCond += "(it."+sqlAnd;
						whereCond += " AND (";
					}
					// Id and the other numeric or key columns are cast to System.String so LIKE
					// can be applied to them; the view adds its description columns to the
					// searched set.
					whereCond += "  CAST( it.Id AS System.String) LIKE @busqueda";
					whereCond += "  ||  it.SerieTipoDoc LIKE @busqueda";
					whereCond += "  ||  it.Serie LIKE @busqueda";
					whereCond += "  ||  CAST( it.Numero AS System.String) LIKE @busqueda";
					whereCond += "  ||  it.Identificacion LIKE @busqueda";
					whereCond += "  ||  it.Nombre LIKE @busqueda";
					whereCond += "  ||  it.Usuario LIKE @busqueda";
					whereCond += "  ||  it.Observaciones LIKE @busqueda";
					whereCond += "  ||  it.Usuario_invalidacion LIKE @busqueda";
					whereCond += "  ||  CAST( it.Fk_doc_firmar AS System.String) LIKE @busqueda";
					whereCond += "  ||  it.Fk_persona LIKE @busqueda";
					whereCond += "  ||  it.Nombre_Persona LIKE @busqueda";
					whereCond += "  ||  it.Desc_doc_firmar LIKE @busqueda";
					whereCond += "  ||  CAST( it.Fk_seccion AS System.String) LIKE @busqueda";
					whereCond += "  ||  it.Desc_seccion LIKE @busqueda";
					whereCond += "  ||  CAST( it.Fk_campaña AS System.String) LIKE @busqueda";
					whereCond += "  ||  it.Desc_campaña LIKE @busqueda";
					whereCond += "  ||  it.Fk_articulo LIKE @busqueda";
					whereCond += "  ||  it.Desc_articulo LIKE @busqueda";
					whereCond += "  ||  it.Firma LIKE @busqueda";
					whereCond += "  ||  it.Pdf_hash LIKE @busqueda";
					if(!String.IsNullOrWhiteSpace(sqlAnd)) whereCond += "))";
				}
				else
				{
					// Without search text only the sqlAnd condition applies, or "1=1" to match all
					// rows when both inputs are blank; no parameter is passed then.
					if(!String.IsNullOrWhiteSpace(sqlAnd))
					{
						whereCond += "(it."+sqlAnd+")";
					}
					else
					{
						whereCond = "1=1";
					}
				}
				int numRegs = db.V_FirmasDigitalesDocs.Where(whereCond, parametros.ToArray()).Count();
				// Rounds up: with a page size of 20, 61 rows give 61/20 = 3 plus 1 for the
				// remainder, so 4 pages; 60 rows give 3 and 0 rows give 0.
				return (numRegs % VariablesGlobales.TAMAÑO_PAG == 0) ? (int)(numRegs / VariablesGlobales.TAMAÑO_PAG) : (int)(numRegs / VariablesGlobales.TAMAÑO_PAG) + 1;
			}
			catch (Exception ex)
			{
				throw ex;
			}
        }

        /// <summary>
        /// Returns page nPag, counted from 0, of the rows matching the same predicate as GetWPages,
        /// ordered by Id.
        /// </summary>
        public override ObjGlobal GetWPag(ushort nPag, string sqlWhere, string sqlAnd)
        {
			try
			{
				string whereCond = "";
				List<ObjectParameter> parametros = new List<ObjectParameter>();
				if(!String.IsNullOrWhiteSpace(sqlWhere))
				{
					parametros.Add(new ObjectParameter("busqueda", "%" + sqlWhere + "%"));
					if(!String.IsNullOrWhiteSpace(sqlAnd))
					{
						whereCond += "(it."+sqlAnd;
						whereCond += " AND (";
					}
					whereCond += "  CAST( it.Id AS System.String) LIKE @busqueda";
					whereCond += "  ||  it.SerieTipoDoc LIKE @busqueda";
					whereCond += "  ||  it.Serie LIKE @busqueda";
					whereCond += "  ||  CAST( it.Numero AS System.String) LIKE @busqueda";
					whereCond += "  ||  it.Identificacion LIKE @busqueda";
					whereCond += "  ||  it.Nombre LIKE @busqueda";
					whereCond += "  ||  it.Usuario LIKE @busqueda";
					whereCond += "  ||  it.Observaciones LIKE @busqueda";
					whereCond += "  ||  it.Usuario_invalidacion LIKE @busqueda";
					whereCond += "  ||  CAST( it.Fk_doc_firmar AS System.String) LIKE @busqueda";
					whereCond += "  ||  it.Fk_persona LIKE @busqueda";
					whereCond += "  ||  it.Nombre_Persona LIKE @busqueda";
					whereCond += "  ||  it.Desc_doc_firmar LIKE @busqueda";
					whereCond += "  ||  CAST( it.Fk_seccion AS System.String) LIKE @busqueda";
					whereCond += "  ||  it.Desc_seccion LIKE @busqueda";
					whereCond += "  ||  CAST( it.Fk_campaña AS System.String) LIKE @busqueda";
					whereCond += "  ||  it.Desc_campaña LIKE @busqueda";
					whereCond += "  ||  it.Fk_articulo LIKE @busqueda";
					whereCond += "  ||  it.Desc_articulo LIKE @busqueda";
					whereCond += "  ||  it.Firma LIKE @busqueda";
					whereCond += "  ||  it.Pdf_hash LIKE @busqueda";
					if(!String.IsNullOrWhiteSpace(sqlAnd)) whereCond += "))";
				}
				else
				{
					if(!String.IsNullOrWhiteSpace(sqlAnd))
					{
						whereCond += "(it."+sqlAnd+")";
					}
					else
					{
						whereCond = "1=1";
					}
				}
				// Skip needs an ordered query in Entity Framework, hence OrderBy Id; with a page
				// size of 20, nPag 0 returns rows 1 to 20 and nPag 3 skips 60 rows.
				IQueryable<V_FirmasDigitalesDocs> registros = db.V_FirmasDigitalesDocs.Where(whereCond, parametros.ToArray()).OrderBy(x=>x.Id).Skip((int)((Globales.VariablesGlobales.TAMAÑO_PAG) * (nPag))).Take(Globales.VariablesGlobales.TAMAÑO_PAG);
				ObjGlobal objReturn = new ObjGlobal();
				objReturn.Serializa(registros.ToList());
				return objReturn;
			}
			catch (Exception ex)
			{
				throw ex;
			}
        }

        #region ExisteByIdGlobal

        public override bool ExisteByIdGlobal(ObjGlobal aux)
        {
            // Only the Id of the deserialized object matters; the check runs through Existe.
            V_FirmasDigitalesDocs objCast = aux.DeSerializa<V_FirmasDigitalesDocs>();
            return Existe(objCast.Id);
        }

        #endregion

        #region GetByIdGlobal

        public override ObjGlobal GetByIdGlobal(ObjGlobal obj)
        {
            ObjGlobal objReturn = new ObjGlobal();

            try
            {
                V_FirmasDigitalesDocs V_FirmasDigitalesDocsAux = obj.DeSerializa<V_FirmasDigitalesDocs>();
                V_FirmasDigitalesDocs V_FirmasDigitalesDocsEnc = db.V_FirmasDigitalesDocs.FirstOrDefault(e => (e.Id == V_FirmasDigitalesDocsAux.Id));
                // A missing row returns the new ObjGlobal without serialized data and with Estado
                // as constructed.
                if (V_FirmasDigitalesDocsEnc != null)
                {
                    objReturn.Estado = true;
                    objReturn.Serializa(V_FirmasDigitalesDocsEnc);
                    return objReturn;
                }
            }
            catch (Exception ex)
            {
                objReturn.Estado = false;
                objReturn.Mensaje = ex.Message;
                // The inner exception's message is appended after a carriage return so both
                // messages reach the caller in Mensaje.
                objReturn.Mensaje += (ex.InnerException != null && ex.InnerException.Message != null) ? "\r" + ex.InnerException.Message : string.Empty;
                objReturn.AddException(ex);
                return objReturn;
            }
            return objReturn;
        }

        #endregion

    }
}
