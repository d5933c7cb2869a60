/*
 * Loads purchase invoices for printing: each SQL loader sends one batch of SELECT statements over
 * FacturasCompra, its detail tables (lines, VAT, taxes, lots, line taxes),
 * FacturasCompraVencimientos, the first Parametros row and the mensaje rows flagged Fac_compra,
 * then names the nine result tables by position. Invoices are chosen by one series with a list of
 * numbers, a single series and number, a list of series/number pairs, date and list filters, or
 * conditions handed to the service. The due-date table is keyed by serie_documento and
 * Numero_documento, so every filter built for it names those columns. The GetDataSource overloads
 * and GetDataSetFacturas turn exceptions into a message on LiteralManager.LiteralList and an empty
 * DataSet.
 */
using BelteFen;
using Aplicacion.Extensions;
using Globales;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;

namespace Aplicacion.Model
{
    public class ImpresionFacCompraModel : BaseModel
    {
        /// <summary>
        /// Escapa las comillas simples de un valor que se incluye entre comillas en la sql
        /// </summary>
        private static string EscapeSql(object value)
        {
            // Doubling each quote keeps the value one literal, e.g. X'Y becomes X''Y;
            // Convert.ToString turns null into an empty string.
            return Convert.ToString(value).Replace("'", "''");
        }

        /// <summary>
        /// Loads the invoices of one series given by number through TornaDataSetConsulta, without
        /// reporting a miss.
        /// </summary>
        public DataSet TornaDataSetFacturasGeneradas(string serie, List<long> ListFacturasGeneradas)
        {
            // Joins the numbers with commas, e.g. [3, 4] gives "3,4"; an empty list gives NULL, so
            // IN (NULL) matches no invoice.
            string facturasString = ListFacturasGeneradas.GetAggregateListSql(false, quitarComillas: true);
            // {0} is the escaped series and {1} the joined numbers; the due-date statement applies
            // them to serie_documento and Numero_documento.
            string sql = string.Format("SELECT * FROM FacturasCompra WHERE serie='{0}' AND Numero IN ({1})"
                            + ";SELECT * FROM FacturasCompraLineas WHERE serie='{0}' AND Numero IN ({1})"
                            + ";SELECT * FROM FacturasCompraIvas WHERE serie='{0}' AND Numero IN ({1})"
                            + ";SELECT * FROM FacturasCompraImpuestos WHERE serie='{0}' AND Numero IN ({1});"
                            + ";SELECT * FROM FacturasCompraLineasLotes WHERE serie='{0}' AND Numero IN ({1})"
                            + ";SELECT * FROM FacturasCompraLineasImpuestos WHERE serie='{0}' AND Numero IN ({1})"
                            + ";SELECT * FROM FacturasCompraVencimientos WHERE serie_documento='{0}' AND Numero_documento IN ({1})"
                            + ";SELECT TOP 1 * FROM Parametros"
                            + ";SELECT * FROM mensaje WHERE Fac_compra = 1;", EscapeSql(serie), facturasString);

            var ds = TornaDataSetConsulta(sql);
            // Names are set only when at least one invoice header came back; otherwise the tables
            // keep the names the query gave them.
            if (ds.Tables[0].Rows.Count > 0)
            {
                ds.Tables[0].TableName = "FacturasCompra";
                ds.Tables[1].TableName = "FacturasCompraLineas";
                ds.Tables[2].TableName = "FacturasCompraIvas";
                ds.Tables[3].TableName = "FacturasCompraImpuestos";
                ds.Tables[4].TableName = "FacturasCompraLineasLotes";
                ds.Tables[5].TableName = "FacturasCompraLineasImpuestos";
                ds.Tables[6].TableName = "FacturasCompraVencimientos";
                ds.Tables[7].TableName = "Parametros";
                ds.Tables[8].TableName = "Mensaje";
            }

            return ds;
        }

        public DataSet GetDataSource(string serie, long numero)
        {
            try
            {
                string serieSql = EscapeSql(serie);
                // The number is a long and is concatenated as is; the series is escaped once and
                // reused in every statement.
                var ds = OAS.Servicio.ProxiTornaDataSetConsulta("SELECT * FROM FacturasCompra WHERE serie='" + serieSql + "' AND Numero=" + numero
                                + ";SELECT * FROM FacturasCompraLineas WHERE serie='" + serieSql + "' AND Numero=" + numero
                                + ";SELECT * FROM FacturasCompraIvas WHERE serie='" + serieSql + "' AND Numero=" + numero
                                + ";SELECT * FROM FacturasCompraImpuestos WHERE serie='" + serieSql + "' AND Numero=" + numero
                                + ";SELECT * FROM FacturasCompraLineasLotes WHERE serie='" + serieSql + "' AND Numero=" + numero
                                + ";SELECT * FROM FacturasCompraLineasImpuestos WHERE serie='" + serieSql + "' AND Numero=" + numero
                                + ";SELECT * FROM FacturasCompraVencimientos WHERE serie_documento='" + serieSql + "' AND Numero_documento=" + numero
                                + ";SELECT TOP 1 * FROM Parametros"
                                + ";SELECT * FROM mensaje WHERE Fac_compra = 1");
                // On success the named DataSet is returned from inside this branch; the else
                // branch covers a missing invoice.
                if (ds.Tables[0].Rows.Count > 0)
                {
                    ds.Tables[0].TableName = "FacturasCompra";
                    ds.Tables[1].TableName = "FacturasCompraLineas";
                    ds.Tables[2].TableName = "FacturasCompraIvas";
                    ds.Tables[3].TableName = "FacturasCompraImpuestos";
                    ds.Tables[4].TableName = "FacturasCompraLineasLotes";
                    ds.Tables[5].TableName = "FacturasCompraLineasImpuestos";
                    ds.Tables[6].TableName = "FacturasCompraVencimientos";
                    ds.Tables[7].TableName = "Parametros";
                    ds.Tables[8].TableName = "Mensaje";

                    return ds;
                }
                else
                {
                    // With no header row a message is added and an empty DataSet with no tables
                    // replaces the query result.
                    LiteralManager.LiteralList.AddError("No existe ninguna factura con esta Serie / Número");
                    return new DataSet();
                }
            }
            catch (Exception ex)
            {
                // Exceptions, including an index past the returned tables, are reported as a
                // message and not rethrown.
                LiteralManager.LiteralList.AddError("Ha habido un error al buscar la factura: " + ex.Message);
                return new DataSet();
            }
        }

        /// <summary>
        /// Loads several invoices given as series/number pairs; each table's filter is rebuilt from
        /// the same list with GetAggregateListSql and that table's key columns.
        /// </summary>
        public DataSet GetDataSource(List<SerieNumero> listSeriesNumeros)
        {
            try
            {
                // For FacturasCompraVencimientos the pairs are matched on Serie_documento and
                // Numero_documento instead of Serie and Numero.
                var ds = OAS.Servicio.ProxiTornaDataSetConsulta("SELECT * FROM FacturasCompra " + listSeriesNumeros.GetAggregateListSql(true, "Serie", "Numero")
                     + @";SELECT * FROM FacturasCompraLineas " + listSeriesNumeros.GetAggregateListSql(true, "Serie", "Numero")
                     + @";SELECT * FROM FacturasCompraIvas " + listSeriesNumeros.GetAggregateListSql(true, "Serie", "Numero")
                     + @";SELECT * FROM FacturasCompraImpuestos " + listSeriesNumeros.GetAggregateListSql(true, "Serie", "Numero")
                     + @";SELECT * FROM FacturasCompraLineasLotes" + listSeriesNumeros.GetAggregateListSql(true, "Serie", "Numero")
                     + @";SELECT * FROM FacturasCompraLineasImpuestos" + listSeriesNumeros.GetAggregateListSql(true, "Serie", "Numero")
                     + @";SELECT * FROM FacturasCompraVencimientos " + listSeriesNumeros.GetAggregateListSql(true, "Serie_documento", "Numero_documento")
                     + @" ;SELECT TOP 1 * FROM Parametros
                     ;SELECT * FROM mensaje WHERE Fac_compra = 1");

                // As with the single invoice, an empty header result means a message and an empty
                // DataSet.
                if (ds.Tables[0].Rows.Count > 0)
                {
                    ds.Tables[0].TableName = "FacturasCompra";
                    ds.Tables[1].TableName = "FacturasCompraLineas";
                    ds.Tables[2].TableName = "FacturasCompraIvas";
                    ds.Tables[3].TableName = "FacturasCompraImpuestos";
                    ds.Tables[4].TableName = "FacturasCompraLineasLotes";
                    ds.Tables[5].TableName = "FacturasCompraLineasImpuestos";
                    ds.Tables[6].TableName = "FacturasCompraVencimientos";
                    ds.Tables[7].TableName = "Parametros";
                    ds.Tables[8].TableName = "Mensaje";

                    return ds;
                }
                else
                {
                    LiteralManager.LiteralList.AddError("No existe ninguna factura con esta Serie / Número");
                    return new DataSet();
                }
            }
            catch (Exception ex)
            {
                LiteralManager.LiteralList.AddError("Ha habido un error al buscar la factura: " + ex.Message);
                return new DataSet();
            }
        }

        /// <summary>
        /// Loads invoices by date, Forma_pago, Codigo_cliente, series and number; only the header
        /// gets the full filter, while detail and due-date tables are narrowed by series and number
        /// alone.
        /// </summary>
        public DataSet GetDataSetFacturas(DateTime fechaDesde, DateTime fechaHasta, List<int> formasPago, List<string> clientes, List<string> series, long numeroDesde, long numeroHasta)
        {
            try
            {
                string sql = "SELECT * FROM FacturasCompra";
                StringBuilder sb = new StringBuilder();
                sb.Append(string.Format(sql + " {0}", GenerateSqlFilter(fechaDesde, fechaHasta, formasPago, clientes, series, numeroDesde, numeroHasta)));

                sb.Append(string.Format(";SELECT * FROM FacturasCompraLineas {0}", GenerateSqlFilterTables(series, numeroDesde, numeroHasta)));
                sb.Append(string.Format(";SELECT * FROM FacturasCompraIvas {0}", GenerateSqlFilterTables(series, numeroDesde, numeroHasta)));
                sb.Append(string.Format(";SELECT * FROM FacturasCompraImpuestos {0}", GenerateSqlFilterTables(series, numeroDesde, numeroHasta)));
                sb.Append(string.Format(";SELECT * FROM FacturasCompraLineasLotes {0}", GenerateSqlFilterTables(series, numeroDesde, numeroHasta)));
                sb.Append(string.Format(";SELECT * FROM FacturasCompraLineasImpuestos {0}", GenerateSqlFilterTables(series, numeroDesde, numeroHasta)));
                // The due-date table passes its own key columns so the series and number bounds
                // apply to serie_documento and Numero_documento.
                sb.Append(string.Format(";SELECT * FROM FacturasCompraVencimientos {0}", GenerateSqlFilterTables(series, numeroDesde, numeroHasta, "serie_documento", "Numero_documento")));
                sb.Append(string.Format(";SELECT TOP 1 * FROM Parametros;"));
                sb.Append(string.Format(";SELECT * FROM mensaje WHERE Fac_compra = 1;", string.Empty));

                var ds = OAS.Servicio.ProxiTornaDataSetConsulta(sb.ToString());
                // Unlike GetDataSource, an empty header result adds no message; the DataSet comes
                // back with the tables as the query named them.
                if (ds.Tables[0].Rows.Count > 0)
                {
                    ds.Tables[0].TableName = "FacturasCompra";
                    ds.Tables[1].TableName = "FacturasCompraLineas";
                    ds.Tables[2].TableName = "FacturasCompraIvas";
                    ds.Tables[3].TableName = "FacturasCompraImpuestos";
                    ds.Tables[4].TableName = "FacturasCompraLineasLotes";
                    ds.Tables[5].TableName = "FacturasCompraLineasImpuestos";
                    ds.Tables[6].TableName = "FacturasCompraVencimientos";
                    ds.Tables[7].TableName = "Parametros";
                    ds.Tables[8].TableName = "Mensaje";
                }
                return ds;
            }
            catch (Exception ex)
            {
                LiteralManager.LiteralList.AddError("Ha habido un error al buscar la factura: " + ex.Message);
                return new DataSet();
            }
        }

        /// <summary>
        /// Returns the WHERE clause for the header table or an empty string; MinValue/MaxValue of
        /// DateTime and long mark unset bounds, null or empty lists are skipped, and number bounds
        /// are inclusive like those of GenerateSqlFilterTables.
        /// </summary>
        public string GenerateSqlFilter(DateTime fechaDesde, DateTime fechaHasta, List<int> formasPago, List<string> clientes, List<string> series, long numeroDesde, long numeroHasta)
        {
            string series2 = (series != null && series.Count > 0) ? series.OrderBy(x => x).Select(x => "'" + EscapeSql(x) + "'").Aggregate((i, j) => i + ", " + j) : string.Empty;
            // Client codes are sorted, escaped and quoted, then joined with bare commas, e.g.
            // ["B", "A"] gives "'A','B'", while the series above use ", ".
            string clientes2 = (clientes != null && clientes.Count > 0) ? clientes.Select(x => x).OrderBy(x => x).Aggregate(string.Empty, (i, j) => (i.Length > 0 ? i.ToString() + "," : i) + "'" + EscapeSql(j) + "'") : string.Empty;
            // Payment forms are integers and go in unquoted, e.g. [3, 1] gives "1,3".
            string formasPago2 = (formasPago != null && formasPago.Count > 0) ? formasPago.Select(x => x).OrderBy(x => x).Aggregate(string.Empty, (i, j) => (i.Length > 0 ? i.ToString() + "," : i) + j.ToString()) : string.Empty;

            // Dates are sent at midnight as DTSqlServer literals, in a fixed format whatever the
            // culture; the end bound stops before midnight of the following day.
            StringBuilder sqlFilter = new StringBuilder();
            //Generar el Where dependiendo de que filtros se hayan, para cada caso
            if (fechaDesde != DateTime.MinValue && fechaDesde != DateTime.MaxValue)
                sqlFilter.Append(string.Format(" WHERE Fecha_hora >= {0}", Funciones.DTSqlServer(fechaDesde.Date)));

            // Each later condition picks WHERE when nothing has been written yet and AND
            // otherwise, so any subset of filters forms one clause.
            if (fechaHasta != DateTime.MinValue && fechaHasta != DateTime.MaxValue)
                sqlFilter.Append(string.Format(" {0} Fecha_hora < {1}", sqlFilter.Length > 0 ? "AND" : "WHERE", Funciones.DTSqlServer(fechaHasta.Date.AddDays(1))));

            if (!string.IsNullOrEmpty(series2))
                sqlFilter.Append(string.Format(" {0} Serie in ({1})", sqlFilter.Length > 0 ? "AND" : "WHERE", series2));

            // The sentinel values skip the condition; any other numeroDesde is kept as an
            // inclusive lower bound.
            if (numeroDesde != long.MinValue && numeroDesde != long.MaxValue)
                sqlFilter.Append(string.Format(" {0} Numero >= {1}", sqlFilter.Length > 0 ? "AND" : "WHERE", numeroDesde));

            if (numeroHasta != long.MinValue && numeroHasta != long.MaxValue)
                sqlFilter.Append(string.Format(" {0} Numero <= {1}", sqlFilter.Length > 0 ? "AND" : "WHERE", numeroHasta));

            if (!string.IsNullOrEmpty(clientes2))
                sqlFilter.Append(string.Format(" {0} Codigo_cliente in ({1})", sqlFilter.Length > 0 ? "AND" : "WHERE", clientes2));

            if (!string.IsNullOrEmpty(formasPago2))
                sqlFilter.Append(string.Format(" {0} Forma_pago in ({1})", sqlFilter.Length > 0 ? "AND" : "WHERE", formasPago2));

            return sqlFilter.ToString();
        }

        /// <summary>
        /// Builds the detail-table filter from series and number range only, with inclusive bounds:
        /// numeroDesde 10 and numeroHasta 20 keep 10 to 20. With nothing set it returns empty and
        /// the SELECT reads the whole table. Tables keyed otherwise (the due dates) pass their own
        /// series and number columns.
        /// </summary>
        private string GenerateSqlFilterTables(List<string> series, long numeroDesde, long numeroHasta, string campoSerie = "Serie", string campoNumero = "Numero")
        {
            StringBuilder sqlFilter = new StringBuilder();
            // The outer test only decides whether to build anything; each block below still checks
            // its own value, and the first one written uses WHERE.
            if ((series != null && series.Count > 0) || numeroDesde != long.MinValue && numeroDesde != long.MaxValue || numeroHasta != long.MaxValue && numeroHasta != long.MinValue)
            {
                //Generar el Where dependiendo de que filtros se hayan, para cada caso
                string series2 = (series != null && series.Count > 0) ? series.OrderBy(x => x).Select(x => "'" + EscapeSql(x) + "'").Aggregate((i, j) => i + ", " + j) : string.Empty;
                if (!string.IsNullOrEmpty(series2))
                {
                    // The series list is sorted, escaped and quoted, e.g. ["B", "A"] gives "'A',
                    // 'B'".
                    sqlFilter.Append(string.Format(" WHERE {0} in ({1})", campoSerie, series2));
                }
                if (numeroDesde != long.MinValue && numeroDesde != long.MaxValue)
                {
                    sqlFilter.Append(string.IsNullOrEmpty(sqlFilter.ToString()) ? string.Format(" WHERE {0} >= {1}", campoNumero, numeroDesde) : string.Format(" AND {0} >= {1}", campoNumero, numeroDesde));
                }
                if (numeroHasta != long.MinValue && numeroHasta != long.MaxValue)
                {
                    sqlFilter.Append(string.IsNullOrEmpty(sqlFilter.ToString()) ? string.Format(" WHERE {0} <= {1}", campoNumero, numeroHasta) : string.Format(" AND {0} <= {1}", campoNumero, numeroHasta));
                }
            }
            return sqlFilter.ToString();
        }

        public DataSet GetFacturasByCondiciones(List<FacturacionCondicion> condiciones)
        {
            // Selection is delegated to the service with ListadosEnum.ImpresionFacCompra and the
            // conditions wrapped in ObjGlobal; the returned tables are not renamed here.
            DataSet ds = OAS.Servicio.ProxiGetDatasetByCondiciones(ListadosEnum.ImpresionFacCompra, new ObjGlobal(condiciones));
            // A null result, no tables or an empty first table add the same message, yet the
            // result is still returned, possibly null.
            if (ds == null || ds.Tables.Count == 0 || ds.Tables[0].Rows.Count == 0)
                LiteralManager.LiteralList.AddError("No existe ninguna factura con los criterios especificados");

            return ds;
        }
    }

}
