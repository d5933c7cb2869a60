/*
 * Reads sales orders from the database for listings, paged searches and reports. It uses two
 * routes: the lazily created Entities context in db for LINQ and Entity SQL queries, and a
 * DataManager from dataManager that runs raw SQL and returns DataSets. The daily report works in
 * two steps. GetListSerieNumeroByCondiciones first turns filter conditions into distinct
 * Serie/Numero keys; GetDataSetConsultaDiario then runs four invoice-style statements, supplied by
 * Facturas_ventaRepository, restricted to those keys through GenerateSqlFilter. Paging comes in
 * two forms: date-window pages (GetNumRegistrosFiltrado/GetPagFiltrado) and free-text pages
 * (GetWPages/GetWPag). The *Global methods unwrap and wrap orders in ObjGlobal.
 */
namespace CalreNix
{
    using BelteFen;
    using Globales;
    using System;
    using System.Collections.Generic;
    using System.Data.Entity;
    using System.Data.Entity.Core;
    using System.Data.Entity.Validation;
    using System.Data.Objects;
    using System.Data.SqlClient;
    using System.Data.SqlTypes;
    using System.Linq;
    using System.Runtime.Versioning;
    using System.Text;
using System.Data;
using System.Linq.Expressions;
    /// <summary>
    /// Repository for PedidosVenta rows. The base class is built on the ObjectContext passed to the
    /// constructor, but most queries here go through the separate Entities instance in db, so two
    /// contexts can be live at once (GetById uses the base ObjectSet, Existe and GetByIdGlobal use
    /// db).
    /// </summary>
    public class PedidosVentaRepository : Repository<PedidosVenta>
    {

        /// <summary>
        /// Backing field for dataManager. The getter replaces it with a fresh DataManager on every
        /// read, so a value assigned here or through the setter is not what the next read of
        /// dataManager returns.
        /// </summary>
        public DataManager _dataManager;
        /// <summary>
        /// Cached Entities context. It stays null until db is first read or assigned.
        /// </summary>
        private Entities _db;

        /// <summary>
        /// Entry point of the daily report. When no order matches any condition it returns a
        /// DataSet with no tables, so callers must check Tables.Count before indexing.
        /// </summary>
        public DataSet GetDatasetDiario(List<FacturacionCondicion> ListCondiciones)
        {
            DataSet ds = new DataSet();
            List<SerieNumero> ListSerieNumero = GetListSerieNumeroByCondiciones(ListCondiciones);
            // This guard matters because GetDataSetConsultaDiario, given an empty list, would
            // leave its filter empty and run all four statements over every row.
            if (ListSerieNumero.Count > 0)
            {
                ds = GetDataSetConsultaDiario(ListSerieNumero);
            }
            return ds;
        }




        /// <summary>
        /// Builds the sample-report DataSet for the given orders. Each key is written as
        /// "Serie/Numero" (Serie "A", Numero 15 gives "A/15"), and SQL Server rebuilds the same
        /// text from each row with Serie + '/' + CAST(Numero) to test membership. Both sides must
        /// use the same format, or no row matches.
        /// </summary>
        public DataSet GetDatasetActaMuestras(List<SerieNumero> listaSerieNumero)
        {
            DataSet ds = new DataSet();
            string where = Globales.Funciones.GetAggregateListSql(listaSerieNumero.Select(x => $"{x.Serie}/{x.Numero}").ToList(), false, false);
// The first column is the byte value of VentaCompraEnum.VENTA, so every row is marked as a sale.
// Client code and name are aliased to Codigo_persona and Nombre_persona.
string query = $"SELECT {(byte)Globales.VentaCompraEnum.VENTA} AS TipoVenta0Compra1, Serie,Numero,Fk_empresa,Codigo_cliente AS Codigo_persona,Cantidad,\r\nNombre_cliente as Nombre_persona,Acta_m_fecha,Acta_m_rep_vendedor,Acta_m_rep_comprador,Conductor_nombre,Conductor_dni,Nombre_transportista,Matricula,Acta_m_observaciones\r\n FROM PedidosVenta WHERE Serie + '/' + CAST(Numero as nvarchar(100)) IN ({where})";
DataSet ds2 = dataManager.TornaDataSetConsulta(query);
// The single result table is renamed so report bindings can find it by name.
ds2.Tables[0].TableName = "ActaMuestras";
return ds2;
        }

        /// <summary>
        /// Appends four statements (header, VAT lines, lines, amount summary), each closed by ';',
        /// and runs them as one batch. The DataSet therefore holds the result tables in that order.
        /// </summary>
        private DataSet GetDataSetConsultaDiario(List<SerieNumero> ListSerieNumero)
        {
            bool hasSerieNumero = ListSerieNumero.Count > 0;
            string sqlFilter = hasSerieNumero ? GenerateSqlFilter(ListSerieNumero) : string.Empty;
            string SQLCabecera = Facturas_ventaRepository.GetSQLConsultaDiario(ListadosEnum.FacturaVenta);
            StringBuilder sb = new StringBuilder();
            // The interpolated string turns the builder's SQL into "<sql> {0};", and string.Format
            // then puts the filter in place of {0}. Because the builder's text passes through
            // string.Format, any brace inside it would be read as a format item.
            sb.Append(string.Format($"{SQLCabecera} {{0}};", hasSerieNumero ? sqlFilter : string.Empty));

            string SQLIVAsCabecera = Facturas_ventaRepository.GetSQLConsultaLineasIvasDiario(ListadosEnum.FacturaVenta);
            sb.Append(string.Format($"{SQLIVAsCabecera} {{0}};", hasSerieNumero ? sqlFilter : string.Empty));

            string SQLLineas = Facturas_ventaRepository.GetSQLConsultaLineasDiario(ListadosEnum.FacturaVenta);
            sb.Append(string.Format($"{SQLLineas} {{0}};", hasSerieNumero ? sqlFilter : string.Empty));

            string SQLResumenImportes = Facturas_ventaRepository.GetSQLConsultaResumenImportes(ListadosEnum.FacturaVenta);
            sb.Append(string.Format($"{SQLResumenImportes} {{0}};", hasSerieNumero ? sqlFilter : string.Empty));

            DataSet ds = dataManager.TornaDataSetConsulta(sb.ToString());
            // Tables are renamed only when the header table has rows. With an empty header they
            // keep their default names, and consumers that look tables up by name will not find
            // them. The renaming also assumes the batch returned at least four tables.
            if (ds.Tables[0].Rows.Count != 0)
            {
                ds.Tables[0].TableName = "Cabecera";
                ds.Tables[1].TableName = "LineasIvasImpuestos";
                ds.Tables[2].TableName = "Lineas";
                ds.Tables[3].TableName = "ResumenImportes";
            }
            return ds;
        }

        /// <summary>
        /// Builds a raw SQL WHERE clause that ORs one (SERIE, NUMERO) pair per key. For A/15 and
        /// B/3 it gives " WHERE (SERIE = 'A' AND NUMERO = 15) OR (SERIE = 'B' AND NUMERO = 3)". An
        /// empty list yields an empty string.
        /// </summary>
        public string GenerateSqlFilter(List<SerieNumero> ListSerieNumero)
        {
            StringBuilder sbFilter = new StringBuilder();
            foreach (SerieNumero s in ListSerieNumero)
            {
                // Single quotes in the series are doubled so they stay inside the SQL literal: O'K
                // becomes 'O''K'. A null Serie interpolates as an empty string, which gives SERIE
                // = ''.
                string serie = s.Serie?.Replace("'", "''");
                // The first pair, found while the builder is still empty, opens with WHERE; every
                // later pair opens with OR.
                sbFilter.Append(string.IsNullOrEmpty(sbFilter.ToString()) ? $" WHERE (SERIE = '{serie}' AND NUMERO = {s.Numero})" : $" OR (SERIE = '{serie}' AND NUMERO = {s.Numero})");
            }
            return sbFilter.ToString();
        }

        /// <summary>
        /// Collects Serie/Numero keys of orders that match at least one condition and have at least
        /// one line passing that condition's line filters. Within a condition all active filters
        /// are ANDed; across conditions the results are unioned.
        /// </summary>
        private List<SerieNumero> GetListSerieNumeroByCondiciones(List<FacturacionCondicion> ListCondiciones)
        {
            List<SerieNumero> ListSerieNumero = new List<SerieNumero>();
            foreach (FacturacionCondicion cond in ListCondiciones)
            {
                // A list filter counts as active only when the list is non-null and has items. A
                // null or empty list means "no restriction", not "match nothing".
                bool hasClientes = cond.ListClientes is object && cond.ListClientes.Any();
                bool hasRepres = cond.ListRepresentantes is object && cond.ListRepresentantes.Any();
                bool hasFormasPago = cond.ListFormasPago is object && cond.ListFormasPago.Any();
                bool hasSeries = cond.ListSeries is object && cond.ListSeries.Any();
                bool hasIvas = cond.ListIvas is object && cond.ListIvas.Any();
                var listclientes = cond.ListClientes;
                var listrepres = cond.ListRepresentantes;
                var listFormasPago = cond.ListFormasPago;
                var listIvas = cond.ListIvas;
                // The reception-date bounds act as "unset" at the DateTime extremes. The start is
                // ignored at MinValue; the end is ignored at MaxValue and also at MinValue.
                bool hasFechaDesdeRecepcion = cond.FechaRecepcionInicio != null && cond.FechaRecepcionInicio > DateTime.MinValue;
                bool hasFechaHastaRecepcion = cond.FechaRecepcionFin != null && cond.FechaRecepcionFin < DateTime.MaxValue && cond.FechaRecepcionFin != DateTime.MinValue;
                bool hasArticulos = cond.ListArticulos is object && cond.ListArticulos.Any();
                var listArticulos = cond.ListArticulos;
                // The normalized bounds are written back into cond, so this call changes the
                // caller's condition objects.
                if (hasFechaDesdeRecepcion)
                {
                    cond.FechaRecepcionInicio = Funciones.FechaConHoraMinima(cond.FechaRecepcionInicio);
                }
                if (hasFechaHastaRecepcion)
                {
                    cond.FechaRecepcionFin = Funciones.FechaConHoraMaxima(cond.FechaRecepcionFin);
                }

                // Builds a deferred header query. FechaInicio..FechaFin is always applied, with no
                // unset check. Each optional filter is written as (!active || test), so an
                // inactive filter drops out, and captured lists become IN lists in SQL. Orders
                // with an empty client or representative code are excluded while those filters are
                // active, and orders without Fecha_entrega_concreta are excluded while a reception
                // bound is active. Numero bounds equal to long.MinValue or long.MaxValue are
                // ignored: NumeroDesde 100 with NumeroHasta long.MaxValue keeps only numbers from
                // 100 up.
                var ferRes = db.Ped_venta.Where(x => x.Fecha_hora >= cond.FechaInicio && x.Fecha_hora <= cond.FechaFin && (!hasClientes || (!string.IsNullOrEmpty(x.Codigo_cliente) && listclientes.Contains(x.Codigo_cliente))) && (!hasRepres || (!string.IsNullOrEmpty(x.Representante1) && listrepres.Contains(x.Representante1))) && (!hasFormasPago || (x.Forma_pago != null && listFormasPago.Contains(x.Forma_pago.Value))) && (!hasSeries || cond.ListSeries.Contains(x.Serie)) && (!hasFechaDesdeRecepcion || (x.Fecha_entrega_concreta.HasValue && cond.FechaRecepcionInicio <= x.Fecha_entrega_concreta.Value)) && (!hasFechaHastaRecepcion || (x.Fecha_entrega_concreta.HasValue && cond.FechaRecepcionFin >= x.Fecha_entrega_concreta.Value)) && (cond.NumeroDesde == long.MaxValue || cond.NumeroDesde == long.MinValue || x.Numero >= cond.NumeroDesde) && (cond.NumeroHasta == long.MaxValue || cond.NumeroHasta == long.MinValue || x.Numero <= cond.NumeroHasta));
                // Line-level filters on VAT code and article. With neither active, every line
                // qualifies.
                var lineasAuxiliar = db.Ped_venta_lineas.Where(z => (!hasIvas || (z.Codigo_iva != null && listIvas.Contains(z.Codigo_iva.Value))) && (!hasArticulos || listArticulos.Contains(z.Fk_articulo)));
                // Joining headers to lines on (Serie, Numero) means an order with no qualifying
                // line never yields a key. ToList runs the query and brings back one row per
                // matching line, so an order with three matching lines produces three keys before
                // de-duplication.
                var lineas = from txt in ferRes.Join(lineasAuxiliar, f => new { f.Serie, f.Numero }, lin => new { lin.Serie, lin.Numero }, (f, lin) => lin).ToList() select new SerieNumero() { Serie = txt.Serie, Numero = txt.Numero };
                // Distinct removes repeats within this condition. The All check skips keys already
                // collected by earlier conditions, so the list keeps each key once, in order of
                // first appearance. Both steps rely on SerieNumero.Equals.
                ListSerieNumero.AddRange(lineas.Distinct().Where(x => ListSerieNumero.All(y => !x.Equals(y))));
            }
            return ListSerieNumero;
        }

        /// <summary>
        /// Counts orders that pass the search filter, using the same filters as GetPagFiltrado but
        /// without its date window. It reads the Ped_venta table, while GetPagFiltrado reads
        /// PedidosVenta.
        /// </summary>
        public override int GetNumRegistrosFiltrado(FiltroBusquedaServicio filtro)
        {
            try
            {
                TimeSpan horaFin = new TimeSpan(23, 59, 59);
                StringBuilder sbQuery = new StringBuilder();
                List<object> parametros = new List<object>();
                // COUNT(DISTINCT Id) is needed because the article join can repeat a header once
                // per matching line. Without it, an order with two lines of the article would
                // count twice.
                sbQuery.Append("SELECT  COUNT(DISTINCT Ped_venta.Id) as cuenta FROM Ped_venta ");
                if (!string.IsNullOrEmpty(filtro.Articulo))
                {
                    sbQuery.Append(" INNER JOIN Ped_venta_lineas ON Ped_venta.Serie=Ped_venta_lineas.serie AND Ped_venta.numero=Ped_venta_lineas.numero ");
                }
                // WHERE 1=1 lets every later filter be appended uniformly with a leading AND.
                sbQuery.Append(" WHERE 1=1");
                if (Funciones.IsDate(filtro.FechaInicio))
                {
                    // Style 103 makes SQL Server read the text as day/month/year. This relies on
                    // DateTime.ToString, under the current culture, writing the day first.
                    sbQuery.Append($" AND Ped_venta.Fecha_hora>=convert(datetime, '{Funciones.FechaConHoraMinima(filtro.FechaInicio).ToString()}', 103)");
                }
                if (Funciones.IsDate(filtro.FechaFin))
                {
                    sbQuery.Append($" AND Ped_venta.Fecha_hora<=convert(datetime, '{Funciones.FechaConHoraMaxima(filtro.FechaFin).ToString()}', 103)");
                }
                if (filtro.Centro.HasValue)
                {
                    // The centre is a numeric value appended directly as text, not as a parameter.
                    sbQuery.Append(" AND Ped_venta.Fk_centro=" + filtro.Centro.ToString());
                }

                if (!string.IsNullOrWhiteSpace(filtro.SeriePedVenta))
                {
                    // Text filters go through SqlParameter. The names used here (@serie,
                    // @articulo, @persona) must match the placeholders in the SQL text.
                    sbQuery.Append(" AND Ped_venta.Serie=@serie");
                    parametros.Add(new SqlParameter("@serie", filtro.SeriePedVenta));
                }

                if (!string.IsNullOrEmpty(filtro.Articulo))
                {
                    sbQuery.Append(" AND Ped_venta_lineas.Fk_articulo=@articulo");
                    parametros.Add(new SqlParameter("@articulo", filtro.Articulo));
                }
                if (!string.IsNullOrEmpty(filtro.Persona))
                {
                    sbQuery.Append(" AND Ped_venta.codigo_cliente=@persona");
                    parametros.Add(new SqlParameter("@persona", filtro.Persona));
                }
                //Filtre per representant
                if (!string.IsNullOrEmpty(filtro.Fk_representante1))
                {
                    // The representative condition is a SQL fragment produced by DataManager for
                    // the given table name. It is appended as-is, after the other filters.
                    sbQuery.Append(dataManager.GetFiltreRepresentant("Ped_venta", filtro.Fk_representante1));
                }
                // FirstOrDefault returns 0 if the query yields no row.
                return db.ExecuteStoreQuery<int>(sbQuery.ToString(), parametros.ToArray()).FirstOrDefault();
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Connection settings used to build both db and every DataManager. The default instance is
        /// replaced by the constructor argument.
        /// </summary>
        public Globales.VariablesServicio variablesConexion = new Globales.VariablesServicio();
        /// <summary>
        /// The ObjectContext goes to the base repository. The settings object is kept for the
        /// lazily built Entities context and the DataManager instances.
        /// </summary>
        public PedidosVentaRepository(ObjectContext context, Globales.VariablesServicio aux)
            : base(context)
        {
            this.variablesConexion = aux;
        }

        /// <summary>
        /// Creates the Entities context from CadenaConexio on first read and reuses it afterwards.
        /// Assigning a context replaces the cached one.
        /// </summary>
        public Entities db
        {
            get
            {
                if (_db != null) return _db;
                return _db = new Entities(variablesConexion.CadenaConexio);
            }
            set
            {
                _db = value;
            }
        }

        /// <summary>
        /// Every read builds a new DataManager from variablesConexion, so no state carries over
        /// between calls that use it.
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


        /// <summary>
        /// Returns one page of orders covering a date window of up to three months rather than a
        /// fixed row count. The window ends the day before FechaUltimaPagina when that is set (the
        /// next, older page). Otherwise it ends at the newest order date up to FechaFin, or the
        /// newest overall. It is clamped to FechaFin and starts three months earlier.
        /// </summary>
        public override Globales.ObjGlobal GetPagFiltrado(FiltroBusquedaServicio filtro)
        {
            try
            {
                DateTime dateCalculateMin, dateCalculateMax;
                // Both bounds start at SqlDateTime.MinValue (1753-01-01), the earliest value SQL
                // Server datetime accepts. The lower bound stays there unless moved below.
                dateCalculateMin = dateCalculateMax = SqlDateTime.MinValue.Value;
                if (Globales.Funciones.IsDate(filtro.FechaUltimaPagina))
                {
                    dateCalculateMax = Globales.Extensores.ToDateTime(filtro.FechaUltimaPagina);
                    // Stepping back one day keeps the previous page's first day out of this page.
                    dateCalculateMax = dateCalculateMax.AddDays(-1);
                }
                else
                {

                    // Finds the newest order timestamp no later than the end of FechaFin's day, or
                    // the newest of all orders when FechaFin is not a date. If the maximum comes
                    // back null, the window ends at the current time.
                    var fechaAux = Globales.Extensores.ToDateTimeNullable(Funciones.FechaConHoraMaxima(filtro.FechaFin));
                    fechaAux = Globales.Funciones.IsDate(filtro.FechaFin)
                        ? this.db.Ped_venta.Select(x => x.Fecha_hora).Where(fecha => fecha <= fechaAux).Max(x => x)
                        : this.db.Ped_venta.Select(x => x.Fecha_hora).Max(x => x);
                    dateCalculateMax = fechaAux.GetValueOrDefault(DateTime.Now);
                }
                if (Globales.Funciones.IsDate(filtro.FechaFin))
                {
                    // Clamps the window end: if FechaUltimaPagina gave 14 March but FechaFin is 10
                    // March, the window ends on 10 March.
                    if (dateCalculateMax > filtro.FechaFin)
                    {
                        dateCalculateMax = Globales.Extensores.ToDateTime(filtro.FechaFin);
                    }
                }
                // The lower bound moves to three months before the end only when that stays above
                // the SQL minimum. For an end of 14 March the window starts on 14 December of the
                // year before.
                if (dateCalculateMax > SqlDateTime.MinValue.Value.AddMonths(3))
                {
                    dateCalculateMin = dateCalculateMax.AddMonths(-3);
                }
                List<object> parametros = new List<object>();
                // DISTINCT collapses the header rows that the optional article join would repeat.
                // NOLOCK reads without taking shared locks.
                string query = "SELECT DISTINCT PedidosVenta.*  FROM PedidosVenta WITH(NOLOCK)";
                if (!string.IsNullOrEmpty(filtro.Articulo))
                {
                    query += " INNER JOIN Ped_venta_lineas WITH(NOLOCK) ON PedidosVenta.Serie=Ped_venta_lineas.SErie AND PedidosVenta.Numero=Ped_venta_lineas.numero";
                }
                query += " WHERE 1=1";

                if (Globales.Funciones.IsDate(filtro.FechaInicio))
                {
                    query += " AND PedidosVenta.Fecha_hora>=convert(datetime, '" + Funciones.FechaConHoraMinima(filtro.FechaInicio).ToString() + "', 103)";
                }
                if (Globales.Funciones.IsDate(filtro.FechaFin))
                {
                    query += " AND PedidosVenta.Fecha_hora<=convert(datetime, '" + Funciones.FechaConHoraMaxima(filtro.FechaFin).ToString() + @"', 103)";
                }




                if (filtro.Centro.HasValue)
                {
                    query += " AND PedidosVenta.Fk_centro=" + filtro.Centro.ToString();
                }

                if (!string.IsNullOrWhiteSpace(filtro.SeriePedVenta))
                {
                    query += " AND PedidosVenta.Serie=@serie";
                    parametros.Add(new SqlParameter("@serie", filtro.SeriePedVenta));
                }

                if (!string.IsNullOrEmpty(filtro.Articulo))
                {
                    query += " AND Ped_venta_lineas.Fk_articulo=@articulo";
                    parametros.Add(new SqlParameter("@articulo", filtro.Articulo));
                }
                if (!string.IsNullOrEmpty(filtro.Persona))
                {
                    query += " AND PedidosVenta.codigo_cliente=@persona";
                    parametros.Add(new SqlParameter("@persona", filtro.Persona));
                }
                //Filtre per representant
                if (!string.IsNullOrEmpty(filtro.Fk_representante1))
                {
                    query += dataManager.GetFiltreRepresentant("PedidosVenta", filtro.Fk_representante1);
                }

                // The window bounds are ANDed with the FechaInicio/FechaFin filters above, so the
                // result lies inside both. The end is extended to the last moment of its day and
                // the start to the first.
                query += " AND PedidosVenta.Fecha_hora <= convert(datetime, '" +
                    Funciones.FechaConHoraMaxima(dateCalculateMax) + @"', 103) AND PedidosVenta.Fecha_hora>=convert(datetime, '" + Funciones.FechaConHoraMinima(dateCalculateMin) + @"', 103)";

                // ExecuteStoreQuery maps result columns to PedidosVenta properties by name. The
                // SQL has no ORDER BY, so row order is whatever the server returns.
                List<PedidosVenta> pedidos = this.db.ExecuteStoreQuery<PedidosVenta>(query, parametros.ToArray()).ToList();

                Globales.ObjGlobal lisAux = new Globales.ObjGlobal();
                // The list is serialized into the ObjGlobal that is returned.
                lisAux.Serializa(pedidos);
                return lisAux;
            }
            catch (Exception e)
            {
                throw e;
            }
        }


        /// <summary>
        /// Looks the order up through the base repository's ObjectSet, not db. SingleOrDefault
        /// returns null when nothing matches and throws if the key matches more than one row.
        /// </summary>
        public PedidosVenta GetById(string Serie, long Numero)
        {
            return this.ObjectSet.SingleOrDefault(e => e.Serie == Serie && e.Numero == Numero);

        }
        /// <summary>
        /// Looks the order up through db. As with GetById, more than one row for the same key
        /// throws instead of returning true.
        /// </summary>
        public bool Existe(string Serie, long Numero)
        {
            return this.db.PedidosVentas.SingleOrDefault(e => e.Serie == Serie && e.Numero == Numero) != null;

        }

        /// <summary>
        /// Returns the number of pages for a free-text search. It builds an Entity SQL predicate
        /// over the default alias "it" in which the search text is matched with LIKE '%text%'
        /// against a long list of columns, numeric ones cast to System.String, all joined by ||.
        /// With sqlAnd "Fk_centro = 2" and text "ab" the predicate is "(it.Fk_centro = 2 AND (
        /// CAST( it.Id AS System.String) LIKE '%ab%' || ... ))". With neither argument it is "1=1".
        /// </summary>
        public override int GetWPages(string sqlWhere, string sqlAnd)
        {
            string condicion = "";
            try
            {
                if (!string.IsNullOrWhiteSpace(sqlWhere))
                {
                    // Single quotes are doubled so the text stays inside the Entity SQL literals.
                    // A % or _ in the text still acts as a LIKE wildcard.
                    sqlWhere = sqlWhere.Replace("'", "''");
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                        condicion += "(it." + sqlAnd + " AND (";

                    // This column list must stay identical to the one in GetWPag, or the page
                    // count will not match the pages actually returned.
                    condicion += "  CAST( it.Id AS System.String) LIKE '%" + sqlWhere + "%'";
                    condicion += "  ||  it.Serie LIKE '%" + sqlWhere + "%'";
                    condicion += "  ||  CAST( it.Numero AS System.String) LIKE '%" + sqlWhere + "%'";
                    condicion += "  ||  CAST( it.Fk_empresa AS System.String) LIKE '%" + sqlWhere + "%'";
                    condicion += "  ||  it.Hora LIKE '%" + sqlWhere + "%'";
                    condicion += "  ||  it.Codigo_cliente LIKE '%" + sqlWhere + "%'";
                    condicion += "  ||  CAST( it.Divisa AS System.String) LIKE '%" + sqlWhere + "%'";
                    condicion += "  ||  CAST( it.Forma_pago AS System.String) LIKE '%" + sqlWhere + "%'";
                    condicion += "  ||  CAST( it.Forma_envio AS System.String) LIKE '%" + sqlWhere + "%'";
                    condicion += "  ||  it.Desc_incoterm_extension LIKE '%" + sqlWhere + "%'";
                    condicion += "  ||  it.Horario_entrega LIKE '%" + sqlWhere + "%'";
                    condicion += "  ||  CAST( it.Dias_entrega AS System.String) LIKE '%" + sqlWhere + "%'";
                    condicion += "  ||  CAST( it.Codigo_direccion_fiscal AS System.String) LIKE '%" + sqlWhere + "%'";
                    condicion += "  ||  CAST( it.Codigo_direccion_envio AS System.String) LIKE '%" + sqlWhere + "%'";
                    condicion += "  ||  it.Codigo_transportista LIKE '%" + sqlWhere + "%'";
                    condicion += "  ||  it.Representante1 LIKE '%" + sqlWhere + "%'";
                    condicion += "  ||  it.Representante2 LIKE '%" + sqlWhere + "%'";
                    condicion += "  ||  it.Su_referencia LIKE '%" + sqlWhere + "%'";
                    condicion += "  ||  it.Notas_internas LIKE '%" + sqlWhere + "%'";
                    condicion += "  ||  it.Notas_factura LIKE '%" + sqlWhere + "%'";
                    condicion += "  ||  it.Desc_forma_pago LIKE '%" + sqlWhere + "%'";
                    condicion += "  ||  it.Desc_divisa LIKE '%" + sqlWhere + "%'";
                    condicion += "  ||  it.Desc_forma_envio LIKE '%" + sqlWhere + "%'";
                    condicion += "  ||  it.Matricula LIKE '%" + sqlWhere + "%'";
                    condicion += "  ||  it.Nombre_cliente LIKE '%" + sqlWhere + "%'";
                    condicion += "  ||  it.Nombre_transportista LIKE '%" + sqlWhere + "%'";
                    condicion += "  ||  it.Nombre_representante1 LIKE '%" + sqlWhere + "%'";
                    condicion += "  ||  it.Nombre_representante2 LIKE '%" + sqlWhere + "%'";
                    condicion += "  ||  it.Nombre_consignatario LIKE '%" + sqlWhere + "%'";
                    condicion += "  ||  it.Tipo_identificacion_cliente LIKE '%" + sqlWhere + "%'";
                    condicion += "  ||  it.Identificacion_cliente LIKE '%" + sqlWhere + "%'";
                    condicion += "  ||  it.Nuestro_cod_cliente LIKE '%" + sqlWhere + "%'";
                    condicion += "  ||  it.Tags_cliente LIKE '%" + sqlWhere + "%'";
                    condicion += "  ||  it.Desc_centro LIKE '%" + sqlWhere + "%'";
                    condicion += "  ||  it.Desc_serie LIKE '%" + sqlWhere + "%'";
                    condicion += "  ||  CAST( it.Fk_centro AS System.String) LIKE '%" + sqlWhere + "%'";
                    condicion += "  ||  it.Desc_portes LIKE '%" + sqlWhere + "%'";
                    condicion += "  ||  it.Desc_incoterm LIKE '%" + sqlWhere + "%'";
                    condicion += "  ||  it.Porte LIKE '%" + sqlWhere + "%'";
                    condicion += "  ||  it.Cae LIKE '%" + sqlWhere + "%'";
                    condicion += "  ||  it.Fk_incoterm LIKE '%" + sqlWhere + "%'";
                    condicion += "  ||  it.Iban_empresa LIKE '%" + sqlWhere + "%'";
                    condicion += "  ||  CAST( it.Numero_lineas AS System.String) LIKE '%" + sqlWhere + "%'";
                    condicion += "  ||  CAST( it.Estado_carga AS System.String) LIKE '%" + sqlWhere + "%'";
                    condicion += "  ||  CAST( it.Estado_asociado AS System.String) LIKE '%" + sqlWhere + "%'";
                    condicion += "  ||  it.Desc_banco_empresa LIKE '%" + sqlWhere + "%'";
                    condicion += "  ||  it.Iban_cliente LIKE '%" + sqlWhere + "%'";
                    condicion += "  ||  it.Entidad_bh_cliente LIKE '%" + sqlWhere + "%'";
                    condicion += "  ||  it.Desc_entidad_bh_cliente LIKE '%" + sqlWhere + "%'";
                    condicion += "  ||  it.Dir_entidad_bh_cliente LIKE '%" + sqlWhere + "%'";
                    condicion += "  ||  it.Nuestro_cod_proveedor LIKE '%" + sqlWhere + "%'";
                    condicion += "  ||  CAST( it.Total_pales AS System.String) LIKE '%" + sqlWhere + "%'";
                    condicion += "  ||  CAST( it.Total_bultos AS System.String) LIKE '%" + sqlWhere + "%'";
                    condicion += "  ||  it.Numero_EMCS LIKE '%" + sqlWhere + "%'";
                    condicion += "  ||  it.Usuario_modificacion LIKE '%" + sqlWhere + "%'";
                    condicion += "  ||  it.Titulo_report LIKE '%" + sqlWhere + "%'";
                    condicion += "  ||  it.Acta_m_observaciones LIKE '%" + sqlWhere + "%'";
                    condicion += "  ||  it.Acta_m_rep_vendedor LIKE '%" + sqlWhere + "%'";
                    condicion += "  ||  it.Acta_m_rep_comprador LIKE '%" + sqlWhere + "%'";
                    condicion += "  ||  it.Conductor_nombre LIKE '%" + sqlWhere + "%'";
                    condicion += "  ||  it.Conductor_dni LIKE '%" + sqlWhere + "%'";
                    condicion += "  ||  it.Persona_contacto LIKE '%" + sqlWhere + "%'";
                    condicion += "  ||  it.Usuario_creacion LIKE '%" + sqlWhere + "%'";
                    condicion += "  ||  CAST( it.Prioridad AS System.String) LIKE '%" + sqlWhere + "%'";
                    condicion += "  ||  it.Representante3 LIKE '%" + sqlWhere + "%'";
                    condicion += "  ||  it.Representante4 LIKE '%" + sqlWhere + "%'";
                    condicion += "  ||  it.Representante5 LIKE '%" + sqlWhere + "%'";
                    condicion += "  ||  it.Nombre_representante3 LIKE '%" + sqlWhere + "%'";
                    condicion += "  ||  it.Nombre_representante4 LIKE '%" + sqlWhere + "%'";
                    condicion += "  ||  it.Nombre_representante5 LIKE '%" + sqlWhere + "%'";
                    condicion += "  ||  it.Fiscal_comarca LIKE '%" + sqlWhere + "%'";
                    condicion += "  ||  it.Envio_comarca LIKE '%" + sqlWhere + "%'";
                    condicion += "  ||  it.Consig_dir_descripcion LIKE '%" + sqlWhere + "%'";
                    condicion += "  ||  it.Consig_via_publica LIKE '%" + sqlWhere + "%'";
                    condicion += "  ||  it.Consig_direccion LIKE '%" + sqlWhere + "%'";
                    condicion += "  ||  it.Consig_codigo_postal LIKE '%" + sqlWhere + "%'";
                    condicion += "  ||  it.Consig_municipio LIKE '%" + sqlWhere + "%'";
                    condicion += "  ||  it.Consig_comarca LIKE '%" + sqlWhere + "%'";
                    condicion += "  ||  it.Consig_provincia LIKE '%" + sqlWhere + "%'";
                    condicion += "  ||  it.Consig_pais LIKE '%" + sqlWhere + "%'";
                    condicion += "  ||  it.Consig_cae LIKE '%" + sqlWhere + "%'";
                    condicion += "  ||  it.Consig_warehouse LIKE '%" + sqlWhere + "%'";
                    condicion += "  ||  it.Consig_rc LIKE '%" + sqlWhere + "%'";
                    condicion += "  ||  it.Fiscal_razon_social LIKE '%" + sqlWhere + "%'";
                    condicion += "  ||  it.Fiscal_identificacion LIKE '%" + sqlWhere + "%'";
                    condicion += "  ||  it.Fiscal_tipo_identificacion LIKE '%" + sqlWhere + "%'";
                    condicion += "  ||  it.Fiscal_vat LIKE '%" + sqlWhere + "%'";
                    condicion += "  ||  it.Fiscal_dir_descripcion LIKE '%" + sqlWhere + "%'";
                    condicion += "  ||  it.Fiscal_via_publica LIKE '%" + sqlWhere + "%'";
                    condicion += "  ||  it.Fiscal_direccion LIKE '%" + sqlWhere + "%'";
                    condicion += "  ||  it.Fiscal_numero LIKE '%" + sqlWhere + "%'";
                    condicion += "  ||  it.Fiscal_piso LIKE '%" + sqlWhere + "%'";
                    condicion += "  ||  it.Fiscal_puerta LIKE '%" + sqlWhere + "%'";
                    condicion += "  ||  it.Fiscal_bloque LIKE '%" + sqlWhere + "%'";
                    condicion += "  ||  it.Fiscal_escalera LIKE '%" + sqlWhere + "%'";
                    condicion += "  ||  it.Fiscal_direccion2 LIKE '%" + sqlWhere + "%'";
                    condicion += "  ||  it.Fiscal_codigo_postal LIKE '%" + sqlWhere + "%'";
                    condicion += "  ||  it.Fiscal_municipio LIKE '%" + sqlWhere + "%'";
                    condicion += "  ||  CAST( it.Fiscal_fk_municipio AS System.String) LIKE '%" + sqlWhere + "%'";
                    condicion += "  ||  it.Fiscal_provincia LIKE '%" + sqlWhere + "%'";
                    condicion += "  ||  it.Fiscal_fk_provincia LIKE '%" + sqlWhere + "%'";
                    condicion += "  ||  it.Fiscal_pais LIKE '%" + sqlWhere + "%'";
                    condicion += "  ||  CAST( it.Fiscal_fk_pais AS System.String) LIKE '%" + sqlWhere + "%'";
                    condicion += "  ||  it.Fiscal_telefono LIKE '%" + sqlWhere + "%'";
                    condicion += "  ||  it.Fiscal_email LIKE '%" + sqlWhere + "%'";
                    condicion += "  ||  it.Fiscal_cae LIKE '%" + sqlWhere + "%'";
                    condicion += "  ||  it.Fiscal_rc LIKE '%" + sqlWhere + "%'";
                    condicion += "  ||  it.Fiscal_warehouse LIKE '%" + sqlWhere + "%'";
                    condicion += "  ||  it.Fiscal_direccion_completa LIKE '%" + sqlWhere + "%'";
                    condicion += "  ||  it.Envio_dir_descripcion LIKE '%" + sqlWhere + "%'";
                    condicion += "  ||  it.Envio_via_publica LIKE '%" + sqlWhere + "%'";
                    condicion += "  ||  it.Envio_direccion LIKE '%" + sqlWhere + "%'";
                    condicion += "  ||  it.Envio_numero LIKE '%" + sqlWhere + "%'";
                    condicion += "  ||  it.Envio_piso LIKE '%" + sqlWhere + "%'";
                    condicion += "  ||  it.Envio_puerta LIKE '%" + sqlWhere + "%'";
                    condicion += "  ||  it.Envio_bloque LIKE '%" + sqlWhere + "%'";
                    condicion += "  ||  it.Envio_escalera LIKE '%" + sqlWhere + "%'";
                    condicion += "  ||  it.Envio_direccion2 LIKE '%" + sqlWhere + "%'";
                    condicion += "  ||  it.Envio_codigo_postal LIKE '%" + sqlWhere + "%'";
                    condicion += "  ||  it.Envio_municipio LIKE '%" + sqlWhere + "%'";
                    condicion += "  ||  CAST( it.Envio_fk_municipio AS System.String) LIKE '%" + sqlWhere + "%'";
                    condicion += "  ||  it.Envio_provincia LIKE '%" + sqlWhere + "%'";
                    condicion += "  ||  it.Envio_fk_provincia LIKE '%" + sqlWhere + "%'";
                    condicion += "  ||  it.Envio_pais LIKE '%" + sqlWhere + "%'";
                    condicion += "  ||  CAST( it.Envio_fk_pais AS System.String) LIKE '%" + sqlWhere + "%'";
                    condicion += "  ||  it.Envio_telefono LIKE '%" + sqlWhere + "%'";
                    condicion += "  ||  it.Envio_email LIKE '%" + sqlWhere + "%'";
                    condicion += "  ||  it.Envio_cae LIKE '%" + sqlWhere + "%'";
                    condicion += "  ||  it.Envio_rc LIKE '%" + sqlWhere + "%'";
                    condicion += "  ||  it.Envio_warehouse LIKE '%" + sqlWhere + "%'";
                    condicion += "  ||  it.Envio_vat LIKE '%" + sqlWhere + "%'";
                    condicion += "  ||  it.Envio_horario_entrega LIKE '%" + sqlWhere + "%'";
                    condicion += "  ||  it.Envio_gln_receptor LIKE '%" + sqlWhere + "%'";
                    condicion += "  ||  it.Envio_codigo_chep LIKE '%" + sqlWhere + "%'";
                    condicion += "  ||  it.Envio_direccion_completa LIKE '%" + sqlWhere + "%'";

                    // Closes both parentheses opened when sqlAnd was combined with the search
                    // text.
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                        condicion += "))";

                }
                else if (!string.IsNullOrWhiteSpace(sqlAnd))
                    condicion += "(it." + sqlAnd + ")";
                else
                    condicion = "1=1";
                // Count runs the predicate against the PedidosVentas set in the database.
                int cuenta = this.db.PedidosVentas.Where(condicion).Count();
                // Integer division rounded up. With a page size of 50, 120 rows give 3 pages, 100
                // rows give 2, and 0 rows give 0.
                return (cuenta % Globales.VariablesGlobales.TAMAÑO_PAG == 0 ? cuenta / Globales.VariablesGlobales.TAMAÑO_PAG : cuenta / Globales.VariablesGlobales.TAMAÑO_PAG + 1);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Returns page nPag (zero-based) of the same free-text search that GetWPages counts. The
        /// results are serialized into an ObjGlobal.
        /// </summary>
        public override Globales.ObjGlobal GetWPag(ushort nPag, string sqlWhere, string sqlAnd)
        {
            string condicion = "";
            try
            {
                if (!string.IsNullOrWhiteSpace(sqlWhere))
                {
                    // Same quote doubling as in GetWPages, so both methods build the same
                    // predicate for the same input.
                    sqlWhere = sqlWhere.Replace("'", "''");

                    // sqlAnd must start with a property name, because only that first name gets
                    // the it. prefix.
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                        condicion += "(it." + sqlAnd + " AND (";

                    // Same column list as GetWPages. Keep the two lists in step so the page count
                    // and the page contents agree.
                    condicion += "  CAST( it.Id AS System.String) LIKE '%" + sqlWhere + "%'";
                    condicion += "  ||  it.Serie LIKE '%" + sqlWhere + "%'";
                    condicion += "  ||  CAST( it.Numero AS System.String) LIKE '%" + sqlWhere + "%'";
                    condicion += "  ||  CAST( it.Fk_empresa AS System.String) LIKE '%" + sqlWhere + "%'";
                    condicion += "  ||  it.Hora LIKE '%" + sqlWhere + "%'";
                    condicion += "  ||  it.Codigo_cliente LIKE '%" + sqlWhere + "%'";
                    condicion += "  ||  CAST( it.Divisa AS System.String) LIKE '%" + sqlWhere + "%'";
                    condicion += "  ||  CAST( it.Forma_pago AS System.String) LIKE '%" + sqlWhere + "%'";
                    condicion += "  ||  CAST( it.Forma_envio AS System.String) LIKE '%" + sqlWhere + "%'";
                    condicion += "  ||  it.Desc_incoterm_extension LIKE '%" + sqlWhere + "%'";
                    condicion += "  ||  it.Horario_entrega LIKE '%" + sqlWhere + "%'";
                    condicion += "  ||  CAST( it.Dias_entrega AS System.String) LIKE '%" + sqlWhere + "%'";
                    condicion += "  ||  CAST( it.Codigo_direccion_fiscal AS System.String) LIKE '%" + sqlWhere + "%'";
                    condicion += "  ||  CAST( it.Codigo_direccion_envio AS System.String) LIKE '%" + sqlWhere + "%'";
                    condicion += "  ||  it.Codigo_transportista LIKE '%" + sqlWhere + "%'";
                    condicion += "  ||  it.Representante1 LIKE '%" + sqlWhere + "%'";
                    condicion += "  ||  it.Representante2 LIKE '%" + sqlWhere + "%'";
                    condicion += "  ||  it.Su_referencia LIKE '%" + sqlWhere + "%'";
                    condicion += "  ||  it.Notas_internas LIKE '%" + sqlWhere + "%'";
                    condicion += "  ||  it.Notas_factura LIKE '%" + sqlWhere + "%'";
                    condicion += "  ||  it.Desc_forma_pago LIKE '%" + sqlWhere + "%'";
                    condicion += "  ||  it.Desc_divisa LIKE '%" + sqlWhere + "%'";
                    condicion += "  ||  it.Desc_forma_envio LIKE '%" + sqlWhere + "%'";
                    condicion += "  ||  it.Matricula LIKE '%" + sqlWhere + "%'";
                    condicion += "  ||  it.Nombre_cliente LIKE '%" + sqlWhere + "%'";
                    condicion += "  ||  it.Nombre_transportista LIKE '%" + sqlWhere + "%'";
                    condicion += "  ||  it.Nombre_representante1 LIKE '%" + sqlWhere + "%'";
                    condicion += "  ||  it.Nombre_representante2 LIKE '%" + sqlWhere + "%'";
                    condicion += "  ||  it.Nombre_consignatario LIKE '%" + sqlWhere + "%'";
                    condicion += "  ||  it.Tipo_identificacion_cliente LIKE '%" + sqlWhere + "%'";
                    condicion += "  ||  it.Identificacion_cliente LIKE '%" + sqlWhere + "%'";
                    condicion += "  ||  it.Nuestro_cod_cliente LIKE '%" + sqlWhere + "%'";
                    condicion += "  ||  it.Tags_cliente LIKE '%" + sqlWhere + "%'";
                    condicion += "  ||  it.Desc_centro LIKE '%" + sqlWhere + "%'";
                    condicion += "  ||  it.Desc_serie LIKE '%" + sqlWhere + "%'";
                    condicion += "  ||  CAST( it.Fk_centro AS System.String) LIKE '%" + sqlWhere + "%'";
                    condicion += "  ||  it.Desc_portes LIKE '%" + sqlWhere + "%'";
                    condicion += "  ||  it.Desc_incoterm LIKE '%" + sqlWhere + "%'";
                    condicion += "  ||  it.Porte LIKE '%" + sqlWhere + "%'";
                    condicion += "  ||  it.Cae LIKE '%" + sqlWhere + "%'";
                    condicion += "  ||  it.Fk_incoterm LIKE '%" + sqlWhere + "%'";
                    condicion += "  ||  it.Iban_empresa LIKE '%" + sqlWhere + "%'";
                    condicion += "  ||  CAST( it.Numero_lineas AS System.String) LIKE '%" + sqlWhere + "%'";
                    condicion += "  ||  CAST( it.Estado_carga AS System.String) LIKE '%" + sqlWhere + "%'";
                    condicion += "  ||  CAST( it.Estado_asociado AS System.String) LIKE '%" + sqlWhere + "%'";
                    condicion += "  ||  it.Desc_banco_empresa LIKE '%" + sqlWhere + "%'";
                    condicion += "  ||  it.Iban_cliente LIKE '%" + sqlWhere + "%'";
                    condicion += "  ||  it.Entidad_bh_cliente LIKE '%" + sqlWhere + "%'";
                    condicion += "  ||  it.Desc_entidad_bh_cliente LIKE '%" + sqlWhere + "%'";
                    condicion += "  ||  it.Dir_entidad_bh_cliente LIKE '%" + sqlWhere + "%'";
                    condicion += "  ||  it.Nuestro_cod_proveedor LIKE '%" + sqlWhere + "%'";
                    condicion += "  ||  CAST( it.Total_pales AS System.String) LIKE '%" + sqlWhere + "%'";
                    condicion += "  ||  CAST( it.Total_bultos AS System.String) LIKE '%" + sqlWhere + "%'";
                    condicion += "  ||  it.Numero_EMCS LIKE '%" + sqlWhere + "%'";
                    condicion += "  ||  it.Usuario_modificacion LIKE '%" + sqlWhere + "%'";
                    condicion += "  ||  it.Titulo_report LIKE '%" + sqlWhere + "%'";
                    condicion += "  ||  it.Acta_m_observaciones LIKE '%" + sqlWhere + "%'";
                    condicion += "  ||  it.Acta_m_rep_vendedor LIKE '%" + sqlWhere + "%'";
                    condicion += "  ||  it.Acta_m_rep_comprador LIKE '%" + sqlWhere + "%'";
                    condicion += "  ||  it.Conductor_nombre LIKE '%" + sqlWhere + "%'";
                    condicion += "  ||  it.Conductor_dni LIKE '%" + sqlWhere + "%'";
                    condicion += "  ||  it.Persona_contacto LIKE '%" + sqlWhere + "%'";
                    condicion += "  ||  it.Usuario_creacion LIKE '%" + sqlWhere + "%'";
                    condicion += "  ||  CAST( it.Prioridad AS System.String) LIKE '%" + sqlWhere + "%'";
                    condicion += "  ||  it.Representante3 LIKE '%" + sqlWhere + "%'";
                    condicion += "  ||  it.Representante4 LIKE '%" + sqlWhere + "%'";
                    condicion += "  ||  it.Representante5 LIKE '%" + sqlWhere + "%'";
                    condicion += "  ||  it.Nombre_representante3 LIKE '%" + sqlWhere + "%'";
                    condicion += "  ||  it.Nombre_representante4 LIKE '%" + sqlWhere + "%'";
                    condicion += "  ||  it.Nombre_representante5 LIKE '%" + sqlWhere + "%'";
                    condicion += "  ||  it.Fiscal_comarca LIKE '%" + sqlWhere + "%'";
                    condicion += "  ||  it.Envio_comarca LIKE '%" + sqlWhere + "%'";
                    condicion += "  ||  it.Consig_dir_descripcion LIKE '%" + sqlWhere + "%'";
                    condicion += "  ||  it.Consig_via_publica LIKE '%" + sqlWhere + "%'";
                    condicion += "  ||  it.Consig_direccion LIKE '%" + sqlWhere + "%'";
                    condicion += "  ||  it.Consig_codigo_postal LIKE '%" + sqlWhere + "%'";
                    condicion += "  ||  it.Consig_municipio LIKE '%" + sqlWhere + "%'";
                    condicion += "  ||  it.Consig_comarca LIKE '%" + sqlWhere + "%'";
                    condicion += "  ||  it.Consig_provincia LIKE '%" + sqlWhere + "%'";
                    condicion += "  ||  it.Consig_pais LIKE '%" + sqlWhere + "%'";
                    condicion += "  ||  it.Consig_cae LIKE '%" + sqlWhere + "%'";
                    condicion += "  ||  it.Consig_warehouse LIKE '%" + sqlWhere + "%'";
                    condicion += "  ||  it.Consig_rc LIKE '%" + sqlWhere + "%'";
                    condicion += "  ||  it.Fiscal_razon_social LIKE '%" + sqlWhere + "%'";
                    condicion += "  ||  it.Fiscal_identificacion LIKE '%" + sqlWhere + "%'";
                    condicion += "  ||  it.Fiscal_tipo_identificacion LIKE '%" + sqlWhere + "%'";
                    condicion += "  ||  it.Fiscal_vat LIKE '%" + sqlWhere + "%'";
                    condicion += "  ||  it.Fiscal_dir_descripcion LIKE '%" + sqlWhere + "%'";
                    condicion += "  ||  it.Fiscal_via_publica LIKE '%" + sqlWhere + "%'";
                    condicion += "  ||  it.Fiscal_direccion LIKE '%" + sqlWhere + "%'";
                    condicion += "  ||  it.Fiscal_numero LIKE '%" + sqlWhere + "%'";
                    condicion += "  ||  it.Fiscal_piso LIKE '%" + sqlWhere + "%'";
                    condicion += "  ||  it.Fiscal_puerta LIKE '%" + sqlWhere + "%'";
                    condicion += "  ||  it.Fiscal_bloque LIKE '%" + sqlWhere + "%'";
                    condicion += "  ||  it.Fiscal_escalera LIKE '%" + sqlWhere + "%'";
                    condicion += "  ||  it.Fiscal_direccion2 LIKE '%" + sqlWhere + "%'";
                    condicion += "  ||  it.Fiscal_codigo_postal LIKE '%" + sqlWhere + "%'";
                    condicion += "  ||  it.Fiscal_municipio LIKE '%" + sqlWhere + "%'";
                    condicion += "  ||  CAST( it.Fiscal_fk_municipio AS System.String) LIKE '%" + sqlWhere + "%'";
                    condicion += "  ||  it.Fiscal_provincia LIKE '%" + sqlWhere + "%'";
                    condicion += "  ||  it.Fiscal_fk_provincia LIKE '%" + sqlWhere + "%'";
                    condicion += "  ||  it.Fiscal_pais LIKE '%" + sqlWhere + "%'";
                    condicion += "  ||  CAST( it.Fiscal_fk_pais AS System.String) LIKE '%" + sqlWhere + "%'";
                    condicion += "  ||  it.Fiscal_telefono LIKE '%" + sqlWhere + "%'";
                    condicion += "  ||  it.Fiscal_email LIKE '%" + sqlWhere + "%'";
                    condicion += "  ||  it.Fiscal_cae LIKE '%" + sqlWhere + "%'";
                    condicion += "  ||  it.Fiscal_rc LIKE '%" + sqlWhere + "%'";
                    condicion += "  ||  it.Fiscal_warehouse LIKE '%" + sqlWhere + "%'";
                    condicion += "  ||  it.Fiscal_direccion_completa LIKE '%" + sqlWhere + "%'";
                    condicion += "  ||  it.Envio_dir_descripcion LIKE '%" + sqlWhere + "%'";
                    condicion += "  ||  it.Envio_via_publica LIKE '%" + sqlWhere + "%'";
                    condicion += "  ||  it.Envio_direccion LIKE '%" + sqlWhere + "%'";
                    condicion += "  ||  it.Envio_numero LIKE '%" + sqlWhere + "%'";
                    condicion += "  ||  it.Envio_piso LIKE '%" + sqlWhere + "%'";
                    condicion += "  ||  it.Envio_puerta LIKE '%" + sqlWhere + "%'";
                    condicion += "  ||  it.Envio_bloque LIKE '%" + sqlWhere + "%'";
                    condicion += "  ||  it.Envio_escalera LIKE '%" + sqlWhere + "%'";
                    condicion += "  ||  it.Envio_direccion2 LIKE '%" + sqlWhere + "%'";
                    condicion += "  ||  it.Envio_codigo_postal LIKE '%" + sqlWhere + "%'";
                    condicion += "  ||  it.Envio_municipio LIKE '%" + sqlWhere + "%'";
                    condicion += "  ||  CAST( it.Envio_fk_municipio AS System.String) LIKE '%" + sqlWhere + "%'";
                    condicion += "  ||  it.Envio_provincia LIKE '%" + sqlWhere + "%'";
                    condicion += "  ||  it.Envio_fk_provincia LIKE '%" + sqlWhere + "%'";
                    condicion += "  ||  it.Envio_pais LIKE '%" + sqlWhere + "%'";
                    condicion += "  ||  CAST( it.Envio_fk_pais AS System.String) LIKE '%" + sqlWhere + "%'";
                    condicion += "  ||  it.Envio_telefono LIKE '%" + sqlWhere + "%'";
                    condicion += "  ||  it.Envio_email LIKE '%" + sqlWhere + "%'";
                    condicion += "  ||  it.Envio_cae LIKE '%" + sqlWhere + "%'";
                    condicion += "  ||  it.Envio_rc LIKE '%" + sqlWhere + "%'";
                    condicion += "  ||  it.Envio_warehouse LIKE '%" + sqlWhere + "%'";
                    condicion += "  ||  it.Envio_vat LIKE '%" + sqlWhere + "%'";
                    condicion += "  ||  it.Envio_horario_entrega LIKE '%" + sqlWhere + "%'";
                    condicion += "  ||  it.Envio_gln_receptor LIKE '%" + sqlWhere + "%'";
                    condicion += "  ||  it.Envio_codigo_chep LIKE '%" + sqlWhere + "%'";
                    condicion += "  ||  it.Envio_direccion_completa LIKE '%" + sqlWhere + "%'";
                    // Closes the parentheses opened for the sqlAnd combination.
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                        condicion += "))";
                }
                else if (!string.IsNullOrWhiteSpace(sqlAnd))
                    condicion += "(it." + sqlAnd + ")";
                else
                    condicion = "1=1";
                // Ordering by Serie, Numero gives a stable order, so Skip/Take pages neither
                // overlap nor miss rows. With a page size of 50, nPag 2 skips 100 rows and returns
                // rows 101–150.
                var pedidos = this.db.PedidosVentas.Where(condicion).OrderBy("it.Serie, it.Numero").Skip(Globales.VariablesGlobales.TAMAÑO_PAG * nPag).Take(Globales.VariablesGlobales.TAMAÑO_PAG);

                Globales.ObjGlobal lisAux = new Globales.ObjGlobal();
                // ToList runs the paged query before serialization.
                lisAux.Serializa(pedidos.ToList());
                return lisAux;
            }
            catch (Exception e)
            {
                throw e;
            }
        }



        /// <summary>
        /// Unwraps a PedidosVenta from the ObjGlobal and checks existence by its Serie and Numero
        /// only; every other field is ignored.
        /// </summary>
        public override bool ExisteByIdGlobal(Globales.ObjGlobal aux)
        {
            PedidosVenta pedido;
            pedido = aux.DeSerializa<PedidosVenta>();
            return Existe(pedido.Serie, pedido.Numero);
        }
        /// <summary>
        /// Looks up an order by the Serie and Numero of the order wrapped in obj. When found, it
        /// returns a new ObjGlobal with Estado true and the stored order serialized into it. Unlike
        /// the other methods, exceptions are caught and reported in the result instead of
        /// propagating.
        /// </summary>
        public override Globales.ObjGlobal GetByIdGlobal(Globales.ObjGlobal obj)
        {
            Globales.ObjGlobal pedidoGl = new Globales.ObjGlobal();
            try
            {
                PedidosVenta pedido;
                pedido = obj.DeSerializa<PedidosVenta>();
                // FirstOrDefault returns the first match and does not throw when the key matches
                // several rows, unlike SingleOrDefault in Existe.
                PedidosVenta frs = this.db.PedidosVentas.FirstOrDefault(e => e.Serie == pedido.Serie && e.Numero == pedido.Numero);
                if (frs != null)
                {
                    pedidoGl.Estado = true;
                    pedidoGl.Serializa<PedidosVenta>(frs);
                    return pedidoGl;
                }
            }
            catch (Exception e)
            {
                pedidoGl.Estado = false;
                // The message joins the exception text and, when present, the inner exception
                // text, separated by a carriage return.
                pedidoGl.Mensaje = e.Message + (e.InnerException != null && e.InnerException.Message != null ? "\r" + e.InnerException.Message : string.Empty);
                pedidoGl.AddException(e);
                return pedidoGl;
            }
            // Reached when no order matches. The returned ObjGlobal is the fresh instance, whose
            // Estado and content were not set here.
            return pedidoGl;
        }
    }
}
