/*
 * Loads purchase delivery notes for printing: each SQL loader sends one batch of SELECT statements
 * over AlbaranesCompra and its detail tables (lines, VAT, taxes, lots, line taxes), plus the first
 * Parametros row, the V_Calidad and V_CalidadLineas rows with SerieTipoDoc 'AC', and the mensaje
 * rows flagged Alb_compra, then names the returned tables by position. The loaders differ only in
 * how notes are chosen: explicit series/number pairs, one series with a list of numbers, a single
 * series and number, ranges and lists of filters, or conditions handed to the service. Filter text
 * comes from the two GenerateSqlFilterTables overloads and GenerateSqlFilter, with every quoted
 * string passed through EscapeSql. Names are assigned by table index, so the SELECT order and the
 * TableName assignments must change together. GetDataSource and GetDataSetFacturas turn exceptions
 * into a message on LiteralManager.LiteralList and an empty DataSet.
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
    public class ImpresionAlbCompraModel : BaseModel
    {
        /// <summary>
        /// Escapa las comillas simples de un valor que se incluye entre comillas en la sql
        /// </summary>
        private static string EscapeSql(object value)
        {
            // Doubling each quote keeps the value a single literal, e.g. a series X'Y becomes X''Y
            // between the quotes. Convert.ToString gives an empty string for null, so a null value
            // ends up as ''.
            return Convert.ToString(value).Replace("'", "''");
        }

        /// <summary>
        /// Genera un "Where" para añadir a la sql de tablas como albaranesclientelineas, albaranesclienteivas, etc...
        /// </summary>
        private string GenerateSqlFilterTables(List<SerieNumero> seriesNumeros, string nombreSerie, string nombreNumero, bool añadirWhereTrue_And_False)
        {
            StringBuilder sqlFilter = new StringBuilder();
            // The clause opens with 1=0 so that every pair can be added with a leading OR; true
            // makes it a full WHERE, false makes it an AND that follows a condition the caller
            // already wrote.
            if (añadirWhereTrue_And_False)
            {
                sqlFilter.Append(" WHERE (1=0");
            }
            else
            {
                sqlFilter.Append(" AND (1=0 ");
            }
            //Generar el Where dependiendo de que filtros se hayan, para cada caso

            if (seriesNumeros != null && seriesNumeros.Count > 0)
            {
                foreach (SerieNumero serieNum in seriesNumeros)
                {
                    // Each pair adds one OR branch: with [(A,5), (B,7)] and columns Serie/Numero
                    // the result is " WHERE (1=0 OR ( Serie='A' AND Numero =5) OR ( Serie='B' AND
                    // Numero =7))". The series is quoted and escaped, the number goes in bare.
                    sqlFilter.Append(string.Format(" OR ( {0}='{1}' AND {2} ={3})", nombreSerie, EscapeSql(serieNum.Serie), nombreNumero, serieNum.Numero));
                }
            }
            // With a null or empty list the text is just "(1=0)", which matches no row, so every
            // filtered table comes back empty rather than whole.
            sqlFilter.Append(")");

            return sqlFilter.ToString();
        }

        public DataSet TornaDataSetAlbaranesGenerados(List<SerieNumero> ListAlbaranesGenerados)
        {
            // sqlWhere filters the tables keyed by Serie/Numero; sqlWhere2 uses the quality views'
            // SerieTipoMov/NumeroMov and starts with AND because it follows their fixed
            // SerieTipoDoc='AC' condition.
            string sqlWhere = GenerateSqlFilterTables(ListAlbaranesGenerados, "Serie", "Numero", true);
            string sqlWhere2 = GenerateSqlFilterTables(ListAlbaranesGenerados, "SerieTipoMov", "NumeroMov", false);
            // All statements go to the server as one batch and the result tables come back in
            // statement order; the renaming below relies on that order.
            string sql = "SELECT * FROM AlbaranesCompra " + sqlWhere
                            + ";SELECT * FROM AlbaranesCompraLineas " + sqlWhere
                            + ";SELECT * FROM AlbaranesCompraIvas " + sqlWhere
                            + ";SELECT * FROM AlbaranesCompraImpuestos " + sqlWhere
                            + ";SELECT * FROM AlbaranesCompraLineasLotes " + sqlWhere
                            + ";SELECT * FROM AlbaranesCompraLineasImpuestos " + sqlWhere
                            + ";SELECT TOP 1 * FROM Parametros"
                            + ";SELECT * FROM V_Calidad " + "WHERE SerieTipoDoc='AC'" + sqlWhere2
                            + "SELECT * FROM V_CalidadLineas " + "WHERE SerieTipoDoc='AC'" + sqlWhere2
                            + "SELECT * FROM mensaje WHERE Alb_compra = 1";

            var ds = TornaDataSetConsulta(sql);
            // Names are set only when the header query found a note; otherwise the tables keep
            // whatever names the query gave them, and a lookup by name such as "AlbaranesCompra"
            // finds nothing.
            if (ds.Tables[0].Rows.Count > 0)
            {
                ds.Tables[0].TableName = "AlbaranesCompra";
                ds.Tables[1].TableName = "AlbaranesCompraLineas";
                ds.Tables[2].TableName = "AlbaranesCompraIvas";
                ds.Tables[3].TableName = "AlbaranesCompraImpuestos";
                ds.Tables[4].TableName = "AlbaranesCompraLineasLotes";
                ds.Tables[5].TableName = "AlbaranesCompraLineasImpuestos";
                ds.Tables[6].TableName = "Parametros";
                ds.Tables[7].TableName = "V_Calidad";
                ds.Tables[8].TableName = "V_CalidadLineas";
                ds.Tables[9].TableName = "Mensaje";
            }

            return ds;
        }
        public DataSet TornaDataSetAlbaranesGenerados(string serie, List<long> ListAlbaranesGenerados)
        {
            // Joins the numbers with commas, e.g. [12, 15, 20] gives "12,15,20". They go in bare,
            // with no quoting; an empty list gives NULL, so IN (NULL) matches no note.
            string albaranesString = ListAlbaranesGenerados.GetAggregateListSql(false, quitarComillas: true);
            // {0} is the escaped series, used as serie for the note tables and as SerieTipoMov for
            // the quality views; {1} is the joined number list, used as Numero and NumeroMov, so
            // one series/number selects the same note in every table.
            string sql = string.Format("SELECT * FROM AlbaranesCompra WHERE serie='{0}' AND Numero IN ({1})"
                            + ";SELECT * FROM AlbaranesCompraLineas WHERE serie='{0}' AND Numero IN ({1})"
                            + ";SELECT * FROM AlbaranesCompraIvas WHERE serie='{0}' AND Numero IN ({1})"
                            + ";SELECT * FROM AlbaranesCompraImpuestos WHERE serie='{0}' AND Numero IN ({1});"
                            + ";SELECT * FROM AlbaranesCompraLineasLotes WHERE serie='{0}' AND Numero IN ({1})"
                            + ";SELECT * FROM AlbaranesCompraLineasImpuestos WHERE serie='{0}' AND Numero IN ({1})"
                            + ";SELECT TOP 1 * FROM Parametros"
                            + ";SELECT * FROM V_Calidad WHERE SerieTipoDoc='AC' AND SerieTipoMov='{0}' AND NumeroMov IN ({1})"
                            + ";SELECT * FROM V_CalidadLineas WHERE SerieTipoDoc='AC' AND SerieTipoMov='{0}' AND NumeroMov IN ({1})"
                            + ";SELECT * FROM mensaje WHERE Alb_compra = 1", EscapeSql(serie), albaranesString);

            var ds = TornaDataSetConsulta(sql);
            // As in the overload above, names are set only when at least one note was found, and
            // the indices must follow the SELECT order.
            if (ds.Tables[0].Rows.Count > 0)
            {
                ds.Tables[0].TableName = "AlbaranesCompra";
                ds.Tables[1].TableName = "AlbaranesCompraLineas";
                ds.Tables[2].TableName = "AlbaranesCompraIvas";
                ds.Tables[3].TableName = "AlbaranesCompraImpuestos";
                ds.Tables[4].TableName = "AlbaranesCompraLineasLotes";
                ds.Tables[5].TableName = "AlbaranesCompraLineasImpuestos";
                ds.Tables[6].TableName = "Parametros";
                ds.Tables[7].TableName = "V_Calidad";
                ds.Tables[8].TableName = "V_CalidadLineas";
                ds.Tables[9].TableName = "Mensaje";
            }

            return ds;
        }

        /// <summary>
        /// Loads a single note by series and number through OAS.Servicio.ProxiTornaDataSetConsulta
        /// and, unlike the two loaders above, reports a missing note itself.
        /// </summary>
        public DataSet GetDataSource(string serie, long numero)
        {
            try
            {
                string serieSql = EscapeSql(serie);
                // The number is a long and is concatenated as is; only the series needs escaping,
                // done once above and reused in every statement.
                var ds = OAS.Servicio.ProxiTornaDataSetConsulta("SELECT * FROM AlbaranesCompra WHERE serie='" + serieSql + "' AND Numero=" + numero
                                + ";SELECT * FROM AlbaranesCompraLineas WHERE serie='" + serieSql + "' AND Numero=" + numero
                                + ";SELECT * FROM AlbaranesCompraIvas WHERE serie='" + serieSql + "' AND Numero=" + numero
                                + ";SELECT * FROM AlbaranesCompraImpuestos WHERE serie='" + serieSql + "' AND Numero=" + numero
                                + ";SELECT * FROM AlbaranesCompraLineasLotes WHERE serie='" + serieSql + "' AND Numero=" + numero
                                + ";SELECT * FROM AlbaranesCompraLineasImpuestos WHERE serie='" + serieSql + "' AND Numero=" + numero
                                + ";SELECT TOP 1 * FROM Parametros"
                                + ";SELECT * FROM V_Calidad WHERE SerieTipoDoc='AC' AND SerieTipoMov='" + serieSql + "' AND NumeroMov=" + numero
                                + ";SELECT * FROM V_CalidadLineas WHERE SerieTipoDoc='AC' AND SerieTipoMov='" + serieSql + "' AND NumeroMov=" + numero
                                + ";SELECT * FROM mensaje WHERE Alb_compra = 1");
                if (ds.Tables[0].Rows.Count > 0)
                {
                    ds.Tables[0].TableName = "AlbaranesCompra";
                    ds.Tables[1].TableName = "AlbaranesCompraLineas";
                    ds.Tables[2].TableName = "AlbaranesCompraIvas";
                    ds.Tables[3].TableName = "AlbaranesCompraImpuestos";
                    ds.Tables[4].TableName = "AlbaranesCompraLineasLotes";
                    ds.Tables[5].TableName = "AlbaranesCompraLineasImpuestos";
                    ds.Tables[6].TableName = "Parametros";
                    ds.Tables[7].TableName = "V_Calidad";
                    ds.Tables[8].TableName = "V_CalidadLineas";
                    ds.Tables[9].TableName = "Mensaje";
                }
                else
                {
                    // With no header row a message is added and an empty DataSet with no tables
                    // replaces the query result, so callers can test Tables.Count.
                    LiteralManager.LiteralList.AddError("No existe ningún albarán con esta Serie / Número");
                    return new DataSet();
                }
                return ds;
            }
            catch (Exception ex)
            {
                // Any failure, from the proxy call or from indexing a table that did not come
                // back, ends here as a message plus an empty DataSet; nothing is rethrown.
                LiteralManager.LiteralList.AddError("Ha habido un error al buscar el albarán: " + ex.Message);
                return new DataSet();
            }
        }

        /// <summary>
        /// Loads every note matching the date, Forma_pago, Codigo_cliente, series and number
        /// filters; the header table gets the full filter, the detail tables only series and
        /// numbers.
        /// </summary>
        public DataSet GetDataSetFacturas(DateTime fechaDesde, DateTime fechaHasta, List<int> formasPago, List<string> clientes, List<string> series, long numeroDesde, long numeroHasta)
        {
            try
            {
                string sql = "SELECT * FROM AlbaranesCompra";
                // Sorted, escaped and quoted series list for the quality views, e.g. ["B", "A"]
                // gives "'A', 'B'"; with no series it is empty and filtroSeriesCalidad adds
                // nothing.
                string seriesCalidad = (series != null && series.Count > 0) ? series.OrderBy(x => x).Select(x => "'" + EscapeSql(x) + "'").Aggregate((i, j) => i + ", " + j) : string.Empty;
                string filtroSeriesCalidad = !string.IsNullOrEmpty(seriesCalidad) ? string.Format(" AND SerieTipoMov IN ({0})", seriesCalidad) : string.Empty;
                StringBuilder sb = new StringBuilder();
                sb.Append(string.Format(sql + " {0}", GenerateSqlFilter(fechaDesde, fechaHasta, formasPago, clientes, series, numeroDesde, numeroHasta)));

                // Detail tables are filtered only by series and number range, so when only dates,
                // clients or payment forms are set they are read in full while the header is
                // narrowed.
                sb.Append(string.Format(";SELECT * FROM AlbaranesCompraLineas {0}", GenerateSqlFilterTables(series, numeroDesde, numeroHasta)));
                sb.Append(string.Format(";SELECT * FROM AlbaranesCompraIvas {0}", GenerateSqlFilterTables(series, numeroDesde, numeroHasta)));
                sb.Append(string.Format(";SELECT * FROM AlbaranesCompraImpuestos {0}", GenerateSqlFilterTables(series, numeroDesde, numeroHasta)));
                sb.Append(string.Format(";SELECT * FROM AlbaranesCompraLineasLotes {0}", GenerateSqlFilterTables(series, numeroDesde, numeroHasta)));
                sb.Append(string.Format(";SELECT * FROM AlbaranesCompraLineasImpuestos {0}", GenerateSqlFilterTables(series, numeroDesde, numeroHasta)));
                sb.Append(string.Format(";SELECT TOP 1 * FROM Parametros;"));
                // The number bounds are written even when unset, so the sentinels act as open ends
                // here: numeroDesde long.MinValue and numeroHasta long.MaxValue keep every
                // NumeroMov strictly between them.
                sb.Append(string.Format(";SELECT * FROM V_Calidad WHERE SerieTipoDoc='{0}'{1} AND NumeroMov>{2} AND NumeroMov<{3}", "AC", filtroSeriesCalidad, numeroDesde, numeroHasta));
                sb.Append(string.Format(";SELECT * FROM V_CalidadLineas WHERE SerieTipoDoc='{0}'{1} AND NumeroMov>{2} AND NumeroMov<{3}", "AC", filtroSeriesCalidad, numeroDesde, numeroHasta));
                sb.Append(string.Format(";SELECT * FROM mensaje WHERE Alb_compra = 1"));

                var ds = OAS.Servicio.ProxiTornaDataSetConsulta(sb.ToString());
                // Names are set only when the header query found rows; with none the DataSet is
                // returned as the query gave it and no message is added.
                if (ds.Tables[0].Rows.Count > 0)
                {
                    ds.Tables[0].TableName = "AlbaranesCompra";
                    ds.Tables[1].TableName = "AlbaranesCompraLineas";
                    ds.Tables[2].TableName = "AlbaranesCompraIvas";
                    ds.Tables[3].TableName = "AlbaranesCompraImpuestos";
                    ds.Tables[4].TableName = "AlbaranesCompraLineasLotes";
                    ds.Tables[5].TableName = "AlbaranesCompraLineasImpuestos";
                    ds.Tables[6].TableName = "Parametros";
                    ds.Tables[7].TableName = "V_Calidad";
                    ds.Tables[8].TableName = "V_CalidadLineas";
                    ds.Tables[9].TableName = "Mensaje";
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
        /// Returns the WHERE clause for the header table, or an empty string when nothing is set;
        /// DateTime.MinValue/MaxValue and long.MinValue/MaxValue mean a bound is unset, and null or
        /// empty lists are skipped.
        /// </summary>
        public string GenerateSqlFilter(DateTime fechaDesde, DateTime fechaHasta, List<int> formasPago, List<string> clientes, List<string> series, long numeroDesde, long numeroHasta)
        {
            string series2 = (series != null && series.Count > 0) ? series.OrderBy(x => x).Select(x => "'" + EscapeSql(x) + "'").Aggregate((i, j) => i + ", " + j) : string.Empty;
            // Client codes are sorted, escaped, quoted and joined with commas; the empty seed
            // keeps a comma from leading, e.g. ["B", "A"] gives "'A','B'".
            string clientes2 = (clientes != null && clientes.Count > 0) ? clientes.Select(x => x).OrderBy(x => x).Aggregate(string.Empty, (i, j) => (i.Length > 0 ? i.ToString() + "," : i) + "'" + EscapeSql(j) + "'") : string.Empty;
            // Payment forms are integers, so they are joined unquoted, e.g. [3, 1] gives "1,3".
            string formasPago2 = (formasPago != null && formasPago.Count > 0) ? formasPago.Select(x => x).OrderBy(x => x).Aggregate(string.Empty, (i, j) => (i.Length > 0 ? i.ToString() + "," : i) + j.ToString()) : string.Empty;

            // Dates are sent at midnight as DTSqlServer literals, whose fixed format the server
            // reads whatever its own date settings. The end bound stops before midnight of the
            // following day.
            StringBuilder sqlFilter = new StringBuilder();
            //Generar el Where dependiendo de que filtros se hayan, para cada caso
            if (fechaDesde != DateTime.MinValue && fechaDesde != DateTime.MaxValue)
                sqlFilter.Append(string.Format(" WHERE Fecha_hora >= {0}", Funciones.DTSqlServer(fechaDesde.Date)));

            // From here on each condition starts with WHERE if nothing was written yet and AND
            // otherwise, so any subset of filters yields one valid clause.
            if (fechaHasta != DateTime.MinValue && fechaHasta != DateTime.MaxValue)
                sqlFilter.Append(string.Format(" {0} Fecha_hora < {1}", sqlFilter.Length > 0 ? "AND" : "WHERE", Funciones.DTSqlServer(fechaHasta.Date.AddDays(1))));

            if (!string.IsNullOrEmpty(series2))
                sqlFilter.Append(string.Format(" {0} Serie in ({1})", sqlFilter.Length > 0 ? "AND" : "WHERE", series2));

            // Both number bounds are exclusive: numeroDesde 10 and numeroHasta 20 keep 11 to 19.
            if (numeroDesde != long.MinValue && numeroDesde != long.MaxValue)
                sqlFilter.Append(string.Format(" {0} Numero > {1}", sqlFilter.Length > 0 ? "AND" : "WHERE", numeroDesde));

            if (numeroHasta != long.MinValue && numeroHasta != long.MaxValue)
                sqlFilter.Append(string.Format(" {0} Numero < {1}", sqlFilter.Length > 0 ? "AND" : "WHERE", numeroHasta));

            if (!string.IsNullOrEmpty(clientes2))
                sqlFilter.Append(string.Format(" {0} Codigo_cliente in ({1})", sqlFilter.Length > 0 ? "AND" : "WHERE", clientes2));

            if (!string.IsNullOrEmpty(formasPago2))
                sqlFilter.Append(string.Format(" {0} Forma_pago in ({1})", sqlFilter.Length > 0 ? "AND" : "WHERE", formasPago2));

            return sqlFilter.ToString();
        }

        /// <summary>
        /// Builds the detail-table filter from series and number range only, with the same
        /// exclusive bounds as GenerateSqlFilter; with nothing set it returns empty and the SELECT
        /// reads the whole table.
        /// </summary>
        private string GenerateSqlFilterTables(List<string> series, long numeroDesde, long numeroHasta)
        {
            StringBuilder sqlFilter = new StringBuilder();
            // The outer test only decides whether to build anything; each block below still checks
            // its own value, and the first one written uses WHERE while later ones use AND.
            if ((series != null && series.Count > 0) || numeroDesde != long.MinValue && numeroDesde != long.MaxValue || numeroHasta != long.MaxValue && numeroHasta != long.MinValue)
            {
                //Generar el Where dependiendo de que filtros se hayan, para cada caso
                string series2 = (series != null && series.Count > 0) ? series.OrderBy(x => x).Select(x => "'" + EscapeSql(x) + "'").Aggregate((i, j) => i + ", " + j) : string.Empty;
                if (!string.IsNullOrEmpty(series2))
                {
                    sqlFilter.Append(string.Format(" WHERE Serie in ({0})", series2));
                }
                if (numeroDesde != long.MinValue && numeroDesde != long.MaxValue)
                {
                    sqlFilter.Append(string.IsNullOrEmpty(sqlFilter.ToString()) ? string.Format(" WHERE Numero > {0}", numeroDesde) : string.Format(" AND Numero > {0}", numeroDesde));
                }
                if (numeroHasta != long.MinValue && numeroHasta != long.MaxValue)
                {
                    sqlFilter.Append(string.IsNullOrEmpty(sqlFilter.ToString()) ? string.Format(" WHERE Numero < {0}", numeroHasta) : string.Format(" AND Numero < {0}", numeroHasta));
                }
            }
            return sqlFilter.ToString();
        }

        public DataSet GetAlbaranesByCondiciones(List<FacturacionCondicion> condiciones)
        {
            // No SQL is built here: selection is passed to the service with
            // ListadosEnum.ImpresionAlbCompra and the conditions wrapped in ObjGlobal, and the
            // returned tables are not renamed.
            DataSet ds = OAS.Servicio.ProxiGetDatasetByCondiciones(ListadosEnum.ImpresionAlbCompra, new ObjGlobal(condiciones));
            // A null result, one with no tables or one with an empty first table all add the same
            // message, but the result is returned regardless, so a caller may receive null.
            if (ds == null || ds.Tables.Count == 0 || ds.Tables[0].Rows.Count == 0)
                LiteralManager.LiteralList.AddError("No existe ningun albarán con los criterios especificados");

            return ds;
        }
    }
}
