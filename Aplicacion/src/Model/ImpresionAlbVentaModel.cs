/*
 * Builds the DataSets that feed sale delivery-note printing and listings. Each query method sends
 * one multi-statement SQL batch: header, lines, VAT, taxes, line lots, line taxes, the first
 * Parametros row, Ivas and the messages flagged for delivery notes. It then renames tables 0–8 by
 * position, but only when the header table has rows. The WHERE clauses are built as text by the
 * GenerateSql* helpers, which double single quotes in string values and treat
 * long.MinValue/MaxValue and DateTime.MinValue/MaxValue as "no bound". The two Condiciones methods
 * instead delegate filtering to the service and only report an empty result.
 */
using Aplicacion.Extensions;
using BelteFen;
using Globales;
using CalreNix;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;

namespace Aplicacion.Model
{
    public class ImpresionAlbVentaModel : BaseModel
    {
        #region Imprimir desde edición albaranes en partida

        /// <summary>
        /// Obtenemos Dataset con los datos de los albaranes generados a traves del filtro de la pantalla.
        /// </summary>
        /// <param name="ListAlbaranesGenerados"></param>
        /// <returns></returns>
        public DataSet TornaDataSetAlbaranesGenerados(List<SerieNumero> ListAlbaranesGenerados)
        {
            // With a null or empty list the filter matches no rows, so every table comes back
            // empty and no names are assigned.
            string filtro = GenerateSqlFilterTables(ListAlbaranesGenerados);


            // The same WHERE is applied to the header and all five child tables; Parametros, Ivas
            // and mensaje are read unfiltered. The table indexes used below depend on this
            // statement order, so a statement added or moved here must be matched in the renaming.
            string qryAlbaranesVenta = string.Format("SELECT * FROM AlbaranesVenta {0};" +
                                              "SELECT * FROM AlbaranesVentaLineas {0};" +
                                              "SELECT * FROM AlbaranesVentaIvas {0};" +
                                              "SELECT * FROM AlbaranesVentaImpuestos {0};" +
                                              "SELECT * FROM AlbaranesVentaLineasLotes {0};" +
                                              "SELECT * FROM AlbaranesVentaLineasImpuestos {0};" +
                                              "SELECT TOP 1 * FROM Parametros;" +
                                              ";SELECT * FROM Ivas;select * from mensaje where Alb_venta = 1 or Alb_venta_fito=1 ", filtro);

            // There is no catch in this method, so a failing query propagates to the caller.
            var ds = TornaDataSetConsulta(qryAlbaranesVenta);

            // When no header row is found the tables keep whatever names the query call gave them,
            // and a caller looking them up by name won't find them.
            if (ds.Tables[0].Rows.Count > 0)
            {
                ds.Tables[0].TableName = "AlbaranesVenta";
                ds.Tables[1].TableName = "AlbaranesVentaLineas";
                ds.Tables[2].TableName = "AlbaranesVentaIvas";
                ds.Tables[3].TableName = "AlbaranesVentaImpuestos";
                ds.Tables[4].TableName = "AlbaranesVentaLineasLotes";
                ds.Tables[5].TableName = "AlbaranesVentaLineasImpuestos";
                ds.Tables[6].TableName = "Parametros";
                ds.Tables[7].TableName = "Ivas";
                ds.Tables[8].TableName = "Mensajes";
            }
            return ds;
        }

        /// <summary>
        /// Obtenemos el dataset a traves del cual cargaremos el crystal report.
        /// </summary>
        /// <returns></returns>
        public DataSet GetDataSource(string serie, long numero)
        {
            try
            {
                // Doubling single quotes keeps a quote inside the series from closing the SQL
                // literal. The number is a long, so it is concatenated as is.
                string serieSql = serie?.Replace("'", "''");
                var ds = OAS.Servicio.ProxiTornaDataSetConsulta("SELECT * FROM AlbaranesVenta WHERE serie='" + serieSql + "' AND Numero=" + numero + ";" +
                                                                "SELECT * FROM AlbaranesVentaLineas WHERE serie='" + serieSql + "' AND Numero=" + numero + ";" +
                                                                "SELECT * FROM AlbaranesVentaIvas WHERE serie='" + serieSql + "' AND Numero=" + numero + ";" +
                                                                "SELECT * FROM AlbaranesVentaImpuestos WHERE serie='" + serieSql + "' AND Numero=" + numero + ";" +
                                                                "SELECT * FROM AlbaranesVentaLineasLotes WHERE serie='" + serieSql + "' AND Numero=" + numero + ";" +
                                                                "SELECT * FROM AlbaranesVentaLineasImpuestos WHERE serie='" + serieSql + "' AND Numero=" + numero + ";" +
                                                                "SELECT TOP 1 * FROM Parametros;" + "SELECT * FROM Ivas;select * from mensaje where Alb_venta = 1  or Alb_venta_fito=1 ");

                // Unlike the other query methods, a missing header yields an error literal and an
                // empty DataSet rather than the unnamed tables.
                if (ds.Tables[0].Rows.Count > 0)
                {
                    ds.Tables[0].TableName = "AlbaranesVenta";
                    ds.Tables[1].TableName = "AlbaranesVentaLineas";
                    ds.Tables[2].TableName = "AlbaranesVentaIvas";
                    ds.Tables[3].TableName = "AlbaranesVentaImpuestos";
                    ds.Tables[4].TableName = "AlbaranesVentaLineasLotes";
                    ds.Tables[5].TableName = "AlbaranesVentaLineasImpuestos";
                    ds.Tables[6].TableName = "Parametros";
                    ds.Tables[7].TableName = "Ivas";
                    ds.Tables[8].TableName = "Mensajes";

                    return ds;
                }

                LiteralManager.LiteralList.AddError("No existe ninguna factura con esta Serie / Número");
                return new DataSet();
            }
            catch (Exception ex)
            {
                LiteralManager.LiteralList.AddError("Ha habido un error al buscar la factura: " + ex.Message);
                return new DataSet();
            }
        }

        #endregion

        /// <summary>
        /// Obtenemos Dataset con los datos a traves del filtro de la pantalla.
        /// </summary>
        /// <returns></returns>
        public DataSet GetDataSetFacturas(DateTime fechaDesde, DateTime fechaHasta, List<int> formasPago, List<string> clientes, List<string> series, long numeroDesde, long numeroHasta)
        {
            try
            {
                string qryFacturasVenta = "SELECT * FROM AlbaranesVenta";
                var queryAlbaranesVenta = new StringBuilder();

                // Only the header gets the full filter with dates, clients and payment methods.
                // The child tables below are filtered only by series and number range.
                queryAlbaranesVenta.Append(string.Format(qryFacturasVenta + " {0}", GenerateSqlFilter(fechaDesde, fechaHasta, formasPago, clientes, series, numeroDesde, numeroHasta)));

                queryAlbaranesVenta.Append(string.Format(";SELECT * FROM AlbaranesVentaLineas {0}", GenerateSqlFilterTables(series, numeroDesde, numeroHasta)));
                queryAlbaranesVenta.Append(string.Format(";SELECT * FROM AlbaranesVentaIvas {0}", GenerateSqlFilterTables(series, numeroDesde, numeroHasta)));
                queryAlbaranesVenta.Append(string.Format(";SELECT * FROM AlbaranesVentaImpuestos {0}", GenerateSqlFilterTables(series, numeroDesde, numeroHasta)));
                queryAlbaranesVenta.Append(string.Format(";SELECT * FROM AlbaranesVentaLineasLotes {0}", GenerateSqlFilterTables(series, numeroDesde, numeroHasta)));
                queryAlbaranesVenta.Append(string.Format(";SELECT * FROM AlbaranesVentaLineasImpuestos {0}", GenerateSqlFilterTables(series, numeroDesde, numeroHasta)));
                queryAlbaranesVenta.Append(string.Format(";SELECT TOP 1 * FROM Parametros;"));

                queryAlbaranesVenta.Append(string.Format(";SELECT * FROM Ivas;"));

                queryAlbaranesVenta.Append(string.Format(";select * from mensaje where Alb_venta = 1  or Alb_venta_fito=1;"));

                var ds = OAS.Servicio.ProxiTornaDataSetConsulta(queryAlbaranesVenta.ToString());

                if (ds.Tables[0].Rows.Count > 0)
                {
                    ds.Tables[0].TableName = "AlbaranesVenta";
                    ds.Tables[1].TableName = "AlbaranesVentaLineas";
                    ds.Tables[2].TableName = "AlbaranesVentaIvas";
                    ds.Tables[3].TableName = "AlbaranesVentaImpuestos";
                    ds.Tables[4].TableName = "AlbaranesVentaLineasLotes";
                    ds.Tables[5].TableName = "AlbaranesVentaLineasImpuestos";
                    ds.Tables[6].TableName = "Parametros";
                    ds.Tables[7].TableName = "Ivas";
                    ds.Tables[8].TableName = "Mensajes";

                }
                // When the header table is empty the DataSet is still returned, with unnamed
                // tables and no error literal.
                return ds;
            }
            catch (Exception ex)
            {
                LiteralManager.LiteralList.AddError("Ha habido un error al buscar el albarán: " + ex.Message);
                return new DataSet();
            }
        }

        /// <summary>
        /// Generamos la where para poder aplicar el filtro solicitado en pantalla.
        /// </summary>
        /// <param name="fechaDesde"></param>
        /// <param name="fechaHasta"></param>
        /// <param name="formasPago"></param>
        /// <param name="clientes"></param>
        /// <param name="series"></param>
        /// <param name="numeroDesde"></param>
        /// <param name="numeroHasta"></param>
        /// <returns></returns>
        public string GenerateSqlFilter(DateTime fechaDesde, DateTime fechaHasta, List<int> formasPago, List<string> clientes,
                                                                           List<string> series, long numeroDesde, long numeroHasta)
        {
            // Values are sorted and joined as quoted SQL literals. Example: series ["B","A"] gives
            // 'A', 'B'. Clients are joined with "," and no space, and payment methods are numbers,
            // so they are not quoted.
            string sSeries = series != null && series.Count > 0 ? series.OrderBy(x => x).Aggregate(string.Empty, (i, j) => (i.Length > 0 ? i + ", " : i) + "'" + j?.Replace("'", "''") + "'") : string.Empty;
            string sClientesID = clientes != null && clientes.Count > 0 ? clientes.OrderBy(x => x).Aggregate(string.Empty, (i, j) => (i.Length > 0 ? i + "," : i) + "'" + j?.Replace("'", "''") + "'") : string.Empty;
            string sFormasPagoID = formasPago != null && formasPago.Count > 0 ? formasPago.OrderBy(x => x).Aggregate(string.Empty, (i, j) => (i.Length > 0 ? i + "," : i) + j) : string.Empty;

            StringBuilder sb = new StringBuilder();

            // DateTime.MinValue and MaxValue mean no bound. The date is sent as the DTSqlServer
            // literal of midnight of that day, whose fixed format SQL Server reads whatever its own
            // date settings. The end bound stops before midnight of the following day.
            if (fechaDesde != DateTime.MinValue && fechaDesde != DateTime.MaxValue)
                sb.Append(string.Format(" WHERE Fecha_hora >= {0}", Funciones.DTSqlServer(fechaDesde.Date)));

            if (fechaHasta != DateTime.MinValue && fechaHasta != DateTime.MaxValue)
                sb.Append(string.Format(" {0} Fecha_hora < {1}", sb.Length > 0 ? "AND" : "WHERE", Funciones.DTSqlServer(fechaHasta.Date.AddDays(1))));

            if (!string.IsNullOrEmpty(sSeries))
                sb.Append(string.Format(" {0} Serie in ({1})", sb.Length > 0 ? "AND" : "WHERE", sSeries));

            // long.MinValue and long.MaxValue mean no bound. Example: series ["B"], numeroDesde
            // 10, numeroHasta long.MaxValue and no dates give " WHERE Serie in ('B') AND Numero >=
            // 10".
            if (numeroDesde != long.MinValue && numeroDesde != long.MaxValue)
                sb.Append(string.Format(" {0} Numero >= {1}", sb.Length > 0 ? "AND" : "WHERE", numeroDesde));

            if (numeroHasta != long.MinValue && numeroHasta != long.MaxValue)
                sb.Append(string.Format(" {0} Numero <= {1}", sb.Length > 0 ? "AND" : "WHERE", numeroHasta));

            // The first condition appended opens with WHERE and each later one with AND, decided
            // by whether the builder is still empty.
            if (!string.IsNullOrEmpty(sClientesID))
                sb.Append(string.Format(" {0} Codigo_cliente in ({1})", sb.Length > 0 ? "AND" : "WHERE", sClientesID));

            if (!string.IsNullOrEmpty(sFormasPagoID))
                sb.Append(string.Format(" {0} Forma_pago in ({1})", sb.Length > 0 ? "AND" : "WHERE", sFormasPagoID));

            return sb.ToString();
        }

        /// <summary>
        /// Generamos la where para el filtro de las series.
        /// </summary>
        /// <param name="series"></param>
        /// <param name="numeroDesde"></param>
        /// <param name="numeroHasta"></param>
        /// <returns></returns>
        private string GenerateSqlFilterTables(List<string> series, long numeroDesde, long numeroHasta)
        {
            StringBuilder sb = new StringBuilder();

            // When no series and neither number bound is given the result is an empty string, so
            // the child SELECTs carry no WHERE at all and read every row of their tables.
            if ((series != null && series.Count > 0) || numeroDesde != long.MinValue && numeroDesde != long.MaxValue ||
                numeroHasta != long.MaxValue && numeroHasta != long.MinValue)
            {
                string sSeries = series != null && series.Count > 0 ? series.OrderBy(x => x).Aggregate(string.Empty, (i, j) => (i.Length > 0 ? i + ", " : i) + "'" + j?.Replace("'", "''") + "'") : string.Empty;

                if (!string.IsNullOrEmpty(sSeries))
                    sb.Append(string.Format(" WHERE Serie in ({0})", sSeries));

                // Example: series null, numeroDesde 5, numeroHasta 9 give " WHERE Numero >= 5 AND
                // Numero <= 9".
                if (numeroDesde != long.MinValue && numeroDesde != long.MaxValue)
                    sb.Append(string.IsNullOrEmpty(sb.ToString()) ? string.Format(" WHERE Numero >= {0}", numeroDesde) : string.Format(" AND Numero >= {0}", numeroDesde));

                if (numeroHasta != long.MinValue && numeroHasta != long.MaxValue)
                    sb.Append(string.IsNullOrEmpty(sb.ToString()) ? string.Format(" WHERE Numero <= {0}", numeroHasta) : string.Format(" AND Numero <= {0}", numeroHasta));
            }
            return sb.ToString();
        }

        /// <summary>
        /// Generamos la where para el filtro de los albaranes generados en la pantalla albarán en partida.
        /// </summary>
        /// <param name="seriesNumeros"></param>
        /// <returns></returns>
        private string GenerateSqlFilterTables(List<SerieNumero> seriesNumeros)
        {
            StringBuilder sb = new StringBuilder();

            // Starting from an always-false condition lets every pair be appended with OR.
            // Example: (A,3) and (B,7) give " WHERE 1=0 OR ( Serie='A' AND Numero =3) OR (
            // Serie='B' AND Numero =7)".
            sb.Append(" WHERE 1=0"); //para cubrir posibles siguientes OR
            if (seriesNumeros != null && seriesNumeros.Count > 0)
            {
                foreach (var item in seriesNumeros)
                {
                    sb.Append(string.Format(" OR ( Serie='{0}' AND Numero ={1})", item.Serie?.Replace("'", "''"), item.Numero));
                }
            }
            return sb.ToString();
        }

        #region Listados desde pantalla Filtro Albaranes
        /// <summary>
        /// Obtiene el listado de albaranes de ventas según los criterios pasados por parámetro 
        /// </summary>
        /// <param name="condiciones">Lista de las condiciones que hay q filtrar</param>
        /// <returns>Dataset con la información</returns>
        public DataSet GetDataSetAlbaranesByCondiciones(List<BelteFen.FacturacionCondicion> condiciones)
        {
            // Filtering is done by the service from the conditions wrapped in ObjGlobal, and the
            // listing type selects which query it runs.
            DataSet ds = OAS.Servicio.ProxiGetDatasetByCondiciones(ListadosEnum.ALBARANES_VENTA, new ObjGlobal(condiciones));

            // The DataSet is returned even when empty, and even when null, so callers must check
            // it themselves; the error literal only reports the empty case.
            if (ds == null || ds.Tables.Count == 0 || ds.Tables[0].Rows.Count == 0)
                LiteralManager.LiteralList.AddError("No existe ningun albarán con los criterios especificados");

            return ds;
        }

        /// <summary>
        /// Obtiene el listado de diario de venta según los criterios pasados por parámetro 
        /// </summary>
        /// <param name="condiciones">Lista de las condiciones que hay q filtrar</param>
        /// <returns>Dataset con la información</returns>
        public DataSet GetDiarioAlbVentaByCondiciones(List<BelteFen.FacturacionCondicion> condiciones)
        {
            // Same as GetDataSetAlbaranesByCondiciones but asks the service for the diary listing.
            // The same empty-result message is used.
            DataSet ds = OAS.Servicio.ProxiGetDatasetByCondiciones(ListadosEnum.DIARIO_ALBARANES_VENTA, new ObjGlobal(condiciones));

            if (ds == null || ds.Tables.Count == 0 || ds.Tables[0].Rows.Count == 0)
                LiteralManager.LiteralList.AddError("No existe ningun albarán con los criterios especificados");

            return ds;
        }


        #endregion
    }
}
