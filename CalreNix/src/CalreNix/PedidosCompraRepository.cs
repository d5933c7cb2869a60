/*
 * Reads purchase orders, identified by Serie plus Numero, through two routes: an Entities context
 * exposed as db and a DataManager for raw DataSet queries. db is built once from the connection
 * string in variablesConexion and then reused. GetNumRegistrosFiltrado and GetPagFiltrado build
 * store SQL from a FiltroBusquedaServicio and share the same optional filters. GetWPages and
 * GetWPag build the same Entity SQL free-text predicate, so a page count and the pages it counts
 * agree. Results go back to callers packed into an ObjGlobal through Serializa; GetByIdGlobal
 * reports failures in that object instead of throwing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Transactions;
using System.Data.Objects;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using BelteFen;
using System.Data;
using CalreNix;
using Globales;

namespace CalreNix
{
    /// <summary>
    /// Repository for PedidosCompra entities. GetById reads through the inherited ObjectSet, while
    /// every other lookup in this class reads through db or dataManager.
    /// </summary>
    public class PedidosCompraRepository : Repository<PedidosCompra>
    {
        /// <summary>
        /// Holds the last DataManager handed out by the dataManager property. Each read of that
        /// property builds a new instance from variablesConexion and stores it here.
        /// </summary>
        public DataManager _dataManager;
        /// <summary>
        /// Backing field for db. It stays null until db is first read, which then creates an
        /// Entities from variablesConexion.CadenaConexio; the db setter can replace it.
        /// </summary>
        private Entities _db;

        /// <summary>
        /// Returns one DataSet table named ActaMuestras with one row per requested order. Each
        /// Serie/Numero pair becomes a text key, the keys are aggregated into an IN list, and SQL
        /// Server rebuilds the same key from each row to test membership.
        /// </summary>
        public System.Data.DataSet GetDatasetActaMuestras(List<SerieNumero> listaSerieNumero)
        {
            DataSet datasetAlbaran = new DataSet();

            // Each key takes the form Serie/Numero, e.g. Serie "A" with Numero 15 gives "A/15".
            // This must match the Serie + '/' + CAST(Numero ...) expression in the WHERE clause
            // exactly, or no rows match.
            var listaStr =  listaSerieNumero.Select(x => string.Format("{0}/{1}", x.Serie, x.Numero)).ToList();
            // The aggregated string goes verbatim inside IN ( ), so it has to be a valid SQL value
            // list.
            string arrayIdsStr = Funciones.GetAggregateListSql(listaStr, false, false);

            // {0} is filled with the literal 1, so every row carries TipoVenta0Compra1 = 1.
            // Fk_empresa is returned as NULL and Nombre_cliente is aliased to Nombre_persona,
            // which fixes the column names of the returned table.
            string query = string.Format("SELECT {0} AS TipoVenta0Compra1, Serie,Numero,NULL AS Fk_empresa,Codigo_persona AS Codigo_persona,Cantidad,\r\n"+
            "Nombre_cliente as Nombre_persona,Acta_m_fecha,Acta_m_rep_vendedor,Acta_m_rep_comprador,Conductor_nombre,Conductor_dni,Nombre_transportista,Matricula,Acta_m_observaciones\r\n" +
            " FROM PedidosCompra WHERE Serie + '/' + CAST(Numero as nvarchar(100)) IN ({1})", 1, arrayIdsStr);
            // The dataManager property builds a fresh DataManager for this call. Tables[0] is
            // expected to hold the rows of the single SELECT, and it is renamed so the table can
            // be found by name.
            datasetAlbaran = dataManager.TornaDataSetConsulta(query);
            datasetAlbaran.Tables[0].TableName = "ActaMuestras";

            return datasetAlbaran;
        }

        /// <summary>
        /// Counts the distinct Ped_compra orders that pass the filter fields that are filled in;
        /// each empty field adds no condition. It uses the same optional filters as GetPagFiltrado,
        /// but it applies no three-month window.
        /// </summary>
        public override Int32 GetNumRegistrosFiltrado(FiltroBusquedaServicio filtro)
        {
            try
            {
                List<object> parametros = new List<object>();
                // COUNT(DISTINCT Id) is needed because the optional join to order lines yields one
                // row per matching line. An order with two lines of the requested article is
                // therefore counted once.
                string cmd = "SELECT  COUNT(DISTINCT Ped_compra.Id) as cuenta FROM Ped_compra ";

                if (!string.IsNullOrEmpty(filtro.Articulo))
                {
                    // The join is added only when Articulo is set, because only the @articulo
                    // condition refers to Ped_compra_lineas.
                    cmd = cmd + " INNER JOIN Ped_compra_lineas ON Ped_compra.Serie=Ped_compra_lineas.serie AND Ped_compra.numero=Ped_compra_lineas.numero ";
                }
                // WHERE 1=1 lets every optional filter below be appended as " AND ...", whatever
                // combination of filters is present.
                cmd = cmd + " WHERE 1=1";

                if (Funciones.IsDate(filtro.FechaInicio))
                {
                    // SQL Server parses this string with convert style 103 (day/month/year), so
                    // FechaConHoraMinima has to produce a day-first date string.
                    cmd = cmd + " AND Ped_compra.Fecha_hora>=convert(datetime, '" + Funciones.FechaConHoraMinima(filtro.FechaInicio) + "', 103)";
                }

                if (Funciones.IsDate(filtro.FechaFin))
                {
                    // Same day-first convert as the start date, using FechaConHoraMaxima on
                    // FechaFin for the upper bound.
                    cmd = cmd + " AND Ped_compra.Fecha_hora<=convert(datetime, '" + Funciones.FechaConHoraMaxima(filtro.FechaFin) + "', 103)";
                }

                if (filtro.Centro.HasValue)
                {
                    // Centro is a nullable number and is appended to the SQL as its text. It is
                    // skipped entirely when it has no value.
                    cmd = cmd + " AND Ped_compra.Fk_centro=" + filtro.Centro;
                }
                // Serie is checked with IsNullOrWhiteSpace, while Articulo and Persona use
                // IsNullOrEmpty. A series of only spaces is ignored, but an article or person of
                // only spaces still adds a condition.
                if (!string.IsNullOrWhiteSpace(filtro.SeriePedCompra))
                {
                    cmd = cmd + " AND Ped_compra.Serie=@serie";
                    parametros.Add(new SqlParameter("@serie", filtro.SeriePedCompra));
                }
                if (!string.IsNullOrEmpty(filtro.Articulo))
                {
                    cmd = cmd + " AND Ped_compra_lineas.Fk_articulo=@articulo";
                    parametros.Add(new SqlParameter("@articulo", filtro.Articulo));
                }
                if (!string.IsNullOrEmpty(filtro.Persona))
                {
                    cmd = cmd + " AND Ped_compra.codigo_persona=@persona";
                    parametros.Add(new SqlParameter("@persona", filtro.Persona));
                }

                // The statement and its SqlParameter array go straight to the store. The single
                // count column is materialized as int.
                ObjectResult<int> resultado = db.ExecuteStoreQuery<int>(cmd, parametros.ToArray());

                // COUNT returns one row, so this is the count. FirstOrDefault would give 0 only if
                // no row came back.
                return resultado.FirstOrDefault();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Returns one block of orders that lies within the user's date range and within a
        /// three-month window. The window ends at FechaUltimaPagina minus one day or at the newest
        /// matching order. Rows come back newest first, so successive calls with earlier
        /// FechaUltimaPagina values walk back through time.
        /// </summary>
        public override ObjGlobal GetPagFiltrado(FiltroBusquedaServicio filtro)
        {
            try
            {
                DateTime fechaIni, fechaFin;
                // Both bounds start at SqlDateTime.MinValue, the lowest value a SQL datetime
                // column accepts. fechaIni keeps it when three months cannot be subtracted.
                fechaIni = SqlDateTime.MinValue.Value;
                fechaFin = SqlDateTime.MinValue.Value;

                //Vemos si se habrá proporcionado la fecha límite
                if (Funciones.IsDate(filtro.FechaUltimaPagina))
                {
                    // With a last-page date, the window ends the day before it, so the next block
                    // starts strictly before the previous one. For example, a last-page date on
                    // day 15 gives an end on day 14.
                    fechaFin = Extensores.ToDateTime(filtro.FechaUltimaPagina).AddDays(-1);
                }
                else
                {
                    DateTime? fechaAux;
                    // FechaFin with its maximal time is parsed first. The query below uses this
                    // value as its upper limit.
                    fechaAux = Extensores.ToDateTimeNullable(Funciones.FechaConHoraMaxima(filtro.FechaFin));
                    // When FechaFin is a date, the end becomes the newest Fecha_hora at or before
                    // it; otherwise it becomes the newest Fecha_hora of all orders. Anchoring on
                    // real data keeps the window from falling into a span with no orders.
                    fechaAux = Funciones.IsDate(filtro.FechaFin) ? db.Ped_compra.Select(x => x.Fecha_hora).Where(fecha => fecha <= fechaAux).Max(x => x) : db.Ped_compra.Select(x => x.Fecha_hora).Max(x => x);
                    // If the query yields no date, the end falls back to the current time.
                    fechaFin = fechaAux.GetValueOrDefault(DateTime.Now);
                }



                //Cambiamos las fechas, para establecer que sólo se pueden mostrar los últimos 3 meses desde la fecha fin
                if (Funciones.IsDate(filtro.FechaFin) && fechaFin > filtro.FechaFin)
                {
                    fechaFin = Extensores.ToDateTime(filtro.FechaFin);
                }

                // Subtracting three months from a date less than three months after
                // SqlDateTime.MinValue would leave the range SQL datetime accepts. In that case
                // fechaIni stays at the minimum.
                if (fechaFin > SqlDateTime.MinValue.Value.AddMonths(3))
                {
                    // The window spans three calendar months back from the end, e.g. an end on day
                    // 20 of month 6 gives a start on day 20 of month 3.
                    fechaIni = fechaFin.AddMonths(-3);
                }

                List<object> parametros = new List<object>();
                StringBuilder cmd = new StringBuilder();
                // DISTINCT removes the duplicate order rows that the optional join to lines would
                // produce.
                cmd.Append("SELECT DISTINCT PedidosCompra.*  FROM  PedidosCompra ");

                if (!string.IsNullOrEmpty(filtro.Articulo))
                {
                    // As in the count query, the join exists only for the article filter.
                    cmd.Append(" INNER JOIN Ped_compra_lineas ON PedidosCompra.Serie=Ped_compra_lineas.serie AND PedidosCompra.numero=Ped_compra_lineas.numero ");
                }
                // WHERE 1=1 again lets each optional filter be appended as " AND ...".
                cmd.Append(" WHERE 1=1");

                if (Funciones.IsDate(filtro.FechaInicio))
                {
                    cmd.Append(" AND PedidosCompra.Fecha_hora>=convert(datetime, '" + Funciones.FechaConHoraMinima(filtro.FechaInicio) + "', 103)");
                }

                if (Funciones.IsDate(filtro.FechaFin))
                {
                    cmd.Append(" AND PedidosCompra.Fecha_hora<=convert(datetime, '" + Funciones.FechaConHoraMaxima(filtro.FechaFin) + "', 103)");
                }
                if (filtro.Centro.HasValue)
                {
                    cmd.Append(" AND PedidosCompra.Fk_centro=" + filtro.Centro);
                }
                if (!string.IsNullOrWhiteSpace(filtro.SeriePedCompra))
                {
                    cmd.Append(" AND PedidosCompra.Serie=@serie");
                    parametros.Add(new SqlParameter("@serie", filtro.SeriePedCompra));
                }
                if (!string.IsNullOrEmpty(filtro.Articulo))
                {
                    cmd.Append(" AND Ped_compra_lineas.Fk_articulo=@articulo");
                    parametros.Add(new SqlParameter("@articulo", filtro.Articulo));
                }
                if (!string.IsNullOrEmpty(filtro.Persona))
                {
                    cmd.Append(" AND PedidosCompra.codigo_persona=@persona");
                    parametros.Add(new SqlParameter("@persona", filtro.Persona));
                }

                // The three-month window is ANDed with the user's own date filters, so only orders
                // inside both ranges are returned.
                cmd.Append(" AND PedidosCompra.Fecha_hora <= " + "convert(datetime, '" + Funciones.FechaConHoraMaxima(fechaFin) + "', 103) " + "AND PedidosCompra.Fecha_hora>=convert(datetime, '" + Funciones.FechaConHoraMinima(fechaIni) + "', 103)");
                // Newest first, with Serie and Numero descending to order rows that share a
                // timestamp. The last row of a block therefore holds its oldest date.
                cmd.Append(" ORDER BY PedidosCompra.Fecha_hora DESC,PedidosCompra.Serie DESC,PedidosCompra.Numero DESC");
                // ExecuteStoreQuery maps the result columns by name onto PedidosCompra properties,
                // so the SELECT of PedidosCompra.* has to supply names matching that type.
                ObjectResult<PedidosCompra> resultado = db.ExecuteStoreQuery<PedidosCompra>(cmd.ToString(), parametros.ToArray());

                ObjGlobal auxiliar = new ObjGlobal();
                // The whole list is serialized into a new ObjGlobal. Estado is not set on this
                // path.
                auxiliar.Serializa<List<PedidosCompra>>(resultado.ToList());

                return auxiliar;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        /// <summary>
        /// Connection settings that both db and dataManager build from. The constructor replaces
        /// this initial instance with the one passed in.
        /// </summary>
        public VariablesServicio variablesConexion = new VariablesServicio();
        /// <summary>
        /// context goes to the base repository, while db and dataManager are built from aux.
        /// Lookups through ObjectSet and through db can therefore run on different contexts.
        /// </summary>
        public PedidosCompraRepository(ObjectContext context, VariablesServicio aux) : base(context)
        {
            variablesConexion = aux;
        }

        /// <summary>
        /// Built on first read and cached in _db for the rest of this repository's life. Assigning
        /// a value replaces the cached context.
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

        /// <summary>
        /// Unlike db, nothing is cached: each get builds a new DataManager from variablesConexion
        /// and overwrites _dataManager with it.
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
        /// Returns the order with this Serie and Numero, or null if none exists. SingleOrDefault
        /// throws InvalidOperationException if more than one row shares the pair.
        /// </summary>
        public PedidosCompra GetById(string Serie, long Numero)
        {
            return ObjectSet.SingleOrDefault(e => e.Serie == Serie && e.Numero == Numero);
        }

        /// <summary>
        /// True when db holds an order with this Serie and Numero. SingleOrDefault throws if the
        /// pair occurs more than once.
        /// </summary>
        public bool Existe(string Serie, long Numero)
        {
            var PedidosCompra = db.PedidosCompras.SingleOrDefault(e => e.Serie == Serie && e.Numero == Numero);
            return (PedidosCompra != null) ? true : false;
        }

        /// <summary>
        /// Returns how many pages of size VariablesGlobales.TAMAÑO_PAG the free-text search
        /// produces. Its predicate must stay identical to GetWPag's, or the page count and the
        /// pages disagree.
        /// </summary>
        public override Int32 GetWPages(String sqlWhere, String sqlAnd)
        {
            string scrWhere = "";
            try {
                // sqlWhere is the search text matched anywhere in many columns. sqlAnd is an extra
                // Entity SQL condition that has it. put before it.
                if (!String.IsNullOrWhiteSpace(sqlWhere))
                {
                    // Doubles each single quote so the text stays inside the quoted LIKE literals,
                    // e.g. ab'c becomes ab''c.
                    sqlWhere = sqlWhere.Replace("'", "''");
                    #region Construimos la cadena where si no es vacia
                    if (!String.IsNullOrWhiteSpace(sqlAnd))
                    {
                        // When sqlAnd is present the predicate reads (it.<sqlAnd> AND (
                        // ...search... )). sqlAnd must therefore start with a property name, e.g.
                        // "Fk_centro = 2" becomes "(it.Fk_centro = 2 AND (".
                        scrWhere += "(it." + sqlAnd + " AND (";
                    }
                    // Terms are joined with ||, Entity SQL's OR, so matching any single column is
                    // enough for a row to match.
                    scrWhere += "  it.Serie LIKE '%" + sqlWhere + "%'";
                    // Non-text columns are cast to System.String so LIKE can test their text form,
                    // e.g. Numero 1234 matches the search "23".
                    scrWhere += "  ||  CAST( it.Numero AS System.String) LIKE '%" + sqlWhere + "%'";
                    scrWhere += "  ||  it.Codigo_persona LIKE '%" + sqlWhere + "%'";
                    scrWhere += "  ||  CAST( it.Divisa AS System.String) LIKE '%" + sqlWhere + "%'";
                    scrWhere += "  ||  CAST( it.Forma_pago AS System.String) LIKE '%" + sqlWhere + "%'";
                    scrWhere += "  ||  CAST( it.Forma_envio AS System.String) LIKE '%" + sqlWhere + "%'";
                    scrWhere += "  ||  CAST( it.Codigo_direccion_fiscal AS System.String) LIKE '%" + sqlWhere + "%'";
                    scrWhere += "  ||  CAST( it.Codigo_direccion_envio AS System.String) LIKE '%" + sqlWhere + "%'";
                    scrWhere += "  ||  it.Codigo_transportista LIKE '%" + sqlWhere + "%'";
                    scrWhere += "  ||  it.Representante1 LIKE '%" + sqlWhere + "%'";
                    scrWhere += "  ||  it.Representante2 LIKE '%" + sqlWhere + "%'";
                    scrWhere += "  ||  it.Su_referencia LIKE '%" + sqlWhere + "%'";
                    scrWhere += "  ||  it.Notas_internas LIKE '%" + sqlWhere + "%'";
                    scrWhere += "  ||  it.Notas_factura LIKE '%" + sqlWhere + "%'";
                    scrWhere += "  ||  it.Desc_forma_pago LIKE '%" + sqlWhere + "%'";
                    scrWhere += "  ||  it.Desc_divisa LIKE '%" + sqlWhere + "%'";
                    scrWhere += "  ||  it.Desc_forma_envio LIKE '%" + sqlWhere + "%'";
                    scrWhere += "  ||  it.Matricula LIKE '%" + sqlWhere + "%'";
                    scrWhere += "  ||  it.Nombre_cliente LIKE '%" + sqlWhere + "%'";
                    scrWhere += "  ||  it.Nombre_transportista LIKE '%" + sqlWhere + "%'";
                    scrWhere += "  ||  it.Nombre_representante1 LIKE '%" + sqlWhere + "%'";
                    scrWhere += "  ||  it.Nombre_representante2 LIKE '%" + sqlWhere + "%'";
                    scrWhere += "  ||  it.Identificacion_cliente LIKE '%" + sqlWhere + "%'";
                    scrWhere += "  ||  it.Nuestro_cod_cliente LIKE '%" + sqlWhere + "%'";
                    scrWhere += "  ||  it.Tags_cliente LIKE '%" + sqlWhere + "%'";
                    scrWhere += "  ||  it.Desc_centro LIKE '%" + sqlWhere + "%'";
                    scrWhere += "  ||  it.Desc_serie LIKE '%" + sqlWhere + "%'";
                    scrWhere += "  ||  CAST( it.Fk_centro AS System.String) LIKE '%" + sqlWhere + "%'";
                    scrWhere += "  ||  it.Centros_via_publica LIKE '%" + sqlWhere + "%'";
                    scrWhere += "  ||  it.Centros_direccion LIKE '%" + sqlWhere + "%'";
                    scrWhere += "  ||  it.Centro_direccion_numero LIKE '%" + sqlWhere + "%'";
                    scrWhere += "  ||  it.Centros_puerta LIKE '%" + sqlWhere + "%'";
                    scrWhere += "  ||  it.Centro_municipio LIKE '%" + sqlWhere + "%'";
                    scrWhere += "  ||  it.Centro_codigo_postal LIKE '%" + sqlWhere + "%'";
                    scrWhere += "  ||  it.Centro_provincia LIKE '%" + sqlWhere + "%'";
                    scrWhere += "  ||  it.Centro_pais LIKE '%" + sqlWhere + "%'";
                    scrWhere += "  ||  it.Centro_telefono1 LIKE '%" + sqlWhere + "%'";
                    scrWhere += "  ||  it.Centro_telefono2 LIKE '%" + sqlWhere + "%'";
                    scrWhere += "  ||  it.Centro_movil LIKE '%" + sqlWhere + "%'";
                    scrWhere += "  ||  it.Centro_email1 LIKE '%" + sqlWhere + "%'";
                    scrWhere += "  ||  it.Centro_email2 LIKE '%" + sqlWhere + "%'";
                    scrWhere += "  ||  it.Centro_piso LIKE '%" + sqlWhere + "%'";
                    scrWhere += "  ||  CAST( it.Numero_lineas AS System.String) LIKE '%" + sqlWhere + "%'";
                    scrWhere += "  ||  CAST( it.Estado_asociado AS System.String) LIKE '%" + sqlWhere + "%'";
                    scrWhere += "  ||  it.Codigo_persona_destino LIKE '%" + sqlWhere + "%'";
                    scrWhere += "  ||  CAST( it.Tipo_precio AS System.String) LIKE '%" + sqlWhere + "%'";
                    scrWhere += "  ||  CAST( it.Codigo_direccion_destino AS System.String) LIKE '%" + sqlWhere + "%'";
                    scrWhere += "  ||  it.NombrePersonaDestino LIKE '%" + sqlWhere + "%'";
                    scrWhere += "  ||  it.DescDirDestino LIKE '%" + sqlWhere + "%'";
                    scrWhere += "  ||  it.ViaPublicaDestino LIKE '%" + sqlWhere + "%'";
                    scrWhere += "  ||  it.DireccionDestino LIKE '%" + sqlWhere + "%'";
                    scrWhere += "  ||  it.NumeroDestino LIKE '%" + sqlWhere + "%'";
                    scrWhere += "  ||  it.PisoDestino LIKE '%" + sqlWhere + "%'";
                    scrWhere += "  ||  it.PuertaDestino LIKE '%" + sqlWhere + "%'";
                    scrWhere += "  ||  it.MunicipioDestino LIKE '%" + sqlWhere + "%'";
                    scrWhere += "  ||  it.CPDestino LIKE '%" + sqlWhere + "%'";
                    scrWhere += "  ||  it.ComarcaDestino LIKE '%" + sqlWhere + "%'";
                    scrWhere += "  ||  it.PaisDestino LIKE '%" + sqlWhere + "%'";
                    scrWhere += "  ||  it.CaeDestino LIKE '%" + sqlWhere + "%'";
                    scrWhere += "  ||  it.desc_portes LIKE '%" + sqlWhere + "%'";
                    scrWhere += "  ||  it.Desc_incoterm_extension LIKE '%" + sqlWhere + "%'";
                    scrWhere += "  ||  it.Fk_incoterm LIKE '%" + sqlWhere + "%'";
                    scrWhere += "  ||  it.Desc_incoterm LIKE '%" + sqlWhere + "%'";
                    scrWhere += "  ||  it.Persona_telefono_particular LIKE '%" + sqlWhere + "%'";
                    scrWhere += "  ||  it.Persona_telefono_trabajo LIKE '%" + sqlWhere + "%'";
                    scrWhere += "  ||  it.Persona_movil LIKE '%" + sqlWhere + "%'";
                    scrWhere += "  ||  it.Fax LIKE '%" + sqlWhere + "%'";
                    scrWhere += "  ||  it.Persona_email1 LIKE '%" + sqlWhere + "%'";
                    scrWhere += "  ||  it.Persona_email2 LIKE '%" + sqlWhere + "%'";
                    scrWhere += "  ||  it.Acta_m_observaciones LIKE '%" + sqlWhere + "%'";
                    scrWhere += "  ||  it.Acta_m_rep_vendedor LIKE '%" + sqlWhere + "%'";
                    scrWhere += "  ||  it.Acta_m_rep_comprador LIKE '%" + sqlWhere + "%'";
                    scrWhere += "  ||  it.Conductor_nombre LIKE '%" + sqlWhere + "%'";
                    scrWhere += "  ||  it.Conductor_dni LIKE '%" + sqlWhere + "%'";
                    scrWhere += "  ||  it.Tipo_precio_descripcion LIKE '%" + sqlWhere + "%'";
                    scrWhere += "  ||  it.Persona_contacto LIKE '%" + sqlWhere + "%'";
                    scrWhere += "  ||  it.Usuario_creacion LIKE '%" + sqlWhere + "%'";
                    scrWhere += "  ||  it.Usuario_modificacion LIKE '%" + sqlWhere + "%'";
                    scrWhere += "  ||  it.Numero_EMCS LIKE '%" + sqlWhere + "%'";
                    scrWhere += "  ||  CAST( it.Fk_empresa AS System.String) LIKE '%" + sqlWhere + "%'";
                    scrWhere += "  ||  it.Representante3 LIKE '%" + sqlWhere + "%'";
                    scrWhere += "  ||  it.Representante4 LIKE '%" + sqlWhere + "%'";
                    scrWhere += "  ||  it.Representante5 LIKE '%" + sqlWhere + "%'";
                    scrWhere += "  ||  it.Nombre_representante3 LIKE '%" + sqlWhere + "%'";
                    scrWhere += "  ||  it.Nombre_representante4 LIKE '%" + sqlWhere + "%'";
                    scrWhere += "  ||  it.Nombre_representante5 LIKE '%" + sqlWhere + "%'";
                    scrWhere += "  ||  it.Fiscal_comarca LIKE '%" + sqlWhere + "%'";
                    scrWhere += "  ||  it.Envio_comarca LIKE '%" + sqlWhere + "%'";
                    scrWhere += "  ||  it.Fiscal_razon_social LIKE '%" + sqlWhere + "%'";
                    scrWhere += "  ||  it.Fiscal_identificacion LIKE '%" + sqlWhere + "%'";
                    scrWhere += "  ||  it.Fiscal_tipo_identificacion LIKE '%" + sqlWhere + "%'";
                    scrWhere += "  ||  it.Fiscal_vat LIKE '%" + sqlWhere + "%'";
                    scrWhere += "  ||  it.Fiscal_dir_descripcion LIKE '%" + sqlWhere + "%'";
                    scrWhere += "  ||  it.Fiscal_via_publica LIKE '%" + sqlWhere + "%'";
                    scrWhere += "  ||  it.Fiscal_direccion LIKE '%" + sqlWhere + "%'";
                    scrWhere += "  ||  it.Fiscal_numero LIKE '%" + sqlWhere + "%'";
                    scrWhere += "  ||  it.Fiscal_piso LIKE '%" + sqlWhere + "%'";
                    scrWhere += "  ||  it.Fiscal_puerta LIKE '%" + sqlWhere + "%'";
                    scrWhere += "  ||  it.Fiscal_bloque LIKE '%" + sqlWhere + "%'";
                    scrWhere += "  ||  it.Fiscal_escalera LIKE '%" + sqlWhere + "%'";
                    scrWhere += "  ||  it.Fiscal_direccion2 LIKE '%" + sqlWhere + "%'";
                    scrWhere += "  ||  it.Fiscal_codigo_postal LIKE '%" + sqlWhere + "%'";
                    scrWhere += "  ||  it.Fiscal_municipio LIKE '%" + sqlWhere + "%'";
                    scrWhere += "  ||  CAST( it.Fiscal_fk_municipio AS System.String) LIKE '%" + sqlWhere + "%'";
                    scrWhere += "  ||  it.Fiscal_provincia LIKE '%" + sqlWhere + "%'";
                    scrWhere += "  ||  it.Fiscal_fk_provincia LIKE '%" + sqlWhere + "%'";
                    scrWhere += "  ||  it.Fiscal_pais LIKE '%" + sqlWhere + "%'";
                    scrWhere += "  ||  CAST( it.Fiscal_fk_pais AS System.String) LIKE '%" + sqlWhere + "%'";
                    scrWhere += "  ||  it.Fiscal_telefono LIKE '%" + sqlWhere + "%'";
                    scrWhere += "  ||  it.Fiscal_email LIKE '%" + sqlWhere + "%'";
                    scrWhere += "  ||  it.Fiscal_cae LIKE '%" + sqlWhere + "%'";
                    scrWhere += "  ||  it.Fiscal_rc LIKE '%" + sqlWhere + "%'";
                    scrWhere += "  ||  it.Fiscal_warehouse LIKE '%" + sqlWhere + "%'";
                    scrWhere += "  ||  it.Fiscal_direccion_completa LIKE '%" + sqlWhere + "%'";
                    scrWhere += "  ||  it.Envio_dir_descripcion LIKE '%" + sqlWhere + "%'";
                    scrWhere += "  ||  it.Envio_via_publica LIKE '%" + sqlWhere + "%'";
                    scrWhere += "  ||  it.Envio_direccion LIKE '%" + sqlWhere + "%'";
                    scrWhere += "  ||  it.Envio_numero LIKE '%" + sqlWhere + "%'";
                    scrWhere += "  ||  it.Envio_piso LIKE '%" + sqlWhere + "%'";
                    scrWhere += "  ||  it.Envio_puerta LIKE '%" + sqlWhere + "%'";
                    scrWhere += "  ||  it.Envio_bloque LIKE '%" + sqlWhere + "%'";
                    scrWhere += "  ||  it.Envio_escalera LIKE '%" + sqlWhere + "%'";
                    scrWhere += "  ||  it.Envio_direccion2 LIKE '%" + sqlWhere + "%'";
                    scrWhere += "  ||  it.Envio_codigo_postal LIKE '%" + sqlWhere + "%'";
                    scrWhere += "  ||  it.Envio_municipio LIKE '%" + sqlWhere + "%'";
                    scrWhere += "  ||  CAST( it.Envio_fk_municipio AS System.String) LIKE '%" + sqlWhere + "%'";
                    scrWhere += "  ||  it.Envio_provincia LIKE '%" + sqlWhere + "%'";
                    scrWhere += "  ||  it.Envio_fk_provincia LIKE '%" + sqlWhere + "%'";
                    scrWhere += "  ||  it.Envio_pais LIKE '%" + sqlWhere + "%'";
                    scrWhere += "  ||  CAST( it.Envio_fk_pais AS System.String) LIKE '%" + sqlWhere + "%'";
                    scrWhere += "  ||  it.Envio_telefono LIKE '%" + sqlWhere + "%'";
                    scrWhere += "  ||  it.Envio_email LIKE '%" + sqlWhere + "%'";
                    scrWhere += "  ||  it.Envio_cae LIKE '%" + sqlWhere + "%'";
                    scrWhere += "  ||  it.Envio_rc LIKE '%" + sqlWhere + "%'";
                    scrWhere += "  ||  it.Envio_warehouse LIKE '%" + sqlWhere + "%'";
                    scrWhere += "  ||  it.Envio_vat LIKE '%" + sqlWhere + "%'";
                    scrWhere += "  ||  it.Envio_horario_entrega LIKE '%" + sqlWhere + "%'";
                    scrWhere += "  ||  it.Envio_gln_receptor LIKE '%" + sqlWhere + "%'";
                    scrWhere += "  ||  it.Envio_codigo_chep LIKE '%" + sqlWhere + "%'";
                    scrWhere += "  ||  it.Envio_direccion_completa LIKE '%" + sqlWhere + "%'";

                    // Closes the two parentheses opened around sqlAnd and the search group.
                    if (!String.IsNullOrWhiteSpace(sqlAnd))
                    {
                        scrWhere += "))";
                    }
                }
                else if (!String.IsNullOrWhiteSpace(sqlAnd))
                {
                    // Without search text only the sqlAnd condition filters, still prefixed with
                    // it.
                    scrWhere += "(it." + sqlAnd + ")";
                }
                else
                {
                    // With neither input, 1=1 makes the predicate match every order.
                    scrWhere = "1=1";
                }
                #endregion

                // ObjectQuery's Where takes this string as an Entity SQL predicate over the alias
                // it, and Count runs it on the server.
                Int32 numRegistros = db.PedidosCompras.Where(scrWhere).Count();
                // This is ceiling division. With a page size of 20, 45 rows give 45 % 20 = 5, so 2
                // + 1 = 3 pages; 40 rows give exactly 2; 0 rows give 0 pages.
                return (numRegistros % VariablesGlobales.TAMAÑO_PAG == 0) ? numRegistros/VariablesGlobales.TAMAÑO_PAG : (numRegistros/VariablesGlobales.TAMAÑO_PAG) + 1;
            }catch(Exception ex) {
                throw ex;
            }
        }

        /// <summary>
        /// Returns page nPag (counting from zero) of the same free-text search that GetWPages
        /// counts, ordered by Serie then Numero and serialized into an ObjGlobal.
        /// </summary>
        public override ObjGlobal GetWPag(ushort nPag, String sqlWhere, String sqlAnd)
        {
            string scrWhere = "";
            try
            {
                if (!String.IsNullOrWhiteSpace(sqlWhere))
                {
                    // The same quote doubling as in GetWPages, so both methods see the same
                    // literal.
                    sqlWhere = sqlWhere.Replace("'", "''");
                    #region Construimos la cadena where si no es vacia
                    // Same wrapping as in GetWPages. The column list below matches that method's
                    // one for one, so a new searchable column has to be added in both places.
                    if (!String.IsNullOrWhiteSpace(sqlAnd))
                    {
                        scrWhere += "(it." + sqlAnd + " AND (";
                    }
                    scrWhere += "  it.Serie LIKE '%" + sqlWhere + "%'";
                    scrWhere += "  ||  CAST( it.Numero AS System.String) LIKE '%" + sqlWhere + "%'";
                    scrWhere += "  ||  it.Codigo_persona LIKE '%" + sqlWhere + "%'";
                    scrWhere += "  ||  CAST( it.Divisa AS System.String) LIKE '%" + sqlWhere + "%'";
                    scrWhere += "  ||  CAST( it.Forma_pago AS System.String) LIKE '%" + sqlWhere + "%'";
                    scrWhere += "  ||  CAST( it.Forma_envio AS System.String) LIKE '%" + sqlWhere + "%'";
                    scrWhere += "  ||  CAST( it.Codigo_direccion_fiscal AS System.String) LIKE '%" + sqlWhere + "%'";
                    scrWhere += "  ||  CAST( it.Codigo_direccion_envio AS System.String) LIKE '%" + sqlWhere + "%'";
                    scrWhere += "  ||  it.Codigo_transportista LIKE '%" + sqlWhere + "%'";
                    scrWhere += "  ||  it.Representante1 LIKE '%" + sqlWhere + "%'";
                    scrWhere += "  ||  it.Representante2 LIKE '%" + sqlWhere + "%'";
                    scrWhere += "  ||  it.Su_referencia LIKE '%" + sqlWhere + "%'";
                    scrWhere += "  ||  it.Notas_internas LIKE '%" + sqlWhere + "%'";
                    scrWhere += "  ||  it.Notas_factura LIKE '%" + sqlWhere + "%'";
                    scrWhere += "  ||  it.Desc_forma_pago LIKE '%" + sqlWhere + "%'";
                    scrWhere += "  ||  it.Desc_divisa LIKE '%" + sqlWhere + "%'";
                    scrWhere += "  ||  it.Desc_forma_envio LIKE '%" + sqlWhere + "%'";
                    scrWhere += "  ||  it.Matricula LIKE '%" + sqlWhere + "%'";
                    scrWhere += "  ||  it.Nombre_cliente LIKE '%" + sqlWhere + "%'";
                    scrWhere += "  ||  it.Nombre_transportista LIKE '%" + sqlWhere + "%'";
                    scrWhere += "  ||  it.Nombre_representante1 LIKE '%" + sqlWhere + "%'";
                    scrWhere += "  ||  it.Nombre_representante2 LIKE '%" + sqlWhere + "%'";
                    scrWhere += "  ||  it.Identificacion_cliente LIKE '%" + sqlWhere + "%'";
                    scrWhere += "  ||  it.Nuestro_cod_cliente LIKE '%" + sqlWhere + "%'";
                    scrWhere += "  ||  it.Tags_cliente LIKE '%" + sqlWhere + "%'";
                    scrWhere += "  ||  it.Desc_centro LIKE '%" + sqlWhere + "%'";
                    scrWhere += "  ||  it.Desc_serie LIKE '%" + sqlWhere + "%'";
                    scrWhere += "  ||  CAST( it.Fk_centro AS System.String) LIKE '%" + sqlWhere + "%'";
                    scrWhere += "  ||  it.Centros_via_publica LIKE '%" + sqlWhere + "%'";
                    scrWhere += "  ||  it.Centros_direccion LIKE '%" + sqlWhere + "%'";
                    scrWhere += "  ||  it.Centro_direccion_numero LIKE '%" + sqlWhere + "%'";
                    scrWhere += "  ||  it.Centros_puerta LIKE '%" + sqlWhere + "%'";
                    scrWhere += "  ||  it.Centro_municipio LIKE '%" + sqlWhere + "%'";
                    scrWhere += "  ||  it.Centro_codigo_postal LIKE '%" + sqlWhere + "%'";
                    scrWhere += "  ||  it.Centro_provincia LIKE '%" + sqlWhere + "%'";
                    scrWhere += "  ||  it.Centro_pais LIKE '%" + sqlWhere + "%'";
                    scrWhere += "  ||  it.Centro_telefono1 LIKE '%" + sqlWhere + "%'";
                    scrWhere += "  ||  it.Centro_telefono2 LIKE '%" + sqlWhere + "%'";
                    scrWhere += "  ||  it.Centro_movil LIKE '%" + sqlWhere + "%'";
                    scrWhere += "  ||  it.Centro_email1 LIKE '%" + sqlWhere + "%'";
                    scrWhere += "  ||  it.Centro_email2 LIKE '%" + sqlWhere + "%'";
                    scrWhere += "  ||  it.Centro_piso LIKE '%" + sqlWhere + "%'";
                    scrWhere += "  ||  CAST( it.Numero_lineas AS System.String) LIKE '%" + sqlWhere + "%'";
                    scrWhere += "  ||  CAST( it.Estado_asociado AS System.String) LIKE '%" + sqlWhere + "%'";
                    scrWhere += "  ||  it.Codigo_persona_destino LIKE '%" + sqlWhere + "%'";
                    scrWhere += "  ||  CAST( it.Tipo_precio AS System.String) LIKE '%" + sqlWhere + "%'";
                    scrWhere += "  ||  CAST( it.Codigo_direccion_destino AS System.String) LIKE '%" + sqlWhere + "%'";
                    scrWhere += "  ||  it.NombrePersonaDestino LIKE '%" + sqlWhere + "%'";
                    scrWhere += "  ||  it.DescDirDestino LIKE '%" + sqlWhere + "%'";
                    scrWhere += "  ||  it.ViaPublicaDestino LIKE '%" + sqlWhere + "%'";
                    scrWhere += "  ||  it.DireccionDestino LIKE '%" + sqlWhere + "%'";
                    scrWhere += "  ||  it.NumeroDestino LIKE '%" + sqlWhere + "%'";
                    scrWhere += "  ||  it.PisoDestino LIKE '%" + sqlWhere + "%'";
                    scrWhere += "  ||  it.PuertaDestino LIKE '%" + sqlWhere + "%'";
                    scrWhere += "  ||  it.MunicipioDestino LIKE '%" + sqlWhere + "%'";
                    scrWhere += "  ||  it.CPDestino LIKE '%" + sqlWhere + "%'";
                    scrWhere += "  ||  it.ComarcaDestino LIKE '%" + sqlWhere + "%'";
                    scrWhere += "  ||  it.PaisDestino LIKE '%" + sqlWhere + "%'";
                    scrWhere += "  ||  it.CaeDestino LIKE '%" + sqlWhere + "%'";
                    scrWhere += "  ||  it.desc_portes LIKE '%" + sqlWhere + "%'";
                    scrWhere += "  ||  it.Desc_incoterm_extension LIKE '%" + sqlWhere + "%'";
                    scrWhere += "  ||  it.Fk_incoterm LIKE '%" + sqlWhere + "%'";
                    scrWhere += "  ||  it.Desc_incoterm LIKE '%" + sqlWhere + "%'";
                    scrWhere += "  ||  it.Persona_telefono_particular LIKE '%" + sqlWhere + "%'";
                    scrWhere += "  ||  it.Persona_telefono_trabajo LIKE '%" + sqlWhere + "%'";
                    scrWhere += "  ||  it.Persona_movil LIKE '%" + sqlWhere + "%'";
                    scrWhere += "  ||  it.Fax LIKE '%" + sqlWhere + "%'";
                    scrWhere += "  ||  it.Persona_email1 LIKE '%" + sqlWhere + "%'";
                    scrWhere += "  ||  it.Persona_email2 LIKE '%" + sqlWhere + "%'";
                    scrWhere += "  ||  it.Acta_m_observaciones LIKE '%" + sqlWhere + "%'";
                    scrWhere += "  ||  it.Acta_m_rep_vendedor LIKE '%" + sqlWhere + "%'";
                    scrWhere += "  ||  it.Acta_m_rep_comprador LIKE '%" + sqlWhere + "%'";
                    scrWhere += "  ||  it.Conductor_nombre LIKE '%" + sqlWhere + "%'";
                    scrWhere += "  ||  it.Conductor_dni LIKE '%" + sqlWhere + "%'";
                    scrWhere += "  ||  it.Tipo_precio_descripcion LIKE '%" + sqlWhere + "%'";
                    scrWhere += "  ||  it.Persona_contacto LIKE '%" + sqlWhere + "%'";
                    scrWhere += "  ||  it.Usuario_creacion LIKE '%" + sqlWhere + "%'";
                    scrWhere += "  ||  it.Usuario_modificacion LIKE '%" + sqlWhere + "%'";
                    scrWhere += "  ||  it.Numero_EMCS LIKE '%" + sqlWhere + "%'";
                    scrWhere += "  ||  CAST( it.Fk_empresa AS System.String) LIKE '%" + sqlWhere + "%'";
                    scrWhere += "  ||  it.Representante3 LIKE '%" + sqlWhere + "%'";
                    scrWhere += "  ||  it.Representante4 LIKE '%" + sqlWhere + "%'";
                    scrWhere += "  ||  it.Representante5 LIKE '%" + sqlWhere + "%'";
                    scrWhere += "  ||  it.Nombre_representante3 LIKE '%" + sqlWhere + "%'";
                    scrWhere += "  ||  it.Nombre_representante4 LIKE '%" + sqlWhere + "%'";
                    scrWhere += "  ||  it.Nombre_representante5 LIKE '%" + sqlWhere + "%'";
                    scrWhere += "  ||  it.Fiscal_comarca LIKE '%" + sqlWhere + "%'";
                    scrWhere += "  ||  it.Envio_comarca LIKE '%" + sqlWhere + "%'";
                    scrWhere += "  ||  it.Fiscal_razon_social LIKE '%" + sqlWhere + "%'";
                    scrWhere += "  ||  it.Fiscal_identificacion LIKE '%" + sqlWhere + "%'";
                    scrWhere += "  ||  it.Fiscal_tipo_identificacion LIKE '%" + sqlWhere + "%'";
                    scrWhere += "  ||  it.Fiscal_vat LIKE '%" + sqlWhere + "%'";
                    scrWhere += "  ||  it.Fiscal_dir_descripcion LIKE '%" + sqlWhere + "%'";
                    scrWhere += "  ||  it.Fiscal_via_publica LIKE '%" + sqlWhere + "%'";
                    scrWhere += "  ||  it.Fiscal_direccion LIKE '%" + sqlWhere + "%'";
                    scrWhere += "  ||  it.Fiscal_numero LIKE '%" + sqlWhere + "%'";
                    scrWhere += "  ||  it.Fiscal_piso LIKE '%" + sqlWhere + "%'";
                    scrWhere += "  ||  it.Fiscal_puerta LIKE '%" + sqlWhere + "%'";
                    scrWhere += "  ||  it.Fiscal_bloque LIKE '%" + sqlWhere + "%'";
                    scrWhere += "  ||  it.Fiscal_escalera LIKE '%" + sqlWhere + "%'";
                    scrWhere += "  ||  it.Fiscal_direccion2 LIKE '%" + sqlWhere + "%'";
                    scrWhere += "  ||  it.Fiscal_codigo_postal LIKE '%" + sqlWhere + "%'";
                    scrWhere += "  ||  it.Fiscal_municipio LIKE '%" + sqlWhere + "%'";
                    scrWhere += "  ||  CAST( it.Fiscal_fk_municipio AS System.String) LIKE '%" + sqlWhere + "%'";
                    scrWhere += "  ||  it.Fiscal_provincia LIKE '%" + sqlWhere + "%'";
                    scrWhere += "  ||  it.Fiscal_fk_provincia LIKE '%" + sqlWhere + "%'";
                    scrWhere += "  ||  it.Fiscal_pais LIKE '%" + sqlWhere + "%'";
                    scrWhere += "  ||  CAST( it.Fiscal_fk_pais AS System.String) LIKE '%" + sqlWhere + "%'";
                    scrWhere += "  ||  it.Fiscal_telefono LIKE '%" + sqlWhere + "%'";
                    scrWhere += "  ||  it.Fiscal_email LIKE '%" + sqlWhere + "%'";
                    scrWhere += "  ||  it.Fiscal_cae LIKE '%" + sqlWhere + "%'";
                    scrWhere += "  ||  it.Fiscal_rc LIKE '%" + sqlWhere + "%'";
                    scrWhere += "  ||  it.Fiscal_warehouse LIKE '%" + sqlWhere + "%'";
                    scrWhere += "  ||  it.Fiscal_direccion_completa LIKE '%" + sqlWhere + "%'";
                    scrWhere += "  ||  it.Envio_dir_descripcion LIKE '%" + sqlWhere + "%'";
                    scrWhere += "  ||  it.Envio_via_publica LIKE '%" + sqlWhere + "%'";
                    scrWhere += "  ||  it.Envio_direccion LIKE '%" + sqlWhere + "%'";
                    scrWhere += "  ||  it.Envio_numero LIKE '%" + sqlWhere + "%'";
                    scrWhere += "  ||  it.Envio_piso LIKE '%" + sqlWhere + "%'";
                    scrWhere += "  ||  it.Envio_puerta LIKE '%" + sqlWhere + "%'";
                    scrWhere += "  ||  it.Envio_bloque LIKE '%" + sqlWhere + "%'";
                    scrWhere += "  ||  it.Envio_escalera LIKE '%" + sqlWhere + "%'";
                    scrWhere += "  ||  it.Envio_direccion2 LIKE '%" + sqlWhere + "%'";
                    scrWhere += "  ||  it.Envio_codigo_postal LIKE '%" + sqlWhere + "%'";
                    scrWhere += "  ||  it.Envio_municipio LIKE '%" + sqlWhere + "%'";
                    scrWhere += "  ||  CAST( it.Envio_fk_municipio AS System.String) LIKE '%" + sqlWhere + "%'";
                    scrWhere += "  ||  it.Envio_provincia LIKE '%" + sqlWhere + "%'";
                    scrWhere += "  ||  it.Envio_fk_provincia LIKE '%" + sqlWhere + "%'";
                    scrWhere += "  ||  it.Envio_pais LIKE '%" + sqlWhere + "%'";
                    scrWhere += "  ||  CAST( it.Envio_fk_pais AS System.String) LIKE '%" + sqlWhere + "%'";
                    scrWhere += "  ||  it.Envio_telefono LIKE '%" + sqlWhere + "%'";
                    scrWhere += "  ||  it.Envio_email LIKE '%" + sqlWhere + "%'";
                    scrWhere += "  ||  it.Envio_cae LIKE '%" + sqlWhere + "%'";
                    scrWhere += "  ||  it.Envio_rc LIKE '%" + sqlWhere + "%'";
                    scrWhere += "  ||  it.Envio_warehouse LIKE '%" + sqlWhere + "%'";
                    scrWhere += "  ||  it.Envio_vat LIKE '%" + sqlWhere + "%'";
                    scrWhere += "  ||  it.Envio_horario_entrega LIKE '%" + sqlWhere + "%'";
                    scrWhere += "  ||  it.Envio_gln_receptor LIKE '%" + sqlWhere + "%'";
                    scrWhere += "  ||  it.Envio_codigo_chep LIKE '%" + sqlWhere + "%'";
                    scrWhere += "  ||  it.Envio_direccion_completa LIKE '%" + sqlWhere + "%'";
                    // Closes the parentheses opened around sqlAnd and the search group.
                    if (!String.IsNullOrWhiteSpace(sqlAnd))
                    {
                        scrWhere += "))";
                    }
                }
                else if (!String.IsNullOrWhiteSpace(sqlAnd))
                {
                    // Only the extra condition applies when there is no search text.
                    scrWhere += "(it." + sqlAnd + ")";
                }
                else
                {
                    // No filter at all matches every order.
                    scrWhere = "1=1";
                }
                #endregion
                // LINQ to Entities accepts Skip only on sorted input, and a fixed order keeps
                // pages from overlapping. For example, with a page size of 20, nPag 2 skips 40
                // rows and returns rows 41 to 60.
                IQueryable<PedidosCompra> listaPedidosCompra = db.PedidosCompras.Where(scrWhere).OrderBy("it.Serie, it.Numero").Skip(VariablesGlobales.TAMAÑO_PAG * nPag).Take(VariablesGlobales.TAMAÑO_PAG);
                ObjGlobal auxiliar = new ObjGlobal();
                // ToList runs the query, and the page is serialized into a new ObjGlobal.
                auxiliar.Serializa<List<PedidosCompra>>(listaPedidosCompra.ToList());

                return auxiliar;
            }catch(Exception ex) {
                throw ex;
            }
        }

        /// <summary>
        /// Deserializes the incoming object only to read its Serie and Numero, then defers to
        /// Existe.
        /// </summary>
        public override bool ExisteByIdGlobal(ObjGlobal aux)
        {
            PedidosCompra PedidosCompra = aux.DeSerializa<PedidosCompra>();
            return Existe(PedidosCompra.Serie, PedidosCompra.Numero);
        }

        /// <summary>
        /// Looks up the order whose Serie and Numero are carried in obj. When found, it returns it
        /// with Estado true; errors are captured in the result rather than thrown.
        /// </summary>
        public override ObjGlobal GetByIdGlobal(ObjGlobal obj)
        {
            ObjGlobal aux = new ObjGlobal();
            try
            {
                PedidosCompra compraEntrada = obj.DeSerializa<PedidosCompra>();
                // FirstOrDefault is used here, so a duplicated Serie/Numero returns one of the
                // rows instead of throwing as GetById and Existe would.
                PedidosCompra PedidosCompra = db.PedidosCompras.FirstOrDefault(e => e.Serie == compraEntrada.Serie && e.Numero == compraEntrada.Numero);
                if (PedidosCompra != null)
                {
                    aux.Estado = true;
                    aux.Serializa<PedidosCompra>(PedidosCompra);
                    return aux;
                }
            }catch(Exception ex) {
                aux.Estado = false;
                aux.Mensaje = ex.Message;
                // The inner exception's message, if any, is appended after a carriage return, e.g.
                // "X" with an inner "Y" gives "X\rY".
                aux.Mensaje += (ex.InnerException != null && ex.InnerException.Message != null) ? ("\r" + ex.InnerException.Message) : string.Empty;
                aux.AddException(ex);
                return aux;
            }

            // Reached when no order matches. The returned ObjGlobal is the new one created at the
            // start, left untouched, so neither Estado nor a payload is set here.
            return aux;
        }

    }
}
