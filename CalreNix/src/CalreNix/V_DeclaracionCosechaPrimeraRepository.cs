/*
 * Reads and updates records of V_DeclaracionCosechaPrimera through two Entity Framework paths. One
 * path is the base repository's ObjectSet, built on the context passed to the constructor. The
 * other is a lazily created Entities context opened with the connection string held in
 * variablesConexion. Id lookups, Entity SQL text searches and paging run as LINQ queries on the
 * Entities context. Date- and person-filtered counts and pages are built as raw SQL strings run
 * through ExecuteStoreQuery, and a DataSet export goes through DataManager. Most results travel
 * back wrapped in ObjGlobal, with Estado and Mensaje carrying success and the error text.
 */
namespace CalreNix
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Text;
    using System.Data.Entity;
    using System.Data.Entity.Infrastructure;
    using BelteFen;
    using System.Data.Objects;
    using Globales;
    using System.Data;
    using System.Data.SqlClient;
    using System.Data.Entity.Migrations;
    using System.Data.Objects.DataClasses;


    /// <summary>
    /// Repository for V_DeclaracionCosechaPrimera; the overrides fill in the generic operations of
    /// Repository&lt;T&gt; for this entity, and callers exchange entities mostly as serialized
    /// ObjGlobal payloads.
    /// </summary>
    public class V_DeclaracionCosechaPrimeraRepository : Repository<V_DeclaracionCosechaPrimera>
    {
        #region Atributos y propiedades
        /// <summary>
        /// Backing field of dataManager; the getter replaces it on every read, so a value assigned
        /// here is not what the getter returns.
        /// </summary>
        public DataManager _dataManager;
        /// <summary>
        /// Created on first access of db and then reused for the life of this repository instance.
        /// </summary>
        private Entities _db = null;
        /// <summary>
        /// Connection settings; the constructor overwrites this default instance with the one
        /// supplied by the caller.
        /// </summary>
        public Globales.VariablesServicio variablesConexion = new Globales.VariablesServicio();
        #endregion  Atributos y propiedades

        #region Constructores

        /// <summary>
        /// The context goes to the base class and feeds ObjectSet, while aux supplies the
        /// connection string used to create the separate Entities context.
        /// </summary>
        public V_DeclaracionCosechaPrimeraRepository(ObjectContext context, Globales.VariablesServicio aux)
        : base(context)
        {
            variablesConexion = aux;
        }

        #endregion Constructores

        #region Acceso a Datos

        public Entities db
        {
            // Lazy creation: the first read builds an Entities context from CadenaConexio, and
            // later reads return the same instance.
            get { return _db ?? (_db = new Entities(variablesConexion.CadenaConexio)); }
            set { _db = value; }
        }

        public DataManager dataManager
        {
            // Each read builds a fresh DataManager from the current connection settings and stores
            // it in _dataManager.
            get { return _dataManager = new DataManager(variablesConexion); }
            set { _dataManager = value; }
        }

        #endregion Acceso a Datos

        #region Metodos Publicos

        public V_DeclaracionCosechaPrimera GetById(Guid Id)
        {
            // Queries through the base ObjectSet, not db; SingleOrDefault returns null when
            // nothing matches and throws if more than one row has this Id.
            return ObjectSet.Where(e => e.Id == Id).SingleOrDefault();
        }
        /// <summary>
        /// Counts distinct Ids that pass the date range and person filters of the search filter,
        /// using a raw SQL string run on the db context.
        /// </summary>
        public override int GetNumRegistrosFiltrado(FiltroBusquedaServicio filtro)
        {
            try
            {
                TimeSpan un_dia = new TimeSpan(23, 59, 59);
                StringBuilder sConsulta = new StringBuilder();
                List<object> parametros = new List<object>();

                // The same filters appear in GetPagFiltrado, which keeps the count and the page
                // consistent for the same filter.
                sConsulta.Append("SELECT  COUNT(DISTINCT V_DeclaracionCosechaPrimera.Id) as cuenta "
                                         + " FROM V_DeclaracionCosechaPrimera "
                                         );
                // The constant true condition lets every optional filter below start with AND,
                // whatever combination is present.
                sConsulta.Append(" WHERE 1=1");
                if (Funciones.IsDate(filtro.FechaInicio))
                {
                    // Style 103 makes SQL Server read the date text as day/month/year, so
                    // FechaConHoraMinima must produce text in that order.
                    sConsulta.Append(" AND V_DeclaracionCosechaPrimera.Fecha>=convert(datetime, '" + Funciones.FechaConHoraMinima(filtro.FechaInicio) + "', 103)");
                }
                if (Funciones.IsDate(filtro.FechaFin))
                {
                    sConsulta.Append(" AND V_DeclaracionCosechaPrimera.Fecha<=convert(datetime, '" + Funciones.FechaConHoraMaxima(filtro.FechaFin) + "', 103)");
                }
                if (!string.IsNullOrEmpty(filtro.Persona))
                {
                    // Person is bound as a SqlParameter rather than concatenated, unlike the date
                    // bounds.
                    sConsulta.Append(" AND V_DeclaracionCosechaPrimera.Fk_entidad=@persona");
                    parametros.Add(new SqlParameter("@persona", filtro.Persona));
                }
                // The single COUNT column is materialized as int; FirstOrDefault yields 0 if no
                // row comes back.
                return db.ExecuteStoreQuery<int>(sConsulta.ToString(), parametros.ToArray()).FirstOrDefault();


            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Returns all columns for the given Ids, or every row when condicion is null or its list
        /// is empty, as a DataSet whose first table is renamed.
        /// </summary>
        public DataSet GetDataSetDeclaraciones(Condicion condicion)
        {
            DataSet myDataSet = new DataSet();
            StringBuilder sQry = new StringBuilder();
            sQry.Append("SELECT * FROM V_DeclaracionCosechaPrimera WHERE 1=1");
            // GetAggregateListSql turns ListaIds into the parenthesized list that the SQL IN
            // clause needs.
            if (condicion != null && condicion.ListaIds.Any())
                sQry.Append(" AND Id IN " + Funciones.GetAggregateListSql(condicion.ListaIds, true));

            myDataSet = dataManager.TornaDataSetConsulta(sQry.ToString());
            // The table is named after the entity so that consumers can find it by name instead of
            // by the default generated name.
            myDataSet.Tables[0].TableName = "V_DeclaracionCosechaPrimera";

            return myDataSet;
        }
        /// <summary>
        /// Same lookup as GetById, but run on the db context instead of the base ObjectSet.
        /// </summary>
        public V_DeclaracionCosechaPrimera GetByIdIncludes(Guid Id)
        {
            return db.V_DeclaracionCosechaPrimera.Where(e => e.Id == Id).SingleOrDefault();
        }
        /// <summary>
        /// Deserializes the request to read its Id, then returns the matching row serialized with
        /// Estado true. If nothing matches, a new ObjGlobal is returned without Estado being set.
        /// Errors are caught and returned in Mensaje.
        /// </summary>
        public override ObjGlobal GetByIdIncludesGlobal(ObjGlobal obj)
        {
            ObjGlobal resultado = new ObjGlobal();
            try
            {
                V_DeclaracionCosechaPrimera auxObj = obj.DeSerializa<V_DeclaracionCosechaPrimera>();
                // SingleOrDefault throws on duplicate Ids, and that exception lands in the catch
                // below.
                V_DeclaracionCosechaPrimera auxResult = db.V_DeclaracionCosechaPrimera.Where(e => e.Id == auxObj.Id).SingleOrDefault();
                if (auxResult != null)
                {
                    resultado.Estado = true;
                    resultado.Serializa(auxResult);
                    return resultado;
                }
            }
            catch (Exception ex)
            {
                resultado.Estado = false;
                resultado.Mensaje = ex.Message;
                // The inner exception's message, when present, is appended after a carriage return
                // so that provider errors wrapped by EF are not lost.
                resultado.Mensaje += ex.InnerException != null && ex.InnerException.Message != null ? "\r" + ex.InnerException.Message : string.Empty;
                resultado.AddException(ex);
                return resultado;
            }
            return resultado;
        }
        public override ObjGlobal GetW(string sqlWhere, string sqlAnd)
        {
            ObjGlobal result = new ObjGlobal();

            List<V_DeclaracionCosechaPrimera> lResult = new List<V_DeclaracionCosechaPrimera>();
            string sWhere = "";
            List<ObjectParameter> parametros = new List<ObjectParameter>();

            try
            {
                // Compares with the empty string only, so a null sqlWhere still enters this branch
                // and yields the pattern "%%".
                if (sqlWhere != "")
                {
                    if (sqlAnd != "")
                        sWhere += "it." + sqlAnd + " AND (";

                    // Wrapping in % makes the LIKE a contains-match; every column below shares
                    // this one parameter.
                    parametros.Add(new ObjectParameter("busqueda", "%" + sqlWhere + "%"));
                    //Campos string
                    sWhere += "  it.Descripcion LIKE @busqueda";
                    //Campos no string
                    sWhere += "  ||  CAST( it.Estado AS System.String) LIKE @busqueda";
                    //Campos no string
                    sWhere += "  ||  CAST( it.Fk_campaña AS System.String) LIKE @busqueda";
                    //Campos no string
                    sWhere += "  ||  CAST( it.Id AS System.String) LIKE @busqueda";
                    //Campos string
                    sWhere += "  ||  it.NombreCompleto LIKE @busqueda";
                    //Campos string
                    sWhere += "  ||  it.Identificacion LIKE @busqueda";
                    //Campos string
                    sWhere += "  ||  it.Fk_entidad LIKE @busqueda";

                    // Closes the parenthesis opened after sqlAnd, so the OR chain stays grouped
                    // under the AND.
                    if (sqlAnd != "")
                        sWhere += ")";
                }
                else if (sqlAnd != "")
                    sWhere += "it." + sqlAnd;
                else
                    sWhere = "1=1";


                // ObjectQuery.Where takes an Entity SQL predicate in which "it" is the default
                // alias for the current row, which is why every column above is prefixed with it.
                lResult = db.V_DeclaracionCosechaPrimera.Where(sWhere, parametros.ToArray()).ToList();


                result.Estado = true;
                result.Serializa(lResult);


                return result;
            }
            catch (Exception ex)
            {
                result.Estado = false;
                result.Mensaje = ex.Message;
                result.Mensaje += ex.InnerException != null && ex.InnerException.Message != null ? "\r" + ex.InnerException.Message : string.Empty;

                // lResult is still the empty list if the failure came before the query finished,
                // so callers receive an empty serialized list together with Estado false.
                result.Serializa(lResult);
                result.AddException(ex);
                return result;
            }
        }
        /// <summary>
        /// Returns the number of pages the same search would need, using ceiling division by
        /// TAMAÑO_PAG.
        /// </summary>
        public override int GetWPages(string sqlWhere, string sqlAnd)
        {
            string sWhere = "";
            List<ObjectParameter> parametros = new List<ObjectParameter>();
            try
            {
                if (!String.IsNullOrWhiteSpace(sqlWhere))
                {
                    if (!String.IsNullOrWhiteSpace(sqlAnd))
                        sWhere += "(it." + sqlAnd + " AND (";

                    parametros.Add(new ObjectParameter("busqueda", "%" + sqlWhere + "%"));
                    //Campos string
                    sWhere += "  it.Descripcion LIKE @busqueda";
                    //Campos no string
                    sWhere += "  ||  CAST( it.Estado AS System.String) LIKE @busqueda";
                    //Campos no string
                    sWhere += "  ||  CAST( it.Fk_campaña AS System.String) LIKE @busqueda";
                    //Campos no string
                    sWhere += "  ||  CAST( it.Id AS System.String) LIKE @busqueda";
                    //Campos string
                    sWhere += "  ||  it.NombreCompleto LIKE @busqueda";
                    //Campos string
                    sWhere += "  ||  it.Identificacion LIKE @busqueda";
                    //Campos string
                    sWhere += "  ||  it.Fk_entidad LIKE @busqueda";

                    if (!String.IsNullOrWhiteSpace(sqlAnd))
                        sWhere += "))";
                }
                else if (!String.IsNullOrWhiteSpace(sqlAnd))
                    sWhere += "(it." + sqlAnd + ")";
                else
                    sWhere = "1=1";

                int countProcs = db.V_DeclaracionCosechaPrimera.Where(sWhere, parametros.ToArray()).Count();
                // Example with TAMAÑO_PAG of 20: 45 rows gives 45 % 20 = 5, so 45 / 20 + 1 = 3
                // pages; 40 rows gives exactly 2; 0 rows gives 0.
                return (countProcs % VariablesGlobales.TAMAÑO_PAG == 0) ? countProcs / VariablesGlobales.TAMAÑO_PAG : (countProcs / VariablesGlobales.TAMAÑO_PAG) + 1;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Returns one page of the search that GetWPages counts. nPag is zero-based: page 0 skips
        /// nothing, and page 2 skips 2 * TAMAÑO_PAG rows.
        /// </summary>
        public override ObjGlobal GetWPag(UInt16 nPag, string sqlWhere, string sqlAnd)
        {
            string sWhere = "";
            List<ObjectParameter> parametros = new List<ObjectParameter>();
            try
            {
                if (!String.IsNullOrWhiteSpace(sqlWhere))
                {
                    if (!String.IsNullOrWhiteSpace(sqlAnd))
                        sWhere += "(it." + sqlAnd + " AND (";

                    parametros.Add(new ObjectParameter("busqueda", "%" + sqlWhere + "%"));
                    //Campos string
                    sWhere += "  it.Descripcion LIKE @busqueda";
                    //Campos no string
                    sWhere += "  ||  CAST( it.Estado AS System.String) LIKE @busqueda";
                    //Campos no string
                    sWhere += "  ||  CAST( it.Fk_campaña AS System.String) LIKE @busqueda";
                    //Campos no string
                    sWhere += "  ||  CAST( it.Id AS System.String) LIKE @busqueda";
                    //Campos string
                    sWhere += "  ||  it.NombreCompleto LIKE @busqueda";
                    //Campos string
                    sWhere += "  ||  it.Identificacion LIKE @busqueda";
                    //Campos string
                    sWhere += "  ||  it.Fk_entidad LIKE @busqueda";

                    if (!String.IsNullOrWhiteSpace(sqlAnd))
                        sWhere += "))";
                }
                else if (!String.IsNullOrWhiteSpace(sqlAnd))
                    sWhere += "(it." + sqlAnd + ")";
                else
                    sWhere = "1=1";

                // The predicate is built exactly as in GetWPages so that page counts and page
                // contents agree.
                IQueryable<V_DeclaracionCosechaPrimera> sqlQueryProcs = db.V_DeclaracionCosechaPrimera
                                        .Where(sWhere, parametros.ToArray())
                                        .OrderBy("it.Id")
                                        .Skip(VariablesGlobales.TAMAÑO_PAG * (nPag))
                                        .Take(VariablesGlobales.TAMAÑO_PAG);
                // Only the list is serialized here; Estado is left unset, unlike in GetW.
                ObjGlobal result = new ObjGlobal();
                result.Serializa(sqlQueryProcs.ToList());
                return result;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Deserializes the payload only to take its Id for Existe.
        /// </summary>
        public override bool ExisteByIdGlobal(ObjGlobal aux)
        {
            V_DeclaracionCosechaPrimera obj = aux.DeSerializa<V_DeclaracionCosechaPrimera>();
            return Existe(obj.Id);
        }
        public bool Existe(Guid Id)
        {
            // SingleOrDefault throws if the Id is duplicated instead of returning true.
            return db.V_DeclaracionCosechaPrimera.Where(e => e.Id == Id).SingleOrDefault() != null;
        }
        /// <summary>
        /// Same as GetByIdIncludesGlobal except that FirstOrDefault is used, so duplicate Ids
        /// return the first row instead of throwing.
        /// </summary>
        public override ObjGlobal GetByIdGlobal(ObjGlobal obj)
        {
            ObjGlobal resultado = new ObjGlobal();
            try
            {
                V_DeclaracionCosechaPrimera objAux = obj.DeSerializa<V_DeclaracionCosechaPrimera>();
                V_DeclaracionCosechaPrimera result = db.V_DeclaracionCosechaPrimera.Where(e => e.Id == objAux.Id).FirstOrDefault();
                if (result != null)
                {
                    resultado.Estado = true;
                    resultado.Serializa(result);
                    return resultado;
                }
            }
            catch (Exception ex)
            {
                resultado.Estado = false;
                resultado.Mensaje = ex.Message;
                resultado.Mensaje += ex.InnerException != null && ex.InnerException.Message != null ? "\r" + ex.InnerException.Message : string.Empty;
                resultado.AddException(ex);
                return resultado;
            }
            return resultado;
        }
        /// <summary>
        /// Returns rows newest first, limited to a three-month window that ends at a computed date
        /// and further narrowed by the same date and person filters used in
        /// GetNumRegistrosFiltrado.
        /// </summary>
        public override ObjGlobal GetPagFiltrado(FiltroBusquedaServicio filtro)
        {
            try
            {
                // Both bounds start at the smallest date SQL Server datetime accepts, so an unset
                // bound cannot fall outside the column's range.
                DateTime fechaInicio = System.Data.SqlTypes.SqlDateTime.MinValue.Value;
                DateTime fechaFin = System.Data.SqlTypes.SqlDateTime.MinValue.Value;
                List<object> parametros = new List<object>();

                // When a previous page's date is supplied, the window ends one day before it,
                // which moves paging backward in time.
                if (Funciones.IsDate(filtro.FechaUltimaPagina))
                {
                    DateTime ultimaFecha = filtro.FechaUltimaPagina.ToDateTime();
                    fechaFin = ultimaFecha.AddDays(-1);
                }
                else
                {
                    // Otherwise the end is the latest Fecha stored: the latest at or before the
                    // end of FechaFin when FechaFin is a date, or the overall latest when it is
                    // not.
                    DateTime? fechaAux = Funciones.FechaConHoraMaxima(filtro.FechaFin).ToDateTimeNullable();
                    fechaAux = Funciones.IsDate(filtro.FechaFin)
                        ? db.V_DeclaracionCosechaPrimera.Select(x => (x.Fecha)).Where(fecha => fecha <= fechaAux).Max(x => x)
                        : db.V_DeclaracionCosechaPrimera.Select(x => (x.Fecha)).Max(x => x);
                    // If no Fecha is found, the window ends at the current time.
                    fechaFin = fechaAux.GetValueOrDefault(DateTime.Now);
                }
                if (Funciones.IsDate(filtro.FechaFin))
                {
                    // Keeps the window from ending after the caller's own end date.
                    if (fechaFin > filtro.FechaFin)
                        fechaFin = filtro.FechaFin.ToDateTime();
                }

                // The start moves back three months only when that stays above the minimum date;
                // otherwise it keeps the minimum. Example: an end on day 10 of month 5 gives a
                // start on day 10 of month 2.
                if (fechaFin > System.Data.SqlTypes.SqlDateTime.MinValue.Value.AddMonths(3))
                {  // 3 Meses
                    fechaInicio = fechaFin.AddMonths(-3);
                }
                StringBuilder sConsulta = new StringBuilder();
                sConsulta.Append("SELECT DISTINCT V_DeclaracionCosechaPrimera.*" +
                                 "  FROM  V_DeclaracionCosechaPrimera ");

                sConsulta.Append(" WHERE 1=1");


                if (Funciones.IsDate(filtro.FechaInicio))
                {
                    sConsulta.Append(" AND V_DeclaracionCosechaPrimera.Fecha>=convert(datetime, '" + Funciones.FechaConHoraMinima(filtro.FechaInicio) + "', 103)");
                }
                if (Funciones.IsDate(filtro.FechaFin))
                {
                    sConsulta.Append(" AND V_DeclaracionCosechaPrimera.Fecha<=convert(datetime, '" + Funciones.FechaConHoraMaxima(filtro.FechaFin) + "', 103)");
                }
                if (!string.IsNullOrEmpty(filtro.Persona))
                {
                    sConsulta.Append(" AND V_DeclaracionCosechaPrimera.Fk_entidad=@persona");
                    parametros.Add(new SqlParameter("@persona", filtro.Persona));
                }
                // The computed window is added alongside the caller's own date bounds, so a row
                // must satisfy both.
                sConsulta.Append(" AND V_DeclaracionCosechaPrimera.Fecha <= convert(datetime, '" + Funciones.FechaConHoraMaxima(fechaFin) + "', 103) AND V_DeclaracionCosechaPrimera.Fecha >=convert(datetime, '" + Funciones.FechaConHoraMinima(fechaInicio) + "', 103)");

                // Newest first; the oldest date in this page is what a caller would pass back as
                // FechaUltimaPagina to move to the next, earlier window.
                sConsulta.Append(" ORDER BY V_DeclaracionCosechaPrimera.Fecha DESC");

                // ExecuteStoreQuery matches result columns to entity properties by name, which is
                // why the query selects all columns of the table.
                var sqlQuery = db.ExecuteStoreQuery<V_DeclaracionCosechaPrimera>(sConsulta.ToString(), parametros.ToArray());
                ObjGlobal result = new ObjGlobal();
                List<V_DeclaracionCosechaPrimera> arrayProcs = sqlQuery.ToList();


                result.Serializa(arrayProcs);
                return result;
            }

            catch (Exception ex)
            {
                throw ex;
            }

        }

        /// <summary>
        /// Unwraps the payload and delegates to the typed overload.
        /// </summary>
        public override ObjGlobal Update(ObjGlobal aux)
        {
            V_DeclaracionCosechaPrimera obj = aux.DeSerializa<V_DeclaracionCosechaPrimera>();
            return Update(obj);
        }
        /// <summary>
        /// Saves obj and returns it serialized with Estado true, or the exception text with Estado
        /// false; in both cases obj is serialized back.
        /// </summary>
        public ObjGlobal Update(V_DeclaracionCosechaPrimera obj)
        {
            ObjGlobal result = new ObjGlobal();
            try
            {
                // ApplyChanges takes the change-tracking state carried by obj and applies it to
                // the context, so SaveChanges writes whatever that state records.
                db.V_DeclaracionCosechaPrimera.ApplyChanges(obj);
                db.SaveChanges();
                result.Estado = true;
                result.Mensaje = "Actualizado correctamente";
                result.Serializa(obj);
                return result;
            }
            catch (Exception ex)
            {
                result.Estado = false;
                result.Mensaje = ex.Message;
                // When an inner exception exists, Mensaje holds the outer message followed by the
                // outer and inner messages, separated by a carriage return.
                result.Mensaje += ex.InnerException != null ? ex.Message + "\r" + ex.InnerException.Message : ex.Message;
                result.AddException(ex);
                result.Serializa(obj);
                return result;
            }
        }
        #endregion Metodos Publicos



    }

}
