/*
 * Serves the V_OpOperacionesEstado view: it looks up a row by id, lists the rows that come before
 * one row in the same document, counts and pages filtered results, and saves changes. Results go
 * back wrapped in an ObjGlobal that carries the serialized data together with Estado, Mensaje and
 * any exception. GetNumRegistrosFiltrado and GetPagFiltrado build the same optional filter clauses
 * from a FiltroBusquedaServicio. The count applies no date window, so it covers every page, while
 * each page is limited to a window of at most three months. Every query except GetById runs
 * through the db property, which creates its context from variablesConexion, so the constructor
 * must set that field before db is first read.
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
    public class V_OpOperacionesEstadoRepository : Repository<V_OpOperacionesEstado>
    {
        public DataManager _dataManager;
        private Entities _db;
        /// <summary>
        /// Finds the row with the given id and returns every row of the same document (same
        /// SerieTipoDoc, Serie and Numero) whose Orden is lower. An unknown id gives an empty list.
        /// A failure gives Estado false and the error text.
        /// </summary>
        public Globales.ObjGlobal GetOperacionesAnteriores(Guid id_op_operaciones)
        {
            var respuesta = new Globales.ObjGlobal();
            try
            {
                List<V_OpOperacionesEstado> ops = new List<V_OpOperacionesEstado>();

                // FirstOrDefault with no ordering, so if the view holds several rows for this id,
                // any one of them may supply the document keys.
                var opOperacion = db.V_OpOperacionesEstado.FirstOrDefault(x => x.Id_op_operaciones == id_op_operaciones);

                if (opOperacion != null)
                {
                    // Example: if the row has Serie A, Numero 10 and Orden 3, the rows of A/10
                    // with Orden 1 and 2 come back. Orden 3 itself is excluded. No ORDER BY is
                    // applied.
                    ops = db.V_OpOperacionesEstado.Where(x => x.SerieTipoDoc == opOperacion.SerieTipoDoc && x.Serie == opOperacion.Serie && x.Numero == opOperacion.Numero && x.Orden < opOperacion.Orden).ToList();
                }

                respuesta.Serializa(ops);

                return respuesta;
            }
            catch (Exception ex)
            {
                respuesta.Serializa(new List<V_OpOperacionesOperariosEstado>());
                respuesta.Estado = false;
                respuesta.Mensaje = ex.Message;
                // The inner exception's message is appended after a carriage return only when
                // there is one.
                respuesta.Mensaje += ex.InnerException != null && ex.InnerException.Message != null ? "\r" + ex.InnerException.Message : string.Empty;
                respuesta.AddException(ex);
                return respuesta;
            }
        }
        /// <summary>
        /// Counts distinct Id_op_operaciones values that match the filter, without the three-month
        /// window that GetPagFiltrado adds.
        /// </summary>
        public override int GetNumRegistrosFiltrado(FiltroBusquedaServicio filtro)
        {
            try
            {
                List<SqlParameter> parametros = new List<SqlParameter>();
                string query = "SELECT COUNT (DISTINCT V_OpOperacionesEstado.Id_op_operaciones) as cuenta FROM V_OpOperacionesEstado";
                // WHERE 1=1 lets every optional filter below start with AND.
                query += " WHERE 1=1";
                // The date bounds are inclusive: the start is moved to the first moment of its day
                // and the end to the last. Both are passed as text that SQL Server parses with
                // style 103 (dd/mm/yyyy).
                if (Funciones.IsDate(filtro.FechaInicio))
                {
                    query += " AND V_OpOperacionesEstado.Fecha>=convert(datetime, '" + Funciones.FechaConHoraMinima(filtro.FechaInicio) + "', 103)";
                }
                if (Funciones.IsDate(filtro.FechaFin))
                {
                    query += " AND V_OpOperacionesEstado.Fecha<=convert(datetime, '" + Funciones.FechaConHoraMaxima(filtro.FechaFin) + "', 103)";
                }
                if (filtro.Centro != null)
                {
                    // The centre value is written into the SQL text as its string form. Serie,
                    // articulo and persona go in as SqlParameters.
                    query += " AND V_OpOperacionesEstado.Fk_centro=" + filtro.Centro;
                }
                if (!string.IsNullOrWhiteSpace(filtro.SerieOp))
                {
                    query += " AND V_OpOperacionesEstado.Serie=@serie";
                    parametros.Add(new SqlParameter("@serie", filtro.SerieOp));
                }
                if (!string.IsNullOrEmpty(filtro.Articulo))
                {
                    query += " AND V_OpOperacionesEstado.Fk_articulo=@articulo";
                    parametros.Add(new SqlParameter("@articulo", filtro.Articulo));
                }
                if (!string.IsNullOrEmpty(filtro.Persona))
                {
                    query += " AND V_OpOperacionesEstado.codigo_cliente=@persona";
                    parametros.Add(new SqlParameter("@persona", filtro.Persona));
                }
                // SqlAnd is appended as raw SQL, so it must be a complete condition written
                // against the view's column names.
                if (filtro.SqlAnd.HasValue())
                {
                    query += " AND " + filtro.SqlAnd;
                }
                // The single cuenta column is mapped straight to int.
                return db.ExecuteStoreQuery<int>(query, parametros.ToArray()).FirstOrDefault();

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Returns one page of matching rows, newest first. The page covers at most three months
        /// and ends at fechaFinPaginado.
        /// </summary>
        public override Globales.ObjGlobal GetPagFiltrado(FiltroBusquedaServicio filtro)
        {
            try
            {
                List<SqlParameter> parametros = new List<SqlParameter>();
                // Both bounds start at SqlDateTime.MinValue, the earliest value a SQL Server
                // datetime accepts. The start stays there whenever the three-month step back below
                // is skipped.
                DateTime fechaInicioPaginado = System.Data.SqlTypes.SqlDateTime.MinValue.Value;
                DateTime fechaFinPaginado = System.Data.SqlTypes.SqlDateTime.MinValue.Value;

                //en el caso de hacer scroll en el desplegable. solo se puede descargar 3 meses maximo en cada paginado
                if (Funciones.IsDate(filtro.FechaUltimaPagina))
                {
                    // When scrolling, the window ends the day before FechaUltimaPagina. For day D
                    // it ends at the last moment of day D-1, because FechaConHoraMaxima is applied
                    // further down.
                    fechaFinPaginado = filtro.FechaUltimaPagina.ToDateTime();
                    fechaFinPaginado = fechaFinPaginado.AddDays(-1);

                }
                else
                {
                    // On the first page, the window ends at the newest Fecha in the view that is
                    // no later than the end of FechaFin's day. When FechaFin is not a date, it
                    // ends at the newest Fecha overall. If Max yields null, it falls back to
                    // DateTime.Now.
                    DateTime? fechaAux = Funciones.FechaConHoraMaxima(filtro.FechaFin).ToDateTimeNullable();
                    fechaAux = Funciones.IsDate(filtro.FechaFin) ? db.V_OpOperacionesEstado.Select(x => x.Fecha).Where(fecha => fecha <= fechaAux).Max(x => x) : db.V_OpOperacionesEstado.Select(x => x.Fecha).Max(x => x);
                    fechaFinPaginado = fechaAux ?? DateTime.Now;
                }

                if (Funciones.IsDate(filtro.FechaFin))
                {
                    // Keeps the window end from passing FechaFin.
                    if (fechaFinPaginado > filtro.FechaFin)
                    {
                        fechaFinPaginado = filtro.FechaFin.ToDateTime();
                    }
                }
                // Steps back three months only when that stays above MinValue. AddMonths clamps
                // the day, so an end on day 31 steps back to day 30 when that month has 30 days.
                if (fechaFinPaginado > System.Data.SqlTypes.SqlDateTime.MinValue.Value.AddMonths(3))
                {
                    fechaInicioPaginado = fechaFinPaginado.AddMonths(-3);
                }

                string query = "SELECT DISTINCT V_OpOperacionesEstado.*  FROM V_OpOperacionesEstado ";

                query += " WHERE 1=1";
                if (Funciones.IsDate(filtro.FechaInicio))
                {
                    query += " AND V_OpOperacionesEstado.Fecha>=convert(datetime, '" + Funciones.FechaConHoraMinima(filtro.FechaInicio) + "', 103)";
                }
                if (Funciones.IsDate(filtro.FechaFin))
                {
                    query += " AND V_OpOperacionesEstado.Fecha<=convert(datetime, '" + Funciones.FechaConHoraMaxima(filtro.FechaFin) + "', 103)";
                }
                if (filtro.Centro != null)
                {
                    query += " AND V_OpOperacionesEstado.Fk_centro=" + filtro.Centro;
                }
                if (!string.IsNullOrWhiteSpace(filtro.SerieOp))
                {
                    query += " AND V_OpOperacionesEstado.Serie=@serie";
                    parametros.Add(new SqlParameter("@serie", filtro.SerieOp));
                }
                if (!string.IsNullOrEmpty(filtro.Persona))
                {
                    query += " AND V_OpOperacionesEstado.codigo_cliente=@persona";
                    parametros.Add(new SqlParameter("@persona", filtro.Persona));
                }
                if (!string.IsNullOrEmpty(filtro.Articulo))
                {
                    query += " AND V_OpOperacionesEstado.Fk_articulo=@articulo";
                    parametros.Add(new SqlParameter("@articulo", filtro.Articulo));
                }
                if (filtro.SqlAnd.HasValue())
                {
                    query += " AND " + filtro.SqlAnd;
                }
                // The paging window is ANDed with the FechaInicio/FechaFin bounds, so whichever
                // bound is tighter wins. Its end is widened to the end of its day and its start
                // narrowed to the start of its day.
                query += " AND V_OpOperacionesEstado.Fecha <= convert(datetime, '" + Funciones.FechaConHoraMaxima(fechaFinPaginado) + "', 103)" + " AND V_OpOperacionesEstado.Fecha>=convert(datetime, '" + Funciones.FechaConHoraMinima(fechaInicioPaginado) + "', 103)";

                // Rows that share a Fecha are ordered by Serie and then Numero, both descending.
                query += " ORDER BY V_OpOperacionesEstado.Fecha DESC,V_OpOperacionesEstado.Serie DESC,V_OpOperacionesEstado.Numero DESC";

                var result = db.ExecuteStoreQuery<V_OpOperacionesEstado>(query, parametros.ToArray());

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
        /// Connection settings read by db and dataManager. The constructor replaces this default
        /// with the supplied instance.
        /// </summary>
        public VariablesServicio variablesConexion = new VariablesServicio();

        /// <summary>
        /// The context goes to the base class, which GetById uses through ObjectSet. The other
        /// methods use db, which is a separate context built from aux unless it is assigned.
        /// </summary>
        public V_OpOperacionesEstadoRepository(ObjectContext context, VariablesServicio aux)
            : base(context)
        {
            variablesConexion = aux;
        }

        /// <summary>
        /// Creates an Entities from CadenaConexio on first read and reuses it afterwards. The
        /// setter lets a caller supply a context instead.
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
        /// Builds a new DataManager on every read and stores it in _dataManager, so any value
        /// assigned through the setter is replaced on the next read.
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
        public V_OpOperacionesEstado GetById(Guid Id_op_operaciones)
        {
            // Reads from the base ObjectSet, not from db. SingleOrDefault throws if more than one
            // row has this id.
            return ObjectSet.SingleOrDefault(e => e.Id_op_operaciones == Id_op_operaciones);
        }


        //Comprobar si existe
        public bool Existe(Guid Id_op_operaciones)
        {
            // True when db holds exactly one row with the id. SingleOrDefault throws when there
            // are several.
            return (db.V_OpOperacionesEstado.SingleOrDefault(e => e.Id_op_operaciones == Id_op_operaciones)) != null;
        }

        public override bool ExisteByIdGlobal(Globales.ObjGlobal aux)
        {
            // Only the Id_op_operaciones of the deserialized object is checked.
            var obj = aux.DeSerializa<V_OpOperacionesEstado>();
            return Existe(obj.Id_op_operaciones);
        }

        //Obtener por filtro id
        public override Globales.ObjGlobal GetByIdGlobal(Globales.ObjGlobal obj)
        {
            // When no row matches, this ObjGlobal is returned as constructed: no data is
            // serialized and Estado is not set here.
            var resultado = new Globales.ObjGlobal();
            try
            {
                var objobj = obj.DeSerializa<V_OpOperacionesEstado>();
                var r = db.V_OpOperacionesEstado.FirstOrDefault(e => e.Id_op_operaciones == objobj.Id_op_operaciones);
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
            // Deserializes the payload and delegates to the typed Update.
            var obj = aux.DeSerializa<V_OpOperacionesEstado>();
            return Update(obj);
        }
        //Actualizar
        public Globales.ObjGlobal Update(V_OpOperacionesEstado obj)
        {
            // ApplyChanges applies the change state that the entity carries, and SaveChanges
            // writes it. On failure, obj is still serialized back, so the caller gets what it sent
            // along with the error.
            var res = new Globales.ObjGlobal();
            try
            {
                db.V_OpOperacionesEstado.ApplyChanges(obj);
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
                // Unlike the other handlers, this one checks only that the inner exception exists
                // before reading its message.
                res.Mensaje += e.InnerException != null ? "\r" + e.InnerException.Message : string.Empty;
                res.AddException(e);
                res.Serializa(obj);
                return res;
            }
        }
    }
}
