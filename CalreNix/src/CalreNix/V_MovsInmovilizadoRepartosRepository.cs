/*
 * Counts and pages rows of the V_MovsInmovilizadoRepartos view with hand-built SQL filtered by
 * date range and Fk_activo, and looks rows up by Id. Filtered queries and most Id lookups run
 * through the lazily built db context, which is created from the connection string in
 * variablesConexion that the constructor sets, while GetById reads through the inherited
 * ObjectSet. Requests and results cross the service boundary as Globales.ObjGlobal, deserialized
 * to an entity for Id lookups and carrying serialized rows back. GetPagFiltrado returns a window
 * of at most three months ending at a computed last date, so callers page backwards by passing
 * FechaUltimaPagina.
 */
namespace CalreNix
{
    using System;
    using System.Collections.Generic;
    using System.Data.Objects;
    using System.Data.SqlTypes;
    using System.Linq;

    public class V_MovsInmovilizadoRepartosRepository : Repository<V_MovsInmovilizadoRepartos>
    {
        public DataManager _dataManager;
        /// <summary>
        /// Created on the first read of db and reused after that; the db setter can replace it.
        /// </summary>
        Entities _db;

        
        /// <summary>
        /// Counts distinct Ids matching the same date and Fk_activo filters as GetPagFiltrado, but
        /// without its three-month window; with no result row, FirstOrDefault gives 0.
        /// </summary>
        public override Int32 GetNumRegistrosFiltrado(BelteFen.FiltroBusquedaServicio filtro)
        {
            try
            {
                System.Text.StringBuilder cadena = new System.Text.StringBuilder();
                List<object> valoresParametros = new List<object>();

                cadena.Append("SELECT COUNT (DISTINCT V_MovsInmovilizadoRepartos.Id) as cuenta FROM V_MovsInmovilizadoRepartos");
                // WHERE 1=1 lets every optional condition begin with AND.
                cadena.Append(" WHERE 1=1");
                if (Globales.Funciones.IsDate(filtro.FechaInicio))
                {
                    // Dates are embedded as text and read with SQL Server style 103
                    // (day/month/year), so the ToString output must follow that order.
                    cadena.Append(" AND V_MovsInmovilizadoRepartos.fecha_hora>=convert(datetime, '" + Globales.Funciones.FechaConHoraMinima(filtro.FechaInicio).ToString() + "', 103)");
                }
                if (Globales.Funciones.IsDate(filtro.FechaFin))
                {
                    cadena.Append(" AND V_MovsInmovilizadoRepartos.Fecha_hora<=convert(datetime, '" + Globales.Funciones.FechaConHoraMaxima(filtro.FechaFin).ToString() + "', 103)");
                }
                if (Globales.Extensores.HasValue(filtro.Activo))
                {
                    // The placeholder index is taken before Add, so {0} lines up with the first
                    // entry of valoresParametros that ExecuteStoreQuery binds.
                    cadena.Append(" AND V_MovsInmovilizadoRepartos.Fk_activo={" + valoresParametros.Count + "}");
                    valoresParametros.Add(filtro.Activo);
                }

                return db.ExecuteStoreQuery<Int32>(cadena.ToString(), valoresParametros.ToArray()).FirstOrDefault();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public override Globales.ObjGlobal GetPagFiltrado(BelteFen.FiltroBusquedaServicio filtro)
        {

            try
            {
                // Both start at the smallest SQL datetime, which keeps the query in range when no
                // narrower bound is found.
                DateTime fechaInicio = SqlDateTime.MinValue.Value;
                DateTime ultimaFecha = SqlDateTime.MinValue.Value;
                if (Globales.Funciones.IsDate(filtro.FechaUltimaPagina))
                {
                    // Going back one day makes the next window end the day before the date passed
                    // in as FechaUltimaPagina.
                    ultimaFecha = Globales.Extensores.ToDateTime(filtro.FechaUltimaPagina).AddDays(-1);
                }
                else
                {
                    // End of FechaFin's day, used as the upper bound when looking for the newest
                    // movement.
                    DateTime? fechaAux = Globales.Extensores.ToDateTimeNullable(Globales.Funciones.FechaConHoraMaxima(filtro.FechaFin));
                    if (Globales.Funciones.IsDate(filtro.FechaFin))
                    {
                        fechaAux = db.V_MovsInmovilizadoRepartos.Select(x => x.Fecha_hora).Where(fecha => fecha <= fechaAux).Select(x => x).Max();
                    }
                    else
                    {
                        fechaAux = db.V_MovsInmovilizadoRepartos.Select(x => x.Fecha_hora).Select(x => x).Max();
                    }
                    // A null maximum, as with no matching rows, falls back to the current time.
                    ultimaFecha = fechaAux ?? DateTime.Now;
                }
                if (Globales.Funciones.IsDate(filtro.FechaFin))
                {
                    // Caps the window end at FechaFin, even when the end came from
                    // FechaUltimaPagina.
                    if (ultimaFecha > filtro.FechaFin)
                    {
                        ultimaFecha = Globales.Extensores.ToDateTime(filtro.FechaFin);
                    }
                }
                // Shifts back three months only when that stays above the SQL minimum; otherwise
                // fechaInicio keeps the minimum. Example: a last date on the 20th gives a window
                // from the start of the 20th three months earlier to the end of the 20th.
                if (ultimaFecha > SqlDateTime.MinValue.Value.AddMonths(3))
                {
                    fechaInicio = ultimaFecha.AddMonths(-3);
                }

                System.Text.StringBuilder cadena = new System.Text.StringBuilder();
                List<object> valoresParametros = new List<object>();

                cadena.Append("SELECT DISTINCT V_MovsInmovilizadoRepartos.*  ");
                cadena.Append("FROM V_MovsInmovilizadoRepartos ");
                cadena.Append(" WHERE 1=1");
                if (Globales.Funciones.IsDate(filtro.FechaInicio))
                {
                    cadena.Append(" AND V_MovsInmovilizadoRepartos.Fecha_hora>=convert(datetime, '" + Globales.Funciones.FechaConHoraMinima(filtro.FechaInicio).ToString() + "', 103)");
                }
                if (Globales.Funciones.IsDate(filtro.FechaFin))
                {
                    cadena.Append(" AND V_MovsInmovilizadoRepartos.Fecha_hora<=convert(datetime, '" + Globales.Funciones.FechaConHoraMaxima(filtro.FechaFin).ToString() + "', 103)");
                }
                if (Globales.Extensores.HasValue(filtro.Activo))
                {
                    cadena.Append(" AND V_MovsInmovilizadoRepartos.Fk_activo={" + valoresParametros.Count + "}");
                    valoresParametros.Add(filtro.Activo);
                }
                // The window is ANDed with the user's own range, so a row must fall inside both.
                cadena.Append(" AND V_MovsInmovilizadoRepartos.Fecha_hora <= convert(datetime, '" + Globales.Funciones.FechaConHoraMaxima(ultimaFecha).ToString() + "', 103) AND V_MovsInmovilizadoRepartos.Fecha_hora>=convert(datetime, '" + Globales.Funciones.FechaConHoraMinima(fechaInicio).ToString() + "', 103)");

                string consulta = cadena.ToString();

                // The rows are materialized into a list before being serialized into the result.
                List<CalreNix.V_MovsInmovilizadoRepartos> registroConsulta = db.ExecuteStoreQuery<CalreNix.V_MovsInmovilizadoRepartos>(consulta, valoresParametros.ToArray()).ToList();

                Globales.ObjGlobal parametros = new Globales.ObjGlobal();
                parametros.Serializa(registroConsulta);
                return parametros;
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }

        public Globales.VariablesServicio variablesConexion = new Globales.VariablesServicio();
        public V_MovsInmovilizadoRepartosRepository(ObjectContext context, Globales.VariablesServicio aux)
            : base(context)
        {
            // Replaces the default instance built by the field initializer; db and dataManager
            // read their connection data from it.
            variablesConexion = aux;
        }

        public Entities db
        {
            get
            {
                // Built on first use from CadenaConexio, so variablesConexion must be set before
                // db is read.
                if (_db == null)
                {
                    _db = new Entities(variablesConexion.CadenaConexio);
                }
                return _db;
            }
            set { _db = value; }
        }


        public DataManager dataManager
        {
            get
            {
                // Each read builds a new DataManager from variablesConexion and stores it,
                // replacing any value set earlier.
                return _dataManager = new DataManager(variablesConexion);
            }
            set
            {
                _dataManager = value;
            }
        }

        public V_MovsInmovilizadoRepartos GetById(System.Guid Id)
        {
            // SingleOrDefault returns null when no row has the Id and throws if several do.
            return ObjectSet.SingleOrDefault(e => e.Id == Id);

        }
        public Boolean Existe(System.Guid Id)
        {
            // Looks through db rather than the inherited ObjectSet that GetById uses.
            V_MovsInmovilizadoRepartos entity = db.V_MovsInmovilizadoRepartos.SingleOrDefault(e => e.Id == Id);
            return entity != null;
        }
        public override Boolean ExisteByIdGlobal(Globales.ObjGlobal aux)
        {
            V_MovsInmovilizadoRepartos V_MovsInmovilizadoRepartos = aux.DeSerializa<V_MovsInmovilizadoRepartos>();
            // Only the Id of the deserialized entity is used for the check.
            return Existe(V_MovsInmovilizadoRepartos.Id);
        }
        public override Globales.ObjGlobal GetByIdGlobal(Globales.ObjGlobal obj)
        {

            Globales.ObjGlobal result = new Globales.ObjGlobal();
            try
            {
                V_MovsInmovilizadoRepartos V_MovsInmovilizadoRepartos = obj.DeSerializa<V_MovsInmovilizadoRepartos>();
                V_MovsInmovilizadoRepartos resultado = null;

                resultado = (from p in db.V_MovsInmovilizadoRepartos
                             where p.Id == V_MovsInmovilizadoRepartos.Id
                             select p).FirstOrDefault();
                // When no row matches, result comes back with no payload and Estado left at its
                // default.
                if (resultado != null)
                {
                    result.Estado = true;
                    result.Serializa(resultado);
                    return result;
                }
            }
            catch (Exception ex)
            {
                result.Estado = false;
                result.Mensaje = ex.Message;
                // Appends the inner exception's message after a carriage return when there is one.
                result.Mensaje += ex.InnerException != null && ex.InnerException.Message != null ? "\r" + ex.InnerException.Message : String.Empty;
                result.AddException(ex);
                return result;
            }
            return result;
        }


    }
}
