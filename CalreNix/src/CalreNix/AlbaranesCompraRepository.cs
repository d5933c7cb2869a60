/*
 * Reads purchase delivery notes (albaranes de compra) from the database and hands them to callers,
 * mostly wrapped in Globales.ObjGlobal. Records are keyed by the pair Serie plus Numero. Two
 * paging schemes exist. GetNumRegistrosFiltrado and GetPagFiltrado take a filter object and run
 * hand-built SQL with SqlParameters, paging by a moving date window. GetWPages and GetWPag build
 * the same free-text predicate and page by page number. Most queries go through the db property, a
 * context created lazily from variablesConexion.CadenaConexio, so the constructor's connection
 * settings must be in place before the first query. GetById instead uses the base class ObjectSet
 * built from the context given to the constructor.
 */
namespace CalreNix
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.Objects;
    using System.Data.Objects.DataClasses;
    using System.Linq;

    /// <summary>
    /// Repository for AlbaranesCompra records, identified by Serie plus Numero. Filtered counts
    /// read the Alb_compra table, while filtered pages, free-text search and key lookups read
    /// AlbaranesCompra.
    /// </summary>
    public class AlbaranesCompraRepository : Repository<AlbaranesCompra>
    {
        /// <summary>
        /// Backing field of dataManager, public as well. Every read of dataManager overwrites it
        /// with a fresh DataManager, so a value assigned here or through the setter does not
        /// survive the next read.
        /// </summary>
        public DataManager _dataManager;
        /// <summary>
        /// Cached context behind db. It stays null until db is first read, and then it is built
        /// from the connection string held at that moment.
        /// </summary>
        private Entities _db;
        /// <summary>
        /// Connection settings. The constructor replaces this default instance. Its CadenaConexio
        /// feeds the lazily built db context, and the whole object is passed to each new
        /// DataManager.
        /// </summary>
        public Globales.VariablesServicio variablesConexion = new Globales.VariablesServicio();

        #region IRepository<AlbaranesCompra> Members

        /// <summary>
        /// Función que obtiene los valores necesarios para imprimir las Actas de Muestra dado un listado de Series/números
        /// </summary>
        /// <param name="listaSerieNumero">Lista de Series/números</param>
        /// <returns>DataSet</returns>
        public DataSet GetDatasetActaMuestras(List<BelteFen.SerieNumero> listaSerieNumero)
        {
            DataSet ds = new DataSet();

            // Turns each key into the text "Serie/Numero", so Serie "A" with Numero 15 becomes
            // "A/15". The aggregated result is pasted as-is inside the IN (...) clause below, so
            // it has to come out as a valid SQL list of literals in that same format.
            string cadena = Globales.Funciones.GetAggregateListSql(listaSerieNumero.Select(x => (string.Format("{0}/{1}", x.Serie, x.Numero))).ToList(), false, false);

            // Fixes TipoVenta0Compra1 to 1 ((byte)1 formats as "1") and Fk_empresa to 0, and
            // renames Nombre_cliente to Nombre_persona. The WHERE rebuilds each row's key as Serie
            // + '/' + Numero cast to text, so row "A", 15 matches the list entry 'A/15'. An empty
            // key list would leave IN () empty.
            string consultaSql = string.Format("SELECT {0} AS TipoVenta0Compra1, Serie,Numero,0 AS Fk_empresa,Codigo_persona AS Codigo_persona,Cantidad,\r\n" +
            "Nombre_cliente as Nombre_persona,Acta_m_fecha,Acta_m_rep_vendedor,Acta_m_rep_comprador,Conductor_nombre,Conductor_dni,Nombre_transportista,Matricula,Acta_m_observaciones\r\n" +
            " FROM AlbaranesCompra WHERE Serie + '/' + CAST(Numero as nvarchar(100)) IN ({1})", (byte)1, cadena);

            // Each read of dataManager builds a new DataManager from variablesConexion, so this
            // query runs independently of the db context.
            ds = dataManager.TornaDataSetConsulta(consultaSql);
            // Assumes the query returned at least one table. Naming it ActaMuestras lets consumers
            // of the DataSet find it by name rather than by position.
            ds.Tables[0].TableName = "ActaMuestras";

            return ds;
        }

        /// <summary>
        /// Counts distinct purchase delivery notes in Alb_compra that match the filter. It applies
        /// the same date, centre, series, article and person conditions as GetPagFiltrado, but not
        /// that method's three-month window, so the count can be larger than one page's rows.
        /// </summary>
        public override int GetNumRegistrosFiltrado(BelteFen.FiltroBusquedaServicio filtro)
        {
            try
            {
                string nFecha = "Fecha_hora";
                // TipoFecha 1 filters on the supplier's delivery note date. Any other value,
                // including 0, uses Fecha_hora.
                if (filtro.TipoFecha == 1) nFecha = "Fecha_alb_proveedor";

                System.Text.StringBuilder sb = new System.Text.StringBuilder();
                List<object> parametros = new List<object>();

                // DISTINCT on Id matters when the lines join is added: a note with three lines for
                // the filtered article yields three joined rows but must count once.
                sb.Append("SELECT  COUNT(DISTINCT Alb_compra.Id) as cuenta FROM Alb_compra ");
                if (!string.IsNullOrEmpty(filtro.Articulo))
                {
                    // The join is added only with an article filter, because the Fk_articulo
                    // condition further down is the only one that references Alb_compra_lineas.
                    // The two blocks must stay paired.
                    sb.Append(" INNER JOIN Alb_compra_lineas ON Alb_compra.Serie=Alb_compra_lineas.serie AND Alb_compra.numero=Alb_compra_lineas.numero ");
                }
                // 1=1 is always true, so every optional condition after it can begin with AND
                // regardless of which ones are present.
                sb.Append(" WHERE 1=1");

                //Filtro por fecha
                if (Globales.Funciones.IsDate(filtro.FechaInicio))
                {
                    // The date text is converted with SQL Server style 103, which reads
                    // day/month/year. The string produced by ToString must therefore be in
                    // day-first order. The start day is taken from its minimum hour so the whole
                    // first day is included.
                    sb.Append(" AND Alb_compra." + nFecha + ">=convert(datetime, '" + Globales.Funciones.FechaConHoraMinima(filtro.FechaInicio).ToString() + "', 103)");
                }
                if (Globales.Funciones.IsDate(filtro.FechaFin))
                {
                    // Uses the end day's maximum hour so records later on that last day still fall
                    // inside the range.
                    sb.Append(" AND Alb_compra." + nFecha + "<=convert(datetime, '" + Globales.Funciones.FechaConHoraMaxima(filtro.FechaFin).ToString() + "', 103)");
                }
                if (filtro.Centro.HasValue)
                {
                    // The centre number is written straight into the SQL text. Only series,
                    // article and person travel as SqlParameters.
                    sb.Append(" AND Alb_compra.Fk_centro=" + filtro.Centro.ToString());
                }
                if (!string.IsNullOrWhiteSpace(filtro.SerieAlbCompra))
                {
                    sb.Append(" AND Alb_compra.Serie=@serie");
                    parametros.Add(new System.Data.SqlClient.SqlParameter("@serie", filtro.SerieAlbCompra));
                }
                if (!string.IsNullOrEmpty(filtro.Articulo))
                {
                    sb.Append(" AND Alb_compra_lineas.Fk_articulo=@articulo");
                    parametros.Add(new System.Data.SqlClient.SqlParameter("@articulo", filtro.Articulo));
                }
                if (!string.IsNullOrEmpty(filtro.Persona))
                {
                    sb.Append(" AND Alb_compra.codigo_persona=@persona");
                    parametros.Add(new System.Data.SqlClient.SqlParameter("@persona", filtro.Persona));
                }

                // Maps the single cuenta column to int. COUNT always returns one row, so
                // FirstOrDefault yields that count, which is 0 when nothing matches.
                return db.ExecuteStoreQuery<int>(sb.ToString(), parametros.ToArray()).FirstOrDefault();
            }
            catch (System.Exception e)
            {
                // Rethrows the caught exception to the caller. No partial count is ever returned.
                throw e;
            }
        }

        /// <summary>
        /// Returns one page of filtered notes, newest first, covering at most three months that end
        /// at a computed fechaFin. The first page ends at the newest matching date. Each later page
        /// receives FechaUltimaPagina and ends the day before it. For example, with a previous page
        /// boundary on day D, the next page spans from three months before D-1 up to D-1, still
        /// narrowed by any FechaInicio and FechaFin in the filter.
        /// </summary>
        public override Globales.ObjGlobal GetPagFiltrado(BelteFen.FiltroBusquedaServicio filtro)
        {
            try
            {
                string nFecha = "Fecha_hora";
                // Same column choice as the count: TipoFecha 1 selects Fecha_alb_proveedor,
                // anything else selects Fecha_hora. It is used for the filter, the window and the
                // ORDER BY alike.
                if (filtro.TipoFecha == 1) nFecha = "Fecha_alb_proveedor";

                // SqlDateTime.MinValue is the earliest value a SQL Server datetime accepts. It is
                // a starting point that the window check below replaces in practice, and it still
                // converts if written into the query.
                DateTime fechaInicio = System.Data.SqlTypes.SqlDateTime.MinValue.Value;
                DateTime fechaFin = System.Data.SqlTypes.SqlDateTime.MinValue.Value;

                DateTime fechaAux;
                if (Globales.Funciones.IsDate(filtro.FechaUltimaPagina))
                {
                    fechaAux = Globales.Extensores.ToDateTime(filtro.FechaUltimaPagina);
                    fechaFin = fechaAux.AddDays(-1);
                }
                else //Primera pàgina
                {
                    // FechaFin padded to its last moment as a nullable DateTime. It is used only
                    // in the branches that have already checked FechaFin is a date.
                    var fecFin = Globales.Extensores.ToDateTimeNullable(Globales.Funciones.FechaConHoraMaxima(filtro.FechaFin));

                    if (filtro.TipoFecha == 1)
                    {
                        if (Globales.Funciones.IsDate(filtro.FechaFin))
                        {
                            // Newest supplier date in Alb_compra not after the padded FechaFin. If
                            // no row qualifies, or all such dates are null, Max yields null and
                            // DateTime.Now is used instead.
                            fechaAux = db.Alb_compra.Select(x => x.Fecha_alb_proveedor)
                                .Where(fecha => fecha <= fecFin).Max(x => x) ?? DateTime.Now;
                        }
                        else
                        {
                            // With no end date in the filter, the first page ends at the newest
                            // supplier date in the whole table, falling back to DateTime.Now if
                            // there is none.
                            fechaAux = db.Alb_compra.Select(x => x.Fecha_alb_proveedor).Max(x => x) ?? DateTime.Now;
                        }
                        fechaFin = fechaAux;

                    }
                    else
                    {
                        if (Globales.Funciones.IsDate(filtro.FechaFin))
                        {
                            // Same as the supplier-date branch, but on Fecha_hora: the newest
                            // record time not after the padded FechaFin, or DateTime.Now.
                            fechaAux = db.Alb_compra.Select(x => x.Fecha_hora)
                                .Where(fecha => fecha <= fecFin).Max(x => x) ?? DateTime.Now;
                        }
                        else
                        {
                            // No end date in the filter: newest Fecha_hora in the table, or
                            // DateTime.Now when the table has none.
                            fechaAux = db.Alb_compra.Select(x => x.Fecha_hora).Max(x => x) ?? DateTime.Now;
                        }
                        fechaFin = fechaAux;
                    }

                }
                // When the filter carries an end date, fechaFin never goes past it. This caps both
                // a boundary-derived end and a DateTime.Now fallback that would otherwise lie
                // later.
                if (Globales.Funciones.IsDate(filtro.FechaFin))
                {
                    if (fechaFin > filtro.FechaFin)
                        fechaFin = Globales.Extensores.ToDateTime(filtro.FechaFin);
                }
                // Because fechaInicio starts at the SQL minimum, this test holds for any realistic
                // fechaFin. The window start then becomes exactly three months earlier: a fechaFin
                // on the 20th gives a start on the 20th three months before.
                if (fechaFin > fechaInicio.AddMonths(3))
                {
                    fechaInicio = fechaFin.AddMonths(-3);
                }

                System.Text.StringBuilder sb = new System.Text.StringBuilder();
                List<object> parametros = new List<object>();

                // DISTINCT removes the duplicates the lines join would create when one note has
                // several lines for the filtered article.
                sb.Append("SELECT DISTINCT AlbaranesCompra.*  FROM  AlbaranesCompra ");
                if (!string.IsNullOrEmpty(filtro.Articulo))
                {
                    sb.Append(" INNER JOIN Alb_compra_lineas ON AlbaranesCompra.Serie=Alb_compra_lineas.serie AND AlbaranesCompra.numero=Alb_compra_lineas.numero ");
                }
                sb.Append(" WHERE 1=1");

                //Filtro por fecha
                if (Globales.Funciones.IsDate(filtro.FechaInicio))
                {
                    // Same day-first style 103 conversion and minimum-hour padding as the count
                    // query, here applied to the AlbaranesCompra source.
                    sb.Append(" AND AlbaranesCompra." + nFecha + ">=convert(datetime, '" + Globales.Funciones.FechaConHoraMinima(filtro.FechaInicio) + "', 103)");
                }
                if (Globales.Funciones.IsDate(filtro.FechaFin))
                {
                    sb.Append(" AND AlbaranesCompra." + nFecha + "<=convert(datetime, '" + Globales.Funciones.FechaConHoraMaxima(filtro.FechaFin) + "', 103)");
                }
                if (filtro.Centro.HasValue)
                {
                    // The centre number is inlined as text, like in the count query.
                    sb.Append(" AND AlbaranesCompra.Fk_centro=" + filtro.Centro.ToString());
                }
                if (!string.IsNullOrWhiteSpace(filtro.SerieAlbCompra))
                {
                    sb.Append(" AND AlbaranesCompra.Serie=@serie");
                    parametros.Add(new System.Data.SqlClient.SqlParameter("@serie", filtro.SerieAlbCompra));
                }
                if (!string.IsNullOrEmpty(filtro.Articulo))
                {
                    sb.Append(" AND Alb_compra_lineas.Fk_articulo=@articulo");
                    parametros.Add(new System.Data.SqlClient.SqlParameter("@articulo", filtro.Articulo));
                }
                if (!string.IsNullOrEmpty(filtro.Persona))
                {
                    sb.Append(" AND AlbaranesCompra.codigo_persona=@persona");
                    parametros.Add(new System.Data.SqlClient.SqlParameter("@persona", filtro.Persona));
                }

                // Adds the paging window on top of the user's date range, so a row must satisfy
                // both. This restriction is what makes one call return a single page. The window
                // ends at the last moment of fechaFin and starts at the first moment of
                // fechaInicio.
                sb.Append($" AND AlbaranesCompra.{nFecha} <= convert(datetime, '{Globales.Funciones.FechaConHoraMaxima(fechaFin)}', 103)" +
                         $" AND AlbaranesCompra.{nFecha}>=convert(datetime, '{Globales.Funciones.FechaConHoraMinima(fechaInicio)}', 103)");

                // Newest first, so the oldest row in a page sits at its end, next to the date
                // where the following page begins.
                sb.Append(" ORDER BY AlbaranesCompra." + nFecha + " DESC");

                // ExecuteStoreQuery maps result columns to AlbaranesCompra properties by name. The
                // query runs when ToList enumerates it below.
                var res = db.ExecuteStoreQuery<AlbaranesCompra>(sb.ToString(), parametros.ToArray());

                Globales.ObjGlobal oG = new Globales.ObjGlobal();
                // The page's records are serialized into the returned ObjGlobal as one list. An
                // empty window still returns an ObjGlobal, with an empty list.
                oG.Serializa(res.ToList());

                return oG;
            }
            catch (System.Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// The context goes to the base class, which supplies ObjectSet for GetById. The connection
        /// settings replace the field default and are what db and dataManager will use later.
        /// </summary>
        public AlbaranesCompraRepository(System.Data.Objects.ObjectContext context, Globales.VariablesServicio aux)
            : base(context)
        {
            variablesConexion = aux;
        }


        /// <summary>
        /// Builds the context on first read, using the connection string held at that moment, and
        /// reuses it afterwards. The setter lets a caller supply a different context.
        /// </summary>
        public Entities db { get => _db ?? (_db = new Entities(variablesConexion.CadenaConexio)); set => _db = value; }
        /// <summary>
        /// The getter always creates a new DataManager and stores it in _dataManager, replacing
        /// anything set earlier. Each read therefore yields a separate instance.
        /// </summary>
        public DataManager dataManager { get => _dataManager = new DataManager(variablesConexion); set => _dataManager = value; }

        /// <summary>
        /// Looks up through the base class ObjectSet, not db. It returns null when no row has the
        /// key, and SingleOrDefault throws if more than one row shares it.
        /// </summary>
        public AlbaranesCompra GetById(string Serie, long Numero)
        {

            return ObjectSet.Where(e => (e.Serie == Serie && e.Numero == Numero)).SingleOrDefault();
        }

        /// <summary>
        /// Checks through db. It is true only when exactly one row has the key: none gives false,
        /// and duplicates make SingleOrDefault throw.
        /// </summary>
        public bool Existe(string Serie, long Numero)
        {
            var result = db.AlbaranesCompras.Where(e => (e.Serie == Serie && e.Numero == Numero)).SingleOrDefault();

            return result != null;
        }

        // Paginació
        public override int GetWPages(string sqlWhere, string sqlAnd)
        {
            string search = "";

            try
            {

                if (!string.IsNullOrWhiteSpace(sqlWhere))
                {
                    // Doubling single quotes keeps the search text inside each '%...%' literal, so
                    // "a'b" is written as 'a''b'.
                    sqlWhere = sqlWhere.Replace("'", "''");
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                        search = search + "(it." + sqlAnd + " AND (";
                    // it is the default Entity SQL alias for an ObjectQuery, and || is the Entity
                    // SQL OR. A match in any listed column is enough. Non-text columns are cast to
                    // System.String so LIKE can compare them.
                    search = search + "  it.Serie LIKE '%" + sqlWhere + "%'";
                    search = search + "  ||  CAST( it.Numero AS System.String) LIKE '%" + sqlWhere + "%'";
                    search = search + "  ||  it.Codigo_persona LIKE '%" + sqlWhere + "%'";
                    search = search + "  ||  CAST( it.Divisa AS System.String) LIKE '%" + sqlWhere + "%'";
                    search = search + "  ||  CAST( it.Forma_pago AS System.String) LIKE '%" + sqlWhere + "%'";
                    search = search + "  ||  CAST( it.Forma_envio AS System.String) LIKE '%" + sqlWhere + "%'";
                    search = search + "  ||  CAST( it.Codigo_direccion_fiscal AS System.String) LIKE '%" + sqlWhere + "%'";
                    search = search + "  ||  CAST( it.Codigo_direccion_envio AS System.String) LIKE '%" + sqlWhere + "%'";
                    search = search + "  ||  it.Codigo_transportista LIKE '%" + sqlWhere + "%'";
                    search = search + "  ||  it.Representante1 LIKE '%" + sqlWhere + "%'";
                    search = search + "  ||  it.Representante2 LIKE '%" + sqlWhere + "%'";
                    search = search + "  ||  it.Su_referencia LIKE '%" + sqlWhere + "%'";
                    search = search + "  ||  it.Notas_internas LIKE '%" + sqlWhere + "%'";
                    search = search + "  ||  it.Notas_factura LIKE '%" + sqlWhere + "%'";
                    search = search + "  ||  it.Desc_forma_pago LIKE '%" + sqlWhere + "%'";
                    search = search + "  ||  it.Desc_divisa LIKE '%" + sqlWhere + "%'";
                    search = search + "  ||  it.Desc_forma_envio LIKE '%" + sqlWhere + "%'";
                    search = search + "  ||  it.Matricula LIKE '%" + sqlWhere + "%'";
                    search = search + "  ||  it.Nombre_cliente LIKE '%" + sqlWhere + "%'";
                    search = search + "  ||  it.Nombre_transportista LIKE '%" + sqlWhere + "%'";
                    search = search + "  ||  it.Nombre_representante1 LIKE '%" + sqlWhere + "%'";
                    search = search + "  ||  it.Nombre_representante2 LIKE '%" + sqlWhere + "%'";
                    search = search + "  ||  it.Identificacion_cliente LIKE '%" + sqlWhere + "%'";
                    search = search + "  ||  it.Nuestro_cod_cliente LIKE '%" + sqlWhere + "%'";
                    search = search + "  ||  it.Tags_cliente LIKE '%" + sqlWhere + "%'";
                    search = search + "  ||  it.Desc_centro LIKE '%" + sqlWhere + "%'";
                    search = search + "  ||  it.Desc_serie LIKE '%" + sqlWhere + "%'";
                    search = search + "  ||  CAST( it.Fk_centro AS System.String) LIKE '%" + sqlWhere + "%'";
                    search = search + "  ||  it.Dev_serie LIKE '%" + sqlWhere + "%'";
                    search = search + "  ||  it.Dev_numero LIKE '%" + sqlWhere + "%'";
                    search = search + "  ||  it.Dev_descripcion LIKE '%" + sqlWhere + "%'";
                    search = search + "  ||  CAST( it.Fk_mot_devolucion AS System.String) LIKE '%" + sqlWhere + "%'";
                    search = search + "  ||  it.Centros_via_publica LIKE '%" + sqlWhere + "%'";
                    search = search + "  ||  it.Centros_direccion LIKE '%" + sqlWhere + "%'";
                    search = search + "  ||  it.Centro_direccion_numero LIKE '%" + sqlWhere + "%'";
                    search = search + "  ||  it.Centros_puerta LIKE '%" + sqlWhere + "%'";
                    search = search + "  ||  it.Centro_municipio LIKE '%" + sqlWhere + "%'";
                    search = search + "  ||  it.Centro_codigo_postal LIKE '%" + sqlWhere + "%'";
                    search = search + "  ||  it.Centro_provincia LIKE '%" + sqlWhere + "%'";
                    search = search + "  ||  it.Centro_pais LIKE '%" + sqlWhere + "%'";
                    search = search + "  ||  it.Centro_telefono1 LIKE '%" + sqlWhere + "%'";
                    search = search + "  ||  it.Centro_telefono2 LIKE '%" + sqlWhere + "%'";
                    search = search + "  ||  it.Centro_movil LIKE '%" + sqlWhere + "%'";
                    search = search + "  ||  it.Centro_email1 LIKE '%" + sqlWhere + "%'";
                    search = search + "  ||  it.Centro_email2 LIKE '%" + sqlWhere + "%'";
                    search = search + "  ||  it.Centro_piso LIKE '%" + sqlWhere + "%'";
                    search = search + "  ||  CAST( it.Numero_lineas AS System.String) LIKE '%" + sqlWhere + "%'";
                    search = search + "  ||  CAST( it.Estado_asociado AS System.String) LIKE '%" + sqlWhere + "%'";
                    search = search + "  ||  it.Tipo_identificacion_cliente LIKE '%" + sqlWhere + "%'";
                    search = search + "  ||  CAST( it.Fk_calidad AS System.String) LIKE '%" + sqlWhere + "%'";
                    search = search + "  ||  it.Acta_m_observaciones LIKE '%" + sqlWhere + "%'";
                    search = search + "  ||  it.Acta_m_rep_vendedor LIKE '%" + sqlWhere + "%'";
                    search = search + "  ||  it.Acta_m_rep_comprador LIKE '%" + sqlWhere + "%'";
                    search = search + "  ||  it.Conductor_nombre LIKE '%" + sqlWhere + "%'";
                    search = search + "  ||  it.Conductor_dni LIKE '%" + sqlWhere + "%'";
                    search = search + "  ||  it.Usuario_creacion LIKE '%" + sqlWhere + "%'";
                    search = search + "  ||  it.Usuario_modificacion LIKE '%" + sqlWhere + "%'";
                    search = search + "  ||  it.Tipo_precio_descripcion LIKE '%" + sqlWhere + "%'";
                    search = search + "  ||  it.Serie_carga_descarga LIKE '%" + sqlWhere + "%'";
                    search = search + "  ||  CAST( it.Numero_carga_descarga AS System.String) LIKE '%" + sqlWhere + "%'";
                    search = search + "  ||  it.Persona_contacto LIKE '%" + sqlWhere + "%'";
                    search = search + "  ||  it.Numero_EMCS LIKE '%" + sqlWhere + "%'";
                    search = search + "  ||  it.Precintos LIKE '%" + sqlWhere + "%'";
                    search = search + "  ||  it.Contenedores LIKE '%" + sqlWhere + "%'";
                    search = search + "  ||  CAST( it.Fk_empresa AS System.String) LIKE '%" + sqlWhere + "%'";
                    search = search + "  ||  it.Id_filtro LIKE '%" + sqlWhere + "%'";
                    search = search + "  ||  it.Op_agricultura_eco LIKE '%" + sqlWhere + "%'";
                    search = search + "  ||  it.Codigo_autorizacion_eco LIKE '%" + sqlWhere + "%'";
                    search = search + "  ||  it.Asociacion_cosecha LIKE '%" + sqlWhere + "%'";
                    search = search + "  ||  it.Representante3 LIKE '%" + sqlWhere + "%'";
                    search = search + "  ||  it.Representante4 LIKE '%" + sqlWhere + "%'";
                    search = search + "  ||  it.Representante5 LIKE '%" + sqlWhere + "%'";
                    search = search + "  ||  it.Nombre_representante3 LIKE '%" + sqlWhere + "%'";
                    search = search + "  ||  it.Nombre_representante4 LIKE '%" + sqlWhere + "%'";
                    search = search + "  ||  it.Nombre_representante5 LIKE '%" + sqlWhere + "%'";
                    search = search + "  ||  it.Fiscal_comarca LIKE '%" + sqlWhere + "%'";
                    search = search + "  ||  it.Envio_comarca LIKE '%" + sqlWhere + "%'";
                    search = search + "  ||  it.Fiscal_razon_social LIKE '%" + sqlWhere + "%'";
                    search = search + "  ||  it.Fiscal_identificacion LIKE '%" + sqlWhere + "%'";
                    search = search + "  ||  it.Fiscal_tipo_identificacion LIKE '%" + sqlWhere + "%'";
                    search = search + "  ||  it.Fiscal_vat LIKE '%" + sqlWhere + "%'";
                    search = search + "  ||  it.Fiscal_dir_descripcion LIKE '%" + sqlWhere + "%'";
                    search = search + "  ||  it.Fiscal_via_publica LIKE '%" + sqlWhere + "%'";
                    search = search + "  ||  it.Fiscal_direccion LIKE '%" + sqlWhere + "%'";
                    search = search + "  ||  it.Fiscal_numero LIKE '%" + sqlWhere + "%'";
                    search = search + "  ||  it.Fiscal_piso LIKE '%" + sqlWhere + "%'";
                    search = search + "  ||  it.Fiscal_puerta LIKE '%" + sqlWhere + "%'";
                    search = search + "  ||  it.Fiscal_bloque LIKE '%" + sqlWhere + "%'";
                    search = search + "  ||  it.Fiscal_escalera LIKE '%" + sqlWhere + "%'";
                    search = search + "  ||  it.Fiscal_direccion2 LIKE '%" + sqlWhere + "%'";
                    search = search + "  ||  it.Fiscal_codigo_postal LIKE '%" + sqlWhere + "%'";
                    search = search + "  ||  it.Fiscal_municipio LIKE '%" + sqlWhere + "%'";
                    search = search + "  ||  CAST( it.Fiscal_fk_municipio AS System.String) LIKE '%" + sqlWhere + "%'";
                    search = search + "  ||  it.Fiscal_provincia LIKE '%" + sqlWhere + "%'";
                    search = search + "  ||  it.Fiscal_fk_provincia LIKE '%" + sqlWhere + "%'";
                    search = search + "  ||  it.Fiscal_pais LIKE '%" + sqlWhere + "%'";
                    search = search + "  ||  CAST( it.Fiscal_fk_pais AS System.String) LIKE '%" + sqlWhere + "%'";
                    search = search + "  ||  it.Fiscal_telefono LIKE '%" + sqlWhere + "%'";
                    search = search + "  ||  it.Fiscal_email LIKE '%" + sqlWhere + "%'";
                    search = search + "  ||  it.Fiscal_cae LIKE '%" + sqlWhere + "%'";
                    search = search + "  ||  it.Fiscal_rc LIKE '%" + sqlWhere + "%'";
                    search = search + "  ||  it.Fiscal_warehouse LIKE '%" + sqlWhere + "%'";
                    search = search + "  ||  it.Fiscal_direccion_completa LIKE '%" + sqlWhere + "%'";
                    search = search + "  ||  it.Envio_dir_descripcion LIKE '%" + sqlWhere + "%'";
                    search = search + "  ||  it.Envio_via_publica LIKE '%" + sqlWhere + "%'";
                    search = search + "  ||  it.Envio_direccion LIKE '%" + sqlWhere + "%'";
                    search = search + "  ||  it.Envio_numero LIKE '%" + sqlWhere + "%'";
                    search = search + "  ||  it.Envio_piso LIKE '%" + sqlWhere + "%'";
                    search = search + "  ||  it.Envio_puerta LIKE '%" + sqlWhere + "%'";
                    search = search + "  ||  it.Envio_bloque LIKE '%" + sqlWhere + "%'";
                    search = search + "  ||  it.Envio_escalera LIKE '%" + sqlWhere + "%'";
                    search = search + "  ||  it.Envio_direccion2 LIKE '%" + sqlWhere + "%'";
                    search = search + "  ||  it.Envio_codigo_postal LIKE '%" + sqlWhere + "%'";
                    search = search + "  ||  it.Envio_municipio LIKE '%" + sqlWhere + "%'";
                    search = search + "  ||  CAST( it.Envio_fk_municipio AS System.String) LIKE '%" + sqlWhere + "%'";
                    search = search + "  ||  it.Envio_provincia LIKE '%" + sqlWhere + "%'";
                    search = search + "  ||  it.Envio_fk_provincia LIKE '%" + sqlWhere + "%'";
                    search = search + "  ||  it.Envio_pais LIKE '%" + sqlWhere + "%'";
                    search = search + "  ||  CAST( it.Envio_fk_pais AS System.String) LIKE '%" + sqlWhere + "%'";
                    search = search + "  ||  it.Envio_telefono LIKE '%" + sqlWhere + "%'";
                    search = search + "  ||  it.Envio_email LIKE '%" + sqlWhere + "%'";
                    search = search + "  ||  it.Envio_cae LIKE '%" + sqlWhere + "%'";
                    search = search + "  ||  it.Envio_rc LIKE '%" + sqlWhere + "%'";
                    search = search + "  ||  it.Envio_warehouse LIKE '%" + sqlWhere + "%'";
                    search = search + "  ||  it.Envio_vat LIKE '%" + sqlWhere + "%'";
                    search = search + "  ||  it.Envio_horario_entrega LIKE '%" + sqlWhere + "%'";
                    search = search + "  ||  it.Envio_gln_receptor LIKE '%" + sqlWhere + "%'";
                    search = search + "  ||  it.Envio_codigo_chep LIKE '%" + sqlWhere + "%'";
                    search = search + "  ||  it.Envio_direccion_completa LIKE '%" + sqlWhere + "%'";
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                        search += "))";
                }
                else if (!string.IsNullOrWhiteSpace(sqlAnd))
                    search = search + "(it." + sqlAnd + ")";
                else search = "1=1";

                // Runs the Entity SQL predicate as a server-side count on AlbaranesCompras.
                int count = this.db.AlbaranesCompras.Where(search).Count();

                // Ceiling division by the page size. If the page size were 20, then 45 rows give 2
                // plus 1 = 3 pages, 40 rows give exactly 2, and 0 rows give 0 pages.
                return (count % Globales.VariablesGlobales.TAMAÑO_PAG == 0) ? (count / Globales.VariablesGlobales.TAMAÑO_PAG) : ((count / Globales.VariablesGlobales.TAMAÑO_PAG) + 1);
            }
            catch (System.Exception e)
            {
                throw e;
            }
        }

        // Paginació
        public override Globales.ObjGlobal GetWPag(ushort nPag, string sqlWhere, string sqlAnd)
        {
            string search = "";

            try
            {
                if (!string.IsNullOrWhiteSpace(sqlWhere))
                {
                    // Same quote doubling as in GetWPages, keeping the search text inside the
                    // quoted LIKE patterns.
                    sqlWhere = sqlWhere.Replace("'", "''");
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                        search = search + "(it." + sqlAnd + " AND (";
                    search = search + "  it.Serie LIKE '%" + sqlWhere + "%'";
                    search = search + "  ||  CAST( it.Numero AS System.String) LIKE '%" + sqlWhere + "%'";
                    search = search + "  ||  it.Codigo_persona LIKE '%" + sqlWhere + "%'";
                    search = search + "  ||  CAST( it.Divisa AS System.String) LIKE '%" + sqlWhere + "%'";
                    search = search + "  ||  CAST( it.Forma_pago AS System.String) LIKE '%" + sqlWhere + "%'";
                    search = search + "  ||  CAST( it.Forma_envio AS System.String) LIKE '%" + sqlWhere + "%'";
                    search = search + "  ||  CAST( it.Codigo_direccion_fiscal AS System.String) LIKE '%" + sqlWhere + "%'";
                    search = search + "  ||  CAST( it.Codigo_direccion_envio AS System.String) LIKE '%" + sqlWhere + "%'";
                    search = search + "  ||  it.Codigo_transportista LIKE '%" + sqlWhere + "%'";
                    search = search + "  ||  it.Representante1 LIKE '%" + sqlWhere + "%'";
                    search = search + "  ||  it.Representante2 LIKE '%" + sqlWhere + "%'";
                    search = search + "  ||  it.Su_referencia LIKE '%" + sqlWhere + "%'";
                    search = search + "  ||  it.Notas_internas LIKE '%" + sqlWhere + "%'";
                    search = search + "  ||  it.Notas_factura LIKE '%" + sqlWhere + "%'";
                    search = search + "  ||  it.Desc_forma_pago LIKE '%" + sqlWhere + "%'";
                    search = search + "  ||  it.Desc_divisa LIKE '%" + sqlWhere + "%'";
                    search = search + "  ||  it.Desc_forma_envio LIKE '%" + sqlWhere + "%'";
                    search = search + "  ||  it.Matricula LIKE '%" + sqlWhere + "%'";
                    search = search + "  ||  it.Nombre_cliente LIKE '%" + sqlWhere + "%'";
                    search = search + "  ||  it.Nombre_transportista LIKE '%" + sqlWhere + "%'";
                    search = search + "  ||  it.Nombre_representante1 LIKE '%" + sqlWhere + "%'";
                    search = search + "  ||  it.Nombre_representante2 LIKE '%" + sqlWhere + "%'";
                    search = search + "  ||  it.Identificacion_cliente LIKE '%" + sqlWhere + "%'";
                    search = search + "  ||  it.Nuestro_cod_cliente LIKE '%" + sqlWhere + "%'";
                    search = search + "  ||  it.Tags_cliente LIKE '%" + sqlWhere + "%'";
                    search = search + "  ||  it.Desc_centro LIKE '%" + sqlWhere + "%'";
                    search = search + "  ||  it.Desc_serie LIKE '%" + sqlWhere + "%'";
                    search = search + "  ||  CAST( it.Fk_centro AS System.String) LIKE '%" + sqlWhere + "%'";
                    search = search + "  ||  it.Dev_serie LIKE '%" + sqlWhere + "%'";
                    search = search + "  ||  it.Dev_numero LIKE '%" + sqlWhere + "%'";
                    search = search + "  ||  it.Dev_descripcion LIKE '%" + sqlWhere + "%'";
                    search = search + "  ||  CAST( it.Fk_mot_devolucion AS System.String) LIKE '%" + sqlWhere + "%'";
                    search = search + "  ||  it.Centros_via_publica LIKE '%" + sqlWhere + "%'";
                    search = search + "  ||  it.Centros_direccion LIKE '%" + sqlWhere + "%'";
                    search = search + "  ||  it.Centro_direccion_numero LIKE '%" + sqlWhere + "%'";
                    search = search + "  ||  it.Centros_puerta LIKE '%" + sqlWhere + "%'";
                    search = search + "  ||  it.Centro_municipio LIKE '%" + sqlWhere + "%'";
                    search = search + "  ||  it.Centro_codigo_postal LIKE '%" + sqlWhere + "%'";
                    search = search + "  ||  it.Centro_provincia LIKE '%" + sqlWhere + "%'";
                    search = search + "  ||  it.Centro_pais LIKE '%" + sqlWhere + "%'";
                    search = search + "  ||  it.Centro_telefono1 LIKE '%" + sqlWhere + "%'";
                    search = search + "  ||  it.Centro_telefono2 LIKE '%" + sqlWhere + "%'";
                    search = search + "  ||  it.Centro_movil LIKE '%" + sqlWhere + "%'";
                    search = search + "  ||  it.Centro_email1 LIKE '%" + sqlWhere + "%'";
                    search = search + "  ||  it.Centro_email2 LIKE '%" + sqlWhere + "%'";
                    search = search + "  ||  it.Centro_piso LIKE '%" + sqlWhere + "%'";
                    search = search + "  ||  CAST( it.Numero_lineas AS System.String) LIKE '%" + sqlWhere + "%'";
                    search = search + "  ||  CAST( it.Estado_asociado AS System.String) LIKE '%" + sqlWhere + "%'";
                    search = search + "  ||  it.Tipo_identificacion_cliente LIKE '%" + sqlWhere + "%'";
                    search = search + "  ||  CAST( it.Fk_calidad AS System.String) LIKE '%" + sqlWhere + "%'";
                    search = search + "  ||  it.Acta_m_observaciones LIKE '%" + sqlWhere + "%'";
                    search = search + "  ||  it.Acta_m_rep_vendedor LIKE '%" + sqlWhere + "%'";
                    search = search + "  ||  it.Acta_m_rep_comprador LIKE '%" + sqlWhere + "%'";
                    search = search + "  ||  it.Conductor_nombre LIKE '%" + sqlWhere + "%'";
                    search = search + "  ||  it.Conductor_dni LIKE '%" + sqlWhere + "%'";
                    search = search + "  ||  it.Usuario_creacion LIKE '%" + sqlWhere + "%'";
                    search = search + "  ||  it.Usuario_modificacion LIKE '%" + sqlWhere + "%'";
                    search = search + "  ||  it.Tipo_precio_descripcion LIKE '%" + sqlWhere + "%'";
                    search = search + "  ||  it.Serie_carga_descarga LIKE '%" + sqlWhere + "%'";
                    search = search + "  ||  CAST( it.Numero_carga_descarga AS System.String) LIKE '%" + sqlWhere + "%'";
                    search = search + "  ||  it.Persona_contacto LIKE '%" + sqlWhere + "%'";
                    search = search + "  ||  it.Numero_EMCS LIKE '%" + sqlWhere + "%'";
                    search = search + "  ||  it.Precintos LIKE '%" + sqlWhere + "%'";
                    search = search + "  ||  it.Contenedores LIKE '%" + sqlWhere + "%'";
                    search = search + "  ||  CAST( it.Fk_empresa AS System.String) LIKE '%" + sqlWhere + "%'";
                    search = search + "  ||  it.Id_filtro LIKE '%" + sqlWhere + "%'";
                    search = search + "  ||  it.Op_agricultura_eco LIKE '%" + sqlWhere + "%'";
                    search = search + "  ||  it.Codigo_autorizacion_eco LIKE '%" + sqlWhere + "%'";
                    search = search + "  ||  it.Asociacion_cosecha LIKE '%" + sqlWhere + "%'";
                    search = search + "  ||  it.Representante3 LIKE '%" + sqlWhere + "%'";
                    search = search + "  ||  it.Representante4 LIKE '%" + sqlWhere + "%'";
                    search = search + "  ||  it.Representante5 LIKE '%" + sqlWhere + "%'";
                    search = search + "  ||  it.Nombre_representante3 LIKE '%" + sqlWhere + "%'";
                    search = search + "  ||  it.Nombre_representante4 LIKE '%" + sqlWhere + "%'";
                    search = search + "  ||  it.Nombre_representante5 LIKE '%" + sqlWhere + "%'";
                    search = search + "  ||  it.Fiscal_comarca LIKE '%" + sqlWhere + "%'";
                    search = search + "  ||  it.Envio_comarca LIKE '%" + sqlWhere + "%'";
                    search = search + "  ||  it.Fiscal_razon_social LIKE '%" + sqlWhere + "%'";
                    search = search + "  ||  it.Fiscal_identificacion LIKE '%" + sqlWhere + "%'";
                    search = search + "  ||  it.Fiscal_tipo_identificacion LIKE '%" + sqlWhere + "%'";
                    search = search + "  ||  it.Fiscal_vat LIKE '%" + sqlWhere + "%'";
                    search = search + "  ||  it.Fiscal_dir_descripcion LIKE '%" + sqlWhere + "%'";
                    search = search + "  ||  it.Fiscal_via_publica LIKE '%" + sqlWhere + "%'";
                    search = search + "  ||  it.Fiscal_direccion LIKE '%" + sqlWhere + "%'";
                    search = search + "  ||  it.Fiscal_numero LIKE '%" + sqlWhere + "%'";
                    search = search + "  ||  it.Fiscal_piso LIKE '%" + sqlWhere + "%'";
                    search = search + "  ||  it.Fiscal_puerta LIKE '%" + sqlWhere + "%'";
                    search = search + "  ||  it.Fiscal_bloque LIKE '%" + sqlWhere + "%'";
                    search = search + "  ||  it.Fiscal_escalera LIKE '%" + sqlWhere + "%'";
                    search = search + "  ||  it.Fiscal_direccion2 LIKE '%" + sqlWhere + "%'";
                    search = search + "  ||  it.Fiscal_codigo_postal LIKE '%" + sqlWhere + "%'";
                    search = search + "  ||  it.Fiscal_municipio LIKE '%" + sqlWhere + "%'";
                    search = search + "  ||  CAST( it.Fiscal_fk_municipio AS System.String) LIKE '%" + sqlWhere + "%'";
                    search = search + "  ||  it.Fiscal_provincia LIKE '%" + sqlWhere + "%'";
                    search = search + "  ||  it.Fiscal_fk_provincia LIKE '%" + sqlWhere + "%'";
                    search = search + "  ||  it.Fiscal_pais LIKE '%" + sqlWhere + "%'";
                    search = search + "  ||  CAST( it.Fiscal_fk_pais AS System.String) LIKE '%" + sqlWhere + "%'";
                    search = search + "  ||  it.Fiscal_telefono LIKE '%" + sqlWhere + "%'";
                    search = search + "  ||  it.Fiscal_email LIKE '%" + sqlWhere + "%'";
                    search = search + "  ||  it.Fiscal_cae LIKE '%" + sqlWhere + "%'";
                    search = search + "  ||  it.Fiscal_rc LIKE '%" + sqlWhere + "%'";
                    search = search + "  ||  it.Fiscal_warehouse LIKE '%" + sqlWhere + "%'";
                    search = search + "  ||  it.Fiscal_direccion_completa LIKE '%" + sqlWhere + "%'";
                    search = search + "  ||  it.Envio_dir_descripcion LIKE '%" + sqlWhere + "%'";
                    search = search + "  ||  it.Envio_via_publica LIKE '%" + sqlWhere + "%'";
                    search = search + "  ||  it.Envio_direccion LIKE '%" + sqlWhere + "%'";
                    search = search + "  ||  it.Envio_numero LIKE '%" + sqlWhere + "%'";
                    search = search + "  ||  it.Envio_piso LIKE '%" + sqlWhere + "%'";
                    search = search + "  ||  it.Envio_puerta LIKE '%" + sqlWhere + "%'";
                    search = search + "  ||  it.Envio_bloque LIKE '%" + sqlWhere + "%'";
                    search = search + "  ||  it.Envio_escalera LIKE '%" + sqlWhere + "%'";
                    search = search + "  ||  it.Envio_direccion2 LIKE '%" + sqlWhere + "%'";
                    search = search + "  ||  it.Envio_codigo_postal LIKE '%" + sqlWhere + "%'";
                    search = search + "  ||  it.Envio_municipio LIKE '%" + sqlWhere + "%'";
                    search = search + "  ||  CAST( it.Envio_fk_municipio AS System.String) LIKE '%" + sqlWhere + "%'";
                    search = search + "  ||  it.Envio_provincia LIKE '%" + sqlWhere + "%'";
                    search = search + "  ||  it.Envio_fk_provincia LIKE '%" + sqlWhere + "%'";
                    search = search + "  ||  it.Envio_pais LIKE '%" + sqlWhere + "%'";
                    search = search + "  ||  CAST( it.Envio_fk_pais AS System.String) LIKE '%" + sqlWhere + "%'";
                    search = search + "  ||  it.Envio_telefono LIKE '%" + sqlWhere + "%'";
                    search = search + "  ||  it.Envio_email LIKE '%" + sqlWhere + "%'";
                    search = search + "  ||  it.Envio_cae LIKE '%" + sqlWhere + "%'";
                    search = search + "  ||  it.Envio_rc LIKE '%" + sqlWhere + "%'";
                    search = search + "  ||  it.Envio_warehouse LIKE '%" + sqlWhere + "%'";
                    search = search + "  ||  it.Envio_vat LIKE '%" + sqlWhere + "%'";
                    search = search + "  ||  it.Envio_horario_entrega LIKE '%" + sqlWhere + "%'";
                    search = search + "  ||  it.Envio_gln_receptor LIKE '%" + sqlWhere + "%'";
                    search = search + "  ||  it.Envio_codigo_chep LIKE '%" + sqlWhere + "%'";
                    search = search + "  ||  it.Envio_direccion_completa LIKE '%" + sqlWhere + "%'";
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                        search += "))";
                }
                else if (!string.IsNullOrWhiteSpace(sqlAnd))
                    search = search + "(it." + sqlAnd + ")";
                else search = "1=1";

                // Ordering by Serie then Numero gives a stable order, which Skip and Take need so
                // that consecutive pages neither overlap nor miss rows.
                var result = from it in this.db.AlbaranesCompras.Where(search).OrderBy("it.Serie, it.Numero") select it;

                // nPag counts from zero. Page 0 takes the first TAMAÑO_PAG rows, and if the page
                // size were 20, page 2 would skip 40 and return rows 41 to 60. A page past the end
                // yields an empty list.
                result = result.Skip(Globales.VariablesGlobales.TAMAÑO_PAG * nPag).Take(Globales.VariablesGlobales.TAMAÑO_PAG);

                Globales.ObjGlobal oG = new Globales.ObjGlobal();

                // ToList executes the query, and the page is serialized into the returned
                // ObjGlobal.
                oG.Serializa(result.ToList());

                return (oG);
            }
            catch (System.Exception e)
            {
                throw e;
            }
        }



        /// <summary>
        /// Only Serie and Numero of the deserialized record are used. The result follows Existe,
        /// including its exception on duplicate keys.
        /// </summary>
        public override bool ExisteByIdGlobal(Globales.ObjGlobal aux)
        {
            AlbaranesCompra aux2 = aux.DeSerializa<AlbaranesCompra>();
            return Existe(aux2.Serie, aux2.Numero);
        }

        /// <summary>
        /// Returns the record with the incoming key wrapped in an ObjGlobal. Found gives Estado
        /// true and the serialized entity. An error gives Estado false with the messages and the
        /// exception. Not found returns the new ObjGlobal untouched by this method.
        /// </summary>
        public override Globales.ObjGlobal GetByIdGlobal(Globales.ObjGlobal obj)
        {
            Globales.ObjGlobal oG = new Globales.ObjGlobal();
            try
            {
                AlbaranesCompra AlbaranesCompra = obj.DeSerializa<AlbaranesCompra>();
                // FirstOrDefault takes the first matching row, so duplicate keys do not throw
                // here, unlike GetById and Existe.
                AlbaranesCompra result = db.AlbaranesCompras.FirstOrDefault(e => (e.Serie == AlbaranesCompra.Serie && e.Numero == AlbaranesCompra.Numero));

                if (result != null)
                {
                    oG.Estado = true;
                    oG.Serializa(result);

                    return oG;
                }
            }
            catch (System.Exception e)
            {
                oG.Estado = false;
                oG.Mensaje = e.Message;
                // Appends the inner exception's message after a carriage return when there is one,
                // so the caller sees both the outer and the underlying error.
                oG.Mensaje += e.InnerException != null && e.InnerException.Message != null ? "\r" + e.InnerException.Message : string.Empty;
                oG.AddException(e);

                return oG;
            }
            // Reached only when no record matched. Estado and the payload are left as the
            // ObjGlobal constructor set them.
            return oG;
        }

        #endregion
    }
}
