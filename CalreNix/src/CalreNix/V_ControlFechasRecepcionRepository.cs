/*
 * Serves the V_ControlFechasRecepcion view: it fetches a row by Guid, checks whether a row exists,
 * wraps a found row in an ObjGlobal envelope, and backs a grid with a filtered count and a
 * date-windowed page of rows. Requests that arrive as ObjGlobal are deserialized to the entity
 * only to read its Id. Grid queries are raw SQL strings run through ExecuteStoreQuery. Date bounds
 * are written into the SQL as text, while the series, article and person filters are bound as
 * SqlParameters. GetById reads the base class ObjectSet, and the other lookups use the lazily
 * built db context.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Entity;
using System.Data.Objects.SqlClient;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Linq;
using System.Linq.Expressions;
using BelteFen;
using log4net;
using Globales;
using Mapster;
using System.Text.Json;

namespace CalreNix
{
    public class V_ControlFechasRecepcionRepository : Repository<V_ControlFechasRecepcion>
    {
        /// <summary>
        /// The default instance is replaced by the constructor argument, so db always connects with
        /// the caller's connection settings.
        /// </summary>
        public VariablesServicio variablesConexion = new VariablesServicio();
        private Entities _db;
        public DataManager _dataManager;

        public V_ControlFechasRecepcionRepository(System.Data.Objects.ObjectContext context, VariablesServicio aux) : base(context)
        {
            variablesConexion = aux;
        }

        public Entities db
        {
            // The Entities context is built once, on first access, from CadenaConexio and reused
            // afterwards. Assigning through the setter replaces it.
            get { return (_db == null) ? _db = new Entities(variablesConexion.CadenaConexio) : _db; }
            set { _db = value; }
        }

        public DataManager dataManager
        {
            // Each read builds a new DataManager and overwrites _dataManager, so a value assigned
            // through the setter is never returned by this getter.
            get { return _dataManager = new DataManager(variablesConexion); }
            set { _dataManager = value; }
        }

        #region 01-Get

        public V_ControlFechasRecepcion GetById(Guid Id)
        {
            // Returns null when no row matches. SingleOrDefault throws if two rows share the Id.
            return (ObjectSet.SingleOrDefault(e => e.Id == Id));
        }

        #endregion 01-Get

        #region 02-Existe

        public bool Existe(Guid Id)
        {
            // Queries through db rather than the base ObjectSet used by GetById.
            return (db.V_ControlFechasRecepcion.SingleOrDefault(e => e.Id == Id) != null);
        }

        public override bool ExisteByIdGlobal(ObjGlobal aux)
        {
            // Only the Id of the deserialized payload is used.
            V_ControlFechasRecepcion q = aux.DeSerializa<V_ControlFechasRecepcion>();
            return Existe(q.Id);
        }

        #endregion 02-Existe

        #region 03-GetByIdGlobal

        public override ObjGlobal GetByIdGlobal(ObjGlobal obj)
        {
            ObjGlobal _ObjGlobal = new ObjGlobal();
            try
            {
                V_ControlFechasRecepcion deserializaObj = obj.DeSerializa<V_ControlFechasRecepcion>();
                // FirstOrDefault takes the first match, so duplicate Ids do not throw here, unlike
                // Existe.
                V_ControlFechasRecepcion serializaObj = db.V_ControlFechasRecepcion.FirstOrDefault(e => e.Id == deserializaObj.Id);
                if (serializaObj != null)
                {
                    _ObjGlobal.Estado = true;
                    _ObjGlobal.Serializa(serializaObj);
                    return _ObjGlobal;
                }
            }
            catch (Exception ex)
            {
                _ObjGlobal.Estado = false;
                _ObjGlobal.Mensaje = ex.Message;
                // The inner exception's message, if present, is appended after a carriage return.
                _ObjGlobal.Mensaje += (ex.InnerException != null && ex.InnerException.Message != null) ? "\r" + ex.InnerException.Message : string.Empty;
                _ObjGlobal.AddException(ex);
                return _ObjGlobal;
            }
            // When no row matches, the caller gets a fresh envelope with Estado and Mensaje left
            // unset.
            return _ObjGlobal;
        }


        #endregion 03-GetByIdGlobal

        #region Grid GetNumRegistrosFiltrado

        public override int GetNumRegistrosFiltrado(FiltroBusquedaServicio filtro)
        {
            try
            {
                List<object> parametros = new List<object>();

                // WHERE 1=1 lets each optional filter below be appended with a leading AND.
                string sqlQuery = "SELECT COUNT (DISTINCT V_ControlFechasRecepcion.Id) as cuenta FROM V_ControlFechasRecepcion";
                sqlQuery += " WHERE 1=1";

                if (Funciones.IsDate(filtro.FechaInicio))
                {
                    // Style 103 parses the text as dd/mm/yyyy, so the date's ToString output must
                    // follow that order for the bound to be read correctly.
                    sqlQuery += " AND V_ControlFechasRecepcion.Fecha_realizacion_pedido>=convert(datetime, '" + Funciones.FechaConHoraMinima(filtro.FechaInicio).ToString() + "', 103)";
                }
                if (Funciones.IsDate(filtro.FechaFin))
                {
                    sqlQuery += " AND V_ControlFechasRecepcion.Fecha_realizacion_pedido<=convert(datetime, '" + Funciones.FechaConHoraMaxima(filtro.FechaFin).ToString() + "', 103)";
                }
                if (!string.IsNullOrWhiteSpace(filtro.SeriePedCompra))
                {
                    sqlQuery += " AND PedidosCompraLineas.Serie=@serie";
                    // Text filters are bound as parameters. Only the dates are concatenated into
                    // the SQL.
                    parametros.Add(new SqlParameter("@serie", filtro.SeriePedCompra));
                }
                if (!String.IsNullOrEmpty(filtro.Articulo))
                {
                    sqlQuery += " AND V_ControlFechasRecepcion.Codigo_articulo=@articulo";
                    parametros.Add(new SqlParameter("@articulo", filtro.Articulo));
                }
                if (!String.IsNullOrEmpty(filtro.Persona))
                {
                    sqlQuery += " AND V_ControlFechasRecepcion.Codigo_persona=@persona";
                    parametros.Add(new SqlParameter("@persona", filtro.Persona));
                }

                IEnumerable<int> result = db.ExecuteStoreQuery<int>(sqlQuery, parametros.ToArray());
                // Yields 0 if the query returns no row.
                return result.FirstOrDefault();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        #endregion Grid GetNumRegistrosFiltrado

        #region Grid GetPagFiltrado

        public override ObjGlobal GetPagFiltrado(FiltroBusquedaServicio filtro)
        {

            try
            {
                // Both bounds start at the lowest SQL Server datetime. tiempoMaximo is always
                // reassigned below, and tiempoMinimo stays at this value unless the three-month
                // step applies.
                DateTime tiempoMinimo = SqlDateTime.MinValue.Value;
                DateTime tiempoMaximo = SqlDateTime.MinValue.Value;
                // When the grid sends the date of its last loaded page, the next window ends one
                // day before it, so consecutive pages move back in time without overlap.
                if (Funciones.IsDate(filtro.FechaUltimaPagina))
                {
                    DateTime datetime = Extensores.ToDateTime(filtro.FechaUltimaPagina);
                    tiempoMaximo = datetime.AddDays(-1);
                }
                else
                {
                    DateTime? fechaAux = Funciones.FechaConHoraMaxima(filtro.FechaFin).ToDateTimeNullable();
                    // Without a previous page, the window ends at the newest order date in the
                    // view, up to the end of FechaFin when that is given. If the view has no such
                    // date, DateTime.Now is used.
                    tiempoMaximo = (Funciones.IsDate(filtro.FechaFin) ? db.V_ControlFechasRecepcion.Select(x => x.Fecha_realizacion_pedido).Where(fecha => fecha <= fechaAux).Max(x => x) : db.V_ControlFechasRecepcion.Select(x => x.Fecha_realizacion_pedido).Max(x => x)).GetValueOrDefault(DateTime.Now);
                }
                if (Funciones.IsDate(filtro.FechaFin))
                {
                    // Keeps the window end from passing the requested FechaFin.
                    if (tiempoMaximo > filtro.FechaFin)
                    {
                        tiempoMaximo = Extensores.ToDateTime(filtro.FechaFin);
                    }
                }
                // The window spans three months back from tiempoMaximo, for example from the 20th
                // of a month to the 20th three months earlier. Near the bottom of the SQL range
                // the subtraction is skipped, so the minimum is never pushed below it.
                if (tiempoMaximo > SqlDateTime.MinValue.Value.AddMonths(3))
                {
                    tiempoMinimo = tiempoMaximo.AddMonths(-3);
                }

                List<object> parametros = new List<object>();

                string sqlQuery = "SELECT DISTINCT V_ControlFechasRecepcion.*  FROM V_ControlFechasRecepcion ";
                sqlQuery += " WHERE 1=1";
                if (Funciones.IsDate(filtro.FechaInicio))
                {
                    sqlQuery += " AND V_ControlFechasRecepcion.Fecha_realizacion_pedido>=convert(datetime, '" + Funciones.FechaConHoraMinima(filtro.FechaInicio) + "', 103)";
                }
                if (Funciones.IsDate(filtro.FechaFin))
                {
                    sqlQuery += " AND V_ControlFechasRecepcion.Fecha_realizacion_pedido<=convert(datetime, '" + Funciones.FechaConHoraMaxima(filtro.FechaFin) + "', 103)";
                }

                if (!string.IsNullOrWhiteSpace(filtro.SeriePedCompra))
                {
                    sqlQuery += " AND PedidosCompraLineas.Serie=@serie";
                    parametros.Add(new SqlParameter("@serie", filtro.SeriePedCompra));
                }
                if (!String.IsNullOrEmpty(filtro.Articulo))
                {
                    sqlQuery += " AND V_ControlFechasRecepcion.Codigo_articulo=@articulo";
                    parametros.Add(new SqlParameter("@articulo", filtro.Articulo));
                }
                if (!String.IsNullOrEmpty(filtro.Persona))
                {
                    sqlQuery += " AND V_ControlFechasRecepcion.Codigo_persona=@persona";
                    parametros.Add(new SqlParameter("@persona", filtro.Persona));
                }


                // The window is combined with any FechaInicio and FechaFin filters, so a page
                // holds only rows that fall in both ranges.
                sqlQuery += " AND V_ControlFechasRecepcion.Fecha_realizacion_pedido <= convert(datetime, '" + Funciones.FechaConHoraMaxima(tiempoMaximo) + "', 103) AND V_ControlFechasRecepcion.Fecha_realizacion_pedido>=convert(datetime, '" + Funciones.FechaConHoraMinima(tiempoMinimo) + "', 103)";
                // Newest orders come first. Ties are ordered by order series and then by order
                // number, both descending.
                sqlQuery += " ORDER BY V_ControlFechasRecepcion.Fecha_realizacion_pedido DESC,V_ControlFechasRecepcion.Serie_pedido DESC,V_ControlFechasRecepcion.Numero_pedido DESC";

                var result = db.ExecuteStoreQuery<V_ControlFechasRecepcion>(sqlQuery, parametros.ToArray());
                ObjGlobal _ObjGlobal = new ObjGlobal();
                // A window with no matching rows produces a serialized empty list, not an error.
                _ObjGlobal.Serializa(result.ToList());
                return _ObjGlobal;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        #endregion Grid GetPagFiltrado

    }
}
