/*
 * Reads the V_CalendariosOperarios view through an Entity Framework ObjectContext and returns rows
 * wrapped in ObjGlobal through Serializa, or returns plain counts. It offers lookups by Id, a
 * free-text search over eight columns, a page count and a page fetch sized by
 * VariablesGlobales.TAMAÑO_PAG, and filtered counts and date-window reads that run as raw store
 * SQL. Every query except GetById goes through the db property. That property creates one Entities
 * context from variablesConexion.CadenaConexio on first use. No method here writes to the view.
 */
using System;
using System.Collections.Generic;
using System.Data.Objects;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Linq;
using BelteFen;
using Globales;

namespace CalreNix
{
    public class V_CalendariosOperariosRepository : Repository<V_CalendariosOperarios>
    {
        public DataManager _dataManager;
        /// <summary>
        /// Cached context behind the db property: null until the first read, or replaced through
        /// the setter.
        /// </summary>
        Entities _db;
        /// <summary>
        /// Counts rows that match the optional date bounds and operario. The base clause WHERE 1=1
        /// lets each filter be appended with AND, so with no filters every row is counted. Dates
        /// are inserted as text and parsed by SQL Server with style 103 (dd/mm/yyyy), so the
        /// ToString output has to be in that day-first order.
        /// </summary>
        public override int GetNumRegistrosFiltrado(FiltroBusquedaServicio filtro)
        {
            try
            {
                var parametros = new List<object>();
                string sql = $"SELECT COUNT(*) as cuenta FROM V_CalendariosOperarios WHERE 1=1";
                // The start bound is moved to the start of its day and the end bound to the end of
                // its day. For example, an end date of 05/03 still counts a row stamped 05/03
                // 18:30.
                if (Funciones.IsDate(filtro.FechaInicio))
                {
                    sql += $" AND FechaFiltrar>=convert(datetime, '{Funciones.FechaConHoraMinima(filtro.FechaInicio).ToString()}', 103)";
                }

                if (Funciones.IsDate(filtro.FechaFin))
                {
                    sql += $" AND FechaFiltrar<=convert(datetime, '{Funciones.FechaConHoraMaxima(filtro.FechaFin).ToString()}', 103)";
                }
                // Fk_operario is sent as a SqlParameter rather than spliced into the text.
                if (!filtro.Fk_operario.IsNullOrEmptyOrWhiteSpace())
                {
                    sql += " AND Fk_operario=@Fk_operario";
                    parametros.Add(new SqlParameter("@Fk_operario", filtro.Fk_operario));
                }
                // The single COUNT column maps to int, and FirstOrDefault yields 0 if no row comes
                // back.
                return db.ExecuteStoreQuery<int>(sql, parametros.ToArray()).FirstOrDefault();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Returns the rows in a window of up to three months that ends at fechaMaxBusqueda, newest
        /// first. When FechaUltimaPagina is a date, the window ends the day before it, so calls
        /// with earlier dates step back through time.
        /// </summary>
        public override ObjGlobal GetPagFiltrado(FiltroBusquedaServicio filtro)
        {
            try
            {
                // Both bounds start at SqlDateTime.MinValue, the lowest datetime SQL Server
                // accepts, so an unset start covers all earlier rows.
                DateTime fechaInicioBusqueda = SqlDateTime.MinValue.Value;
                DateTime fechaMaxBusqueda = SqlDateTime.MinValue.Value;
                if (Funciones.IsDate(filtro.FechaUltimaPagina))
                {
                    fechaMaxBusqueda = filtro.FechaUltimaPagina.ToDateTime().AddDays(-1);
                }
                else
                {
                    // Without FechaUltimaPagina, the window ends at the latest FechaFiltrar at or
                    // before the end of FechaFin's day. If FechaFin is not a date, the latest
                    // FechaFiltrar in the whole view is used instead. If the view has no matching
                    // rows, Max gives null and DateTime.Now is used.
                    DateTime? fechaAux = Funciones.FechaConHoraMaxima(filtro.FechaFin).ToDateTimeNullable();
                    fechaMaxBusqueda = (Funciones.IsDate(filtro.FechaFin) ?
                (from fecha in db.V_CalendariosOperarios.Select(x => (DateTime?)x.FechaFiltrar)
                 where fecha <= fechaAux
                 select fecha).Max() : db.V_CalendariosOperarios.Select(x => (DateTime?)x.FechaFiltrar).Max()) ?? DateTime.Now;
                }
                // Caps the window end at FechaFin. For example, FechaUltimaPagina 10/03 gives
                // 09/03, which a FechaFin of 01/03 pulls back to 01/03.
                if (Funciones.IsDate(filtro.FechaFin))
                {
                    if (fechaMaxBusqueda > filtro.FechaFin)
                    {
                        fechaMaxBusqueda = filtro.FechaFin.ToDateTime();
                    }
                }
                // Only steps back three months when that stays above SqlDateTime.MinValue;
                // otherwise the start remains at the minimum. For example, an end of 15/06 gives a
                // start of 15/03.
                if (fechaMaxBusqueda > SqlDateTime.MinValue.Value.AddMonths(3))
                {
                    fechaInicioBusqueda = fechaMaxBusqueda.AddMonths(-3);
                }
                var parametros = new List<object>();
                string sql = $"SELECT *  FROM V_CalendariosOperarios WHERE 1=1";
                if (!filtro.Fk_operario.IsNullOrEmptyOrWhiteSpace())
                {
                    sql += " AND Fk_operario=@Fk_operario";
                    parametros.Add(new SqlParameter("@Fk_operario", filtro.Fk_operario));
                }
                // Both bounds are inclusive and widened to whole days, the start to its first
                // moment and the end to its last.
                sql += $" AND FechaFiltrar <= convert(datetime, '{Funciones.FechaConHoraMaxima(fechaMaxBusqueda).ToString()}', 103) AND FechaFiltrar>=convert(datetime, '{Funciones.FechaConHoraMinima(fechaInicioBusqueda).ToString()}', 103)";
                sql += $" ORDER BY FechaFiltrar DESC";

                ObjGlobal objRetorno = new ObjGlobal();
                // ToList runs the query so the rows are loaded before Serializa is called.
                objRetorno.Serializa(db.ExecuteStoreQuery<V_CalendariosOperarios>(sql, parametros.ToArray()).ToList());
                return objRetorno;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Connection settings, replaced by the constructor argument and read by db and
        /// dataManager.
        /// </summary>
        public VariablesServicio variablesConexion = new VariablesServicio();
        public V_CalendariosOperariosRepository(ObjectContext context, VariablesServicio aux) : base(context)
        {
            variablesConexion = aux;

        }
        /// <summary>
        /// Lazily creates the context from CadenaConexio on first read and then returns the same
        /// instance.
        /// </summary>
        public Entities db
        {
            get
            {
                if (_db == null)
                {
                    return _db = new Entities(variablesConexion.CadenaConexio);
                }
                return _db;
            }
            set
            {
                _db = value;
            }
        }

        /// <summary>
        /// Each read builds a new DataManager from variablesConexion and stores it in _dataManager.
        /// </summary>
        public DataManager dataManager
        {
            get
            {
                return _dataManager = new DataManager(variablesConexion);
            }
            set
            {
                _dataManager = value;
            }
        }

        /// <summary>
        /// Queries the base class ObjectSet, built on the constructor's context, not db. It returns
        /// null when no row has this Id and throws if more than one does.
        /// </summary>
        public V_CalendariosOperarios GetById(Guid Id)
        {
            return ObjectSet.SingleOrDefault(e => e.Id == Id);
        }

        /// <summary>
        /// Unlike GetById, this query goes through db.
        /// </summary>
        public bool Existe(Guid Id)
        {
            return (db.V_CalendariosOperarios.SingleOrDefault(e => e.Id == Id) != null);
        }


        /// <summary>
        /// Returns every row whose text form of any of eight columns contains sqlWhere, as an
        /// Entity SQL predicate on the alias "it". Doubling single quotes keeps the search text
        /// inside the string literal. A non-empty sqlAnd is prefixed with "it." and ANDed with the
        /// OR group. Here a whitespace-only sqlWhere still counts as search text, whereas GetWPages
        /// and GetWPag treat it as empty.
        /// </summary>
        public override ObjGlobal GetW(string sqlWhere, string sqlAnd)
        {
            ObjGlobal objRetorno = new ObjGlobal();
            List<V_CalendariosOperarios> listaRetornar = new List<V_CalendariosOperarios>();
            string queryString = "";
            try
            {
                sqlWhere = sqlWhere?.Replace("'", "''");
                if (sqlWhere != "")
                {
                    if (!string.IsNullOrEmpty(sqlAnd))
                    {
                        queryString += "it." + sqlAnd + " AND (";
                    }
                    // In Entity SQL, || is OR. Guid and numeric columns are cast to System.String
                    // so LIKE can apply to them.
                    queryString += "  CAST( it.Id AS System.String) LIKE '%" + sqlWhere + "%'";
                    queryString += "  ||  it.Fk_operario LIKE '%" + sqlWhere + "%'";
                    queryString += "  ||  CAST( it.Anyo AS System.String) LIKE '%" + sqlWhere + "%'";
                    queryString += "  ||  it.Usuario_creacion LIKE '%" + sqlWhere + "%'";
                    queryString += "  ||  it.Usuario_modificacion LIKE '%" + sqlWhere + "%'";
                    queryString += "  ||  it.Nombre LIKE '%" + sqlWhere + "%'";
                    queryString += "  ||  CAST( it.Horas_laborables_teoricas AS System.String) LIKE '%" + sqlWhere + "%'";
                    queryString += "  ||  CAST( it.Horas_vacaciones_teoricas AS System.String) LIKE '%" + sqlWhere + "%'";
                    if (!string.IsNullOrEmpty(sqlAnd))
                    {
                        queryString += ")";
                    }
                }
                else if (!string.IsNullOrEmpty(sqlAnd))
                {
                    queryString += "it." + sqlAnd;
                }
                else
                {
                    // With no search text and no extra condition, "1=1" matches every row.
                    queryString = "1=1";
                }
                listaRetornar = db.V_CalendariosOperarios.Where(queryString).ToList();
                objRetorno.Estado = true;
                objRetorno.Serializa(listaRetornar);
                return objRetorno;
            }
            catch (Exception ex)
            {
                // On failure, Estado is false and Mensaje holds the message, followed by the inner
                // message after "\r" when there is one. The list, possibly empty, is still
                // serialized so the caller gets a payload.
                objRetorno.Estado = false;
                objRetorno.Mensaje = ex.Message;
                objRetorno.Mensaje += ex.InnerException != null && ex.InnerException.Message != null ? "\r" + ex.InnerException.Message : string.Empty;
                objRetorno.Serializa<List<V_CalendariosOperarios>>(listaRetornar);
                objRetorno.AddException(ex);
                return objRetorno;
            }
        }

        /// <summary>
        /// Builds the same predicate as GetWPag, including the outer parentheses around the sqlAnd
        /// part, and returns the number of pages, rounded up. With TAMAÑO_PAG 20, 45 rows give
        /// 45/20 = 2, plus 1 for the remainder 5, so 3 pages; 40 rows give 2; 0 rows give 0.
        /// </summary>
        public override int GetWPages(string sqlWhere, string sqlAnd)
        {
            string queryString = "";
            try
            {
                sqlWhere = sqlWhere?.Replace("'", "''");
                if (!string.IsNullOrWhiteSpace(sqlWhere))
                {
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        queryString += "(it." + sqlAnd + " AND (";
                    }
                    queryString += "  CAST( it.Id AS System.String) LIKE '%" + sqlWhere + "%'";
                    queryString += "  ||  it.Fk_operario LIKE '%" + sqlWhere + "%'";
                    queryString += "  ||  CAST( it.Anyo AS System.String) LIKE '%" + sqlWhere + "%'";
                    queryString += "  ||  it.Usuario_creacion LIKE '%" + sqlWhere + "%'";
                    queryString += "  ||  it.Usuario_modificacion LIKE '%" + sqlWhere + "%'";
                    queryString += "  ||  it.Nombre LIKE '%" + sqlWhere + "%'";
                    queryString += "  ||  CAST( it.Horas_laborables_teoricas AS System.String) LIKE '%" + sqlWhere + "%'";
                    queryString += "  ||  CAST( it.Horas_vacaciones_teoricas AS System.String) LIKE '%" + sqlWhere + "%'";
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        queryString += "))";
                    }
                }
                else if (!string.IsNullOrWhiteSpace(sqlAnd))
                {
                    queryString += "(it." + sqlAnd + ")";
                }
                else
                {
                    queryString = "1=1";
                }
                int paginas = db.V_CalendariosOperarios.Where(queryString).Count();
                return paginas % VariablesGlobales.TAMAÑO_PAG == 0 ?
                    paginas / VariablesGlobales.TAMAÑO_PAG : paginas / VariablesGlobales.TAMAÑO_PAG + 1;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// nPag is zero-based: with TAMAÑO_PAG 20, nPag 2 skips 40 rows and returns rows 41 to 60.
        /// </summary>
        public override ObjGlobal GetWPag(ushort nPag, string sqlWhere, string sqlAnd)
        {
            string queryString = "";
            try
            {
                sqlWhere = sqlWhere?.Replace("'", "''");
                if (!string.IsNullOrWhiteSpace(sqlWhere))
                {
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        queryString += "(it." + sqlAnd + " AND (";
                    }
                    queryString += "  CAST( it.Id AS System.String) LIKE '%" + sqlWhere + "%'";
                    queryString += "  ||  it.Fk_operario LIKE '%" + sqlWhere + "%'";
                    queryString += "  ||  CAST( it.Anyo AS System.String) LIKE '%" + sqlWhere + "%'";
                    queryString += "  ||  it.Usuario_creacion LIKE '%" + sqlWhere + "%'";
                    queryString += "  ||  it.Usuario_modificacion LIKE '%" + sqlWhere + "%'";
                    queryString += "  ||  it.Nombre LIKE '%" + sqlWhere + "%'";
                    queryString += "  ||  CAST( it.Horas_laborables_teoricas AS System.String) LIKE '%" + sqlWhere + "%'";
                    queryString += "  ||  CAST( it.Horas_vacaciones_teoricas AS System.String) LIKE '%" + sqlWhere + "%'";
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        queryString += "))";
                    }
                }
                else if (!string.IsNullOrWhiteSpace(sqlAnd))
                {
                    queryString += "(it." + sqlAnd + ")";
                }
                else
                {
                    queryString = "1=1";
                }
                // The OrderBy on Id gives Skip a fixed order, so the same page number returns the
                // same rows across calls when the data is unchanged.
                var listaRetornar = db.V_CalendariosOperarios.Where(queryString).OrderBy("it.Id").Skip(VariablesGlobales.TAMAÑO_PAG * nPag).Take(VariablesGlobales.TAMAÑO_PAG);
                ObjGlobal objRetorno = new ObjGlobal();
                objRetorno.Serializa(listaRetornar.ToList());
                return objRetorno;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Only the Id of the deserialized object is used.
        /// </summary>
        public override bool ExisteByIdGlobal(ObjGlobal aux)
        {
            V_CalendariosOperarios V_CalendariosOperarios = aux.DeSerializa<V_CalendariosOperarios>();
            return Existe(V_CalendariosOperarios.Id);
        }

        /// <summary>
        /// If a row is found, returns it with Estado true. If none is found, returns a new
        /// ObjGlobal without setting Estado or a payload. Unlike Existe, FirstOrDefault does not
        /// throw on duplicate Ids.
        /// </summary>
        public override ObjGlobal GetByIdGlobal(ObjGlobal obj)
        {
            ObjGlobal objRetorno = new ObjGlobal();
            try
            {
                V_CalendariosOperarios V_CalendariosOperarios = obj.DeSerializa<V_CalendariosOperarios>();
                V_CalendariosOperarios V_CalendariosOperariosget = db.V_CalendariosOperarios.FirstOrDefault(e => e.Id == V_CalendariosOperarios.Id);
                if (V_CalendariosOperariosget != null)
                {
                    objRetorno.Estado = true;
                    objRetorno.Serializa(V_CalendariosOperariosget);
                    return objRetorno;
                }
            }
            catch (Exception ex)
            {
                // Errors are reported in the result, as in GetW, rather than thrown.
                objRetorno.Estado = false;
                objRetorno.Mensaje = ex.Message;
                objRetorno.Mensaje += ex.InnerException != null && ex.InnerException.Message != null ? "\r" + ex.InnerException.Message : string.Empty;
                objRetorno.AddException(ex);
                return objRetorno;
            }
            return objRetorno;
        }


    }
}
