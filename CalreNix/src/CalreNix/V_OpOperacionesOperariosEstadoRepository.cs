/*
 * Serves the V_OpOperacionesOperariosEstado view, which has one row per operation and operator.
 * GetOperacionesPendientes lists the operations an operator still has pending, and a flag in the
 * first Parametros row can restrict that list to operations whose start date has come. The count
 * and paged search build the same optional filter clauses from a FiltroBusquedaServicio, but the
 * count applies no date window, and neither filters by client. The paged search returns at most
 * three months per call. Most queries go through the db context, which is created lazily from
 * variablesConexion, while GetById reads the base class ObjectSet.
 */
namespace CalreNix
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.Objects;
    using System.Data.SqlClient;
    using System.Linq;
    using System.Linq.Expressions;
    using Globales;
    using BelteFen;
    public class V_OpOperacionesOperariosEstadoRepository : Repository<V_OpOperacionesOperariosEstado>
    {
        public DataManager _dataManager;
        private Entities _db;
        /// <summary>
        /// Returns the operator's operations that are not in progress and not closed and have
        /// Estado 1 or 2. On failure it returns an empty list with Estado false and the error text.
        /// </summary>
        public Globales.ObjGlobal GetOperacionesPendientes(string operario)
        {
            // This read happens before the try, so a database failure here reaches the caller. An
            // empty Parametros table yields null, which fails at the flag check inside the try and
            // is turned into an error result.
            var param = db.Parametros.FirstOrDefault();
            var respuesta = new Globales.ObjGlobal();
            string sql = "";
            try
            {
                List<V_OpOperacionesOperariosEstado> pedidos = new List<V_OpOperacionesOperariosEstado>();

                sql = @"SELECT * FROM V_OpOperacionesOperariosEstado WHERE Fk_operario=@operario and EnCurso=0
                        AND Fecha_cerrada IS NULL AND (Estado=1 OR Estado=2)";

                if (param.Control_fecha_prevista_oper_marcajes.ToBool())
                {
                    // When the flag is on, an operation must have a Fecha_inicio no later than the
                    // end of the current day. That date is written into the SQL text by
                    // DTSqlServerHoraMax.
                    sql += " AND (Fecha_inicio IS NOT NULL AND Fecha_inicio<=" + Globales.Funciones.DTSqlServerHoraMax(DateTime.Now) + ")";
                }

                // A null operario is sent as DBNull. Under SQL's usual null comparison rules,
                // Fk_operario=NULL never matches, so no rows come back.
                ObjectResult<V_OpOperacionesOperariosEstado> query = db.ExecuteStoreQuery<V_OpOperacionesOperariosEstado>(sql, new SqlParameter("@operario", (object)operario ?? DBNull.Value));
                if (query != null)
                {
                    // The rows are materialized here, so the query runs once before serialization.
                    pedidos = query.ToList();
                }

                respuesta.Serializa(pedidos);

                return respuesta;
            }
            catch (Exception ex)
            {
                respuesta.Serializa(new List<V_OpOperacionesOperariosEstado>());
                respuesta.Estado = false;
                respuesta.Mensaje = ex.Message;
                respuesta.Mensaje += ex.InnerException != null && ex.InnerException.Message != null ? "\r" + ex.InnerException.Message : string.Empty;
                respuesta.AddException(ex);
                return respuesta;
            }
        }
        /// <summary>
        /// Counts distinct Id_op_operaciones values that match the filter, with no paging window.
        /// It has no Persona filter, so it counts rows for every client.
        /// </summary>
        public override int GetNumRegistrosFiltrado(FiltroBusquedaServicio filtro)
        {
            try
            {
                List<SqlParameter> parametros = new List<SqlParameter>();
                string query = "SELECT COUNT (DISTINCT V_OpOperacionesOperariosEstado.Id_op_operaciones) as cuenta FROM V_OpOperacionesOperariosEstado";
                // WHERE 1=1 lets each optional clause begin with AND.
                query += " WHERE 1=1";
                // Both date bounds are inclusive and cover whole days. They are sent as text
                // parsed with SQL Server style 103 (dd/mm/yyyy).
                if (Funciones.IsDate(filtro.FechaInicio))
                {
                    query += " AND V_OpOperacionesOperariosEstado.Fecha>=convert(datetime, '" + Funciones.FechaConHoraMinima(filtro.FechaInicio) + "', 103)";
                }
                if (Funciones.IsDate(filtro.FechaFin))
                {
                    query += " AND V_OpOperacionesOperariosEstado.Fecha<=convert(datetime, '" + Funciones.FechaConHoraMaxima(filtro.FechaFin) + "', 103)";
                }
                if (filtro.Centro != null)
                {
                    // The centre is written into the SQL as text. Serie and articulo are passed as
                    // parameters.
                    query += " AND V_OpOperacionesOperariosEstado.Fk_centro=" + filtro.Centro;
                }
                if (!string.IsNullOrWhiteSpace(filtro.SerieOp))
                {
                    query += " AND V_OpOperacionesOperariosEstado.Serie=@serie";
                    parametros.Add(new SqlParameter("@serie", filtro.SerieOp));
                }
                if (!string.IsNullOrEmpty(filtro.Articulo))
                {
                    query += " AND V_OpOperacionesOperariosEstado.articulo=@articulo";
                    parametros.Add(new SqlParameter("@articulo", filtro.Articulo));
                }
                if (filtro.SqlAnd.HasValue())
                {
                    // SqlAnd is appended unchanged and must be a full condition on this view's
                    // columns.
                    query += " AND " + filtro.SqlAnd;
                }
                return db.ExecuteStoreQuery<int>(query, parametros.ToArray()).FirstOrDefault();

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Returns up to three months of matching rows per call, newest first. Each next call moves
        /// the window back through FechaUltimaPagina.
        /// </summary>
        public override Globales.ObjGlobal GetPagFiltrado(FiltroBusquedaServicio filtro)
        {
            try
            {
                List<SqlParameter> parametros = new List<SqlParameter>();
                // SqlDateTime.MinValue is the lowest datetime SQL Server takes. The start bound
                // keeps this value when the window cannot step back three months.
                DateTime fechaInicioPaginado = System.Data.SqlTypes.SqlDateTime.MinValue.Value;
                DateTime fechaFinPaginado = System.Data.SqlTypes.SqlDateTime.MinValue.Value;

                //en el caso de hacer scroll en el desplegable. solo se puede descargar 3 meses maximo en cada paginado
                if (Funciones.IsDate(filtro.FechaUltimaPagina))
                {
                    // For scrolling, the window ends on the day before FechaUltimaPagina and is
                    // widened to that day's last moment further down.
                    fechaFinPaginado = filtro.FechaUltimaPagina.ToDateTime();
                    fechaFinPaginado = fechaFinPaginado.AddDays(-1);

                }
                else
                {
                    // The first page ends at the newest Fecha not after the end of FechaFin's day,
                    // or at the newest Fecha overall when FechaFin is not a date. When Max yields
                    // null, DateTime.Now is used.
                    DateTime? fechaAux = Funciones.FechaConHoraMaxima(filtro.FechaFin).ToDateTimeNullable();
                    fechaAux = Funciones.IsDate(filtro.FechaFin) ? db.V_OpOperacionesOperariosEstado.Select(x => x.Fecha).Where(fecha => fecha <= fechaAux).Max(x => x) : db.V_OpOperacionesOperariosEstado.Select(x => x.Fecha).Max(x => x);
                    fechaFinPaginado = fechaAux ?? DateTime.Now;
                }

                if (Funciones.IsDate(filtro.FechaFin))
                {
                    // The window end is kept at or before FechaFin.
                    if (fechaFinPaginado > filtro.FechaFin)
                    {
                        fechaFinPaginado = filtro.FechaFin.ToDateTime();
                    }
                }
                // The start moves back three months only if the end lies more than three months
                // after MinValue, which keeps AddMonths(-3) inside the datetime range.
                if (fechaFinPaginado > System.Data.SqlTypes.SqlDateTime.MinValue.Value.AddMonths(3))
                {
                    fechaInicioPaginado = fechaFinPaginado.AddMonths(-3);
                }

                string query = "SELECT DISTINCT V_OpOperacionesOperariosEstado.*  FROM V_OpOperacionesOperariosEstado ";

                query += " WHERE 1=1";
                if (Funciones.IsDate(filtro.FechaInicio))
                {
                    query += " AND V_OpOperacionesOperariosEstado.Fecha>=convert(datetime, '" + Funciones.FechaConHoraMinima(filtro.FechaInicio) + "', 103)";
                }
                if (Funciones.IsDate(filtro.FechaFin))
                {
                    query += " AND V_OpOperacionesOperariosEstado.Fecha<=convert(datetime, '" + Funciones.FechaConHoraMaxima(filtro.FechaFin) + "', 103)";
                }
                if (filtro.Centro != null)
                {
                    query += " AND V_OpOperacionesOperariosEstado.Fk_centro=" + filtro.Centro;
                }
                if (!string.IsNullOrWhiteSpace(filtro.SerieOp))
                {
                    query += " AND V_OpOperacionesOperariosEstado.Serie=@serie";
                    parametros.Add(new SqlParameter("@serie", filtro.SerieOp));
                }
                if (!string.IsNullOrEmpty(filtro.Articulo))
                {
                    query += " AND V_OpOperacionesOperariosEstado.Articulo=@articulo";
                    parametros.Add(new SqlParameter("@articulo", filtro.Articulo));
                }
                if (filtro.SqlAnd.HasValue())
                {
                    query += " AND " + filtro.SqlAnd;
                }
                // The window is combined with FechaInicio/FechaFin by AND, so the narrower range
                // applies. Example: with FechaFin on day D and no FechaInicio, the first page
                // spans from the same day three months before D up to D.
                query += " AND V_OpOperacionesOperariosEstado.Fecha <= convert(datetime, '" + Funciones.FechaConHoraMaxima(fechaFinPaginado) + "', 103)" + " AND V_OpOperacionesOperariosEstado.Fecha>=convert(datetime, '" + Funciones.FechaConHoraMinima(fechaInicioPaginado) + "', 103)";

                // Within one Fecha, rows are sorted by Serie and then Numero, both descending.
                query += " ORDER BY V_OpOperacionesOperariosEstado.Fecha DESC,V_OpOperacionesOperariosEstado.Serie DESC,V_OpOperacionesOperariosEstado.Numero DESC";

                var result = db.ExecuteStoreQuery<V_OpOperacionesOperariosEstado>(query, parametros.ToArray());

                Globales.ObjGlobal obj = new Globales.ObjGlobal();
                obj.Serializa(result.ToList());
                return obj;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        #region Connection Setup

        /// <summary>
        /// Holds the connection settings for db and dataManager. The constructor overwrites it.
        /// </summary>
        public VariablesServicio variablesConexion = new VariablesServicio();

        /// <summary>
        /// The base class keeps the supplied context for ObjectSet. aux provides the connection
        /// string for the separate db context.
        /// </summary>
        public V_OpOperacionesOperariosEstadoRepository(ObjectContext context, VariablesServicio aux)
            : base(context)
        {
            variablesConexion = aux;
        }

        /// <summary>
        /// Creates the context once from CadenaConexio and reuses it for every later query. A value
        /// that is assigned replaces it.
        /// </summary>
        public Entities db
        {
            get
            {
                if (_db != null)
                    return _db;
                return _db = new Entities(variablesConexion.CadenaConexio);
            }
            set
            {
                _db = value;
            }
        }

        /// <summary>
        /// Every read creates a fresh DataManager, discarding anything that was assigned before.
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


        #endregion
        //Obtener por Id
        public V_OpOperacionesOperariosEstado GetById(Guid Id_op_operaciones)
        {
            // Uses the base ObjectSet rather than db. SingleOrDefault throws on duplicate ids.
            return ObjectSet.SingleOrDefault(e => e.Id_op_operaciones == Id_op_operaciones);
        }


        //Comprobar si existe
        public bool Existe(Guid Id_op_operaciones)
        {
            // True only when db has one row with this id. Duplicate ids throw.
            return (db.V_OpOperacionesOperariosEstado.SingleOrDefault(e => e.Id_op_operaciones == Id_op_operaciones)) != null;
        }

        public override bool ExisteByIdGlobal(Globales.ObjGlobal aux)
        {
            // The payload is deserialized and only its id is used.
            var obj = aux.DeSerializa<V_OpOperacionesOperariosEstado>();
            return Existe(obj.Id_op_operaciones);
        }

        //Obtener por filtro id
        public override Globales.ObjGlobal GetByIdGlobal(Globales.ObjGlobal obj)
        {
            // If no row matches, the ObjGlobal is returned with no data and Estado not set here.
            var resultado = new Globales.ObjGlobal();
            try
            {
                var objobj = obj.DeSerializa<V_OpOperacionesOperariosEstado>();
                var r = db.V_OpOperacionesOperariosEstado.FirstOrDefault(e => e.Id_op_operaciones == objobj.Id_op_operaciones);
                if (r != null)
                {
                    resultado.Estado = true;
                    resultado.Serializa(r);
                    return resultado;
                }
            }
            catch (Exception e)
            {
                resultado.Estado = false;
                resultado.Mensaje = e.Message;
                resultado.Mensaje += e.InnerException != null && e.InnerException.Message != null ? "\r" + e.InnerException.Message : string.Empty;
                resultado.AddException(e);
                return resultado;
            }
            return resultado;
        }

        //Actualizar global
        public override Globales.ObjGlobal Update(Globales.ObjGlobal aux)
        {
            // Deserializes the payload and passes it to the typed overload.
            var obj = aux.DeSerializa<V_OpOperacionesOperariosEstado>();
            return Update(obj);
        }
        //Actualizar
        public Globales.ObjGlobal Update(V_OpOperacionesOperariosEstado obj)
        {
            // ApplyChanges applies the entity's tracked state before SaveChanges commits it.
            // Success or failure, the object is serialized back into the result.
            var res = new Globales.ObjGlobal();
            try
            {
                db.V_OpOperacionesOperariosEstado.ApplyChanges(obj);
                db.SaveChanges();
                res.Estado = true;
                res.Mensaje = "Actualizado correctamente";
                res.Serializa(obj);
                return res;
            }
            catch (Exception e)
            {
                res.Estado = false;
                res.Mensaje = e.Message;
                // The inner message is appended after a carriage return when an inner exception
                // exists.
                res.Mensaje += e.InnerException != null ? "\r" + e.InnerException.Message : string.Empty;
                res.AddException(e);
                res.Serializa(obj);
                return res;
            }
        }
    }
}
