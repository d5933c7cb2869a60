/*
 * Builds purchase ABC reports that total line quantities, amounts and bundles either per
 * accounting account and month, or per distribution code and account, over up to three date
 * periods, and lists the invoice series and numbers matching filter conditions. Each report method
 * picks a lines view (delivery notes, invoices or forecasts) and runs one SQL query per period
 * through its generator. It then passes each non-empty result to
 * AñadeDatosAColumnaAbcVentasGenerico with a column number, all into one shared row list. That
 * list is sorted and turned into a DataSet, and lookup tables named Grupo1 to Grupo3 are appended
 * after it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Globales;
using BelteFen;

namespace CalreNix
{
    public partial class Fac_compraRepository: Repository<Fac_compra>
    {
//Metodos ABC Ventas por Cuentas Contables
        public DataSet GetDataSetAbcVentasCuentasContables(List<FacturacionCondicion> listCondiciones, TipoAbcVentas tipoAbc, TipoAbcAlbaranesOFacturas tipoAbcAlbaranesOFacturas, TipoOrdenAbc ordenAbc)
        {
        //Pasamos cada consulta por los distintos periodos añadiendo en la columna que corresponda a las unidades
            bool incluirPrevisiones = listCondiciones[0].IncluirPrevisiones;
            var listLines = new List<SerieNumeroLinea>();
            var listAbc = new List<AbcVentasGenerico>();
            // Only the first condition supplies the dates and the forecast flag; the whole list
            // reaches only the SQL generator, and an empty list throws on the [0] index.
            DateTime fecIni = listCondiciones[0].FechaInicio.ToDateTime();
            DateTime fecFin = listCondiciones[0].FechaFin.ToDateTime();

            // Rows accumulate here across all period queries; the helper receives it by ref
            // together with the column number that the current query's figures belong in.
            var listDataSetAbcVentas = new List<ClaseDataSetAbcVentas>();

            var sql = "";
            // Invoices are the default, so any TipoAbcAlbaranesOFacturas value other than
            // Albaranes queries the invoice lines view.
            var tipoTablaAlbaranOFactura = TipoObjeto.Fac_compra;
            switch (tipoAbcAlbaranesOFacturas)
            {
                case TipoAbcAlbaranesOFacturas.Albaranes:
                    tipoTablaAlbaranOFactura = TipoObjeto.Alb_compra;
                    break;

                case TipoAbcAlbaranesOFacturas.Facturas:
                    tipoTablaAlbaranOFactura = TipoObjeto.Fac_compra;
                    break;
            }

            // Column layout: with forecasts, column 1 is forecasts for period 1, column 2 actuals
            // for period 1 and column 3 period 2, and no third period is queried; without
            // forecasts, columns 1 to 3 are periods 1 to 3, so at most three columns are filled.
            if (incluirPrevisiones)
            {
                sql = GenerateSqlFilterPorCuentasContables_NUEVO(listCondiciones, TipoObjeto.Previsione, fecIni, fecFin);
                listAbc = db.ExecuteStoreQuery<AbcVentasGenerico>(sql).ToList();
                // An empty result skips the helper, leaving that column without figures.
                if (listAbc.Any())
                    AñadeDatosAColumnaAbcVentasGenerico(ref listDataSetAbcVentas, listAbc, 1);
            }
            
            sql = GenerateSqlFilterPorCuentasContables_NUEVO(listCondiciones, tipoTablaAlbaranOFactura, fecIni, fecFin);
            listAbc = db.ExecuteStoreQuery<AbcVentasGenerico>(sql).ToList();
            if (listAbc.Any())
                AñadeDatosAColumnaAbcVentasGenerico(ref listDataSetAbcVentas, listAbc, incluirPrevisiones ? 2 : 1);

            listAbc.Clear();
            listLines.Clear();
            // Each bound defaults on its own to one year before the period 1 bound, so a span in
            // year N becomes the same span in year N-1, and an explicit start can be paired with a
            // shifted end.
            fecIni = Funciones.IsDate(listCondiciones[0].FechaInicioPeriodo2) ? listCondiciones[0].FechaInicioPeriodo2.ToDateTime() : fecIni.AddYears(-1);
            fecFin = Funciones.IsDate(listCondiciones[0].FechaFinPeriodo2) ? listCondiciones[0].FechaFinPeriodo2.ToDateTime() : fecFin.AddYears(-1);

            sql = GenerateSqlFilterPorCuentasContables_NUEVO(listCondiciones, tipoTablaAlbaranOFactura, fecIni, fecFin);
            listAbc = db.ExecuteStoreQuery<AbcVentasGenerico>(sql).ToList();
            if (listAbc.Any())
                AñadeDatosAColumnaAbcVentasGenerico(ref listDataSetAbcVentas, listAbc, incluirPrevisiones ? 3 : 2);
            
            listAbc.Clear();
            listLines.Clear();
            if (!incluirPrevisiones)
            {
                // The fallback shifts the period 2 dates, not the period 1 dates, so when neither
                // optional period is given, period 3 lies two years before period 1.
                fecIni = Funciones.IsDate(listCondiciones[0].FechaInicioPeriodo3) ? listCondiciones[0].FechaInicioPeriodo3.ToDateTime() : fecIni.AddYears(-1);
                fecFin = Funciones.IsDate(listCondiciones[0].FechaFinPeriodo3) ? listCondiciones[0].FechaFinPeriodo3.ToDateTime() : fecFin.AddYears(-1);

                sql = GenerateSqlFilterPorCuentasContables_NUEVO(listCondiciones, tipoTablaAlbaranOFactura, fecIni, fecFin);
                listAbc = db.ExecuteStoreQuery<AbcVentasGenerico>(sql).ToList();
                if (listAbc.Any())
                    AñadeDatosAColumnaAbcVentasGenerico(ref listDataSetAbcVentas, listAbc, 3);
            }
            // Sorting happens on the row list before conversion, so the DataSet tables keep that
            // order.
            OrdenaListaDataSet(ref listDataSetAbcVentas, ordenAbc);
            
            // The rows table is renamed LineasAbcVentas, and the lookup tables are added after it
            // as Grupo1, Grupo2 and Grupo3.
            var dsResult = listDataSetAbcVentas.ToList().ToDataSet();
            dsResult.Tables[0].TableName = "LineasAbcVentas";
            
            // Grupo1 holds every accounting account, not only those with figures; the query is
            // materialised with ToList and then projected in memory, with Detalle false.
            var dtG = (from x in db.Asientos_cuentas_contables
                       select new { x.Codigo, x.Descripcion}).ToList().Select(x => new ClaseDataSetAbcVentasGrupo
            {
                Codigo = x.Codigo,
                Descripcion = x.Descripcion,
                Detalle = false
            }).ToList().ToDataTable("");

            dtG.TableName = "Grupo1";
            dsResult.Tables.Add(dtG);

            // Month numbers are formatted with two digits, so 3 becomes 03, which matches the
            // FORMAT(L.Mes, '00') value returned as Codigo_g2.
            var dtG2 = EnumColecciones.ColMeses.Select(y => new ClaseDataSetAbcVentasGrupo
            {
                Codigo = $"{y.Mes:00}",
                Descripcion = y.Descripcion,
                Detalle = false
            }).ToList().ToDataTable("");

            dtG2.TableName = "Grupo2";
            dsResult.Tables.Add(dtG2);

            // An empty table with the group schema, so the DataSet holds a Grupo3 table even
            // though this report has only two grouping levels.
            var dtG3 = new List<ClaseDataSetAbcVentasGrupo>().ToDataTable("");
            dtG3.TableName = "Grupo3";
            dsResult.Tables.Add(dtG3);

            return dsResult;
         }

        /// <summary>
        /// Returns SQL that groups lines by account (Codigo_g1, Nombre_g1) and month (Codigo_g2,
        /// Orden_g2), summing quantity, net amount and bundles, plus the weight and volume fields
        /// from SqlCamposQuilosLitros_NUEVO.
        /// </summary>
        public string GenerateSqlFilterPorCuentasContables_NUEVO(List<FacturacionCondicion> ListCondiciones, TipoObjeto tipoTabla, 
                                                                                     DateTime? fechaInicio = null, DateTime? fechaFin = null)
        {
            // The invoice view is the default; only Alb_compra and Previsione select another view.
            var tablaLineas = "V_ComprasFacCompraLineas";
            switch (tipoTabla)
            {
                case TipoObjeto.Alb_compra:
                    tablaLineas = "V_ComprasAlbCompraLineas";
                    break;

                case TipoObjeto.Previsione:
                    tablaLineas = "V_ComprasPrevisionesLineas";
                    break;
            }
            
            // Bundles are rounded per line before summing: 25 units at 12 per bundle give 2.08. A
            // zero units-per-bundle, or a line with no article row from the LEFT JOIN, falls to
            // ELSE 0. The INNER JOIN drops lines whose account code is absent from
            // Asientos_cuentas_contables. The weight flag comes from the first condition, if there
            // is one.
            var sql = @"select L.Fk_cuenta_contable as Codigo_g1,CC.Descripcion as Nombre_g1,FORMAT(L.Mes, '00') as Codigo_g2,L.Mes as Orden_g2,
                    SUM(L.Cantidad) as Unidades, SUM(L.Importe_neto) as Importe ,
                    CAST(SUM(ROUND(CASE WHEN A.Cantidad_por_bulto<>0 THEN L.Cantidad/A.Cantidad_por_bulto ELSE 0 END,2)) as Decimal(15,2)) as Bultos
                    ," + SqlCamposQuilosLitros_NUEVO((ListCondiciones.FirstOrDefault()?.ObviarMarcarNoIncluirPesosEnListados).ToBool(), "L") + @"
                    FROM " + tablaLineas + @" L                     
                    LEFT OUTER JOIN Articulos A ON A.Codigo=L.Fk_articulo
                    INNER JOIN Asientos_cuentas_contables CC ON L.Fk_cuenta_contable=CC.Codigo
                    ";

            // WHERE 1=1 gives the appended filter text a WHERE clause to extend, even when it adds
            // no conditions.
            sql += " WHERE 1=1 ";
            sql += GetSqlFilterABCComprasByCondiciones_NUEVO(ListCondiciones, tipoTabla, fechaInicio, fechaFin);
            // Every non-aggregated select expression, including the repeated FORMAT call, has to
            // appear here for SQL Server to accept the query.
            sql += " GROUP BY L.Fk_cuenta_contable,CC.Descripcion,FORMAT(L.Mes, '00'),L.Mes";
            return sql;
        }

// Metodos ABC Ventas por Repartos y Conceptos de Reparto
        public DataSet GetDataSetAbcVentasRepartosCuentasContables(List<FacturacionCondicion> listCondiciones, TipoAbcVentas tipoAbc, TipoAbcAlbaranesOFacturas tipoAbcAlbaranesOFacturas, TipoOrdenAbc ordenAbc)
        {
//Pasamos cada consulta por los distintos periodos añadiendo en la columna que corresponda a las unidades
            bool incluirPrevisiones = listCondiciones[0].IncluirPrevisiones;
            // Follows the same period and column scheme as the account report, but uses the
            // distribution-code query and swaps the group tables.
            var listLines = new List<SerieNumeroLinea>();
            var listAbc = new List<AbcVentasGenerico>();

            var fecIni = listCondiciones[0].FechaInicio.ToDateTime();
            var fecFin = listCondiciones[0].FechaFin.ToDateTime();
            var listDataSetAbcVentas = new List<ClaseDataSetAbcVentas>();

            var sql = "";
            var tipoTablaAlbaranOFactura = TipoObjeto.Fac_compra;
            switch (tipoAbcAlbaranesOFacturas)
            {
                case TipoAbcAlbaranesOFacturas.Albaranes:
                    tipoTablaAlbaranOFactura = TipoObjeto.Alb_compra;
                    break;

                case TipoAbcAlbaranesOFacturas.Facturas:
                    tipoTablaAlbaranOFactura = TipoObjeto.Fac_compra;
                    break;
            }

            if (incluirPrevisiones)
            {
                sql = GenerateSqlFilterPorRepartosCuentasContables_NUEVO(listCondiciones, TipoObjeto.Previsione, fecIni, fecFin);
                listAbc = db.ExecuteStoreQuery<AbcVentasGenerico>(sql).ToList();
                if (listAbc.Any())
                    AñadeDatosAColumnaAbcVentasGenerico(ref listDataSetAbcVentas, listAbc, 1);
            }
            
            sql = GenerateSqlFilterPorRepartosCuentasContables_NUEVO(listCondiciones, tipoTablaAlbaranOFactura, fecIni, fecFin);
            listAbc = db.ExecuteStoreQuery<AbcVentasGenerico>(sql).ToList();
            if (listAbc.Any())
                AñadeDatosAColumnaAbcVentasGenerico(ref listDataSetAbcVentas, listAbc, incluirPrevisiones ? 2 : 1);

            listAbc.Clear();
            listLines.Clear();
            // As in the account report, each bound defaults to one year before the previous
            // period's bound when no explicit date is given.
            fecIni = (Funciones.IsDate(listCondiciones[0].FechaInicioPeriodo2) ? listCondiciones[0].FechaInicioPeriodo2.ToDateTime() : fecIni.AddYears(-1).ToDateTime());
            fecFin = Funciones.IsDate(listCondiciones[0].FechaFinPeriodo2) ? listCondiciones[0].FechaFinPeriodo2.ToDateTime() : fecFin.AddYears(-1);

            sql = GenerateSqlFilterPorRepartosCuentasContables_NUEVO(listCondiciones, tipoTablaAlbaranOFactura, fecIni, fecFin);
            listAbc = db.ExecuteStoreQuery<AbcVentasGenerico>(sql).ToList();
            if (listAbc.Any())
                AñadeDatosAColumnaAbcVentasGenerico(ref listDataSetAbcVentas, listAbc, incluirPrevisiones ? 3 : 2);

            listAbc.Clear();
            listLines.Clear();
            if (!incluirPrevisiones)
            {
                // The period 3 fallback shifts the period 2 dates, two years before period 1 when
                // neither optional period is set.
                fecIni = Funciones.IsDate(listCondiciones[0].FechaInicioPeriodo3) ? listCondiciones[0].FechaInicioPeriodo3.ToDateTime() : fecIni.AddYears(-1).ToDateTime();
                fecFin = Funciones.IsDate(listCondiciones[0].FechaFinPeriodo3) ? listCondiciones[0].FechaFinPeriodo3.ToDateTime() : fecFin.AddYears(-1);

                sql = GenerateSqlFilterPorRepartosCuentasContables_NUEVO(listCondiciones, tipoTablaAlbaranOFactura, fecIni, fecFin);
                listAbc = db.ExecuteStoreQuery<AbcVentasGenerico>(sql).ToList();
                
                if (listAbc.Any())
                    AñadeDatosAColumnaAbcVentasGenerico(ref listDataSetAbcVentas, listAbc, 3);
            }
            OrdenaListaDataSet(ref listDataSetAbcVentas, ordenAbc);
            
            var dsResult = listDataSetAbcVentas.ToList().ToDataSet();
            dsResult.Tables[0].TableName = "LineasAbcVentas";

            // Here accounts are the second level, so they are stored as Grupo2 to match Codigo_g2
            // in the distribution query, with Detalle set to true.
            var dtG1 = (from x in db.Asientos_cuentas_contables
                       select new { x.Codigo, x.Descripcion}).ToList().Select(x => new ClaseDataSetAbcVentasGrupo
            {
                Codigo = x.Codigo,
                Descripcion = x.Descripcion,
                Detalle = true
            }).ToList().ToDataTable("");
            
            dtG1.TableName = "Grupo2";
            dsResult.Tables.Add(dtG1);

            // Distribution codes are converted to strings to match the CAST(... as nvarchar)
            // applied to Codigo_g1, and they become Grupo1.
            var dtG2 = (from x in db.Asientos_codigos_reparto
                        select new { x.codigo, x.descripcion }).ToList().Select(x => new ClaseDataSetAbcVentasGrupo
            {
                Codigo = x.codigo.ToString(),
                Descripcion = x.descripcion,
                Detalle = true
            }).ToList().ToDataTable("");

            dtG2.TableName = "Grupo1";
            dsResult.Tables.Add(dtG2);

            var dtG3 = new List<ClaseDataSetAbcVentasGrupo>().ToDataTable("");
            dtG3.TableName = "Grupo3";
            dsResult.Tables.Add(dtG3);

            return dsResult;
        }

        /// <summary>
        /// Returns SQL that spreads each line over its distribution rows. Quantity is scaled by the
        /// row percentage, so 10 units at 25% count as 2.5, while the amount comes from the
        /// distribution row's own Importe, not from the line.
        /// </summary>
        public string GenerateSqlFilterPorRepartosCuentasContables_NUEVO(List<FacturacionCondicion> ListCondiciones, TipoObjeto tipoTabla, 
                                                                                    DateTime? fechaInicio = null, DateTime? fechaFin = null)
        {
            var tablaLineas = "V_ComprasFacCompraLineas";
            switch (tipoTabla)
            {
                case TipoObjeto.Alb_compra:
                    tablaLineas = "V_ComprasAlbCompraLineas";
                    break;

                case TipoObjeto.Previsione:
                    tablaLineas = "V_ComprasPrevisionesLineas";
                    break;
            }
            // The INNER JOIN on Facturas_venta_repartos drops lines with no distribution rows, and
            // the LEFT JOIN on Asientos_codigos_reparto keeps codes with no description, which
            // then have a null Nombre_g1. Bundles also take the percentage into account: 24 units
            // at 50% and 6 per bundle give 2.
            var sql = @"select CAST(FVR.Fk_codigo_reparto as nvarchar) as Codigo_g1,ACR.Descripcion as Nombre_g1,L.Fk_cuenta_contable as Codigo_g2,CC.Descripcion as Nombre_g2
                    ,ROUND(SUM(L.Cantidad*FVR.Porcentaje/100),2) as Unidades," + SqlCamposQuilosLitros_NUEVO((ListCondiciones.FirstOrDefault()?.ObviarMarcarNoIncluirPesosEnListados).ToBool(), "L") + @"
                    , SUM(FVR.Importe) as Importe
                    ,CAST(SUM(ROUND(CASE WHEN A.Cantidad_por_bulto<>0 THEN L.Cantidad*FVR.Porcentaje/100/A.Cantidad_por_bulto ELSE 0 END,2)) as Decimal(15,2)) as Bultos
                    FROM " + tablaLineas + @" L                   
                    INNER JOIN Facturas_venta_repartos FVR ON FVR.Fk_linea=L.Id
                    LEFT OUTER JOIN Articulos A ON A.Codigo=L.Fk_articulo
                    INNER JOIN Asientos_cuentas_contables CC ON L.Fk_cuenta_contable=CC.Codigo
                    LEFT OUTER JOIN Asientos_codigos_reparto ACR ON ACR.codigo=FVR.Fk_codigo_reparto
                    ";

            sql += " WHERE 1=1 ";
            sql += GetSqlFilterABCComprasByCondiciones_NUEVO(ListCondiciones, tipoTabla, fechaInicio, fechaFin);
            // There is no month column, so each distribution code and account pair yields one row
            // per query, summed over the whole period.
            sql += " GROUP BY L.Fk_cuenta_contable,CC.Descripcion,FVR.Fk_codigo_reparto,ACR.Descripcion";
            return sql;
        }

// Funciones de Facturacion de Compra
         public DataSet Fac_compra_GetDatasetFacturas(List<FacturacionCondicion> ListCondiciones)
        {
            // When no invoice matches, an empty DataSet is returned and GetDataSetConsulta is not
            // called.
            var ResultDataset =new DataSet();
            var ListSerieNumero = Fac_compra_getListSerieNumeroByCondiciones(ListCondiciones);
            if(ListSerieNumero.Count > 0)
            {
                ResultDataset = GetDataSetConsulta(ListSerieNumero);
            }
            return ResultDataset;
        }

        public  List<SerieNumero>  Fac_compra_getListSerieNumeroByCondiciones(List<FacturacionCondicion> ListCondiciones)
        {
            // Each condition is queried separately and the results are merged in condition order,
            // with later duplicates skipped.
            List<SerieNumero> ListSerieNumero = new List<SerieNumero>();
            foreach (var cond in ListCondiciones)
            {
                // A null or empty list turns that filter off instead of matching nothing; the
                // client filter also excludes invoices with an empty Codigo_persona.
                bool hasClientes = cond.ListClientes != null && cond.ListClientes.Any();
                bool hasFormasPago = cond.ListFormasPago != null && cond.ListFormasPago.Any();
                bool hasSeries = cond.ListSeries != null && cond.ListSeries.Any();
                var listclientes = cond.ListClientes;
                // In the query below, a NumeroDesde or NumeroHasta equal to long.MaxValue or
                // long.MinValue means no bound on that side. Rows are loaded with ToList and then
                // projected to SerieNumero in memory.
                var listFormasPago = cond.ListFormasPago;


                // Query 1
                IEnumerable<SerieNumero> facCompras = db.Fac_compra.Where(x => x.Fecha_hora >= cond.FechaInicio &&
                                                                             x.Fecha_hora <= cond.FechaFin &&
                                                                             (!hasClientes || (!string.IsNullOrEmpty(x.Codigo_persona) && listclientes.Contains(x.Codigo_persona))) &&
                                                                             (!hasFormasPago || (x.Forma_pago.HasValue && listFormasPago.Contains(x.Forma_pago.Value))) &&
                                                                             (!hasSeries || cond.ListSeries.Contains(x.Serie)) &&
                                                                        (cond.NumeroDesde == long.MaxValue || cond.NumeroDesde == long.MinValue || x.Numero >= cond.NumeroDesde) &&
                                                                        (cond.NumeroHasta == long.MaxValue || cond.NumeroHasta == long.MinValue || x.Numero <= cond.NumeroHasta)
                                                                  ).ToList().Select(x => new SerieNumero
                                                                       {
                                                                           Serie=x.Serie, 
                                                                           Numero=x.Numero
                                                                        });
                // A match is added only if SerieNumero.Equals finds no equal entry already in the
                // list, so an invoice that matches several conditions appears once, at the
                // position of its first match.
                ListSerieNumero.AddRange(facCompras.Where(x => ListSerieNumero.All(y => !x.Equals(y))));
            }

            return ListSerieNumero;
        }

    }
}
