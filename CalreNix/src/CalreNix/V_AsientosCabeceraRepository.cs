/*
 * Serves accounting entry header rows (the V_AsientosCabecera set) to a web service layer,
 * wrapping results in ObjGlobal envelopes. Free-text paging builds an Entity SQL filter string;
 * the page count and the page fetch build the same filter, so the two must stay in step.
 * Date-filtered reads instead build raw SQL Server text in GeneraQuery and run it as a store
 * query. Both paths read through the lazily created Entities context in db, while GetById goes
 * through the base repository's ObjectSet.
 */
using System;
using System.Collections.Generic;
using System.Data.Objects;
using System.Linq;
using Globales;
using System.Linq.Expressions;
using System.Transactions;
using System.Data;
using System.Data.SqlTypes;
using System.Data.Objects.SqlClient;
using BelteFen;
using Mapster;

namespace CalreNix
{
    /// <summary>
    /// Repository for V_AsientosCabecera that overrides the paging, lookup and filtered-read
    /// members of the generic base.
    /// </summary>
    public class V_AsientosCabeceraRepository : Repository<V_AsientosCabecera>
    {
        public DataManager _dataManager;
        /// <summary>
        /// Backing field for db. It stays null until the first read of db creates the context.
        /// </summary>
        Entities _db = null;

        /// <summary>
        /// Replaced by the constructor argument, so db builds its connection from the caller's
        /// settings.
        /// </summary>
        public Globales.VariablesServicio variablesConexion = new Globales.VariablesServicio();

        public V_AsientosCabeceraRepository(ObjectContext context, Globales.VariablesServicio aux)
            : base(context)
        {
            variablesConexion = aux;
        }

        /// <summary>
        /// Lazily creates one Entities context from variablesConexion.CadenaConexio and reuses it
        /// for later calls. A value assigned through the setter replaces it.
        /// </summary>
        public Entities db
        {
            get
            {
                if (_db != null)
                    return _db;
                return _db = new Entities(variablesConexion.CadenaConexio);
            }
            set { _db = value; }
        }

        public DataManager dataManager { get { return _dataManager = new DataManager(this.variablesConexion); } set { _dataManager = value; } }

        /// <summary>
        /// Devuelve un V_AsientosCabecera por su id
        /// </summary>
        /// <param name="id">Id del V_AsientosCabecera a devolver</param>
        public V_AsientosCabecera GetById(Guid id)
        {
            // SingleOrDefault returns null when no row matches and throws if more than one row has
            // this id.
            return this.ObjectSet.SingleOrDefault(e => e.id == id);
        }

        /// <summary>
        /// Comprueba la existencia de un V_AsientosCabecera, si existe devuelve true sino devuelve false
        /// </summary>
        /// <param name="id">Id del V_AsientosCabecera a devolver</param>
        public bool Existe(Guid id)
        {
            // Queries through db rather than the base ObjectSet, so it sees the context built from
            // variablesConexion.
            return this.db.V_AsientosCabecera.SingleOrDefault(e => e.id == id) != null;
        }

        #region Paginado//GetWPag nos devuelve los objetos de la página nPag
        /// <summary>
        /// Returns the number of pages for the filtered set. For example, with a page size of 20,
        /// 45 rows give 45/20 = 2 with remainder 5, so 3 pages, and 40 rows give exactly 2.
        /// </summary>
        public override int GetWPages(string sqlWhere, string sqlAnd)
        {
            string aux = "";
            List<ObjectParameter> parametros = new List<ObjectParameter>();
            try
            {
                #region Creamos la Query
                // With both inputs set, the filter reads "(it.<sqlAnd> AND ( CAST(it.id ...) LIKE
                // @busqueda || ... ))". In Entity SQL, || is OR, so a row matches if any listed
                // column contains the text.
                if (!string.IsNullOrWhiteSpace(sqlWhere))
                {
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    { aux = aux + "(it." + sqlAnd + " AND ("; }

                    // Wrapping the text in % makes LIKE match it anywhere in each column. Numeric
                    // and key columns are cast to string so they can be searched the same way.
                    parametros.Add(new ObjectParameter("busqueda", "%" + sqlWhere + "%"));

                    aux = aux + "  CAST( it.id AS System.String) LIKE @busqueda";
aux = aux + "  ||  CAST( it.Ejercicio_origen AS System.String) LIKE @busqueda";
aux = aux + "  ||  CAST( it.Numero_asiento_origen AS System.String) LIKE @busqueda";
aux = aux + "  ||  it.codigoCuenta LIKE @busqueda";
aux = aux + "  ||  it.descCuenta LIKE @busqueda";
aux = aux + "  ||  it.concepto LIKE @busqueda";
aux = aux + "  ||  it.SerieTipoDoc LIKE @busqueda";
aux = aux + "  ||  it.serie LIKE @busqueda";
aux = aux + "  ||  CAST( it.num_documento AS System.String) LIKE @busqueda";
aux = aux + "  ||  CAST( it.numero_asiento AS System.String) LIKE @busqueda";
aux = aux + "  ||  CAST( it.Num_linea AS System.String) LIKE @busqueda";
aux = aux + "  ||  CAST( it.fk_asientos_cabecera AS System.String) LIKE @busqueda";
aux = aux + "  ||  CAST( it.fk_ejercicio_contable AS System.String) LIKE @busqueda";
aux = aux + "  ||  it.Usuario_modificacion LIKE @busqueda";
                    

                    // Closes both parentheses opened for the sqlAnd branch. The opening and
                    // closing must stay paired.
                    if (!string.IsNullOrWhiteSpace(sqlAnd)) { aux += "))"; }
                }
                else if (!string.IsNullOrWhiteSpace(sqlAnd))
                    aux = aux + "(it." + sqlAnd + ")";
                else
                    aux = "1=1";
                #endregion

                // Where(string, parameters) evaluates the Entity SQL text against the alias "it",
                // binding @busqueda from parametros.
                int numFilas = this.db.V_AsientosCabecera.Where(aux, parametros.ToArray()).Count();
                return numFilas % VariablesGlobales.TAMAÑO_PAG == 0 ? numFilas / VariablesGlobales.TAMAÑO_PAG : numFilas / VariablesGlobales.TAMAÑO_PAG + 1;
            }
            catch (Exception e)
            { throw e; }
        }
        /// <summary>
        /// Returns page nPag, counting from zero, of the filtered rows, serialized as a list. Its
        /// filter is built exactly as in GetWPages so that page numbers agree with the page count.
        /// </summary>
        public override ObjGlobal GetWPag(ushort nPag, string sqlWhere, string sqlAnd)
        {
            string aux = "";
            List<ObjectParameter> parametros = new List<ObjectParameter>();

            try
            {
                #region Creamos la Query
                if (!string.IsNullOrWhiteSpace(sqlWhere))
                {
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    { aux = aux + "(it." + sqlAnd + " AND ("; }

                    parametros.Add(new ObjectParameter("busqueda", "%" + sqlWhere + "%"));

                    aux = aux + "  CAST( it.id AS System.String) LIKE @busqueda";
aux = aux + "  ||  CAST( it.Ejercicio_origen AS System.String) LIKE @busqueda";
aux = aux + "  ||  CAST( it.Numero_asiento_origen AS System.String) LIKE @busqueda";
aux = aux + "  ||  it.codigoCuenta LIKE @busqueda";
aux = aux + "  ||  it.descCuenta LIKE @busqueda";
aux = aux + "  ||  it.concepto LIKE @busqueda";
aux = aux + "  ||  it.SerieTipoDoc LIKE @busqueda";
aux = aux + "  ||  it.serie LIKE @busqueda";
aux = aux + "  ||  CAST( it.num_documento AS System.String) LIKE @busqueda";
aux = aux + "  ||  CAST( it.numero_asiento AS System.String) LIKE @busqueda";
aux = aux + "  ||  CAST( it.Num_linea AS System.String) LIKE @busqueda";
aux = aux + "  ||  CAST( it.fk_asientos_cabecera AS System.String) LIKE @busqueda";
aux = aux + "  ||  CAST( it.fk_ejercicio_contable AS System.String) LIKE @busqueda";
aux = aux + "  ||  it.Usuario_modificacion LIKE @busqueda";
                    

                    if (!string.IsNullOrWhiteSpace(sqlAnd)) { aux += "))"; }
                }
                else if (!string.IsNullOrWhiteSpace(sqlAnd))
                    aux = aux + "(it." + sqlAnd + ")";
                else
                    aux = "1=1";
                #endregion

                // Ordering by id gives Skip/Take a stable sequence. For example, nPag = 2 with a
                // page size of 20 skips 40 rows and takes the next 20.
                var registros = this.db.V_AsientosCabecera.Where(aux, parametros.ToArray()).OrderBy("it.id").Skip(VariablesGlobales.TAMAÑO_PAG * nPag).Take(VariablesGlobales.TAMAÑO_PAG);

                ObjGlobal aux1 = new ObjGlobal();
                aux1.Serializa<List<V_AsientosCabecera>>(registros.ToList());
                return aux1;
            }
            catch (Exception e)
            { throw e; }
        }
        #endregion


        #region Para el webService

        /// <summary>
        /// Comprueba la existencia de un V_AsientosCabecera, si existe devuelve true sino devuelve false
        /// </summary>
        /// <param name="aux">El objeto a comprobar</param>
        public override bool ExisteByIdGlobal(ObjGlobal aux)
        {
            // Only the id of the deserialized object is used for the lookup.
            V_AsientosCabecera V_AsientosCabecera = aux.DeSerializa<V_AsientosCabecera>();
            return this.Existe(V_AsientosCabecera.id);
        }

        /// <summary>
        /// Devuelve un V_AsientosCabecera por su id
        /// </summary>
        /// <param name="obj">Es el objeto que contiene el Id del V_AsientosCabecera a devolver</param>
        public override ObjGlobal GetByIdGlobal(ObjGlobal obj)
        {
            ObjGlobal aux = new ObjGlobal();
            try
            {
                V_AsientosCabecera V_AsientosCabecera = obj.DeSerializa<V_AsientosCabecera>();
                V_AsientosCabecera result = this.db.V_AsientosCabecera.FirstOrDefault(e => e.id == V_AsientosCabecera.id);

                if (result != null)
                {
                    aux.Estado = true;
                    aux.Serializa<V_AsientosCabecera>(result);
                    return aux;
                }
            }
            catch (Exception e)
            {
                aux.Estado = false;
                aux.Mensaje = e.Message;
                // Appends the inner exception's message after a carriage return, when there is
                // one.
                aux.Mensaje += e.InnerException != null && e.InnerException.Message != null ? "\r" + e.InnerException.Message : string.Empty;
                aux.AddException(e);
                return aux;
            }
            return aux;
        }

        #endregion


        #region codigoMio
        /// <summary>
        /// Builds the FROM/WHERE text shared by the filtered count and the filtered page. Each date
        /// bound is added only when that nullable date has a value. The start is moved to the
        /// minimum hour of its day and the end to the maximum hour.
        /// </summary>
        private string GeneraQuery(FiltroBusquedaServicio filtro)
        {
            string aux = " FROM V_AsientosCabecera WHERE 1=1";

            if (filtro.FechaInicio.HasValue)
            {
                // Style 103 makes SQL Server read the text as day/month/year, so the date's
                // ToString output must follow that order under the current culture.
                aux += " AND Fecha_cabecera>=convert(datetime, '" + Globales.Funciones.FechaConHoraMinima(filtro.FechaInicio).ToString() + "', 103)";
            }
            if (filtro.FechaFin.HasValue)
            {
                aux += " AND Fecha_cabecera<=convert(datetime, '" + Globales.Funciones.FechaConHoraMaxima(filtro.FechaFin).ToString() + "', 103)";
            }

            return aux;
        }

        public override int GetNumRegistrosFiltrado(FiltroBusquedaServicio filtro)
        {
            try
            {
                string fields = "SELECT COUNT(*) AS cuenta";
                string queryString = string.Format("{0} {1}", fields, GeneraQuery(filtro));

                // Runs the count as a store query. FirstOrDefault yields 0 if no row comes back.
                return this.db.ExecuteStoreQuery<int>(queryString).FirstOrDefault<int>();
            }
            catch (Exception e)
            { throw e; }
        }

        public override Globales.ObjGlobal GetPagFiltrado(FiltroBusquedaServicio filtro)
        {
            try
            {
                #region Definimos el ámbito de busqueda

                // Starting point of the search window before any page information is applied.
                DateTime ini = SqlDateTime.MinValue.Value;

                // For a request after the first page, the window ends the day before the last
                // page's date. For example, a last page dated 10/05 gives ini = 09/05.
                if (filtro.FechaUltimaPagina.IsDate())
                {
                    /// Si estamos buscando la segunda página vamos a mirar los registros con fecha anterior
                    /// en vez de volver a mirar los de hoy.
                    DateTime fechaAux = filtro.FechaUltimaPagina.ToDateTime();
                    ini = fechaAux.AddDays(-1.0);
                }
                else
                {
                    DateTime? fechaAux = Funciones.FechaConHoraMaxima(filtro.FechaFin).ToDateTimeNullable();

                    // Takes the latest Fac_compra.Fecha_hora, limited to the end of FechaFin's day
                    // when FechaFin is a date. It falls back to DateTime.Now when that maximum is
                    // null.
                    ini = filtro.FechaFin.IsDate() ? db.Fac_compra.Select(x => x.Fecha_hora).Where(fecha => fecha <= fechaAux).Max(x => x) ?? DateTime.Now : db.Fac_compra.Select(x => x.Fecha_hora).Max(x => x) ?? DateTime.Now;
                }

                // Keeps ini from passing the requested end date. For example, ini 15/06 with
                // FechaFin 10/06 becomes 10/06.
                if (filtro.FechaFin.IsDate())
                {
                    if (ini > filtro.FechaFin.ToDateTime())
                    {
                        ini = filtro.FechaFin.ToDateTime();
                    }
                }


                /// Si la fecha de Fin de búsqueda es más antigua que la ini tenemos que buscar desde 
                /// ini hasta el fin - 3meses. Es decir desde la última fecha DateTime de alta de 
                /// registro de estancia que nos han pedido hasta 3 meses antes también nos las ha 
                /// pedido.
                /// DESCARTADO. Si piden registros antiguos es probable que los registros más nuevos ya estén sincronizados. 
                /// Esto impide la descarga de registros. Por ello elimino el límite de 3 meses y evito tener 
                /// que sincronizar registros antes de descargar.
                if (ini > SqlDateTime.MinValue.Value.AddMonths(3))
                {
                    ini.AddMonths(-3);
                }
                #endregion

                #region Creamos la Query


                string query = "SELECT *  FROM V_AsientosCabecera WHERE 1=1";

                if (filtro.FechaInicio.IsDate())
                {
                    query += " AND fecha_cabecera>=convert(datetime, '" + Globales.Funciones.FechaConHoraMinima(filtro.FechaInicio).ToString() + "', 103)";
                }

                if (filtro.FechaFin.IsDate())
                {
                    query += " AND fecha_cabecera<=convert(datetime, '" + Globales.Funciones.FechaConHoraMaxima(filtro.FechaFin).ToString() + "', 103)";
                }

               
                string fields = "SELECT * ";
                // The statement run is "SELECT *" plus GeneraQuery's FROM/WHERE, with the clauses
                // below appended after it.
                query = string.Format("{0} {1}", fields, GeneraQuery(filtro));
                var parametros = new List<object>();
                if (filtro.FechaUltimaPagina.IsDate())
                {
                    // Caps the rows at the end of ini's day. Each following page call therefore
                    // continues with older headers instead of repeating the newest ones.
                    query += " AND fecha_cabecera<=convert(datetime, @fechaHasta, 103)";
                    // The bound is passed as a SqlParameter holding ini's text at maximum hour,
                    // which convert style 103 then parses.
                    parametros.Add(new System.Data.SqlClient.SqlParameter("@fechaHasta", Globales.Funciones.FechaConHoraMaxima(ini).ToString()));
                }
                query += " ORDER BY fecha_cabecera DESC"; //equivale a order by desc a diferencia de las demás que son ASC

                // Returns every matching row with no page size applied, and the result is
                // materialized by ToList below.
                var registros = this.db.ExecuteStoreQuery<V_AsientosCabecera>(query, parametros.ToArray());

                Globales.ObjGlobal aux = new ObjGlobal();
                aux.Serializa<List<V_AsientosCabecera>>(registros.ToList());
                return aux;
                #endregion
            }
            catch (Exception e)
            { throw e; }
        }
        #endregion

    }
}
