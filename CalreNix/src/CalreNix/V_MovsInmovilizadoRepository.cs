/*
 * Gives read-only access to the V_MovsInmovilizado view: it counts and pages filtered movements
 * with store SQL built from FiltroBusquedaServicio, and looks movements up by Id. Paging walks
 * backwards in three-month windows. Each page ends at a computed date, and the caller passes the
 * previous page date in FechaUltimaPagina to get the next older window. Dates are written into the
 * SQL as text for SQL Server convert style 103 (dd/mm/yyyy), while the asset code goes in as a
 * positional {n} parameter.
 */
using BelteFen;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Text;
using System.Data.Objects;
using Globales;


namespace CalreNix
{
    public class V_MovsInmovilizadoRepository : Repository<V_MovsInmovilizado>
    {
        public DataManager _dataManager;
        private Entities _db;

        public VariablesServicio variablesConexion = new VariablesServicio();

        /// <summary>
        /// Counts distinct Ids with the same filters as GetPagFiltrado but without its three-month
        /// window, so the figure covers all pages.
        /// </summary>
        public override int GetNumRegistrosFiltrado(FiltroBusquedaServicio filtro)
        {
            try
            {
                StringBuilder consulta = new StringBuilder(@"SELECT COUNT (DISTINCT V_MovsInmovilizado.Id) as cuenta FROM V_MovsInmovilizado");
                List<object> parametros = new List<object>();

                // WHERE 1=1 lets every optional filter start with AND.
                consulta.Append(" WHERE 1=1");

                if (Funciones.IsDate(filtro.FechaInicio))
                {
                    consulta.Append(" AND V_MovsInmovilizado.fecha_hora>=convert(datetime, '" + Funciones.FechaConHoraMinima(filtro.FechaInicio) + "', 103)");
                }
                if (Funciones.IsDate(filtro.FechaFin))
                {
                    consulta.Append(" AND V_MovsInmovilizado.Fecha_hora<=convert(datetime, '" + Funciones.FechaConHoraMaxima(filtro.FechaFin) + "', 103)");
                }

                if (filtro.Activo.HasValue())
                {
                    // The placeholder index is the list size before Add, so it matches the
                    // parameter's position in the array: the first parameter is {0}.
                    consulta.Append(" AND V_MovsInmovilizado.Fk_activo={" + parametros.Count + "}");
                    parametros.Add(filtro.Activo);
                }

                return db.ExecuteStoreQuery<int>(consulta.ToString(), parametros.ToArray()).FirstOrDefault();
            }
            catch (System.Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Método que obtiene los registros de una página.
        /// </summary>
        /// <param name="filtro">Filtro de búsqueda con fechas, activo y fecha de la última página</param>
        /// <returns>Un objeto global con la lista de movimientos de inmovilizado de la página.</returns>
        /// <remarks>
        /// La página abarca los tres meses anteriores a su fecha de fin; a partir de ahí ir mandando fechas de fin para ir sacando el resto de movimientos
        /// </remarks>
        public override ObjGlobal GetPagFiltrado(FiltroBusquedaServicio filtro)
        {
            // Without FechaUltimaPagina, the window ends at the latest movement up to the end of
            // FechaFin, or the latest overall, or now if the view is empty. With it, the window
            // ends one day before that date. The end is capped at FechaFin and the start is set
            // three months earlier. Example: a previous page at day D gives a window from three
            // months before D−1 up to D−1.
            try
            {
                // SqlDateTime.MinValue is the earliest date SQL Server datetime accepts, so the
                // start stays a valid open lower bound when it is not moved.
                DateTime fechaInicioNueva = System.Data.SqlTypes.SqlDateTime.MinValue.Value;
                DateTime fechaFinNueva = System.Data.SqlTypes.SqlDateTime.MinValue.Value;
                if (Funciones.IsDate(filtro.FechaUltimaPagina))
                {
                    fechaFinNueva = filtro.FechaUltimaPagina.ToDateTime().AddDays(-1);
                }
                else
                {
                    DateTime? fechaAux = Funciones.FechaConHoraMaxima(filtro.FechaFin).ToDateTimeNullable();
                    fechaAux = Funciones.IsDate(filtro.FechaFin) ?
                        db.V_MovsInmovilizado.Select(x => x.Fecha_hora).Where(fecha => fecha <= fechaAux).Max(x => x) :
                        db.V_MovsInmovilizado.Select(x => x.Fecha_hora).Max(x => x);

                    fechaFinNueva = fechaAux ?? DateTime.Now;
                }

                if (Funciones.IsDate(filtro.FechaFin) && fechaFinNueva > filtro.FechaFin)
                {
                    fechaFinNueva = filtro.FechaFin.ToDateTime();
                }

                // Subtracting three months is skipped near the SQL minimum so the start never
                // falls below it.
                if (fechaFinNueva > System.Data.SqlTypes.SqlDateTime.MinValue.Value.AddMonths(3))
                {
                    fechaInicioNueva = fechaFinNueva.AddMonths(-3);
                }
                StringBuilder consulta = new StringBuilder(@"SELECT DISTINCT V_MovsInmovilizado.*  FROM V_MovsInmovilizado ");
                List<object> parametros = new List<object>();

                consulta.Append(" WHERE 1=1");

                if (Funciones.IsDate(filtro.FechaInicio))
                {
                    consulta.Append(" AND V_MovsInmovilizado.Fecha_hora>=convert(datetime, '" + Funciones.FechaConHoraMinima(filtro.FechaInicio) + "', 103)");
                }
                if (Funciones.IsDate(filtro.FechaFin))
                {
                    consulta.Append(" AND V_MovsInmovilizado.Fecha_hora<=convert(datetime, '" + Funciones.FechaConHoraMaxima(filtro.FechaFin) + "', 103)");
                }

                if (filtro.Activo.HasValue())
                {
                    consulta.Append(" AND V_MovsInmovilizado.Fk_activo={" + parametros.Count + "}");
                    parametros.Add(filtro.Activo);
                }

                // The window is added on top of the user filters, so a row must satisfy both
                // ranges.
                consulta.Append(" AND V_MovsInmovilizado.Fecha_hora <= convert(datetime, '" + Funciones.FechaConHoraMaxima(fechaFinNueva) + "', 103) AND V_MovsInmovilizado.Fecha_hora>=convert(datetime, '" + Funciones.FechaConHoraMinima(fechaInicioNueva) + "', 103)");

                ObjectResult<V_MovsInmovilizado> movimientos = db.ExecuteStoreQuery<V_MovsInmovilizado>(consulta.ToString(), parametros.ToArray());

                ObjGlobal result = new ObjGlobal();
                result.Serializa<List<V_MovsInmovilizado>>(movimientos.ToList());

                return result;
            }
            catch (System.Exception e)
            {
                throw e;
            }

        }

        /// <summary>
        /// Same wiring as the movement repository: the context backs the base ObjectSet, and aux
        /// later builds db.
        /// </summary>
        public V_MovsInmovilizadoRepository(ObjectContext context, VariablesServicio aux)
            : base(context)
        {
            variablesConexion = aux;
        }

        /// <summary>
        /// Created on first read from the connection string and reused afterwards.
        /// </summary>
        public Entities db
        {
            get
            {
                if (_db != null)
                    return _db;
                else
                    return _db = new Entities(variablesConexion.CadenaConexio);
            }
            set
            {
                _db = value;
            }
        }

        public DataManager dataManager
        {
            get
            {
                return _dataManager = new DataManager(this.variablesConexion);
            }
            set
            {
                _dataManager = value;
            }
        }

        public V_MovsInmovilizado GetById(Guid Id)
        {
            return ObjectSet.SingleOrDefault(e => e.Id == Id);
        }

        public bool Existe(Guid Id)
        {
            return db.V_MovsInmovilizado.SingleOrDefault(e => e.Id == Id) != null;
        }

        public override bool ExisteByIdGlobal(ObjGlobal aux)
        {
            V_MovsInmovilizado auxObj = aux.DeSerializa<V_MovsInmovilizado>();
            return Existe(auxObj.Id);
        }

        /// <summary>
        /// Returns the view row with Estado true when found. If none matches, the result keeps its
        /// defaults. An exception gives Estado false with the outer and inner messages.
        /// </summary>
        public override ObjGlobal GetByIdGlobal(ObjGlobal obj)
        {
            ObjGlobal result = new ObjGlobal();
            try
            {
                V_MovsInmovilizado V_MovsInmovilizado = obj.DeSerializa<V_MovsInmovilizado>();
                V_MovsInmovilizado V_MovsInmovilizadoSer = db.V_MovsInmovilizado.FirstOrDefault(e => e.Id == V_MovsInmovilizado.Id);
                if (V_MovsInmovilizadoSer != null)
                {
                    result.Estado = true;
                    result.Serializa<V_MovsInmovilizado>(V_MovsInmovilizadoSer);
                    return result;
                }
            }
            catch (Exception e)
            {
                result.Estado = false;
                result.Mensaje = e.Message.ToString();
                result.Mensaje += (e.InnerException != null && e.InnerException.Message != null ? "\r" + e.InnerException.Message : string.Empty);
                result.AddException(e);
                return result;
            }
            return result;
        }
    }
}
