/*
 * Reads sales delivery notes (AlbaranesVenta) from the database and hands them to callers, mostly
 * wrapped in ObjGlobal through Serializa. Queries are built in three ways: raw SQL text with
 * SqlParameter values run through db.ExecuteStoreQuery (the filtered count and the date-windowed
 * page), Entity SQL predicate strings on the "it" alias passed to the object set's Where (the
 * paged free-text search), and a DataSet fetched through DataManager for the samples report. db is
 * created lazily from variablesConexion.CadenaConexio and cached, while dataManager is rebuilt
 * from variablesConexion on every read. GetWPages and GetWPag build the same predicate, so a page
 * count from one matches the pages served by the other.
 */
using BelteFen;
using Globales;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Objects;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Linq;
using System.Text;

namespace CalreNix
{
    /// <summary>
    /// Repository for delivery notes keyed by Serie plus Numero; the base class receives the
    /// ObjectContext, while most queries here go through the separate db context.
    /// </summary>
    public class AlbaranesVentaRepository : Repository<AlbaranesVenta>
    {
        /// <summary>
        /// El DataManager es clase de Solrelor.2018.Entidades
        /// </summary>
        public DataManager _dataManager;
        /// <summary>
        /// Backing field for db; it stays null until db is first read or set, and after that the
        /// same context is reused for every query in this instance.
        /// </summary>
        private Entities _db;

        /// <summary>
        /// Metodo para obtener el número de albaranes en base a unos parámetros de entrada.
        /// </summary>
        /// <param name="filtro">FechaInicio,FechaFin,Centro,SerieAlbVenta,Articulo,Persona,Fk_representante1,Tpv</param>
        public override int GetNumRegistrosFiltrado(FiltroBusquedaServicio filtro)
        {
            try
            {
                // The WHERE clause is built by appending one condition per filter that is present,
                // so the text depends on which filters are set.
                StringBuilder query = new StringBuilder();
                // Holds the SqlParameter objects as object because ExecuteStoreQuery takes its
                // parameters as an object array.
                List<object> parametros = new List<object>();
                query.Append("SELECT  COUNT(DISTINCT Alb_venta.Id) as cuenta FROM Alb_venta ");
                if (!string.IsNullOrEmpty(filtro.Articulo))
                {
                    // The join is added only when an article is given, and the Fk_articulo
                    // condition further down depends on it; both checks test the same filter so
                    // the table is present exactly when it is referenced.
                    query.Append(" INNER JOIN Alb_venta_lineas ON Alb_venta.Serie=Alb_venta_lineas.serie AND Alb_venta.numero=Alb_venta_lineas.numero ");
                }
                // "1=1" is always true and lets each optional condition below begin with " AND"
                // whether or not another condition came before it.
                query.Append(" WHERE 1=1");
                if (Funciones.IsDate(filtro.FechaInicio))
                {
                    // The helper's text is embedded inside the literal and read by convert with
                    // style 103, which takes the day before the month, so the helper's output must
                    // follow that order for the comparison to mean the intended date.
                    query.Append(" AND Alb_venta.Fecha_hora>=convert(datetime, '" + Funciones.FechaConHoraMinima(filtro.FechaInicio) + "', 103)");
                }
                if (Funciones.IsDate(filtro.FechaFin))
                {
                    // Upper bound of the range, built from FechaFin the same way, so both ends of
                    // the range are inclusive.
                    query.Append(" AND Alb_venta.Fecha_hora<=convert(datetime, '" + Funciones.FechaConHoraMaxima(filtro.FechaFin) + "', 103)");
                }
                if (filtro.Centro.HasValue)
                {
                    // The centre is a nullable value written into the SQL as its text; with no
                    // value no centre condition is added.
                    query.Append(" AND Alb_venta.Fk_centro=" + filtro.Centro.ToString());
                }
                // This check uses IsNullOrWhiteSpace, so a serie made only of spaces adds no
                // condition, while the other text filters below use IsNullOrEmpty and would still
                // filter on such a value.
                if (!string.IsNullOrWhiteSpace(filtro.SerieAlbVenta))
                {
                    query.Append(" AND Alb_venta.Serie=@serie");
                    parametros.Add(new SqlParameter("@serie", filtro.SerieAlbVenta));
                }
                if (!string.IsNullOrEmpty(filtro.Articulo))
                {
                    // References Alb_venta_lineas, which is in the query only because of the join
                    // added above under the same condition.
                    query.Append(" AND Alb_venta_lineas.Fk_articulo=@articulo");
                    parametros.Add(new SqlParameter("@articulo", filtro.Articulo));
                }
                if (!string.IsNullOrEmpty(filtro.Persona))
                {
                    query.Append(" AND Alb_venta.codigo_cliente=@persona");
                    parametros.Add(new SqlParameter("@persona", filtro.Persona));
                }
                if (!string.IsNullOrEmpty(filtro.Fk_representante1))
                {
                    // The fragment from GetFiltreRepresentant is appended directly after the
                    // previous conditions and receives the table name used in this query, so its
                    // text has to fit into this WHERE clause as it stands.
                    query.Append(dataManager.GetFiltreRepresentant("Alb_venta", filtro.Fk_representante1));
                }
                // Tpv is compared with true, so both null and false leave the condition out; false
                // does not restrict the result to non-TPV notes.
                if (filtro.Tpv == true)
                {
                    query.Append(" AND Alb_venta.Tpv=1");
                }

                // ExecuteStoreQuery<int> maps the single cuenta column; COUNT yields one row even
                // when nothing matches, giving 0, and FirstOrDefault would also give 0 for an
                // empty result.
                return db.ExecuteStoreQuery<int>(query.ToString(), parametros.ToArray()).FirstOrDefault();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        /// <summary>
        /// Returns one page of notes, newest first, where a page is a three-month window of
        /// Fecha_hora rather than a fixed number of rows. The upper date comes from
        /// FechaUltimaPagina when that is a date, otherwise from the latest stored Fecha_hora; it
        /// is then capped by FechaFin, and the lower date lies three months before it. Example:
        /// FechaUltimaPagina 15/04/2020 gives an upper date of 14/04/2020 and a lower date of
        /// 14/01/2020, and the query keeps notes from the start of 14/01 to the end of 14/04.
        /// </summary>
        public override ObjGlobal GetPagFiltrado(FiltroBusquedaServicio filtro)
        {
            try
            {
                // Both bounds start at SqlDateTime.MinValue, the earliest value SQL Server
                // datetime accepts; the lower bound keeps this value when the upper one is too
                // close to it to subtract three months.
                DateTime FechaInferiorFiltrar = System.Data.SqlTypes.SqlDateTime.MinValue.Value;
                DateTime FechaSuperiorFiltrar = System.Data.SqlTypes.SqlDateTime.MinValue.Value;
                if (Funciones.IsDate(filtro.FechaUltimaPagina))
                {
                    // Taking the day before FechaUltimaPagina means notes dated on that day are
                    // not in this window, because the upper bound later becomes the last moment of
                    // the previous day.
                    FechaSuperiorFiltrar = filtro.FechaUltimaPagina.ToDateTime().AddDays(-1);
                }
                else
                {
                    // fechaAux holds the end of FechaFin's day for the comparison on the next
                    // line; when FechaFin is not a date, this value is not used, because the next
                    // line takes the other branch.
                    var fechaAux = Funciones.FechaConHoraMaxima(filtro.FechaFin).ToDateTimeNullable();
                    // With a valid FechaFin this picks the latest Alb_venta Fecha_hora not after
                    // the end of that day; otherwise it picks the latest Fecha_hora overall. The
                    // window is then anchored on existing data rather than on today, so the first
                    // page is not empty when recent days have no notes.
                    fechaAux = (Funciones.IsDate(filtro.FechaFin)) ? db.Alb_venta.Select(x => x.Fecha_hora).Where(fecha => fecha <= fechaAux).Max(x => x) : db.Alb_venta.Select(x => x.Fecha_hora).Max(x => x);
                    // When the lookup yields no value, the window ends at the current time.
                    FechaSuperiorFiltrar = fechaAux ?? DateTime.Now;
                }

                // Caps the upper bound at FechaFin, which matters mainly on the FechaUltimaPagina
                // path: FechaUltimaPagina 01/06 with FechaFin 10/05 gives 31/05 first, then 10/05
                // here.
                if (Funciones.IsDate(filtro.FechaFin) && FechaSuperiorFiltrar > filtro.FechaFin)
                {
                    FechaSuperiorFiltrar = filtro.FechaFin.ToDateTime();
                }

                // Subtracting three months only when the result stays above SqlDateTime.MinValue
                // keeps the lower bound inside the range that convert(datetime, ...) can accept.
                if (FechaSuperiorFiltrar > SqlDateTime.MinValue.Value.AddMonths(3))
                {
                    FechaInferiorFiltrar = FechaSuperiorFiltrar.AddMonths(-3);
                }

                StringBuilder query = new StringBuilder();
                List<object> parametros = new List<object>();
                // DISTINCT removes the repeated rows the article join produces when a note has
                // several matching lines.
                query.Append("SELECT DISTINCT Albaranesventa.*  FROM  Albaranesventa ");
                if (!string.IsNullOrEmpty(filtro.Articulo))
                {
                    // Added under the same condition as the Fk_articulo filter below, which refers
                    // to this table.
                    query.Append(" INNER JOIN Alb_venta_lineas ON Albaranesventa.Serie=Alb_venta_lineas.serie AND Albaranesventa.numero=Alb_venta_lineas.numero ");
                }
                query.Append(" WHERE 1=1");
                if (Funciones.IsDate(filtro.FechaInicio))
                {
                    // The user's date range is applied here as in the count, and the window added
                    // later narrows it further, so rows must satisfy both.
                    query.Append(" AND Albaranesventa.Fecha_hora>=convert(datetime, '" + Funciones.FechaConHoraMinima(filtro.FechaInicio) + "', 103)");
                }
                if (Funciones.IsDate(filtro.FechaFin))
                {
                    query.Append(" AND Albaranesventa.Fecha_hora<=convert(datetime, '" + Funciones.FechaConHoraMaxima(filtro.FechaFin) + "', 103)");
                }
                if (filtro.Centro.HasValue)
                {
                    // Same inlined centre filter as in GetNumRegistrosFiltrado; the two methods
                    // keep their filter sets the same.
                    query.Append(" AND Albaranesventa.Fk_centro=" + filtro.Centro.ToString());
                }

                if (!string.IsNullOrWhiteSpace(filtro.SerieAlbVenta))
                {
                    query.Append(" AND Albaranesventa.Serie=@serie");
                    parametros.Add(new SqlParameter("@serie", filtro.SerieAlbVenta));
                }
                if (!string.IsNullOrEmpty(filtro.Articulo))
                {
                    query.Append(" AND Alb_venta_lineas.Fk_articulo=@articulo");
                    parametros.Add(new SqlParameter("@articulo", filtro.Articulo));
                }
                if (!string.IsNullOrEmpty(filtro.Persona))
                {
                    query.Append(" AND Albaranesventa.codigo_cliente=@persona");
                    parametros.Add(new SqlParameter("@persona", filtro.Persona));
                }
                if (!string.IsNullOrEmpty(filtro.Fk_representante1))
                {
                    // The table name passed here is Albaranesventa, matching the source of this
                    // query rather than Alb_venta.
                    query.Append(dataManager.GetFiltreRepresentant("Albaranesventa", filtro.Fk_representante1));
                }
                if (filtro.Tpv == true)
                {
                    query.Append(" AND Albaranesventa.Tpv=1");

                }

                // Restricts to the computed window: from the start of the lower date's day to the
                // end of the upper date's day, both as day-first text read by convert style 103.
                query.Append(" AND Albaranesventa.Fecha_hora <= convert(datetime, '" + Funciones.FechaConHoraMaxima(FechaSuperiorFiltrar) + "', 103) " +
                    "AND Albaranesventa.Fecha_hora>=convert(datetime, '" + Funciones.FechaConHoraMinima(FechaInferiorFiltrar) + "', 103)");

                // Newest first, so the last row holds the oldest date in the window; passing that
                // date back as FechaUltimaPagina moves the next window before that day.
                query.Append(" ORDER BY Albaranesventa.Fecha_hora DESC");

                // ExecuteStoreQuery maps result columns to AlbaranesVenta properties by name, so
                // the columns from SELECT * must match the entity; the query runs when ToList
                // enumerates it below.
                var res = db.ExecuteStoreQuery<AlbaranesVenta>(query.ToString(), parametros.ToArray());

                ObjGlobal k = new ObjGlobal();
                List<AlbaranesVenta> listaAlbaranesVenta = res.ToList();
                // The whole list is serialized into the ObjGlobal returned to the caller; no
                // paging is applied beyond the date window.
                k.Serializa(listaAlbaranesVenta);
                return k;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Returns a DataSet with one row per requested delivery note for the samples report. Each
        /// key is compared as the text "Serie/Numero", so Serie "A" with Numero 25 must match the
        /// string A/25 built on both sides.
        /// </summary>
        public DataSet GetDatasetActaMuestras( List<SerieNumero> listaSerieNumero)
        {
            // Turns each SerieNumero into "Serie/Numero" text, and GetAggregateListSql joins them
            // into the list placed inside IN (...), so its output has to be valid SQL list syntax.
            string IN = Funciones.GetAggregateListSql(listaSerieNumero.Select(x=>string.Format("{0}/{1}",x.Serie,x.Numero)).ToList(),false, false);
            
            // The first column is the byte value of VentaCompraEnum.VENTA written as a number, and
            // the client and name columns are renamed to Codigo_persona and Nombre_persona; the
            // WHERE rebuilds Serie + '/' + Numero on the server to compare against the list.
            string SQL = string.Format("SELECT {0} AS TipoVenta0Compra1, Serie,Numero,Fk_empresa,Codigo_cliente AS Codigo_persona,Cantidad,\r\nNombre_cliente as Nombre_persona,Acta_m_fecha,Acta_m_rep_vendedor,Acta_m_rep_comprador,Conductor_nombre,Conductor_dni,Nombre_transportista,Matricula,Acta_m_observaciones\r\n" +
                " FROM AlbaranesVenta WHERE Serie + '/' + CAST(Numero as nvarchar(100)) IN ({1})",(byte)Globales.VentaCompraEnum.VENTA, IN);
            // Runs the SQL through a DataManager built from variablesConexion, not through db.
            DataSet ds2 = dataManager.TornaDataSetConsulta(SQL);            
            // Renames the first result table to ActaMuestras; code that reads this table by name
            // depends on this, and it assumes the query returned at least one table.
            ds2.Tables[0].TableName = "ActaMuestras";
            return ds2;

        }

        #region CONSTRUCTORS
        /// <summary>
        /// Starts as a default instance and is replaced by the constructor's argument; db reads
        /// CadenaConexio from it and dataManager is built from it, and once db is cached, later
        /// changes here no longer affect it.
        /// </summary>
        public VariablesServicio variablesConexion = new VariablesServicio();
        /// <summary>
        /// The context goes to the base repository, which GetById uses through ObjectSet; other
        /// queries here use db, created from aux's connection string, so the two may be separate
        /// contexts.
        /// </summary>
        public AlbaranesVentaRepository(ObjectContext context, VariablesServicio aux)
            : base(context)
        {
            this.variablesConexion = aux;
        }

        #endregion

        /// <summary>
        /// Lazily creates the Entities context from the connection string on first read and returns
        /// the same instance afterwards; assigning a context through the setter makes all later
        /// queries use it.
        /// </summary>
        public Entities db
        {
            set { this._db = value; }
            get
            {
                if (_db != null)
                    return _db;
                else
                    return _db = new Entities(variablesConexion.CadenaConexio);
            }

        }
        /// <summary>
        /// Every read returns a new DataManager built from variablesConexion, and a value assigned
        /// through the setter is replaced at the next read.
        /// </summary>
        public DataManager dataManager
        {
            set { this._dataManager = value; }
            get
            {
                return _dataManager = new DataManager(variablesConexion);
            }
        }


        /// <summary>
        /// Queries the base class's ObjectSet; SingleOrDefault returns null when no note has this
        /// Serie and Numero and throws if more than one does.
        /// </summary>
        public AlbaranesVenta GetById(string Serie, long Numero)
        {
            return (ObjectSet.SingleOrDefault(e => e.Serie == Serie && e.Numero == Numero));
        }


        /// <summary>
        /// Uses db and SingleOrDefault, so a missing note gives false and two notes with the same
        /// Serie and Numero raise an exception instead of returning true.
        /// </summary>
        public bool Existe(string Serie, long Numero)
        {
            return (db.AlbaranesVentas.SingleOrDefault(e => e.Serie == Serie && e.Numero == Numero) != null);
        }

        /// <summary>
        /// Returns how many pages of VariablesGlobales.TAMAÑO_PAG rows the free-text search and the
        /// extra condition produce. The predicate text must stay identical to the one in GetWPag,
        /// or the count would not match the pages that method returns.
        /// </summary>
        public override int GetWPages(string sqlWhere, string sqlAnd)
        {
            string Consulta = "";
            try
            {
                if (!String.IsNullOrWhiteSpace(sqlWhere))
                {
                    // Doubling single quotes keeps the search text inside each '%...%' literal:
                    // O'Neil becomes O''Neil and is still matched as the literal text O'Neil.
                    sqlWhere = sqlWhere.Replace("'", "''");
                    if (!String.IsNullOrWhiteSpace(sqlAnd))
                    {
                        // sqlAnd is prefixed with "it." so it must begin with an entity property
                        // name; "Fk_centro = 3" becomes "(it.Fk_centro = 3 AND (" followed by the
                        // OR chain and closed by the "))" added after it.
                        Consulta += "(it." + sqlAnd + " AND (";
                    }
                    // Each column is tested with LIKE '%text%', so the text may appear anywhere in
                    // the value; non-text columns are cast to System.String first, and a match in
                    // any one column selects the note.
                    Consulta += "  it.Serie LIKE '%" + sqlWhere + "%'";
                    Consulta += "  ||  CAST( it.Numero AS System.String) LIKE '%" + sqlWhere + "%'";
                    Consulta += "  ||  CAST( it.Fk_empresa AS System.String) LIKE '%" + sqlWhere + "%'";
                    Consulta += "  ||  CAST( it.Terminal AS System.String) LIKE '%" + sqlWhere + "%'";
                    Consulta += "  ||  it.Hora LIKE '%" + sqlWhere + "%'";
                    Consulta += "  ||  it.Codigo_cliente LIKE '%" + sqlWhere + "%'";
                    Consulta += "  ||  CAST( it.Divisa AS System.String) LIKE '%" + sqlWhere + "%'";
                    Consulta += "  ||  CAST( it.Forma_pago AS System.String) LIKE '%" + sqlWhere + "%'";
                    Consulta += "  ||  CAST( it.Forma_envio AS System.String) LIKE '%" + sqlWhere + "%'";
                    Consulta += "  ||  CAST( it.Codigo_direccion_fiscal AS System.String) LIKE '%" + sqlWhere + "%'";
                    Consulta += "  ||  CAST( it.Codigo_direccion_envio AS System.String) LIKE '%" + sqlWhere + "%'";
                    Consulta += "  ||  it.Codigo_transportista LIKE '%" + sqlWhere + "%'";
                    Consulta += "  ||  it.Representante1 LIKE '%" + sqlWhere + "%'";
                    Consulta += "  ||  it.Representante2 LIKE '%" + sqlWhere + "%'";
                    Consulta += "  ||  it.Su_referencia LIKE '%" + sqlWhere + "%'";
                    Consulta += "  ||  it.Notas_internas LIKE '%" + sqlWhere + "%'";
                    Consulta += "  ||  it.Notas_factura LIKE '%" + sqlWhere + "%'";
                    Consulta += "  ||  it.Horario_entrega LIKE '%" + sqlWhere + "%'";
                    Consulta += "  ||  CAST( it.Dias_entrega AS System.String) LIKE '%" + sqlWhere + "%'";
                    Consulta += "  ||  it.Desc_incoterm_extension LIKE '%" + sqlWhere + "%'";
                    Consulta += "  ||  it.Contenedores LIKE '%" + sqlWhere + "%'";
                    Consulta += "  ||  it.Precintos LIKE '%" + sqlWhere + "%'";
                    Consulta += "  ||  it.Desc_forma_pago LIKE '%" + sqlWhere + "%'";
                    Consulta += "  ||  it.Desc_divisa LIKE '%" + sqlWhere + "%'";
                    Consulta += "  ||  it.Desc_forma_envio LIKE '%" + sqlWhere + "%'";
                    Consulta += "  ||  it.Matricula LIKE '%" + sqlWhere + "%'";
                    Consulta += "  ||  it.Nombre_cliente LIKE '%" + sqlWhere + "%'";
                    Consulta += "  ||  it.Num_carnet_aplicador_ficha_persona LIKE '%" + sqlWhere + "%'";
                    Consulta += "  ||  it.Nombre_transportista LIKE '%" + sqlWhere + "%'";
                    Consulta += "  ||  it.Nombre_representante1 LIKE '%" + sqlWhere + "%'";
                    Consulta += "  ||  it.Nombre_representante2 LIKE '%" + sqlWhere + "%'";
                    Consulta += "  ||  it.Tipo_identificacion_cliente LIKE '%" + sqlWhere + "%'";
                    Consulta += "  ||  it.Identificacion_cliente LIKE '%" + sqlWhere + "%'";
                    Consulta += "  ||  it.Nuestro_cod_cliente LIKE '%" + sqlWhere + "%'";
                    Consulta += "  ||  it.Tags_cliente LIKE '%" + sqlWhere + "%'";
                    Consulta += "  ||  it.Desc_centro LIKE '%" + sqlWhere + "%'";
                    Consulta += "  ||  it.Desc_serie LIKE '%" + sqlWhere + "%'";
                    Consulta += "  ||  CAST( it.Fk_centro AS System.String) LIKE '%" + sqlWhere + "%'";
                    Consulta += "  ||  it.Dev_serie LIKE '%" + sqlWhere + "%'";
                    Consulta += "  ||  it.Dev_numero LIKE '%" + sqlWhere + "%'";
                    Consulta += "  ||  it.Dev_descripcion LIKE '%" + sqlWhere + "%'";
                    Consulta += "  ||  CAST( it.Fk_mot_devolucion AS System.String) LIKE '%" + sqlWhere + "%'";
                    Consulta += "  ||  it.Desc_portes LIKE '%" + sqlWhere + "%'";
                    Consulta += "  ||  it.Porte LIKE '%" + sqlWhere + "%'";
                    Consulta += "  ||  it.Cae LIKE '%" + sqlWhere + "%'";
                    Consulta += "  ||  it.Fk_incoterm LIKE '%" + sqlWhere + "%'";
                    Consulta += "  ||  it.Desc_incoterm LIKE '%" + sqlWhere + "%'";
                    Consulta += "  ||  it.Desc_motivo_devolucion LIKE '%" + sqlWhere + "%'";
                    Consulta += "  ||  it.Iban_empresa LIKE '%" + sqlWhere + "%'";
                    Consulta += "  ||  it.Serie_hoja_carga LIKE '%" + sqlWhere + "%'";
                    Consulta += "  ||  CAST( it.Numero_hoja_carga AS System.String) LIKE '%" + sqlWhere + "%'";
                    Consulta += "  ||  CAST( it.Numero_lineas AS System.String) LIKE '%" + sqlWhere + "%'";
                    Consulta += "  ||  CAST( it.Estado_asociado AS System.String) LIKE '%" + sqlWhere + "%'";
                    Consulta += "  ||  it.Iban_cliente LIKE '%" + sqlWhere + "%'";
                    Consulta += "  ||  it.Entidad_bh_cliente LIKE '%" + sqlWhere + "%'";
                    Consulta += "  ||  it.Desc_entidad_bh_cliente LIKE '%" + sqlWhere + "%'";
                    Consulta += "  ||  it.Dir_entidad_bh_cliente LIKE '%" + sqlWhere + "%'";
                    Consulta += "  ||  CAST( it.Total_pales AS System.String) LIKE '%" + sqlWhere + "%'";
                    Consulta += "  ||  CAST( it.Total_bultos AS System.String) LIKE '%" + sqlWhere + "%'";
                    Consulta += "  ||  it.Numero_EMCS LIKE '%" + sqlWhere + "%'";
                    Consulta += "  ||  it.Usuario_creacion LIKE '%" + sqlWhere + "%'";
                    Consulta += "  ||  it.Usuario_modificacion LIKE '%" + sqlWhere + "%'";
                    Consulta += "  ||  it.Acta_m_observaciones LIKE '%" + sqlWhere + "%'";
                    Consulta += "  ||  it.Acta_m_rep_vendedor LIKE '%" + sqlWhere + "%'";
                    Consulta += "  ||  it.Acta_m_rep_comprador LIKE '%" + sqlWhere + "%'";
                    Consulta += "  ||  it.Conductor_nombre LIKE '%" + sqlWhere + "%'";
                    Consulta += "  ||  it.Conductor_dni LIKE '%" + sqlWhere + "%'";
                    Consulta += "  ||  it.Numero_tarjeta LIKE '%" + sqlWhere + "%'";
                    Consulta += "  ||  CAST( it.Id AS System.String) LIKE '%" + sqlWhere + "%'";
                    Consulta += "  ||  it.Serie_carga_descarga LIKE '%" + sqlWhere + "%'";
                    Consulta += "  ||  CAST( it.Numero_carga_descarga AS System.String) LIKE '%" + sqlWhere + "%'";
                    Consulta += "  ||  it.Persona_contacto LIKE '%" + sqlWhere + "%'";
                    Consulta += "  ||  CAST( it.Fk_grupo_tpv AS System.String) LIKE '%" + sqlWhere + "%'";
                    Consulta += "  ||  it.Desc_grupo_tpv LIKE '%" + sqlWhere + "%'";
                    Consulta += "  ||  CAST( it.Fk_hoja_carga_cabecera AS System.String) LIKE '%" + sqlWhere + "%'";
                    Consulta += "  ||  it.Codigo_chep LIKE '%" + sqlWhere + "%'";
                    Consulta += "  ||  it.Id_filtro LIKE '%" + sqlWhere + "%'";
                    Consulta += "  ||  CAST( it.Fk_cierre_caja AS System.String) LIKE '%" + sqlWhere + "%'";
                    Consulta += "  ||  CAST( it.Fk_doc_transporte AS System.String) LIKE '%" + sqlWhere + "%'";
                    Consulta += "  ||  it.Fk_destinatario LIKE '%" + sqlWhere + "%'";
                    Consulta += "  ||  it.Nombre_destinatario LIKE '%" + sqlWhere + "%'";
                    Consulta += "  ||  it.Codigo_ropo_ficha_persona LIKE '%" + sqlWhere + "%'";
                    Consulta += "  ||  it.Representante3 LIKE '%" + sqlWhere + "%'";
                    Consulta += "  ||  it.Representante4 LIKE '%" + sqlWhere + "%'";
                    Consulta += "  ||  it.Representante5 LIKE '%" + sqlWhere + "%'";
                    Consulta += "  ||  it.Nombre_representante3 LIKE '%" + sqlWhere + "%'";
                    Consulta += "  ||  it.Nombre_representante4 LIKE '%" + sqlWhere + "%'";
                    Consulta += "  ||  it.Nombre_representante5 LIKE '%" + sqlWhere + "%'";
                    Consulta += "  ||  CAST( it.Fiscal_id_numero AS System.String) LIKE '%" + sqlWhere + "%'";
                    Consulta += "  ||  it.Fiscal_comarca LIKE '%" + sqlWhere + "%'";
                    Consulta += "  ||  it.Fiscal_id_empresa1 LIKE '%" + sqlWhere + "%'";
                    Consulta += "  ||  it.Fiscal_id_empresa2 LIKE '%" + sqlWhere + "%'";
                    Consulta += "  ||  CAST( it.Envio_id_numero AS System.String) LIKE '%" + sqlWhere + "%'";
                    Consulta += "  ||  it.Envio_comarca LIKE '%" + sqlWhere + "%'";
                    Consulta += "  ||  it.Consig_dir_descripcion LIKE '%" + sqlWhere + "%'";
                    Consulta += "  ||  it.Consig_via_publica LIKE '%" + sqlWhere + "%'";
                    Consulta += "  ||  it.Consig_direccion LIKE '%" + sqlWhere + "%'";
                    Consulta += "  ||  it.Consig_codigo_postal LIKE '%" + sqlWhere + "%'";
                    Consulta += "  ||  it.Consig_municipio LIKE '%" + sqlWhere + "%'";
                    Consulta += "  ||  it.Consig_comarca LIKE '%" + sqlWhere + "%'";
                    Consulta += "  ||  it.Consig_provincia LIKE '%" + sqlWhere + "%'";
                    Consulta += "  ||  it.Consig_pais LIKE '%" + sqlWhere + "%'";
                    Consulta += "  ||  it.Consig_cae LIKE '%" + sqlWhere + "%'";
                    Consulta += "  ||  it.Consig_warehouse LIKE '%" + sqlWhere + "%'";
                    Consulta += "  ||  it.Consig_rc LIKE '%" + sqlWhere + "%'";
                    Consulta += "  ||  it.Fiscal_razon_social LIKE '%" + sqlWhere + "%'";
                    Consulta += "  ||  it.Fiscal_identificacion LIKE '%" + sqlWhere + "%'";
                    Consulta += "  ||  it.Fiscal_tipo_identificacion LIKE '%" + sqlWhere + "%'";
                    Consulta += "  ||  it.Fiscal_vat LIKE '%" + sqlWhere + "%'";
                    Consulta += "  ||  it.Fiscal_dir_descripcion LIKE '%" + sqlWhere + "%'";
                    Consulta += "  ||  it.Fiscal_via_publica LIKE '%" + sqlWhere + "%'";
                    Consulta += "  ||  it.Fiscal_direccion LIKE '%" + sqlWhere + "%'";
                    Consulta += "  ||  it.Fiscal_numero LIKE '%" + sqlWhere + "%'";
                    Consulta += "  ||  it.Fiscal_piso LIKE '%" + sqlWhere + "%'";
                    Consulta += "  ||  it.Fiscal_puerta LIKE '%" + sqlWhere + "%'";
                    Consulta += "  ||  it.Fiscal_bloque LIKE '%" + sqlWhere + "%'";
                    Consulta += "  ||  it.Fiscal_escalera LIKE '%" + sqlWhere + "%'";
                    Consulta += "  ||  it.Fiscal_direccion2 LIKE '%" + sqlWhere + "%'";
                    Consulta += "  ||  it.Fiscal_codigo_postal LIKE '%" + sqlWhere + "%'";
                    Consulta += "  ||  it.Fiscal_municipio LIKE '%" + sqlWhere + "%'";
                    Consulta += "  ||  CAST( it.Fiscal_fk_municipio AS System.String) LIKE '%" + sqlWhere + "%'";
                    Consulta += "  ||  it.Fiscal_provincia LIKE '%" + sqlWhere + "%'";
                    Consulta += "  ||  it.Fiscal_fk_provincia LIKE '%" + sqlWhere + "%'";
                    Consulta += "  ||  it.Fiscal_pais LIKE '%" + sqlWhere + "%'";
                    Consulta += "  ||  CAST( it.Fiscal_fk_pais AS System.String) LIKE '%" + sqlWhere + "%'";
                    Consulta += "  ||  it.Fiscal_telefono LIKE '%" + sqlWhere + "%'";
                    Consulta += "  ||  it.Fiscal_email LIKE '%" + sqlWhere + "%'";
                    Consulta += "  ||  it.Fiscal_cae LIKE '%" + sqlWhere + "%'";
                    Consulta += "  ||  it.Fiscal_rc LIKE '%" + sqlWhere + "%'";
                    Consulta += "  ||  it.Fiscal_warehouse LIKE '%" + sqlWhere + "%'";
                    Consulta += "  ||  it.Fiscal_direccion_completa LIKE '%" + sqlWhere + "%'";
                    Consulta += "  ||  it.Envio_dir_descripcion LIKE '%" + sqlWhere + "%'";
                    Consulta += "  ||  it.Envio_via_publica LIKE '%" + sqlWhere + "%'";
                    Consulta += "  ||  it.Envio_direccion LIKE '%" + sqlWhere + "%'";
                    Consulta += "  ||  it.Envio_numero LIKE '%" + sqlWhere + "%'";
                    Consulta += "  ||  it.Envio_piso LIKE '%" + sqlWhere + "%'";
                    Consulta += "  ||  it.Envio_puerta LIKE '%" + sqlWhere + "%'";
                    Consulta += "  ||  it.Envio_bloque LIKE '%" + sqlWhere + "%'";
                    Consulta += "  ||  it.Envio_escalera LIKE '%" + sqlWhere + "%'";
                    Consulta += "  ||  it.Envio_direccion2 LIKE '%" + sqlWhere + "%'";
                    Consulta += "  ||  it.Envio_codigo_postal LIKE '%" + sqlWhere + "%'";
                    Consulta += "  ||  it.Envio_municipio LIKE '%" + sqlWhere + "%'";
                    Consulta += "  ||  CAST( it.Envio_fk_municipio AS System.String) LIKE '%" + sqlWhere + "%'";
                    Consulta += "  ||  it.Envio_provincia LIKE '%" + sqlWhere + "%'";
                    Consulta += "  ||  it.Envio_fk_provincia LIKE '%" + sqlWhere + "%'";
                    Consulta += "  ||  it.Envio_pais LIKE '%" + sqlWhere + "%'";
                    Consulta += "  ||  CAST( it.Envio_fk_pais AS System.String) LIKE '%" + sqlWhere + "%'";
                    Consulta += "  ||  it.Envio_telefono LIKE '%" + sqlWhere + "%'";
                    Consulta += "  ||  it.Envio_email LIKE '%" + sqlWhere + "%'";
                    Consulta += "  ||  it.Envio_cae LIKE '%" + sqlWhere + "%'";
                    Consulta += "  ||  it.Envio_rc LIKE '%" + sqlWhere + "%'";
                    Consulta += "  ||  it.Envio_warehouse LIKE '%" + sqlWhere + "%'";
                    Consulta += "  ||  it.Envio_vat LIKE '%" + sqlWhere + "%'";
                    Consulta += "  ||  it.Envio_horario_entrega LIKE '%" + sqlWhere + "%'";
                    Consulta += "  ||  it.Envio_gln_receptor LIKE '%" + sqlWhere + "%'";
                    Consulta += "  ||  it.Envio_codigo_chep LIKE '%" + sqlWhere + "%'";
                    Consulta += "  ||  it.Envio_direccion_completa LIKE '%" + sqlWhere + "%'";
                    Consulta += "  ||  it.Fito_num_carnet_aplicador LIKE '%" + sqlWhere + "%'";
                    Consulta += "  ||  it.Fito_dni_propietario_carnet LIKE '%" + sqlWhere + "%'";
                    Consulta += "  ||  it.Fito_codigo_ropo LIKE '%" + sqlWhere + "%'";
                    Consulta += "  ||  it.Fito_nombre_propietario LIKE '%" + sqlWhere + "%'";
                    Consulta += "  ||  it.Fito_identificacion_explotacion LIKE '%" + sqlWhere + "%'";
                    Consulta += "  ||  it.Fito_dir_descripcion LIKE '%" + sqlWhere + "%'";
                    Consulta += "  ||  it.Fito_via_publica LIKE '%" + sqlWhere + "%'";
                    Consulta += "  ||  it.Fito_direccion LIKE '%" + sqlWhere + "%'";
                    Consulta += "  ||  it.Fito_numero LIKE '%" + sqlWhere + "%'";
                    Consulta += "  ||  it.Fito_piso LIKE '%" + sqlWhere + "%'";
                    Consulta += "  ||  it.Fito_puerta LIKE '%" + sqlWhere + "%'";
                    Consulta += "  ||  it.Fito_bloque LIKE '%" + sqlWhere + "%'";
                    Consulta += "  ||  it.Fito_escalera LIKE '%" + sqlWhere + "%'";
                    Consulta += "  ||  it.Fito_direccion2 LIKE '%" + sqlWhere + "%'";
                    Consulta += "  ||  it.Fito_codigo_postal LIKE '%" + sqlWhere + "%'";
                    Consulta += "  ||  it.Fito_municipio LIKE '%" + sqlWhere + "%'";
                    Consulta += "  ||  CAST( it.Fito_fk_municipio AS System.String) LIKE '%" + sqlWhere + "%'";
                    Consulta += "  ||  it.Fito_provincia LIKE '%" + sqlWhere + "%'";
                    Consulta += "  ||  it.Fito_fk_provincia LIKE '%" + sqlWhere + "%'";
                    Consulta += "  ||  it.Fito_pais LIKE '%" + sqlWhere + "%'";
                    Consulta += "  ||  CAST( it.Fito_fk_pais AS System.String) LIKE '%" + sqlWhere + "%'";
                    Consulta += "  ||  it.Fito_telefono LIKE '%" + sqlWhere + "%'";
                    Consulta += "  ||  it.Fito_email LIKE '%" + sqlWhere + "%'";
                    Consulta += "  ||  it.Fito_direccion_completa LIKE '%" + sqlWhere + "%'";
                    if (!String.IsNullOrWhiteSpace(sqlAnd))
                    {
                        // Closes the two parentheses opened before the OR chain; without sqlAnd
                        // none were opened and the chain is used on its own.
                        Consulta += "))";
                    }
                }
                else if (!String.IsNullOrWhiteSpace(sqlAnd))
                {
                    // With no search text, only the extra condition applies, again with the "it."
                    // prefix.
                    Consulta += "(it." + sqlAnd + ")";
                }
                else
                {
                    // With neither input, "1=1" matches every note.
                    Consulta = "1=1";
                }

                // The Entity SQL predicate is applied to the object set and Count runs as a single
                // query on the server.
                var Total = db.AlbaranesVentas.Where(Consulta).Count();
                // Rounds the division up: with a page size of 20, 45 rows give 45/20 = 2 with
                // remainder 5, so 3 pages; 40 rows give exactly 2; 0 rows give 0.
                return ((Total % VariablesGlobales.TAMAÑO_PAG == 0) ? (Total / VariablesGlobales.TAMAÑO_PAG) : (Total / VariablesGlobales.TAMAÑO_PAG) + 1);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Returns page nPag, counting from 0, of the notes matching the same predicate as
        /// GetWPages, serialized into an ObjGlobal. With a page size of 20, nPag 2 skips 40 rows
        /// and returns rows 41 to 60.
        /// </summary>
        public override ObjGlobal GetWPag(ushort nPag, string sqlWhere, string sqlAnd)
        {
            string Consulta = "";
            try
            {
                if (!String.IsNullOrWhiteSpace(sqlWhere))
                {
                    // Same quote doubling as in GetWPages so both methods produce the same
                    // predicate for the same input.
                    sqlWhere = sqlWhere.Replace("'", "''");
                    if (!String.IsNullOrWhiteSpace(sqlAnd))
                    {
                        Consulta += "(it." + sqlAnd + " AND (";
                    }
                    Consulta += "  it.Serie LIKE '%" + sqlWhere + "%'";
                    Consulta += "  ||  CAST( it.Numero AS System.String) LIKE '%" + sqlWhere + "%'";
                    Consulta += "  ||  CAST( it.Fk_empresa AS System.String) LIKE '%" + sqlWhere + "%'";
                    Consulta += "  ||  CAST( it.Terminal AS System.String) LIKE '%" + sqlWhere + "%'";
                    Consulta += "  ||  it.Hora LIKE '%" + sqlWhere + "%'";
                    Consulta += "  ||  it.Codigo_cliente LIKE '%" + sqlWhere + "%'";
                    Consulta += "  ||  CAST( it.Divisa AS System.String) LIKE '%" + sqlWhere + "%'";
                    Consulta += "  ||  CAST( it.Forma_pago AS System.String) LIKE '%" + sqlWhere + "%'";
                    Consulta += "  ||  CAST( it.Forma_envio AS System.String) LIKE '%" + sqlWhere + "%'";
                    Consulta += "  ||  CAST( it.Codigo_direccion_fiscal AS System.String) LIKE '%" + sqlWhere + "%'";
                    Consulta += "  ||  CAST( it.Codigo_direccion_envio AS System.String) LIKE '%" + sqlWhere + "%'";
                    Consulta += "  ||  it.Codigo_transportista LIKE '%" + sqlWhere + "%'";
                    Consulta += "  ||  it.Representante1 LIKE '%" + sqlWhere + "%'";
                    Consulta += "  ||  it.Representante2 LIKE '%" + sqlWhere + "%'";
                    Consulta += "  ||  it.Su_referencia LIKE '%" + sqlWhere + "%'";
                    Consulta += "  ||  it.Notas_internas LIKE '%" + sqlWhere + "%'";
                    Consulta += "  ||  it.Notas_factura LIKE '%" + sqlWhere + "%'";
                    Consulta += "  ||  it.Horario_entrega LIKE '%" + sqlWhere + "%'";
                    Consulta += "  ||  CAST( it.Dias_entrega AS System.String) LIKE '%" + sqlWhere + "%'";
                    Consulta += "  ||  it.Desc_incoterm_extension LIKE '%" + sqlWhere + "%'";
                    Consulta += "  ||  it.Contenedores LIKE '%" + sqlWhere + "%'";
                    Consulta += "  ||  it.Precintos LIKE '%" + sqlWhere + "%'";
                    Consulta += "  ||  it.Desc_forma_pago LIKE '%" + sqlWhere + "%'";
                    Consulta += "  ||  it.Desc_divisa LIKE '%" + sqlWhere + "%'";
                    Consulta += "  ||  it.Desc_forma_envio LIKE '%" + sqlWhere + "%'";
                    Consulta += "  ||  it.Matricula LIKE '%" + sqlWhere + "%'";
                    Consulta += "  ||  it.Nombre_cliente LIKE '%" + sqlWhere + "%'";
                    Consulta += "  ||  it.Num_carnet_aplicador_ficha_persona LIKE '%" + sqlWhere + "%'";
                    Consulta += "  ||  it.Nombre_transportista LIKE '%" + sqlWhere + "%'";
                    Consulta += "  ||  it.Nombre_representante1 LIKE '%" + sqlWhere + "%'";
                    Consulta += "  ||  it.Nombre_representante2 LIKE '%" + sqlWhere + "%'";
                    Consulta += "  ||  it.Tipo_identificacion_cliente LIKE '%" + sqlWhere + "%'";
                    Consulta += "  ||  it.Identificacion_cliente LIKE '%" + sqlWhere + "%'";
                    Consulta += "  ||  it.Nuestro_cod_cliente LIKE '%" + sqlWhere + "%'";
                    Consulta += "  ||  it.Tags_cliente LIKE '%" + sqlWhere + "%'";
                    Consulta += "  ||  it.Desc_centro LIKE '%" + sqlWhere + "%'";
                    Consulta += "  ||  it.Desc_serie LIKE '%" + sqlWhere + "%'";
                    Consulta += "  ||  CAST( it.Fk_centro AS System.String) LIKE '%" + sqlWhere + "%'";
                    Consulta += "  ||  it.Dev_serie LIKE '%" + sqlWhere + "%'";
                    Consulta += "  ||  it.Dev_numero LIKE '%" + sqlWhere + "%'";
                    Consulta += "  ||  it.Dev_descripcion LIKE '%" + sqlWhere + "%'";
                    Consulta += "  ||  CAST( it.Fk_mot_devolucion AS System.String) LIKE '%" + sqlWhere + "%'";
                    Consulta += "  ||  it.Desc_portes LIKE '%" + sqlWhere + "%'";
                    Consulta += "  ||  it.Porte LIKE '%" + sqlWhere + "%'";
                    Consulta += "  ||  it.Cae LIKE '%" + sqlWhere + "%'";
                    Consulta += "  ||  it.Fk_incoterm LIKE '%" + sqlWhere + "%'";
                    Consulta += "  ||  it.Desc_incoterm LIKE '%" + sqlWhere + "%'";
                    Consulta += "  ||  it.Desc_motivo_devolucion LIKE '%" + sqlWhere + "%'";
                    Consulta += "  ||  it.Iban_empresa LIKE '%" + sqlWhere + "%'";
                    Consulta += "  ||  it.Serie_hoja_carga LIKE '%" + sqlWhere + "%'";
                    Consulta += "  ||  CAST( it.Numero_hoja_carga AS System.String) LIKE '%" + sqlWhere + "%'";
                    Consulta += "  ||  CAST( it.Numero_lineas AS System.String) LIKE '%" + sqlWhere + "%'";
                    Consulta += "  ||  CAST( it.Estado_asociado AS System.String) LIKE '%" + sqlWhere + "%'";
                    Consulta += "  ||  it.Iban_cliente LIKE '%" + sqlWhere + "%'";
                    Consulta += "  ||  it.Entidad_bh_cliente LIKE '%" + sqlWhere + "%'";
                    Consulta += "  ||  it.Desc_entidad_bh_cliente LIKE '%" + sqlWhere + "%'";
                    Consulta += "  ||  it.Dir_entidad_bh_cliente LIKE '%" + sqlWhere + "%'";
                    Consulta += "  ||  CAST( it.Total_pales AS System.String) LIKE '%" + sqlWhere + "%'";
                    Consulta += "  ||  CAST( it.Total_bultos AS System.String) LIKE '%" + sqlWhere + "%'";
                    Consulta += "  ||  it.Numero_EMCS LIKE '%" + sqlWhere + "%'";
                    Consulta += "  ||  it.Usuario_creacion LIKE '%" + sqlWhere + "%'";
                    Consulta += "  ||  it.Usuario_modificacion LIKE '%" + sqlWhere + "%'";
                    Consulta += "  ||  it.Acta_m_observaciones LIKE '%" + sqlWhere + "%'";
                    Consulta += "  ||  it.Acta_m_rep_vendedor LIKE '%" + sqlWhere + "%'";
                    Consulta += "  ||  it.Acta_m_rep_comprador LIKE '%" + sqlWhere + "%'";
                    Consulta += "  ||  it.Conductor_nombre LIKE '%" + sqlWhere + "%'";
                    Consulta += "  ||  it.Conductor_dni LIKE '%" + sqlWhere + "%'";
                    Consulta += "  ||  it.Numero_tarjeta LIKE '%" + sqlWhere + "%'";
                    Consulta += "  ||  CAST( it.Id AS System.String) LIKE '%" + sqlWhere + "%'";
                    Consulta += "  ||  it.Serie_carga_descarga LIKE '%" + sqlWhere + "%'";
                    Consulta += "  ||  CAST( it.Numero_carga_descarga AS System.String) LIKE '%" + sqlWhere + "%'";
                    Consulta += "  ||  it.Persona_contacto LIKE '%" + sqlWhere + "%'";
                    Consulta += "  ||  CAST( it.Fk_grupo_tpv AS System.String) LIKE '%" + sqlWhere + "%'";
                    Consulta += "  ||  it.Desc_grupo_tpv LIKE '%" + sqlWhere + "%'";
                    Consulta += "  ||  CAST( it.Fk_hoja_carga_cabecera AS System.String) LIKE '%" + sqlWhere + "%'";
                    Consulta += "  ||  it.Codigo_chep LIKE '%" + sqlWhere + "%'";
                    Consulta += "  ||  it.Id_filtro LIKE '%" + sqlWhere + "%'";
                    Consulta += "  ||  CAST( it.Fk_cierre_caja AS System.String) LIKE '%" + sqlWhere + "%'";
                    Consulta += "  ||  CAST( it.Fk_doc_transporte AS System.String) LIKE '%" + sqlWhere + "%'";
                    Consulta += "  ||  it.Fk_destinatario LIKE '%" + sqlWhere + "%'";
                    Consulta += "  ||  it.Nombre_destinatario LIKE '%" + sqlWhere + "%'";
                    Consulta += "  ||  it.Codigo_ropo_ficha_persona LIKE '%" + sqlWhere + "%'";
                    Consulta += "  ||  it.Representante3 LIKE '%" + sqlWhere + "%'";
                    Consulta += "  ||  it.Representante4 LIKE '%" + sqlWhere + "%'";
                    Consulta += "  ||  it.Representante5 LIKE '%" + sqlWhere + "%'";
                    Consulta += "  ||  it.Nombre_representante3 LIKE '%" + sqlWhere + "%'";
                    Consulta += "  ||  it.Nombre_representante4 LIKE '%" + sqlWhere + "%'";
                    Consulta += "  ||  it.Nombre_representante5 LIKE '%" + sqlWhere + "%'";
                    Consulta += "  ||  CAST( it.Fiscal_id_numero AS System.String) LIKE '%" + sqlWhere + "%'";
                    Consulta += "  ||  it.Fiscal_comarca LIKE '%" + sqlWhere + "%'";
                    Consulta += "  ||  it.Fiscal_id_empresa1 LIKE '%" + sqlWhere + "%'";
                    Consulta += "  ||  it.Fiscal_id_empresa2 LIKE '%" + sqlWhere + "%'";
                    Consulta += "  ||  CAST( it.Envio_id_numero AS System.String) LIKE '%" + sqlWhere + "%'";
                    Consulta += "  ||  it.Envio_comarca LIKE '%" + sqlWhere + "%'";
                    Consulta += "  ||  it.Consig_dir_descripcion LIKE '%" + sqlWhere + "%'";
                    Consulta += "  ||  it.Consig_via_publica LIKE '%" + sqlWhere + "%'";
                    Consulta += "  ||  it.Consig_direccion LIKE '%" + sqlWhere + "%'";
                    Consulta += "  ||  it.Consig_codigo_postal LIKE '%" + sqlWhere + "%'";
                    Consulta += "  ||  it.Consig_municipio LIKE '%" + sqlWhere + "%'";
                    Consulta += "  ||  it.Consig_comarca LIKE '%" + sqlWhere + "%'";
                    Consulta += "  ||  it.Consig_provincia LIKE '%" + sqlWhere + "%'";
                    Consulta += "  ||  it.Consig_pais LIKE '%" + sqlWhere + "%'";
                    Consulta += "  ||  it.Consig_cae LIKE '%" + sqlWhere + "%'";
                    Consulta += "  ||  it.Consig_warehouse LIKE '%" + sqlWhere + "%'";
                    Consulta += "  ||  it.Consig_rc LIKE '%" + sqlWhere + "%'";
                    Consulta += "  ||  it.Fiscal_razon_social LIKE '%" + sqlWhere + "%'";
                    Consulta += "  ||  it.Fiscal_identificacion LIKE '%" + sqlWhere + "%'";
                    Consulta += "  ||  it.Fiscal_tipo_identificacion LIKE '%" + sqlWhere + "%'";
                    Consulta += "  ||  it.Fiscal_vat LIKE '%" + sqlWhere + "%'";
                    Consulta += "  ||  it.Fiscal_dir_descripcion LIKE '%" + sqlWhere + "%'";
                    Consulta += "  ||  it.Fiscal_via_publica LIKE '%" + sqlWhere + "%'";
                    Consulta += "  ||  it.Fiscal_direccion LIKE '%" + sqlWhere + "%'";
                    Consulta += "  ||  it.Fiscal_numero LIKE '%" + sqlWhere + "%'";
                    Consulta += "  ||  it.Fiscal_piso LIKE '%" + sqlWhere + "%'";
                    Consulta += "  ||  it.Fiscal_puerta LIKE '%" + sqlWhere + "%'";
                    Consulta += "  ||  it.Fiscal_bloque LIKE '%" + sqlWhere + "%'";
                    Consulta += "  ||  it.Fiscal_escalera LIKE '%" + sqlWhere + "%'";
                    Consulta += "  ||  it.Fiscal_direccion2 LIKE '%" + sqlWhere + "%'";
                    Consulta += "  ||  it.Fiscal_codigo_postal LIKE '%" + sqlWhere + "%'";
                    Consulta += "  ||  it.Fiscal_municipio LIKE '%" + sqlWhere + "%'";
                    Consulta += "  ||  CAST( it.Fiscal_fk_municipio AS System.String) LIKE '%" + sqlWhere + "%'";
                    Consulta += "  ||  it.Fiscal_provincia LIKE '%" + sqlWhere + "%'";
                    Consulta += "  ||  it.Fiscal_fk_provincia LIKE '%" + sqlWhere + "%'";
                    Consulta += "  ||  it.Fiscal_pais LIKE '%" + sqlWhere + "%'";
                    Consulta += "  ||  CAST( it.Fiscal_fk_pais AS System.String) LIKE '%" + sqlWhere + "%'";
                    Consulta += "  ||  it.Fiscal_telefono LIKE '%" + sqlWhere + "%'";
                    Consulta += "  ||  it.Fiscal_email LIKE '%" + sqlWhere + "%'";
                    Consulta += "  ||  it.Fiscal_cae LIKE '%" + sqlWhere + "%'";
                    Consulta += "  ||  it.Fiscal_rc LIKE '%" + sqlWhere + "%'";
                    Consulta += "  ||  it.Fiscal_warehouse LIKE '%" + sqlWhere + "%'";
                    Consulta += "  ||  it.Fiscal_direccion_completa LIKE '%" + sqlWhere + "%'";
                    Consulta += "  ||  it.Envio_dir_descripcion LIKE '%" + sqlWhere + "%'";
                    Consulta += "  ||  it.Envio_via_publica LIKE '%" + sqlWhere + "%'";
                    Consulta += "  ||  it.Envio_direccion LIKE '%" + sqlWhere + "%'";
                    Consulta += "  ||  it.Envio_numero LIKE '%" + sqlWhere + "%'";
                    Consulta += "  ||  it.Envio_piso LIKE '%" + sqlWhere + "%'";
                    Consulta += "  ||  it.Envio_puerta LIKE '%" + sqlWhere + "%'";
                    Consulta += "  ||  it.Envio_bloque LIKE '%" + sqlWhere + "%'";
                    Consulta += "  ||  it.Envio_escalera LIKE '%" + sqlWhere + "%'";
                    Consulta += "  ||  it.Envio_direccion2 LIKE '%" + sqlWhere + "%'";
                    Consulta += "  ||  it.Envio_codigo_postal LIKE '%" + sqlWhere + "%'";
                    Consulta += "  ||  it.Envio_municipio LIKE '%" + sqlWhere + "%'";
                    Consulta += "  ||  CAST( it.Envio_fk_municipio AS System.String) LIKE '%" + sqlWhere + "%'";
                    Consulta += "  ||  it.Envio_provincia LIKE '%" + sqlWhere + "%'";
                    Consulta += "  ||  it.Envio_fk_provincia LIKE '%" + sqlWhere + "%'";
                    Consulta += "  ||  it.Envio_pais LIKE '%" + sqlWhere + "%'";
                    Consulta += "  ||  CAST( it.Envio_fk_pais AS System.String) LIKE '%" + sqlWhere + "%'";
                    Consulta += "  ||  it.Envio_telefono LIKE '%" + sqlWhere + "%'";
                    Consulta += "  ||  it.Envio_email LIKE '%" + sqlWhere + "%'";
                    Consulta += "  ||  it.Envio_cae LIKE '%" + sqlWhere + "%'";
                    Consulta += "  ||  it.Envio_rc LIKE '%" + sqlWhere + "%'";
                    Consulta += "  ||  it.Envio_warehouse LIKE '%" + sqlWhere + "%'";
                    Consulta += "  ||  it.Envio_vat LIKE '%" + sqlWhere + "%'";
                    Consulta += "  ||  it.Envio_horario_entrega LIKE '%" + sqlWhere + "%'";
                    Consulta += "  ||  it.Envio_gln_receptor LIKE '%" + sqlWhere + "%'";
                    Consulta += "  ||  it.Envio_codigo_chep LIKE '%" + sqlWhere + "%'";
                    Consulta += "  ||  it.Envio_direccion_completa LIKE '%" + sqlWhere + "%'";
                    Consulta += "  ||  it.Fito_num_carnet_aplicador LIKE '%" + sqlWhere + "%'";
                    Consulta += "  ||  it.Fito_dni_propietario_carnet LIKE '%" + sqlWhere + "%'";
                    Consulta += "  ||  it.Fito_codigo_ropo LIKE '%" + sqlWhere + "%'";
                    Consulta += "  ||  it.Fito_nombre_propietario LIKE '%" + sqlWhere + "%'";
                    Consulta += "  ||  it.Fito_identificacion_explotacion LIKE '%" + sqlWhere + "%'";
                    Consulta += "  ||  it.Fito_dir_descripcion LIKE '%" + sqlWhere + "%'";
                    Consulta += "  ||  it.Fito_via_publica LIKE '%" + sqlWhere + "%'";
                    Consulta += "  ||  it.Fito_direccion LIKE '%" + sqlWhere + "%'";
                    Consulta += "  ||  it.Fito_numero LIKE '%" + sqlWhere + "%'";
                    Consulta += "  ||  it.Fito_piso LIKE '%" + sqlWhere + "%'";
                    Consulta += "  ||  it.Fito_puerta LIKE '%" + sqlWhere + "%'";
                    Consulta += "  ||  it.Fito_bloque LIKE '%" + sqlWhere + "%'";
                    Consulta += "  ||  it.Fito_escalera LIKE '%" + sqlWhere + "%'";
                    Consulta += "  ||  it.Fito_direccion2 LIKE '%" + sqlWhere + "%'";
                    Consulta += "  ||  it.Fito_codigo_postal LIKE '%" + sqlWhere + "%'";
                    Consulta += "  ||  it.Fito_municipio LIKE '%" + sqlWhere + "%'";
                    Consulta += "  ||  CAST( it.Fito_fk_municipio AS System.String) LIKE '%" + sqlWhere + "%'";
                    Consulta += "  ||  it.Fito_provincia LIKE '%" + sqlWhere + "%'";
                    Consulta += "  ||  it.Fito_fk_provincia LIKE '%" + sqlWhere + "%'";
                    Consulta += "  ||  it.Fito_pais LIKE '%" + sqlWhere + "%'";
                    Consulta += "  ||  CAST( it.Fito_fk_pais AS System.String) LIKE '%" + sqlWhere + "%'";
                    Consulta += "  ||  it.Fito_telefono LIKE '%" + sqlWhere + "%'";
                    Consulta += "  ||  it.Fito_email LIKE '%" + sqlWhere + "%'";
                    Consulta += "  ||  it.Fito_direccion_completa LIKE '%" + sqlWhere + "%'";
                    if (!String.IsNullOrWhiteSpace(sqlAnd))
                    {
                        // Balances the parentheses opened together with sqlAnd above.
                        Consulta += "))";
                    }
                }
                else if (!String.IsNullOrWhiteSpace(sqlAnd))
                {
                    Consulta += "(it." + sqlAnd + ")";
                }
                else
                {
                    Consulta = "1=1";
                }

                // Ordering by Serie then Numero gives a stable order, so consecutive pages neither
                // overlap nor skip rows, and LINQ to Entities requires ordered input before Skip.
                // Skip and Take are applied on the server before ToList runs the query.
                var res = db.AlbaranesVentas.Where(Consulta).OrderBy("it.Serie, it.Numero").Skip(VariablesGlobales.TAMAÑO_PAG * nPag).Take(VariablesGlobales.TAMAÑO_PAG);
                ObjGlobal k = new ObjGlobal();
                List<AlbaranesVenta> listaAlbaranesVenta = res.ToList();
                // The ObjGlobal carries the list of at most one page of notes.
                k.Serializa(listaAlbaranesVenta);
                return k;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Deserializes the caller's note and checks existence by its Serie and Numero only; other
        /// properties in the payload are ignored.
        /// </summary>
        public override bool ExisteByIdGlobal(ObjGlobal aux)
        {
            AlbaranesVenta AlbaranesVenta = aux.DeSerializa<AlbaranesVenta>();
            return Existe(AlbaranesVenta.Serie, AlbaranesVenta.Numero);
        }

        /// <summary>
        /// Looks a note up by the Serie and Numero in the serialized input and never lets an
        /// exception escape. Found: Estado is true and the entity is serialized into the result.
        /// Not found: the new ObjGlobal comes back with Estado left at its default and nothing
        /// serialized. Unlike Existe, FirstOrDefault returns the first of duplicate keys instead of
        /// throwing.
        /// </summary>
        public override ObjGlobal GetByIdGlobal(ObjGlobal obj)
        {
            ObjGlobal res = new ObjGlobal();
            try
            {
                AlbaranesVenta AlbaranesVenta = obj.DeSerializa<AlbaranesVenta>();
                AlbaranesVenta cli = db.AlbaranesVentas.FirstOrDefault(e => e.Serie == AlbaranesVenta.Serie && e.Numero == AlbaranesVenta.Numero);
                if (cli != null)
                {
                    res.Estado = true;
                    res.Serializa(cli);
                    return res;
                }
                else
                {
                    return res;
                }
            }
            catch (Exception ex)
            {
                // Any failure, including deserialization, is reported through the returned
                // ObjGlobal instead of being thrown.
                res.Estado = false;
                res.Mensaje = ex.Message;
                // Appends the inner exception's message after a carriage return, so both levels
                // reach the caller in one text.
                res.Mensaje += (ex.InnerException != null && ex.InnerException.Message != null) ? "\r" + ex.InnerException.Message : String.Empty;
                // Keeps the exception object itself in the result alongside the message text.
                res.AddException(ex);
                return res;
            }
        }
    }
}
