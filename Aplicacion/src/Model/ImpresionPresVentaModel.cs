/*
 * Loads sales quotes for printing. Each of the three DataSet methods sends one batch of SELECT
 * statements. The batch returns quote headers, their lines, VAT rows and tax rows (and, in one
 * case, line taxes), plus the first Parametros row, the Ivas table and the messages with
 * Pres_venta = 1. The result tables are then given fixed names so a report can bind to them.
 * Quotes are picked by series plus a list of numbers, by series plus one number, or by a WHERE
 * clause built from dates, series, number range, clients and payment forms. Tables are named by
 * position, so the statement order in each batch must match the order of the renames.
 */
using System;
using System.Data;
using System.Linq;
using System.Collections.Generic;
using System.Text;
using Aplicacion.Extensions;

namespace Aplicacion.Model
{
    public class ImpresionPresVentaModel : BaseModel
    {
        /// <summary>
        /// Doubles every single quote so the text can sit inside a '...' SQL literal, e.g. A'B
        /// becomes A''B. Null passes through as null.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Fetches several quotes of one series in one batch through the inherited
        /// TornaDataSetConsulta rather than the service proxy used by the other methods. Its errors
        /// are not caught here.
        /// </summary>
        public DataSet TornaDataSetPresupuestosGeneradas(string serie, List<long> ListPresupuestosGeneradas)
        {
          // Joins the numbers with commas, e.g. [3, 7, 9] gives "3,7,9"; an empty list gives NULL,
          // so IN (NULL) matches no quote.
          string sNums = Globales.Funciones.GetAggregateListSql(ListPresupuestosGeneradas, false, quitarComillas: true);
          // The series is escaped, but the number list is inserted as built. All four quote tables
          // share the same serie and Numero condition, so the lines, VAT rows and taxes match the
          // headers returned.
          string script = string.Format("SELECT * FROM PresupuestosVenta WHERE serie='{0}' AND Numero IN ({1});" +
                                        "SELECT * FROM PresupuestosVentaLineas WHERE serie='{0}' AND Numero IN ({1});" +
                                        "SELECT * FROM PresupuestosVentaIvas WHERE serie='{0}' AND Numero IN ({1});" +
                                        "SELECT * FROM PresupuestosVentaImpuestos WHERE serie='{0}' AND Numero IN ({1});" +
                                        ";SELECT TOP 1 * FROM Parametros" +
                                        ";SELECT * FROM Ivas" +
                                        ";SELECT * FROM mensaje WHERE Pres_venta = 1",
          EscapeSql(serie),sNums);

          DataSet data = TornaDataSetConsulta(script);
          // The tables are renamed only when at least one header row exists. Otherwise the DataSet
          // keeps the provider's default table names, and callers looking up "PresupuestosVenta"
          // by name will not find it.
          if(data.Tables[0].Rows.Count!=0)
          {
            data.Tables[0].TableName = "PresupuestosVenta";
            data.Tables[1].TableName = "PresupuestosVentaLineas";
            data.Tables[2].TableName = "PresupuestosVentaIvas";
            data.Tables[3].TableName = "PresupuestosVentaImpuestos";
            data.Tables[4].TableName = "Parametros";
            data.Tables[5].TableName = "Ivas";
            data.Tables[6].TableName = "Mensaje";
          }
          return data;
        }

        /// <summary>
        /// Loads a single quote for printing. On any failure it reports the problem through
        /// LiteralManager.LiteralList and does not throw, so callers must check for an empty
        /// result.
        /// </summary>
        public DataSet GetDataSource(string serie, long numero)
        {
            try
            {
                string serieSql = EscapeSql(serie);
                var ds = OAS.Servicio.ProxiTornaDataSetConsulta("SELECT * FROM PresupuestosVenta WHERE serie='" + serieSql + "' AND Numero=" + numero + "" +
                                             ";SELECT * FROM PresupuestosVentaLineas WHERE serie='" + serieSql + "' AND Numero=" + numero + "" +
                                             ";SELECT * FROM PresupuestosVentaIvas WHERE serie='" + serieSql + "' AND Numero=" + numero + "" +
                                             ";SELECT * FROM PresupuestosVentaImpuestos WHERE serie='" + serieSql + "' AND Numero=" + numero + "" +
                                             ";SELECT TOP 1 * FROM Parametros" +
                                             ";SELECT  * FROM Ivas" +
                                             ";SELECT * FROM mensaje WHERE Pres_venta = 1");
                // A series and number that match no header count as a failure here, unlike in the
                // other two methods.
                if (ds.Tables[0].Rows.Count != 0)
                {
                    ds.Tables[0].TableName = "PresupuestosVenta";
                    ds.Tables[1].TableName = "PresupuestosVentaLineas";
                    ds.Tables[2].TableName = "PresupuestosVentaIvas";
                    ds.Tables[3].TableName = "PresupuestosVentaImpuestos";
                    ds.Tables[4].TableName = "Parametros";
                    ds.Tables[5].TableName = "Ivas";
                    ds.Tables[6].TableName = "Mensaje";
                    return ds;
                }
                else
                {
                    LiteralManager.LiteralList.AddError("No existe ningun Presupuesto con esta Serie / Número");
                    // The returned DataSet has no tables at all, so callers must not index
                    // Tables[0] without checking the count.
                    return new DataSet();
                }
            }
            catch (Exception ex)
            {
                LiteralManager.LiteralList.AddError("Ha habido un error al buscar el Presupuesto: " + ex.Message);
                return new DataSet();
            }
            }

        /// <summary>
        /// Builds an eight-statement batch. Only the header query gets the full filter; the related
        /// tables are filtered by series and number range alone. Exceptions are logged to
        /// LiteralList and turned into an empty DataSet.
        /// </summary>
        public DataSet GetDataSetPresupuestos(DateTime fechaDesde, DateTime fechaHasta, List<int> formasPago, List<string> clientes, List<string> series, long numeroDesde, long numeroHasta)
        {
            try
            {
                string script = "SELECT * FROM PresupuestosVenta";
                StringBuilder sb = new StringBuilder();
                sb.Append(string.Format(script + " {0}", GenerateSqlFilter(fechaDesde, fechaHasta, formasPago, clientes, series, numeroDesde, numeroHasta)));
                // With a date, client or payment-form filter, these tables can return rows for
                // quotes whose header was filtered out. Callers should join them to the header
                // table.
                sb.Append(string.Format(";SELECT * FROM PresupuestosVentaLineas {0}", GenerateSqlFilterTables( series, numeroDesde, numeroHasta)));
                sb.Append(string.Format(";SELECT * FROM PresupuestosVentaIvas {0}", GenerateSqlFilterTables( series, numeroDesde, numeroHasta)));
                sb.Append(string.Format(";SELECT * FROM PresupuestosVentaImpuestos {0}", GenerateSqlFilterTables(series, numeroDesde, numeroHasta)));
                sb.Append(string.Format(";SELECT * FROM PresupuestosVentaLineasImpuestos {0}", GenerateSqlFilterTables(series, numeroDesde, numeroHasta)));
                sb.Append(string.Format(";SELECT TOP 1 * FROM Parametros;"));
                sb.Append(string.Format(";SELECT * FROM Ivas;"));
                sb.Append(string.Format(";SELECT * FROM mensaje WHERE Pres_venta = 1;"));
                DataSet ds = OAS.Servicio.ProxiTornaDataSetConsulta(sb.ToString());

                // This layout puts PresupuestosVentaLineasImpuestos at index 4, so Parametros,
                // Ivas and Mensaje sit one position later than in the other two methods.
                if (ds.Tables[0].Rows.Count != 0)
                {
                    ds.Tables[0].TableName = "PresupuestosVenta";
                    ds.Tables[1].TableName = "PresupuestosVentaLineas";
                    ds.Tables[2].TableName = "PresupuestosVentaIvas";
                    ds.Tables[3].TableName = "PresupuestosVentaImpuestos";
                    ds.Tables[4].TableName = "PresupuestosVentaLineasImpuestos";
                    ds.Tables[5].TableName = "Parametros";
                    ds.Tables[6].TableName = "Ivas";
                    ds.Tables[7].TableName = "Mensaje";
                }
                return ds;
    }
            catch (Exception ex)
            {
                LiteralManager.LiteralList.AddError("Ha habido un error al buscar el Presupuesto: " + ex.Message);
                return new DataSet();
            }
        }

        /// <summary>
        /// Returns an empty string or a clause starting with " WHERE". Each condition uses WHERE if
        /// nothing was appended yet and AND after that. For example, series ["B","A"] with only
        /// numeroDesde = 10 set gives " WHERE Serie in ('A', 'B') AND Numero &gt;= 10".
        /// </summary>
        public string GenerateSqlFilter(DateTime fechaDesde, DateTime fechaHasta, List<int> formasPago, List<string> clientes, List<string> series, long numeroDesde, long numeroHasta)
        {
            string sSeries = series != null && series.Count > 0 ? series.OrderBy(x => x).Select(x => "'" + EscapeSql(x) + "'").Aggregate((i, j) => i + ", " + j) : String.Empty;
            string sClientes = clientes != null && clientes.Count > 0
              ? clientes.OrderBy(x => x).Aggregate(String.Empty, (i, j) => (i.Length > 0 ? i + "," : i) + "'" + EscapeSql(j) + "'")
              : String.Empty;
            // Payment forms are integers, so they are joined unquoted, e.g. [3, 1] gives "1,3".
            string sPagoForma = formasPago != null && formasPago.Count > 0 ? formasPago.OrderBy(x => x).Aggregate(String.Empty, (i, j) => (i.Length > 0 ? i.ToString() + "," : i) + j.ToString()) : String.Empty;

            StringBuilder sb = new StringBuilder();

            // The date goes in as the culture-independent DTSqlServer literal, and the time of day
            // is dropped; the upper bound covers the whole of its day.
            if (fechaDesde != DateTime.MinValue && fechaDesde != DateTime.MaxValue)
                sb.Append(string.Format(" WHERE Fecha_hora >= {0}", Globales.Funciones.DTSqlServer(fechaDesde.Date)));

            // Compares with less-than the start of the following day, so any time on the
            // fechaHasta day is included.
            if (fechaHasta != DateTime.MinValue && fechaHasta != DateTime.MaxValue)
                sb.Append(string.Format(" {0} Fecha_hora < {1}", sb.Length > 0 ? "AND" : "WHERE", Globales.Funciones.DTSqlServer(fechaHasta.Date.AddDays(1))));

            if (!string.IsNullOrEmpty(sSeries))
                sb.Append(string.Format(" {0} Serie in ({1})", sb.Length > 0 ? "AND" : "WHERE", sSeries));

            // Int64.MinValue and Int64.MaxValue, like DateTime.MinValue and DateTime.MaxValue for
            // the dates, mean "no bound". The condition is then left out.
            if (numeroDesde != Int64.MinValue && numeroDesde != Int64.MaxValue)
                sb.Append(string.Format(" {0} Numero >= {1}", sb.Length > 0 ? "AND" : "WHERE", numeroDesde));

            if (numeroHasta != Int64.MinValue && numeroHasta != Int64.MaxValue)
                sb.Append(string.Format(" {0} Numero <= {1}", sb.Length > 0 ? "AND" : "WHERE", numeroHasta));

            if (!string.IsNullOrEmpty(sClientes))
                sb.Append(string.Format(" {0} Codigo_cliente in ({1})", sb.Length > 0 ? "AND" : "WHERE", sClientes));

            if (!string.IsNullOrEmpty(sPagoForma))
                sb.Append(string.Format(" {0} Forma_pago in ({1})", sb.Length > 0 ? "AND" : "WHERE", sPagoForma));

            return sb.ToString();
        }

        /// <summary>
        /// Builds the WHERE clause for the related tables from series and number range only. It
        /// uses the same sentinels and quoting as GenerateSqlFilter.
        /// </summary>
        private string GenerateSqlFilterTables(List<string> series, long numeroDesde, long numeroHasta)
        {
            StringBuilder sb = new StringBuilder();

            // When there are no series and neither number bound is usable, an empty string is
            // returned. The related tables are then read without any filter.
            if ((series != null && series.Count > 0 || numeroDesde != Int64.MinValue && numeroDesde != Int64.MaxValue || numeroHasta != Int64.MaxValue && numeroHasta != Int64.MinValue))
            {
                string sSeries = series != null && series.Count > 0 ? series.OrderBy(x => x).Select(x => "'" + EscapeSql(x) + "'").Aggregate((i, j) => i + ", " + j) : String.Empty;

                if (!string.IsNullOrEmpty(sSeries))
                {
                    sb.Append(string.Format(" WHERE Serie in ({0})", sSeries));
                }

                if (numeroDesde != Int64.MinValue && numeroDesde != Int64.MaxValue)
                {
                    // The first condition added opens with WHERE and later ones with AND. For
                    // example, numeroDesde 5 and numeroHasta 9 with no series give " WHERE Numero
                    // >= 5 AND Numero <= 9".
                    sb.Append(string.IsNullOrEmpty(sb.ToString())
                        ? string.Format(" WHERE Numero >= {0}", numeroDesde)
                        : string.Format(" AND Numero >= {0}", numeroDesde));
                }

                if (numeroHasta != Int64.MinValue && numeroHasta != Int64.MaxValue)
                {
                    sb.Append(string.IsNullOrEmpty(sb.ToString())
                        ? string.Format(" WHERE Numero <= {0}", numeroHasta)
                        : string.Format(" AND Numero <= {0}", numeroHasta));
                }
            }

            return sb.ToString();
        }
    }
}
