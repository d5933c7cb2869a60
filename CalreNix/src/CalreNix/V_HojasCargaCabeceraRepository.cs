/*
 * Serves counts and pages of rows from the V_HojasCargaCabecera view, where each header can be
 * joined to its V_HojasCargaLinea rows by serie and numero. There are two families of queries.
 * GetNumRegistrosFiltrado and GetPagFiltrado build raw SQL from a FiltroBusquedaServicio and run
 * it through ExecuteStoreQuery. GetWPages and GetWPag build an Entity SQL predicate over the alias
 * it from free search text and pass it to Where. Most queries go through the Entities cached in
 * _db, which is built from the variablesConexion set by the constructor; GetById reads the base
 * class ObjectSet instead. Results come back serialized inside ObjGlobal, and the ById lookups
 * read only the Id of the entity they deserialize.
 */
using BelteFen;
using Globales;
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Data.Objects;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Linq;
using System.Data;

namespace CalreNix
{
    public class V_HojasCargaCabeceraRepository : Repository<V_HojasCargaCabecera>
    {
        /// <summary>
        /// Each read of dataManager overwrites this field with a new DataManager built from
        /// variablesConexion.
        /// </summary>
        public DataManager _dataManager;
        /// <summary>
        /// Backing field for db. It stays null until db is first read or assigned, and
        /// GetNumRegistrosFiltrado replaces it on every call.
        /// </summary>
        private Entities _db;

        /// <summary>
        /// Devuelve el num de registros de una blisqueda filtrada
        /// </summary>
        /// <param name="filtro"></param>
        /// <returns></returns>
        public override int GetNumRegistrosFiltrado(FiltroBusquedaServicio filtro)
        {
            try
            {
                // Replaces the cached context with a new Entities built from the connection string
                // of a freshly created DataManager. Every later use of db on this instance,
                // GetPagFiltrado included, works on this new context.
                db = new Entities(dataManager.Variables.CadenaConexio);
                // COUNT(DISTINCT Id) counts each header once even when the line join below yields
                // one row per matching line; a header with three matching lines still adds one.
                string sql = "SELECT COUNT(DISTINCT V_HojasCargaCabecera.Id) as cuenta FROM V_HojasCargaCabecera ";
                List<SqlParameter> parametros = new List<SqlParameter>();

                // The line view is joined only when a filter reads its columns, Fk_cliente or
                // Fk_articulo. Without the join, those WHERE clauses would name a table that is
                // not in FROM.
                if (filtro.Persona.HasValue() || !string.IsNullOrEmpty(filtro.Articulo))
                {
                    sql += " LEFT OUTER JOIN V_HojasCargaLinea ON V_HojasCargaCabecera.Serie=V_HojasCargaLinea.serie AND V_HojasCargaCabecera.numero=V_HojasCargaLinea.numero ";
                }

                // WHERE 1=1 lets each optional filter below be appended with a leading AND,
                // whichever of them apply.
                sql += " WHERE 1=1";
                if (Globales.Funciones.IsDate(filtro.FechaInicio))
                {
                    // The start bound passes through FechaConHoraMinima and the end bound below
                    // through FechaConHoraMaxima. SQL Server converts the resulting text with
                    // style 103, which reads day/month/year.
                    sql += " AND V_HojasCargaCabecera.Fecha_hora>=convert(datetime, '" + Globales.Funciones.FechaConHoraMinima(filtro.FechaInicio).ToString() + "', 103)";
                }
                if (Globales.Funciones.IsDate(filtro.FechaFin))
                {
                    sql += " AND V_HojasCargaCabecera.Fecha_hora<=convert(datetime, '" + Globales.Funciones.FechaConHoraMaxima(filtro.FechaFin).ToString() + "', 103)";
                }


                if (filtro.Centro.HasValue)
                {
                    sql += " AND V_HojasCargaCabecera.Fk_centro=" + filtro.Centro.ToString();
                }
                if (filtro.Persona.HasValue())
                {
                    // Fk_cliente belongs to the line view, which is why the join is added whenever
                    // Persona has a value. A header matches if any one of its lines has that
                    // client.
                    sql += " AND V_HojasCargaLinea.Fk_cliente=@persona";
                    parametros.Add(new SqlParameter("@persona", filtro.Persona));
                }
                if (!string.IsNullOrEmpty(filtro.Articulo))
                {
                    sql += " AND V_HojasCargaLinea.Fk_articulo=@articulo";
                    parametros.Add(new SqlParameter("@articulo", filtro.Articulo));
                }

                // COUNT without GROUP BY always returns exactly one row, so FirstOrDefault yields
                // the count itself, 0 when nothing matches.
                return db.ExecuteStoreQuery<int>(sql, parametros.ToArray()).FirstOrDefault();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Returns matching headers newest first, limited to a window of at most three months
        /// rather than a fixed number of rows. When FechaUltimaPagina is a date, the window ends
        /// the day before it; otherwise it ends at the newest header date not after FechaFin. The
        /// count from GetNumRegistrosFiltrado does not apply this window, so the two methods can
        /// cover different sets of rows.
        /// </summary>
        public override ObjGlobal GetPagFiltrado(FiltroBusquedaServicio filtro)
        {
            try
            {
                // Both bounds start at SqlDateTime.MinValue, the lowest value the SQL datetime
                // type accepts, so a start left unchanged below still converts without error.
                DateTime fechaInicioUltimaPag = SqlDateTime.MinValue.Value;
                DateTime fechaFinUltimaPag = SqlDateTime.MinValue.Value;
                //para definir la fecha fin
                if (Globales.Funciones.IsDate(filtro.FechaUltimaPagina))
                {
                    // Stepping back one day makes the window end on the day before
                    // FechaUltimaPagina, so that date itself is excluded.
                    fechaFinUltimaPag = Globales.Extensores.ToDateTime(filtro.FechaUltimaPagina).AddDays(-1);
                }
                else
                {
                    // Starting value for the end: FechaFin passed through FechaConHoraMaxima. It
                    // is kept only if the table checked below is empty, and if it is null,
                    // DateTime.Now takes its place further down.
                    DateTime? fechaAux = Globales.Funciones.FechaConHoraMaxima(filtro.FechaFin).ToDateTimeNullable();
                    // The newest date is read from Hoja_carga_cabecera, not from the view queried
                    // below. Any is checked first so that Max never runs over an empty table.
                    if (db.Hoja_carga_cabecera.Any())
                    {
                        // With a date in FechaFin, the end becomes the newest Fecha_hora at or
                        // before fechaAux; without one, it becomes the newest Fecha_hora in the
                        // table.
                        fechaAux = filtro.FechaFin.IsDate() ?
                           db.Hoja_carga_cabecera.Select(x => x.Fecha_hora).Where(fecha => fecha <= fechaAux).Max().ToDateTimeNullable() :
                           db.Hoja_carga_cabecera.Select(x => x.Fecha_hora).Max().ToDateTimeNullable();
                    }
                    // DateTime.Now is used when no date could be derived from the filter or the
                    // table.
                    fechaFinUltimaPag = fechaAux.GetValueOrDefault(DateTime.Now);
                }

                if (Globales.Funciones.IsDate(filtro.FechaFin))
                {
                    // The end never passes FechaFin. If the value found above is later than
                    // FechaFin, FechaFin itself becomes the end.
                    if (fechaFinUltimaPag > filtro.FechaFin)
                    {
                        fechaFinUltimaPag = Globales.Extensores.ToDateTime(filtro.FechaFin);
                    }
                }
                //para definir la fecha Inicio
                if (fechaFinUltimaPag > SqlDateTime.MinValue.Value.AddMonths(3))
                {
                    // The start is set three months before the end only when the end lies more
                    // than three months after the SQL datetime minimum; otherwise it stays at
                    // MinValue and the window reaches back to the earliest storable date.
                    // AddMonths keeps the day number when it can and clamps it otherwise, so an
                    // end on the 31st of a month whose third-earlier month has 30 days starts on
                    // that month's 30th.
                    fechaInicioUltimaPag = fechaFinUltimaPag.AddMonths(-3);
                }

                // DISTINCT over V_HojasCargaCabecera.* returns each header once, even though the
                // line join below yields one row per line.
                string sql = "SELECT DISTINCT V_HojasCargaCabecera.*  FROM V_HojasCargaCabecera ";
                // Here the join is always added, unlike in GetNumRegistrosFiltrado. Because it is
                // a LEFT OUTER JOIN, headers without lines still appear, as long as no Persona or
                // Articulo filter is set.
                sql += " LEFT OUTER JOIN V_HojasCargaLinea ON V_HojasCargaCabecera.Serie=V_HojasCargaLinea.serie AND V_HojasCargaCabecera.numero=V_HojasCargaLinea.numero ";
                List<SqlParameter> parametros = new List<SqlParameter>();


                sql += " WHERE 1=1";
                if (Globales.Funciones.IsDate(filtro.FechaInicio))
                {
                    sql += " AND V_HojasCargaCabecera.Fecha_hora>=convert(datetime, '" + Globales.Funciones.FechaConHoraMinima(filtro.FechaInicio).ToString() + "', 103)";
                }
                if (Globales.Funciones.IsDate(filtro.FechaFin))
                {
                    sql += " AND V_HojasCargaCabecera.Fecha_hora<=convert(datetime, '" + Globales.Funciones.FechaConHoraMaxima(filtro.FechaFin).ToString() + "', 103)";
                }

                if (filtro.Centro.HasValue)
                {
                    sql += " AND V_HojasCargaCabecera.Fk_centro=" + filtro.Centro.ToString();
                }
                if (filtro.Persona.HasValue())
                {
                    sql += " AND V_HojasCargaLinea.Fk_cliente=@persona";
                    parametros.Add(new SqlParameter("@persona", filtro.Persona));
                }
                if (!string.IsNullOrEmpty(filtro.Articulo))
                {
                    sql += " AND V_HojasCargaLinea.Fk_articulo=@articulo";
                    parametros.Add(new SqlParameter("@articulo", filtro.Articulo));
                }
                // The window bounds are ANDed on top of FechaInicio and FechaFin, so the rows
                // returned fall in the overlap of both ranges. If FechaInicio lies after the
                // window's end, the query returns nothing.
                sql += " AND V_HojasCargaCabecera.Fecha_hora <= convert(datetime, '" + Globales.Funciones.FechaConHoraMaxima(fechaFinUltimaPag).ToString() +
                "', 103) AND V_HojasCargaCabecera.Fecha_hora>=convert(datetime, '" +
                    Globales.Funciones.FechaConHoraMinima(fechaInicioUltimaPag).ToString() + "', 103)";
                // Descending order puts the newest header first, so the last element of the list
                // holds the earliest Fecha_hora in the window.
                sql += " ORDER BY V_HojasCargaCabecera.Fecha_hora DESC";

                // ExecuteStoreQuery fills V_HojasCargaCabecera objects by matching column names to
                // properties, so the select list has to be the view's own columns, which
                // V_HojasCargaCabecera.* supplies.
                ObjectResult<V_HojasCargaCabecera> Objeto = db.ExecuteStoreQuery<V_HojasCargaCabecera>(sql, parametros.ToArray());

                Globales.ObjGlobal objetos = new Globales.ObjGlobal();
                // ToList reads the ObjectResult here; an ObjectResult can be enumerated only once.
                objetos.Serializa<List<V_HojasCargaCabecera>>(Objeto.ToList());


                return objetos;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        //Variables del servicio
        public Globales.VariablesServicio variablesConexion = new Globales.VariablesServicio();

        /// <summary>
        /// The ObjectContext goes to the base repository, whose ObjectSet GetById reads. aux
        /// replaces the default VariablesServicio and is the source of every Entities and
        /// DataManager this class later creates.
        /// </summary>
        public V_HojasCargaCabeceraRepository(ObjectContext context, Globales.VariablesServicio aux)
            : base(context)
        {
            this.variablesConexion = aux;
        }

        /// <summary>
        /// Objeto entities que contendrá los datos necesarios para realizar las opersaciones con base de datos
        /// </summary>
        public Entities db
        {
            get
            {
                // Lazy creation: the first read builds Entities from
                // variablesConexion.CadenaConexio, and later reads reuse it. All queries between
                // two assignments therefore share one context and the entities it tracks.
                if (_db != null)
                    return _db;

                _db = new Entities(variablesConexion.CadenaConexio);
                return _db;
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
                // Each read builds a new DataManager from variablesConexion, so two reads return
                // two different instances.
                _dataManager = new DataManager(variablesConexion);
                return _dataManager;
            }
            set
            {
                _dataManager = value;
            }
        }
        //Operaciones

        /// <summary>
        /// Rellena una entidad con todos los datos de la persistencia
        /// </summary>
        /// <param name="Id">Identificador del registro en la tabla</param>
        /// <returns>Entidad con todos los datos</returns>
        public V_HojasCargaCabecera GetById(Guid Id)
        {
            // SingleOrDefault returns null when no row has this Id and throws if more than one
            // does. The query goes through the base ObjectSet, not through db.
            return ObjectSet.SingleOrDefault(e => e.Id == Id);
        }

        /// <summary>
        /// Verifica si existe el registro indicado
        /// </summary>
        /// <param name="Id">Identificador del registro en la tabla</param>
        /// <returns>Verdadero si existe, falso si no</returns>
        public bool Existe(Guid Id)
        {
            // Existence is tested by loading the matching row through db; a null result means the
            // row is absent, and more than one match throws.
            return db.V_HojasCargaCabecera.SingleOrDefault(e => e.Id == Id) == null ? false : true;
        }

        /// <summary>
        /// Devuelve el número de páginas que tiene la tabla según un criterio de búsqueda concreto
        /// </summary>
        /// <param name="sqlWhere">Cadena con la búsqueda</param>
        /// <param name="sqlAnd">Cadena de búsqueda</param>
        /// <returns>Número de páginas totales</returns>
        public override int GetWPages(string sqlWhere, string sqlAnd)
        {
            // Builds an Entity SQL predicate in which it is the row alias and || means OR, counts
            // the view rows that match it on the server, and turns that count into a number of
            // pages.
            string where = "";
            try
            {
                #region Filtro
                if (!string.IsNullOrWhiteSpace(sqlWhere))
                {
                    // Doubling single quotes keeps the search text inside the '%…%' literals,
                    // while % or _ in the text still act as LIKE wildcards. Numeric columns are
                    // CAST to System.String so that LIKE matches part of their digits; searching
                    // 12 matches Numero 3120. sqlAnd is appended unescaped after the prefix it.,
                    // so it must start with a property name of the view: Fk_centro = 3 becomes
                    // (it.Fk_centro = 3 AND (…)).
                    sqlWhere = sqlWhere.Replace("'", "''");
                    //with filter
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        where = where + "(it." + sqlAnd + " AND (";
                    }

                    where = where + "  CAST( it.Id AS System.String) LIKE '%" + sqlWhere + "%'";
                    where = where + "  ||  it.Serie LIKE '%" + sqlWhere + "%'";
                    where = where + "  ||  CAST( it.Numero AS System.String) LIKE '%" + sqlWhere + "%'";
                    where = where + "  ||  CAST( it.Fk_centro AS System.String) LIKE '%" + sqlWhere + "%'";
                    where = where + "  ||  it.Fk_transportista LIKE '%" + sqlWhere + "%'";
                    where = where + "  ||  it.Matricula1 LIKE '%" + sqlWhere + "%'";
                    where = where + "  ||  it.Matricula2 LIKE '%" + sqlWhere + "%'";
                    where = where + "  ||  CAST( it.Fk_forma_envio AS System.String) LIKE '%" + sqlWhere + "%'";
                    where = where + "  ||  it.Fk_portes LIKE '%" + sqlWhere + "%'";
                    where = where + "  ||  it.Notas LIKE '%" + sqlWhere + "%'";
                    where = where + "  ||  it.Notas_internas LIKE '%" + sqlWhere + "%'";
                    where = where + "  ||  it.DescCentro LIKE '%" + sqlWhere + "%'";
                    where = where + "  ||  it.DescFormaEnvio LIKE '%" + sqlWhere + "%'";
                    where = where + "  ||  it.NombreCompleto LIKE '%" + sqlWhere + "%'";
                    where = where + "  ||  it.DescSerie LIKE '%" + sqlWhere + "%'";
                    where = where + "  ||  it.DescPortes LIKE '%" + sqlWhere + "%'";
                    where = where + "  ||  it.DescIncoterm LIKE '%" + sqlWhere + "%'";
                    where = where + "  ||  it.Centro_via_publica LIKE '%" + sqlWhere + "%'";
                    where = where + "  ||  it.Centro_direccion LIKE '%" + sqlWhere + "%'";
                    where = where + "  ||  it.Centro_direccion_numero LIKE '%" + sqlWhere + "%'";
                    where = where + "  ||  it.Centro_puerta LIKE '%" + sqlWhere + "%'";
                    where = where + "  ||  it.Centro_municipio LIKE '%" + sqlWhere + "%'";
                    where = where + "  ||  it.Centro_codigo_postal LIKE '%" + sqlWhere + "%'";
                    where = where + "  ||  it.Centro_provincia LIKE '%" + sqlWhere + "%'";
                    where = where + "  ||  it.Centro_pais LIKE '%" + sqlWhere + "%'";
                    where = where + "  ||  it.Centro_telefono1 LIKE '%" + sqlWhere + "%'";
                    where = where + "  ||  it.Centro_telefono2 LIKE '%" + sqlWhere + "%'";
                    where = where + "  ||  it.Centro_movil LIKE '%" + sqlWhere + "%'";
                    where = where + "  ||  it.Centro_email1 LIKE '%" + sqlWhere + "%'";
                    where = where + "  ||  it.Centro_email2 LIKE '%" + sqlWhere + "%'";
                    where = where + "  ||  it.Centro_piso LIKE '%" + sqlWhere + "%'";
                    where = where + "  ||  it.Albaranes LIKE '%" + sqlWhere + "%'";
                    where = where + "  ||  CAST( it.Prioridad AS System.String) LIKE '%" + sqlWhere + "%'";
                    where = where + "  ||  it.Pedidos LIKE '%" + sqlWhere + "%'";
                    where = where + "  ||  it.Codigos_clientes LIKE '%" + sqlWhere + "%'";
                    where = where + "  ||  it.Clientes LIKE '%" + sqlWhere + "%'";
                    where = where + "  ||  it.Codigo_autorizacion_ria LIKE '%" + sqlWhere + "%'";
                    where = where + "  ||  it.Usuario_fin LIKE '%" + sqlWhere + "%'";
                    where = where + "  ||  it.Emcs_aduana LIKE '%" + sqlWhere + "%'";
                    where = where + "  ||  it.Emcs_precintos LIKE '%" + sqlWhere + "%'";
                    where = where + "  ||  it.Pais_emcs LIKE '%" + sqlWhere + "%'";
                    where = where + "  ||  it.Fk_destinatario LIKE '%" + sqlWhere + "%'";
                    where = where + "  ||  it.Nombre_destinatario LIKE '%" + sqlWhere + "%'";
                    where = where + "  ||  it.Dir_consig_desc LIKE '%" + sqlWhere + "%'";
                    where = where + "  ||  it.Dir_consig_via LIKE '%" + sqlWhere + "%'";
                    where = where + "  ||  it.Dir_consig_envio LIKE '%" + sqlWhere + "%'";
                    where = where + "  ||  it.Dir_consig_cp LIKE '%" + sqlWhere + "%'";
                    where = where + "  ||  it.Dir_consig_municipio LIKE '%" + sqlWhere + "%'";
                    where = where + "  ||  it.Dir_consig_comarca LIKE '%" + sqlWhere + "%'";
                    where = where + "  ||  it.Dir_consig_provincia LIKE '%" + sqlWhere + "%'";
                    where = where + "  ||  it.Dir_consig_pais LIKE '%" + sqlWhere + "%'";
                    where = where + "  ||  it.Dir_consig_cae LIKE '%" + sqlWhere + "%'";
                    where = where + "  ||  it.Dir_consig_warehouse LIKE '%" + sqlWhere + "%'";
                    where = where + "  ||  it.Dir_consig_rc LIKE '%" + sqlWhere + "%'";
                    where = where + "  ||  it.Usuario_creacion LIKE '%" + sqlWhere + "%'";
                    where = where + "  ||  it.Usuario_modificacion LIKE '%" + sqlWhere + "%'";
                    where = where + "  ||  CAST( it.Total_pales AS System.String) LIKE '%" + sqlWhere + "%'";
                    // Closes both the inner OR group and the outer parenthesis opened with sqlAnd,
                    // so sqlAnd is ANDed with the whole text search rather than only its first
                    // term.
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        where = where + "))";
                    }
                }
                else
                {
                    //Not with filter
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        where = where + "(it." + sqlAnd + ")";
                    }
                    else
                    {
                        where = "1=1";
                    }
                }
                #endregion

                // With neither input, the predicate is the constant 1=1 and every row is counted;
                // with only sqlAnd, it is (it.<sqlAnd>).
                int nRegistros = db.V_HojasCargaCabecera
                        .Where(where)
                        .Count();

                // Ceiling division. With 45 rows and a page size of 20, 45 / 20 is 2 with
                // remainder 5, giving 3 pages; 40 rows give exactly 2 pages, and 0 rows give 0.
                return nRegistros % VariablesGlobales.TAMAÑO_PAG == 0 ? (nRegistros / VariablesGlobales.TAMAÑO_PAG) : ((nRegistros / VariablesGlobales.TAMAÑO_PAG) + 1);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Devuelve una entidad con los datos de la plantilla solicitada
        /// </summary>
        /// <param name="nPag">Página de la tabla que se desea obtener</param>
        /// <param name="sqlWhere">Cadena con la búsqueda</param>
        /// <param name="sqlAnd">Cadena de búsqueda</param>
        /// <returns>Entidad con una lista de las entidades afectadas</returns>
        public override ObjGlobal GetWPag(ushort nPag, string sqlWhere, string sqlAnd)
        {
            // Builds the same predicate as GetWPages, so the page count from that method matches
            // the rows filtered here.
            string where = "";
            try
            {
                #region Filtro
                if (!string.IsNullOrWhiteSpace(sqlWhere))
                {
                    sqlWhere = sqlWhere.Replace("'", "''");
                    //with filter
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        where = where + "(it." + sqlAnd + " AND (";
                    }

                    where = where + "  CAST( it.Id AS System.String) LIKE '%" + sqlWhere + "%'";
                    where = where + "  ||  it.Serie LIKE '%" + sqlWhere + "%'";
                    where = where + "  ||  CAST( it.Numero AS System.String) LIKE '%" + sqlWhere + "%'";
                    where = where + "  ||  CAST( it.Fk_centro AS System.String) LIKE '%" + sqlWhere + "%'";
                    where = where + "  ||  it.Fk_transportista LIKE '%" + sqlWhere + "%'";
                    where = where + "  ||  it.Matricula1 LIKE '%" + sqlWhere + "%'";
                    where = where + "  ||  it.Matricula2 LIKE '%" + sqlWhere + "%'";
                    where = where + "  ||  CAST( it.Fk_forma_envio AS System.String) LIKE '%" + sqlWhere + "%'";
                    where = where + "  ||  it.Fk_portes LIKE '%" + sqlWhere + "%'";
                    where = where + "  ||  it.Notas LIKE '%" + sqlWhere + "%'";
                    where = where + "  ||  it.Notas_internas LIKE '%" + sqlWhere + "%'";
                    where = where + "  ||  it.DescCentro LIKE '%" + sqlWhere + "%'";
                    where = where + "  ||  it.DescFormaEnvio LIKE '%" + sqlWhere + "%'";
                    where = where + "  ||  it.NombreCompleto LIKE '%" + sqlWhere + "%'";
                    where = where + "  ||  it.DescSerie LIKE '%" + sqlWhere + "%'";
                    where = where + "  ||  it.DescPortes LIKE '%" + sqlWhere + "%'";
                    where = where + "  ||  it.DescIncoterm LIKE '%" + sqlWhere + "%'";
                    where = where + "  ||  it.Centro_via_publica LIKE '%" + sqlWhere + "%'";
                    where = where + "  ||  it.Centro_direccion LIKE '%" + sqlWhere + "%'";
                    where = where + "  ||  it.Centro_direccion_numero LIKE '%" + sqlWhere + "%'";
                    where = where + "  ||  it.Centro_puerta LIKE '%" + sqlWhere + "%'";
                    where = where + "  ||  it.Centro_municipio LIKE '%" + sqlWhere + "%'";
                    where = where + "  ||  it.Centro_codigo_postal LIKE '%" + sqlWhere + "%'";
                    where = where + "  ||  it.Centro_provincia LIKE '%" + sqlWhere + "%'";
                    where = where + "  ||  it.Centro_pais LIKE '%" + sqlWhere + "%'";
                    where = where + "  ||  it.Centro_telefono1 LIKE '%" + sqlWhere + "%'";
                    where = where + "  ||  it.Centro_telefono2 LIKE '%" + sqlWhere + "%'";
                    where = where + "  ||  it.Centro_movil LIKE '%" + sqlWhere + "%'";
                    where = where + "  ||  it.Centro_email1 LIKE '%" + sqlWhere + "%'";
                    where = where + "  ||  it.Centro_email2 LIKE '%" + sqlWhere + "%'";
                    where = where + "  ||  it.Centro_piso LIKE '%" + sqlWhere + "%'";
                    where = where + "  ||  it.Albaranes LIKE '%" + sqlWhere + "%'";
                    where = where + "  ||  CAST( it.Prioridad AS System.String) LIKE '%" + sqlWhere + "%'";
                    where = where + "  ||  it.Pedidos LIKE '%" + sqlWhere + "%'";
                    where = where + "  ||  it.Codigos_clientes LIKE '%" + sqlWhere + "%'";
                    where = where + "  ||  it.Clientes LIKE '%" + sqlWhere + "%'";
                    where = where + "  ||  it.Codigo_autorizacion_ria LIKE '%" + sqlWhere + "%'";
                    where = where + "  ||  it.Usuario_fin LIKE '%" + sqlWhere + "%'";
                    where = where + "  ||  it.Emcs_aduana LIKE '%" + sqlWhere + "%'";
                    where = where + "  ||  it.Emcs_precintos LIKE '%" + sqlWhere + "%'";
                    where = where + "  ||  it.Pais_emcs LIKE '%" + sqlWhere + "%'";
                    where = where + "  ||  it.Fk_destinatario LIKE '%" + sqlWhere + "%'";
                    where = where + "  ||  it.Nombre_destinatario LIKE '%" + sqlWhere + "%'";
                    where = where + "  ||  it.Dir_consig_desc LIKE '%" + sqlWhere + "%'";
                    where = where + "  ||  it.Dir_consig_via LIKE '%" + sqlWhere + "%'";
                    where = where + "  ||  it.Dir_consig_envio LIKE '%" + sqlWhere + "%'";
                    where = where + "  ||  it.Dir_consig_cp LIKE '%" + sqlWhere + "%'";
                    where = where + "  ||  it.Dir_consig_municipio LIKE '%" + sqlWhere + "%'";
                    where = where + "  ||  it.Dir_consig_comarca LIKE '%" + sqlWhere + "%'";
                    where = where + "  ||  it.Dir_consig_provincia LIKE '%" + sqlWhere + "%'";
                    where = where + "  ||  it.Dir_consig_pais LIKE '%" + sqlWhere + "%'";
                    where = where + "  ||  it.Dir_consig_cae LIKE '%" + sqlWhere + "%'";
                    where = where + "  ||  it.Dir_consig_warehouse LIKE '%" + sqlWhere + "%'";
                    where = where + "  ||  it.Dir_consig_rc LIKE '%" + sqlWhere + "%'";
                    where = where + "  ||  it.Usuario_creacion LIKE '%" + sqlWhere + "%'";
                    where = where + "  ||  it.Usuario_modificacion LIKE '%" + sqlWhere + "%'";
                    where = where + "  ||  CAST( it.Total_pales AS System.String) LIKE '%" + sqlWhere + "%'";
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        where = where + "))";
                    }
                }
                else
                {
                    //Not with filter
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        where = where + "(it." + sqlAnd + ")";
                    }
                    else
                    {
                        where = "1=1";
                    }
                }
                #endregion

                // Ordering by Id gives Skip a fixed row order. nPag counts from zero, so with a
                // page size of 20, nPag 2 skips 40 rows and takes rows 41 to 60; a page past the
                // last one yields an empty list.
                IQueryable<V_HojasCargaCabecera> Objeto = db.V_HojasCargaCabecera
                      .Where(where)
                      .OrderBy(it => it.Id)
                      .Skip(VariablesGlobales.TAMAÑO_PAG * nPag)
                      .Take(VariablesGlobales.TAMAÑO_PAG);

                Globales.ObjGlobal objetos = new Globales.ObjGlobal();
                // The query runs against the database at ToList, before Serializa receives the
                // list.
                objetos.Serializa<List<V_HojasCargaCabecera>>(Objeto.ToList());

                return objetos;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Función que permite verificar si existe un registro en la persistencia a través de una entidad en formato JSON
        /// </summary>
        /// <param name="aux">Entidad en formato JSON con los identificadores de la entidad</param>
        /// <returns>Verdadero si existe y falso si no</returns>
        public override bool ExisteByIdGlobal(Globales.ObjGlobal aux)
        {
            // Only the Id of the deserialized entity is used; any other fields in the JSON are
            // ignored.
            V_HojasCargaCabecera Objeto = aux.DeSerializa<V_HojasCargaCabecera>();
            return this.Existe(Objeto.Id);
        }

        /// <summary>
        /// Función que permite obtener un registro de la persistencia a través de una entidad en formato JSON
        /// </summary>
        /// <param name="aux">Entidad en formato JSON con los identificadores de la entidad</param>
        /// <returns>Entidad en formato JSON con todos los datos de la persistencia</returns>
        public override ObjGlobal GetByIdGlobal(Globales.ObjGlobal obj)
        {
            // Created before the try so that the success path and the failure path fill the same
            // object.
            Globales.ObjGlobal objGlobal = new Globales.ObjGlobal();
            try
            {
                V_HojasCargaCabecera V_HojasCargaCabecera = obj.DeSerializa<V_HojasCargaCabecera>();
                // FirstOrDefault takes the first row with this Id without checking that it is
                // unique, unlike the SingleOrDefault lookups in GetById and Existe.
                V_HojasCargaCabecera auxObject = this.db.V_HojasCargaCabecera.FirstOrDefault(e => e.Id == V_HojasCargaCabecera.Id);

                if (auxObject != null)
                {
                    // On a match, Estado is set to true and the entity is serialized into the
                    // returned object.
                    objGlobal.Estado = true;
                    objGlobal.Serializa(auxObject);
                    return objGlobal;
                }
            }
            catch (Exception e)
            {
                //Se recoge toda la excepcion para realizar unn mensaje de erro completo para su posterior identificación.
                objGlobal.Estado = false;
                // Unlike the other methods of this class, which rethrow, this one reports errors
                // in the returned object: Estado false, the exception message, and the inner
                // exception's message after a carriage return when there is one.
                objGlobal.Mensaje = e.Message;
                objGlobal.Mensaje += e.InnerException != null && e.InnerException.Message != null ? '\r' + e.InnerException.Message : string.Empty;
                objGlobal.AddException(e);
                return objGlobal;
            }
            // Reached only when no row matched. The object comes back with no entity serialized
            // and with Estado left at whatever value ObjGlobal starts with.
            return objGlobal;
        }
    }
}
