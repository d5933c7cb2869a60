using BelteFen;
using Globales;
using Mapster;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Data.Objects.SqlClient;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Data.Objects;
using BeldeDexEntities;

namespace CalreNix
{
    /*
     * Clase que representa el repositorio de las V_ALbLiqLinPartEstados
     */
    public class V_ALbLiqLinPartEstadosRepository : Repository<V_ALbLiqLinPartEstados>
    {
        /*
         *  Atributo de los DataManager que contiene los manager donde se almacenan los datos (contextos)
         */
        public DataManager _dataManager;
        /// <summary>
        /// Created lazily by the db property and kept for the life of this repository, so every
        /// query through db shares one context.
        /// </summary>
        private Entities _db;
        /*
         * Metodo que obtiene el número de regístros que existen en la tabla filtrados por los campos
         * que contiene el objeto pasado.
         * param name="filtro"> Filtro con el rango de fechas, el centro y la serie del albarán.</param>
         */
        #region GetNumRegistrosFiltrado(BelteFen.FiltroBusquedaServicio filtro)
        public override int GetNumRegistrosFiltrado(BelteFen.FiltroBusquedaServicio filtro)
        {
            // lRes is never read; the method returns the count directly.
            int lRes = 0;
            try
            {
                TimeSpan tmMaximo = new TimeSpan(23, 59, 59);
                List<object> parametros = new List<object>();
                // COUNT(Serie) only counts rows whose Serie is not NULL.
                string SQL = "SELECT COUNT(Serie) as cuenta " +
                            "FROM V_ALbLiqLinPartEstados " +
                            "WHERE 1=1";
                // Dates are inlined as text and parsed with SQL Server style 103 (dd/mm/yyyy), so
                // the Funciones helpers must produce that format. FechaInicio is taken from its
                // first moment and FechaFin to its last, so both ends are inclusive of the whole
                // day.
                if (Globales.Funciones.IsDate(filtro.FechaInicio))
                    SQL += " AND Fecha>=convert(datetime, '" + Globales.Funciones.FechaConHoraMinima(filtro.FechaInicio) + "', 103)";
                if (Globales.Funciones.IsDate(filtro.FechaFin))
                    SQL += " AND Fecha<=convert(datetime, '" + Globales.Funciones.FechaConHoraMaxima(filtro.FechaFin) + "', 103)";
                // The centre is appended as a literal number and is omitted when it has no value,
                // so every centre counts.
                if (filtro.Centro.HasValue)
                    SQL += " AND Fk_centro=" + filtro.Centro.ToString();
                // An empty or whitespace series applies no series filter. Only this value goes
                // through a SqlParameter.
                if(!string.IsNullOrWhiteSpace(filtro.SerieAlbLiq))
                {
                    SQL += " AND Serie=@serie";
                    parametros.Add(new SqlParameter("@serie", filtro.SerieAlbLiq));
                }
                ObjectResult<int> resultados = db.ExecuteStoreQuery<int>(SQL, parametros.ToArray());
                // The count query always returns one row. FirstOrDefault would give 0 if it
                // returned none.
                return resultados.FirstOrDefault<int>();
            }
            catch (Exception e)
            {
                // Rethrowing with "throw e" resets the stack trace to this line.
                throw e;
            }
        }
        #endregion
        /*
         * Metodo que calcula cuales son los datos a mostrar para cada página del resultado
         * del query sobre las V_ALbLiqLinPartEstados
         * param name="filtro"> Filtro con el rango de fechas, el centro, la serie del albarán y la fecha de la última página mostrada.</param>
         */
        #region GetPagFiltrado(BelteFen.FiltroBusquedaServicio filtro)

        public override ObjGlobal GetPagFiltrado(BelteFen.FiltroBusquedaServicio filtro)
        {
            int lRes = 0;
            try
            {
                // SqlDateTime.MinValue is the lower bound used when the window cannot go back a
                // full three months.
                DateTime fechaIni = SqlDateTime.MinValue.Value;
                DateTime fechaFin = SqlDateTime.MinValue.Value;
                //Calculamos la fecha de la última linea del albarán del registo en la ultima página visitada
                if (Globales.Funciones.IsDate(filtro.FechaUltimaPagina))
                {
                    //Restamos un día para evitar coger registros de la fecha más reciente
                    fechaFin = Extensores.ToDateTime(filtro.FechaUltimaPagina).AddDays(-1);
                }
                else
                {
                    //Hacemos un ligero ajuste en la fecha de fin
                    DateTime? fechaAux = Extensores.ToDateTimeNullable(Funciones.FechaConHoraMaxima(filtro.FechaFin));
                    // The end of the window is the newest Fecha on or before FechaFin, or the
                    // newest overall if there is no valid FechaFin. The view is only queried when
                    // Alb_liq has rows. Otherwise fechaAux keeps the parsed FechaFin.
                    if (db.Alb_liq.Any())
                        fechaAux = Funciones.IsDate(filtro.FechaFin) && fechaAux.HasValue ? db.V_ALbLiqLinPartEstados.Select(x => x.Fecha).Where(fecha => fecha <= fechaAux).Max(x => x) : db.V_ALbLiqLinPartEstados.Select(x => x.Fecha).Max(x => x);
                    // With neither a date from the view nor a FechaFin, the window ends now.
                    fechaFin = fechaAux ?? DateTime.Now;
                }


                //Sea como sea si tenemos fecha de tope y la fecha de fin la supera, la nueva fecha de fin es la de tope:
                if (Funciones.IsDate(filtro.FechaFin) && fechaFin > filtro.FechaFin)
                {
                    // A FechaUltimaPagina later than the FechaFin bound must not push the window
                    // past FechaFin.
                    fechaFin = Extensores.ToDateTime(filtro.FechaFin);
                }
                //Calculamos la fecha de inicio
                //como mucho 3 meses antes de la fechaFin
                DateTime fechaIniAux = fechaFin;
                // Example: fechaFin 15/06 gives fechaIni 15/03. An end within three months of
                // SqlDateTime.MinValue keeps fechaIni at that minimum, so AddMonths(-3) never goes
                // below the SQL range.
                if (fechaFin > SqlDateTime.MinValue.Value.AddMonths(3))
                    fechaIni = fechaFin.AddMonths(-3);

                //Realizamos el SQL:       
                List<object> parametros = new List<object>();
                string SQL = "SELECT *  " +
                             "FROM V_ALbLiqLinPartEstados " +
                             "WHERE 1=1";
                // The user's range filters are repeated here, so the page window further narrows
                // the same set that GetNumRegistrosFiltrado counts.
                if (Globales.Funciones.IsDate(filtro.FechaInicio))
                    SQL += " AND Fecha>=convert(datetime, '" + Globales.Funciones.FechaConHoraMinima(filtro.FechaInicio) + "', 103)";
                if (Globales.Funciones.IsDate(filtro.FechaFin))
                    SQL += " AND Fecha<=convert(datetime, '" + Globales.Funciones.FechaConHoraMaxima(filtro.FechaFin) + "', 103)";
                if (filtro.Centro.HasValue)
                    SQL += " AND Fk_centro=" + filtro.Centro.ToString();
                if (!string.IsNullOrWhiteSpace(filtro.SerieAlbLiq))
                {
                    SQL += " AND Serie=@serie";
                    parametros.Add(new SqlParameter("@serie", filtro.SerieAlbLiq));
                }
                // The page window is applied on top of the filters, inclusive of whole days at
                // both ends.
                SQL += " AND Fecha <= convert(datetime, '" + Funciones.FechaConHoraMaxima(fechaFin) + "', 103)" +
                       " AND Fecha>=convert(datetime, '" + Funciones.FechaConHoraMinima(fechaIni) + "', 103)";
                // Newest first, so the rows of a page run from fechaFin back towards fechaIni. The
                // previous-page date then comes from the oldest shown rows, per the comment above.
                SQL += " ORDER BY Fecha DESC";
                ObjectResult<V_ALbLiqLinPartEstados> resultados = db.ExecuteStoreQuery<V_ALbLiqLinPartEstados>(SQL, parametros.ToArray());
                ObjGlobal aux = new ObjGlobal();
                // The page goes back serialized inside an ObjGlobal. An empty window yields an
                // empty list, not an error.
                aux.Serializa<List<V_ALbLiqLinPartEstados>>(resultados.ToList<V_ALbLiqLinPartEstados>());
                return aux;
             
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        #endregion
        #region Constructor y Repository
        /*
        * Variables de Conexión con la Base de Datos
        */
        public VariablesServicio variablesConexion = new VariablesServicio();

        #region V_ALbLiqLinPartEstadosRepository(ObjectContext context, VariablesServicio aux)

        /*
         * Constructor que utiliza como parámetro un context de la base de datos y unas variables de conexión de ser estas necesarias.
         * param name="context"> Variable con el context de la base de datos.</param>
         * param name="aux">Variables de Conexión con la Base de Datos. </param>
         */
        public V_ALbLiqLinPartEstadosRepository(ObjectContext context, VariablesServicio aux) : base(context)
        {
            // Replaces the default VariablesServicio, so the db and dataManager properties use the
            // caller's connection string.
            variablesConexion = aux;
        }
        #endregion
        #region db
        /// <summary>
        /// Función encargada de coger los datos de acceso al contexto y crear el contexto de V_ALbLiqLinPartEstados
        /// </summary>
        public Entities db
        {
            get
            {
                // The first access builds the context from CadenaConexio. Later accesses reuse it
                // until the setter replaces it.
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
        #endregion
        #region dataManager
        /// <summary>
        /// Property que coge los datos de acceso para hacer el DataManager
        /// </summary>
        public DataManager dataManager
        {
            // Each read builds a new DataManager and overwrites _dataManager, so the stored value
            // is never returned by this getter.
            get { return _dataManager = new DataManager(variablesConexion); }
            set { _dataManager = value; }
        }
        #endregion
        #endregion
        #region Operaciones T4
        #region GetById(string Serie, long Numero, short Linea, string Persona)
        /// <summary>
        /// Función que obtiene una V_ALbLiqLinPartEstados de la base de datos dada su serie, su número, su línea y su persona.
        /// </summary>
        /// <param name="Serie">serie del albarán que se quiere buscar.</param>
        /// <param name="Numero">número del albarán que se quiere buscar.</param>
        /// <param name="Linea">línea del albarán que se quiere buscar.</param>
        /// <param name="Persona">Persona del albarán que se quiere buscar.</param>
        /// <returns>Devuelve la V_ALbLiqLinPartEstados de la base de datos.</returns>
        public V_ALbLiqLinPartEstados GetById(string Serie, long Numero, short Linea, string Persona)
        {
            // This reads through the base class ObjectSet rather than db, so it may use a
            // different context. SingleOrDefault throws if more than one row matches all four
            // keys.
            return ObjectSet.SingleOrDefault(e => e.Serie == Serie && e.Numero == Numero && e.Linea == Linea && e.Persona == Persona);
        }
        #endregion
        #region Existe(string Serie, long Numero, short Linea, string Persona)
        /// <summary>
        /// Función que comprueba si existe una V_ALbLiqLinPartEstados de la base de datos dada su serie, su número, su línea y su persona.
        /// </summary>
        /// <param name="Serie">serie del albarán que se quiere buscar.</param>
        /// <param name="Numero">número del albarán que se quiere buscar.</param>
        /// <param name="Linea">línea del albarán que se quiere buscar.</param>
        /// <param name="Persona">Persona del albarán que se quiere buscar.</param>
        /// <returns>Devuelve si encuentra o no la V_ALbLiqLinPartEstados de la base de datos.</returns>
        public bool Existe(string Serie, long Numero, short Linea, string Persona)
        {
            // SingleOrDefault throws if the four values match more than one row, so this does not
            // simply return true in that case.
            V_ALbLiqLinPartEstados entidad = db.V_ALbLiqLinPartEstados.SingleOrDefault(e => e.Serie == Serie && e.Numero == Numero && e.Linea == Linea && e.Persona == Persona);
            return entidad != null;
        }
        #endregion
        #region Operaciones ObjGlobal
        #region ExisteByIdGlobal(ObjGlobal aux)

        /*
         * Función que comprueba si existe una V_ALbLiqLinPartEstados dado un objeto que contiene su serie, su número, su línea y su persona.
         * param name="aux">Objeto que contiene los datos necesarios para realizar la operación.</param>
         * return> Devuelve un booleano que indica si existe o no el elemento.</return>
         */
        public override bool ExisteByIdGlobal(ObjGlobal aux)
        {
            // The payload must deserialize into an object carrying all four key fields.
            V_ALbLiqLinPartEstados obj = aux.DeSerializa<V_ALbLiqLinPartEstados>();
            return Existe(obj.Serie,obj.Numero,obj.Linea,obj.Persona);
        }
        #endregion
        #region GetByIdGlobal(ObjGlobal obj)
        /*
         * Función que obtiene una V_ALbLiqLinPartEstados dado un objeto que contiene su serie, su número, su línea y su persona
         * param name="obj">Objeto que contiene los datos necesarios para realizar la operación.</param>
         * return> Devuelve un objeto con la V_ALbLiqLinPartEstados solicitada y el estado de la transacción.</return>
         */
        public override ObjGlobal GetByIdGlobal(ObjGlobal obj)
        {
            ObjGlobal aux = new ObjGlobal();
            try
            {
                V_ALbLiqLinPartEstados V_ALbLiqLinPartEstados = obj.DeSerializa<V_ALbLiqLinPartEstados>();
                // FirstOrDefault, unlike Existe and GetById, does not throw when several rows
                // match. It returns the first.
                V_ALbLiqLinPartEstados entidad = db.V_ALbLiqLinPartEstados.FirstOrDefault(e => e.Serie == V_ALbLiqLinPartEstados.Serie && e.Numero == V_ALbLiqLinPartEstados.Numero && e.Linea == V_ALbLiqLinPartEstados.Linea && e.Persona == V_ALbLiqLinPartEstados.Persona);

                // When nothing is found, the result has Estado left at its default and no payload.
                if (entidad != null)
                {
                    aux.Estado = true;
                    aux.Serializa<V_ALbLiqLinPartEstados>(entidad);
                    return aux;
                }
            }
            catch (Exception e)
            {
                aux.Estado = false;
                aux.Mensaje = e.Message;
                // The inner exception message, if any, is appended after a carriage return.
                aux.Mensaje += e.InnerException != null && e.InnerException.Message != null ? "\r" + e.InnerException.Message : string.Empty;
                aux.AddException(e);
                return aux;
            }
            return aux;
        }
        #endregion
        #endregion
        #endregion
    }
}
