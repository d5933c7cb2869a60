/*
 * Serves Ps_calidad records to callers that pass and receive ObjGlobal envelopes: most public
 * methods deserialize the envelope into a Ps_calidad, query through the Entities context or a
 * DataManager, and serialize the result back with an Estado flag and a Mensaje text. Reads cover
 * lookups by Id or by series and number with related collections, a three-month paged listing, a
 * filtered count and a five-table DataSet. Update and DeleteObjeto run inside a TransactionScope,
 * and a delete also writes an audit entry with a JSON snapshot. Both db and dataManager build
 * their connection from variablesConexion, which the constructor replaces, so it has to be set
 * before either is first read.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Linq.Expressions;
using System.Data;
using BelteFen;
using Globales;

namespace CalreNix
{
    using System.Linq;
    using System.Linq.Expressions;
    using System.Collections.Generic;
    using System;
    using System.Data.Objects;
    using System.Data.SqlTypes;
    using System.Data;
    using BelteFen;
    using System.Transactions;
    using System.Text.Json;
    using System.Text.Json.Serialization;
    using Mapster;
    using Globales;

    /// <summary>
    /// Repository of Ps_calidad entities; it reads through its own db context, and GetById is the
    /// one method here that goes through the base ObjectSet.
    /// </summary>
    public class Ps_calidadRepository : Repository<Ps_calidad>
    {
        /// <summary>
        /// Backing field for db; it stays null until the first read of db or until a context is
        /// assigned through the setter.
        /// </summary>
        private Entities _db;

        /// <summary>
        /// Hides the base member. The first read creates an Entities context from
        /// variablesConexion.CadenaConexio and caches it, so later changes to the connection string
        /// do not reach a context that has already been built.
        /// </summary>
        public new Entities db
        {
            get
            {
                if (_db != null) return _db;
                return _db = new Entities(variablesConexion.CadenaConexio);
            }
            set { _db = value; }
        }

        /// <summary>
        /// Este metodo debe de crear un objeto DataManager oara la cadena de conexion pasada
        /// </summary>
        public DataManager _dataManager;

        /// <summary>
        /// Each read builds a new DataManager from variablesConexion and stores it in _dataManager,
        /// so a value given to the setter is replaced on the next read.
        /// </summary>
        public new DataManager dataManager
        {
            get { return _dataManager = new DataManager(variablesConexion); }
            set { _dataManager = value; }
        }

        /// <summary>
        /// The default instance is replaced by the one passed to the constructor.
        /// </summary>
        public Globales.VariablesServicio variablesConexion = new VariablesServicio();

        /// <summary>
        /// The context goes to the base class, while db builds its own Entities from aux, so
        /// queries made through db do not use this context.
        /// </summary>
        public Ps_calidadRepository(ObjectContext context, VariablesServicio aux) : base(context)
        {
            variablesConexion = aux;
        }

        #region Personalizados

        /// <summary>
        /// Returns the Id of every Ps_calidad that matches the series and number pairs in
        /// condicion. When ListaSerieNumero is empty, no clause is added and every Id in the table
        /// is returned.
        /// </summary>
        public List<Guid> GetListaDavsByCondicion(BelteFen.Condicion condicion)
        {
            var davsId = new List<Guid>();

            var consulta = @"SELECT Id FROM PS_calidad A WHERE 1=1";

            if (condicion.ListaSerieNumero.Any())
                consulta += " " + Globales.Funciones.GetAggregateListSql(condicion.ListaSerieNumero, false, "Fk_serie", "Numero");

            davsId.AddRange(db.ExecuteStoreQuery<Guid>(consulta).ToList());

            return davsId;
        }

        /// <summary>
        /// Runs one batch of five SELECTs and returns them as named tables. Header, lines and albs
        /// are filtered by the same Id list, and Parametros and Mensaje are not filtered. If an
        /// exception occurs, the DataSet as it stood at that point is returned.
        /// </summary>
        public DataSet GetDataSetPsCalidad(BelteFen.Condicion condicion)
        {
            var ds = new DataSet();
            try
            {
                var davsId = GetListaDavsByCondicion(condicion);

                // When davsId is empty, the IN clauses are left out, so the first three queries
                // return all rows rather than none.
                var cons = @"SELECT * FROM V_PsCalidad WHERE 1=1 " + (davsId.Any() ? " AND Id IN " + davsId.GetAggregateListSql(true) : "") + @";
                            SELECT * FROM V_PsCalidadLineas WHERE 1=1 " + (davsId.Any() ? " AND Fk_cabecera IN " + davsId.GetAggregateListSql(true) : "") + @";
                            SELECT * FROM Ps_calidad_albs WHERE 1=1 " + (davsId.Any() ? " AND Fk_cabecera IN " + davsId.GetAggregateListSql(true) : "") + @";
                            SELECT TOP 1 * FROM Parametros;                
                            SELECT * FROM Mensaje  WHERE Ps_calidad=1;
                            ";

                ds = dataManager.TornaDataSetConsulta(cons);
                // Tables are named by position, so this order must match the order of the SELECT
                // statements in cons.
                ds.Tables[0].TableName = "V_PsCalidad";
                ds.Tables[1].TableName = "V_PsCalidadLineas";
                ds.Tables[2].TableName = "Ps_calidad_albs";
                ds.Tables[3].TableName = "Parametros";
                ds.Tables[4].TableName = "Mensaje";
            }
            catch (Exception ex)
            { }

            return ds;
        }


        /// <summary>
        /// Looks the record up by Fk_serie plus Numero when both are present, and otherwise by Id,
        /// eager-loading Ps_calidad_albs. When no record is found, Estado is false and an empty
        /// Ps_calidad is serialized. On an exception, Mensaje holds the exception message and, if
        /// there is one, the inner message after a "\r".
        /// </summary>
        public override ObjGlobal GetByIdIncludesPersonalizadoGlobal(ObjGlobal aux)
        {
            var Datos = new ObjGlobal();
            try
            {
                var obj = aux.DeSerializa<Ps_calidad>();
                Ps_calidad objRet = new Ps_calidad();

                if (obj.Fk_serie != null && obj.Numero != null)
                {
                    objRet = db.Ps_calidad
                    .Include("Ps_calidad_albs")
                    .FirstOrDefault(x => x.Fk_serie == obj.Fk_serie && x.Numero == obj.Numero);
                }
                else
                    objRet = db.Ps_calidad
                    .Include("Ps_calidad_albs")
                    .FirstOrDefault(x => x.Id == obj.Id);

                if (objRet != null)
                {

                    // Lines are loaded in a separate query sorted by Orden and added one by one,
                    // so the serialized collection keeps that order.
                    foreach (var x in db.Ps_calidad_lineas.Where(x => x.Fk_cabecera == objRet.Id).OrderBy(x => x.Orden).ToList())
                    {
                        objRet.Ps_calidad_lineas.Add(x);

                    }

                    Datos.Serializa(objRet);
                    Datos.Estado = true;
                    return Datos;
                }
                else
                {

                    objRet = new Ps_calidad();

                    Datos.Serializa(objRet);
                    Datos.Estado = false;

                    return Datos;

                }
            }
            catch (Exception ex)
            {
                var objRet = new Ps_calidad();

                Datos.Serializa(objRet);
                Datos.Estado = false;
                Datos.Mensaje = ex.Message;
                Datos.Mensaje += (ex.InnerException != null && ex.InnerException.Message != null) ? "\r" + ex.InnerException.Message : string.Empty;
                // populate exception data
                Datos.AddException(ex);

                return Datos;
            }
        }

        #endregion

        #region Métodos Globales
        /// <summary>
        /// Counts records whose Fecha lies within the optional FechaInicio and FechaFin bounds.
        /// Style 103 makes SQL Server read the date strings as dd/mm/yyyy. COUNT always yields one
        /// row, so an empty match returns 0.
        /// </summary>
        public override int GetNumRegistrosFiltrado(BelteFen.FiltroBusquedaServicio filtro)
        {
            try
            {
                TimeSpan tmFinal = new TimeSpan(23, 59, 59);

                String cons = "SELECT COUNT(Numero) as cuenta FROM Ps_calidad WHERE 1=1";

                // Fechas entre inicio y fin (si existen)
                if (filtro.FechaInicio.IsDate())
                    cons += " AND Fecha>=convert(datetime, '" + filtro.FechaInicio.FechaConHoraMinima() + "', 103)";

                if (filtro.FechaFin.IsDate())
                    cons += " AND Fecha<=convert(datetime, '" + filtro.FechaFin.FechaConHoraMaxima() + "', 103)";

                return db.ExecuteStoreQuery<int>(cons).FirstOrDefault();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        /// <summary>
        /// Returns one page, which is a window of at most three months ending at fechaFin, newest
        /// first. On later pages fechaFin is the day before FechaUltimaPagina. For example, if that
        /// value is the 15th of a month, the window runs from the 14th three months earlier to the
        /// 14th.
        /// </summary>
        public override ObjGlobal GetPagFiltrado(BelteFen.FiltroBusquedaServicio filtro)
        {
            try
            {
                DateTime fechaInicio = SqlDateTime.MinValue.Value;
                DateTime fechaFin = SqlDateTime.MinValue.Value;

                if (filtro.FechaUltimaPagina.IsDate())
                {
                    fechaFin = filtro.FechaUltimaPagina.ToDateTime();
                    fechaFin = fechaFin.AddDays(-1);
                }
                else
                {
                    // For the first page, the end of the window is the latest Fecha stored that is
                    // not after FechaFin, or the latest Fecha overall when there is no FechaFin.
                    // If the table is empty, the current time is used.
                    DateTime? fechaAux = filtro.FechaFin.FechaConHoraMaxima().ToDateTimeNullable();

                    fechaAux = filtro.FechaFin.IsDate()
                        ? db.Ps_calidad.Select(x => x.Fecha).Where(fecha => fecha <= fechaAux).Max(x => x)
                        : db.Ps_calidad.Select(x => x.Fecha).Max(x => x);

                    fechaFin = fechaAux ?? DateTime.Now;
                }


                if (filtro.FechaFin.IsDate())
                {
                    // Keeps the end of the window from going past the user's FechaFin.
                    if (fechaFin > filtro.FechaFin)
                    {
                        fechaFin = filtro.FechaFin.ToDateTime();
                    }
                }

                // Stops AddMonths(-3) from going below the SQL datetime minimum. Near that limit,
                // fechaInicio stays at the minimum and the window covers everything up to
                // fechaFin.
                if (fechaFin > SqlDateTime.MinValue.Value.AddMonths(3))
                {
                    fechaInicio = fechaFin.AddMonths(-3);
                }

                String cons = "SELECT *  FROM Ps_calidad WHERE 1=1";

                // Fechas entre inicio y fin (si existen)
                if (filtro.FechaInicio.IsDate())
                    cons += " AND Fecha>=convert(datetime, '" + filtro.FechaInicio.FechaConHoraMinima() + "', 103)";

                if (filtro.FechaFin.IsDate())
                    cons += " AND Fecha<=convert(datetime, '" + filtro.FechaFin.FechaConHoraMaxima() + "', 103)";



                // The page window is ANDed with the user's optional bounds, so a row has to
                // satisfy both.
                cons += " AND Fecha <= convert(datetime, '" + fechaFin.FechaConHoraMaxima() + "', 103) AND Fecha>=convert(datetime, '" + fechaInicio.FechaConHoraMinima() + "', 103)";

                // The newest rows come first, and series then number break ties within the same
                // Fecha.
                cons += " ORDER BY Fecha DESC,Fk_serie DESC,Numero DESC";

                var lista = db.ExecuteStoreQuery<Ps_calidad>(cons);

                ObjGlobal res = new ObjGlobal();
                res.Serializa(lista.ToList());
                return res;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public override ObjGlobal Delete(ObjGlobal obj)
        {
            var auxObj = obj.DeSerializa<Ps_calidad>();
            return DeleteObjeto(auxObj);
        }
        /// <summary>
        /// Deletes the row by Id and then writes a Baja audit entry inside one TransactionScope.
        /// tran.Complete() is reached only if both calls succeed. In either outcome the received
        /// obj is serialized back, with Estado telling which one happened.
        /// </summary>
        public ObjGlobal DeleteObjeto(Ps_calidad obj)
        {
            var res = new ObjGlobal();
            using (var tran = new TransactionScope())
            {
                try
                {
                    dataManager.EjecutarSql("DELETE FROM Ps_calidad WHERE Id='" + obj.Id + "'");

                    // The snapshot maps obj to Ps_calidadDto with Mapster.
                    // ReferenceHandler.Preserve writes $id/$ref markers so that cycles between
                    // related objects do not stop serialization.
                    var dtoAux = JsonSerializer.Serialize(obj.Adapt<Ps_calidadDto>(), new JsonSerializerOptions { ReferenceHandler = ReferenceHandler.Preserve });
                    dataManager.Auditoria_Insertar(DateTime.Now, variablesConexion.UsuarioApp, AuditoriaTipoProcesoEnum.TablaCambio, TipoObjeto.Ps_calidad.ToString(), AuditoriaTipoAccion.Baja, "Eliminar calidad pistachos " + obj.Id.ToString(), "", dtoAux);

                    tran.Complete();

                    res.Estado = true;
                    res.Mensaje = "Ps_calidad eliminado correctamente";
                    res.Serializa(obj);

                    return res;
                }
                catch (Exception ex)
                {
                    res.Estado = false;
                    tran.Dispose();
                    res.Mensaje = ex.Message;
                    res.Mensaje += (ex.InnerException != null && ex.InnerException.Message != null) ? "\r" + ex.InnerException.Message : string.Empty;
                    // populate exception data
                    res.AddException(ex);
                    res.Serializa(obj);
                    return res;
                }
            }
        }

        public override ObjGlobal Update(ObjGlobal aux)
        {
            var auxObj = aux.DeSerializa<Ps_calidad>();
            return Update(auxObj);
        }

        /// <summary>
        /// ApplyChanges attaches obj and its related objects using the change-tracking state they
        /// carry, and SaveChanges writes them. The caller therefore has to send an entity whose
        /// tracked state marks what changed.
        /// </summary>
        public ObjGlobal Update(Ps_calidad obj)
        {
            var res = new ObjGlobal();

            using (var tran = new TransactionScope())
            {
                try
                {
                    db.Ps_calidad.ApplyChanges(obj);
                    db.SaveChanges();

                    tran.Complete();

                    res.Estado = true;
                    res.Mensaje = "Actualizado correctamente";
                    res.Serializa(obj);
                    return res;
                }
                catch (Exception ex)
                {
                    tran.Dispose();

                    res.Estado = false;
                    res.Mensaje = ex.Message;
                    res.Mensaje += (ex.InnerException != null && ex.InnerException.Message != null) ? "\r" + ex.InnerException.Message : string.Empty;
                    // populate exception data
                    res.AddException(ex);
                    res.Serializa(obj);

                    return res;
                }
            }
        }


        public override ObjGlobal ValidaObjeto(ObjGlobal obj)
        {
            var auxObj = obj.DeSerializa<Ps_calidad>();
            return ValidaObjeto(auxObj);
        }

        /// <summary>
        /// Checks no rules on obj. Estado turns false only if the new envelope's LiteralList
        /// already holds entries.
        /// </summary>
        public ObjGlobal ValidaObjeto(Ps_calidad obj)
        {
            var Datos = new ObjGlobal();
            Datos.Estado = true;

            //Si hay algun error:
            if (Datos.LiteralList.Count > 0)
                Datos.Estado = false;

            return Datos;

        }

        /// <summary>
        /// Builds the next free local reference: two-digit year, then the centre's letter (or "0"
        /// when there is no centre or letter), then an 8-digit counter. For example, if the highest
        /// stored value with prefix yyA ends in 00000041, the result ends in 00000042. With no
        /// match, the counter is 00000001.
        /// </summary>
        public string GetNumeroReferenciaLibre(DateTime fecha, int? centro)
        {
            var numRefLocal = "";

            if (centro != null)
            {
                var letraCentro = db.ExecuteStoreQuery<string>("SELECT Letra_ref_local_Ps_calidad FROM Centros WHERE Codigo=" + centro).ToList().FirstOrDefault();

                numRefLocal = fecha.ToString("yy") + (letraCentro.HasValue() ? letraCentro : "0");
            }
            else
                numRefLocal = fecha.ToString("yy") + "0";


            // MAX compares strings, which gives numeric order here only because the counter is
            // always zero-padded to the same width after the same prefix.
            var numRefLast = db.ExecuteStoreQuery<string>("select MAX(num_ref_local) from Ps_calidad where Num_ref_local like '" + numRefLocal + "%'").ToList().FirstOrDefault()?.ToString();



            if (numRefLast != null)
            {
                var numRefLocalNext = (numRefLast.Right(8).ToLongNullable() + 1);
                return numRefLocal + numRefLocalNext.ToString()?.PadLeft(8, '0');
            }
            else
                return numRefLocal + "1".PadLeft(8, '0');
        }

        public override ObjGlobal ValidaObjetoBorrar(ObjGlobal obj)
        {
            var auxObj = obj.DeSerializa<Ps_calidad>();
            return ValidaObjetoBorrar(auxObj);
        }

        /// <summary>
        /// Estado reflects whether LiteralList reports errors; the record loaded by Id does not
        /// affect the result.
        /// </summary>
        public ObjGlobal ValidaObjetoBorrar(Ps_calidad obj)
        {
            var Datos = new ObjGlobal();
            Datos.Estado = true;

            var auxObj = db.Ps_calidad.FirstOrDefault(x => x.Id == obj.Id);

            Datos.Estado = !Datos.LiteralList.HasErrors();

            return Datos;
        }

        /// <summary>
        /// SingleOrDefault throws if more than one row has this Id, and returns null if none does.
        /// </summary>
        public Ps_calidad GetById(Guid Id)
        {
            return ObjectSet.SingleOrDefault(e => e.Id == Id);
        }

        public bool Existe(Guid Id)
        {
            return db.Ps_calidad.SingleOrDefault(e => e.Id == Id) != null;
        }

        /// <summary>
        /// Eager-loads six navigation properties in one query, so the returned entity can be
        /// serialized with its related data.
        /// </summary>
        public Ps_calidad GetByIdIncludes(Guid Id)
        {
            return db.Ps_calidad
                .Include("Articulo")
                .Include("Ps_calidad_albs")
                .Include("Ps_calidad_lineas")
                .Include("Empresa")
                .Include("Articulo1")
                .Include("Persona")
                .SingleOrDefault(e => e.Id == Id);
        }

        /// <summary>
        /// When no row matches, res is returned with no serialized object and without Estado being
        /// assigned here. Exceptions are reported through Mensaje and AddException.
        /// </summary>
        public override ObjGlobal GetByIdIncludesGlobal(ObjGlobal obj)
        {
            var res = new ObjGlobal();
            try
            {
                var auxObj = obj.DeSerializa<Ps_calidad>();
                var objRet = GetByIdIncludes(auxObj.Id);

                if (objRet != null)
                {
                    res.Estado = true;
                    res.Serializa(objRet);
                    return res;
                }
            }
            catch (Exception ex)
            {
                res.Estado = false;
                res.Mensaje = ex.Message;
                res.Mensaje += (ex.InnerException != null && ex.InnerException.Message != null) ? "\r" + ex.InnerException.Message : string.Empty;
                // populate exception data
                res.AddException(ex);
                return res;
            }

            return res;
        }

        public override bool ExisteByIdGlobal(ObjGlobal aux)
        {
            var auxObj = aux.DeSerializa<Ps_calidad>();
            return Existe(auxObj.Id);
        }

        /// <summary>
        /// Same contract as GetByIdIncludesGlobal, but it loads only the Ps_calidad row without
        /// related collections.
        /// </summary>
        public override ObjGlobal GetByIdGlobal(ObjGlobal obj)
        {
            var res = new ObjGlobal();
            try
            {
                var auxObj = obj.DeSerializa<Ps_calidad>();
                var objRet = db.Ps_calidad.FirstOrDefault(e => e.Id == auxObj.Id);

                if (objRet != null)
                {
                    res.Estado = true;
                    res.Serializa(objRet);
                    return res;
                }
            }
            catch (Exception ex)
            {
                res.Estado = false;
                res.Mensaje = ex.Message;
                res.Mensaje += (ex.InnerException != null && ex.InnerException.Message != null) ? "\r" + ex.InnerException.Message : string.Empty;
                // populate exception data
                res.AddException(ex);
                return res;
            }

            return res;
        }
        #endregion

    }
}
