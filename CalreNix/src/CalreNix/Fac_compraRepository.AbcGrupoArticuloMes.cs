/*
 * Builds a purchase ABC report by article group and month, as a DataSet for a report layout.
 * GetDataSetAbcVentasGrupoArticulo_Mes picks the line source (invoices, delivery notes or
 * forecasts) and, for each period, asks GenerateSqlFilterPorGrupoArticuloMes_NUEVO for an
 * aggregate query. That query's WHERE tail comes from GetSqlFilterABCComprasByCondiciones_NUEVO,
 * and each result set fills one column of a shared row list. Filter values are spliced into the
 * SQL text, and quoted string values pass through EscapaSql first. The group filter overwrites
 * each condition's ListArticulos, so every later period query starts from that rewritten list.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using BelteFen;
using Mapster;
using Globales;

namespace CalreNix
{
    public partial class Fac_compraRepository : Repository<Fac_compra>
    {
        /// <summary>
        /// Fills up to three value columns. With forecasts, column 1 holds period 1 forecasts,
        /// column 2 period 1 and column 3 period 2; without them, columns 1 to 3 are periods 1 to
        /// 3. Only the first condition supplies the dates and the forecasts flag, so
        /// listCondiciones must hold at least one item. Returns the row table LineasAbcVentas plus
        /// the grouping tables Grupo1, Grupo2 and Grupo3.
        /// </summary>
        public DataSet GetDataSetAbcVentasGrupoArticulo_Mes(List<FacturacionCondicion> listCondiciones, TipoAbcAlbaranesOFacturas tipoAbcAlbaranesOFacturas, TipoOrdenAbc ordenAbc)
        {
            bool incluirPrevisiones = listCondiciones[0].IncluirPrevisiones;
            List<SerieNumeroLinea> ListaAlbaranesUnificados = new List<SerieNumeroLinea>();

            List<AbcVentasGrupoArticuloPersonaMes> listAbcVentasGrupoArticuloPersonaMes = new List<AbcVentasGrupoArticuloPersonaMes>();         
            var fechaActual1 = listCondiciones[0].FechaInicio.ToDateTime();
            var fechaActual2 = listCondiciones[0].FechaFin.ToDateTime();
            List<ClaseDataSetAbcVentas> listaAbcVentas = new List<ClaseDataSetAbcVentas>();
            var sql = "";
            TipoObjeto tipoFactura = TipoObjeto.Fac_compra;
            // Any other value of tipoAbcAlbaranesOFacturas keeps the invoice type set above.
            switch (tipoAbcAlbaranesOFacturas)
            {
                case TipoAbcAlbaranesOFacturas.Facturas:
                    tipoFactura = TipoObjeto.Fac_compra;
                    break;
                case TipoAbcAlbaranesOFacturas.Albaranes:
                    tipoFactura = TipoObjeto.Alb_compra;
                    break;
            }               
     

            if (incluirPrevisiones)
            {
                //PERIODO 1 - Previsiones Cargas
                sql = GenerateSqlFilterPorGrupoArticuloMes_NUEVO(listCondiciones, TipoObjeto.Previsione, fechaActual1, fechaActual2);
                // Forecasts use the same period 1 dates as the purchase query below, and unlike
                // that query they are not padded to twelve months.
                var listaPeriodo1Aux = db.ExecuteStoreQuery<AbcVentasGrupoArticuloPersonaMes>(sql).ToList();
                if (listaPeriodo1Aux.Any())
                    AñadeDatosAColumnaAbcVentasGrupoMes(ref listaAbcVentas, listaPeriodo1Aux, 1);
            }

            //PERIODO 1
            sql = GenerateSqlFilterPorGrupoArticuloMes_NUEVO(listCondiciones, tipoFactura, fechaActual1, fechaActual2);
            listAbcVentasGrupoArticuloPersonaMes = db.ExecuteStoreQuery<AbcVentasGrupoArticuloPersonaMes>(sql).ToList();

            var listAbcVentasGrupoArticuloPersonaMesAux = new List<AbcVentasGrupoArticuloPersonaMes>();
            // Pads period 1 so each group has all 12 months. A group found only in months 1 and 5
            // gets ten empty rows, each copying year, code and description from the group's first
            // row. The key is Codigo alone, so if the range spans two years, a month present in
            // either year counts as present. Periods 2 and 3 are not padded.
            foreach (var grupos in listAbcVentasGrupoArticuloPersonaMes.GroupBy(x => new { x.Codigo }).ToList())
            {
                for (int i = 1; i <= 12; i++)
                {
                    if (grupos.All(x => x.Mes != i))
                    {
                        //Si no está el mes en el grupo colocamos uno vacío
                        var CloseEmpleado = grupos.FirstOrDefault();
                        AbcVentasGrupoArticuloPersonaMes emptyItem = new AbcVentasGrupoArticuloPersonaMes
                        {
                            Año = CloseEmpleado.Año,
                            Mes = i,
                            Codigo = CloseEmpleado.Codigo,
                            Descripcion = CloseEmpleado.Descripcion,                            
                        };
                        listAbcVentasGrupoArticuloPersonaMesAux.Add(emptyItem);
                    }
                }
            }
            listAbcVentasGrupoArticuloPersonaMes.AddRange(listAbcVentasGrupoArticuloPersonaMesAux);

            if (listAbcVentasGrupoArticuloPersonaMes.Any())
                AñadeDatosAColumnaAbcVentasGrupoMes(ref listaAbcVentas, listAbcVentasGrupoArticuloPersonaMes, incluirPrevisiones ? 2 : 1);


            listAbcVentasGrupoArticuloPersonaMes.Clear();//Para que no guarde los datos del periodo 1

            //PERIODO 2
            fechaActual1 = listCondiciones[0].FechaInicioPeriodo2.IsDate() ? listCondiciones[0].FechaInicioPeriodo2.ToDateTime() : fechaActual1.AddYears(-1);
            fechaActual2 = listCondiciones[0].FechaFinPeriodo2.IsDate() ? listCondiciones[0].FechaFinPeriodo2.ToDateTime() : fechaActual2.AddYears(-1);
            sql = GenerateSqlFilterPorGrupoArticuloMes_NUEVO(listCondiciones, tipoFactura, fechaActual1, fechaActual2);
            listAbcVentasGrupoArticuloPersonaMes = db.ExecuteStoreQuery<AbcVentasGrupoArticuloPersonaMes>(sql).ToList();
            if (listAbcVentasGrupoArticuloPersonaMes.Any())
                AñadeDatosAColumnaAbcVentasGrupoMes(ref listaAbcVentas, listAbcVentasGrupoArticuloPersonaMes, incluirPrevisiones ? 3 : 2);

            //PERIODO 3
            listAbcVentasGrupoArticuloPersonaMes.Clear();
            ListaAlbaranesUnificados.Clear();
            // Period 3 is skipped when forecasts are included, because forecasts already use one
            // of the three columns. Its default bounds step back a further year from period 2's
            // bounds, not from period 1's.
            if (!incluirPrevisiones)
            {
                fechaActual1 = listCondiciones[0].FechaInicioPeriodo3.IsDate() ? listCondiciones[0].FechaInicioPeriodo3.ToDateTime() : fechaActual1.AddYears(-1);
                fechaActual2 = listCondiciones[0].FechaFinPeriodo3.IsDate() ? listCondiciones[0].FechaFinPeriodo3.ToDateTime() : fechaActual2.AddYears(-1);
                sql = GenerateSqlFilterPorGrupoArticuloMes_NUEVO(listCondiciones, tipoFactura, fechaActual1, fechaActual2);
                listAbcVentasGrupoArticuloPersonaMes = db.ExecuteStoreQuery<AbcVentasGrupoArticuloPersonaMes>(sql).ToList();
                if (listAbcVentasGrupoArticuloPersonaMes.Any())
                    AñadeDatosAColumnaAbcVentasGrupoMes(ref listaAbcVentas, listAbcVentasGrupoArticuloPersonaMes, 3);
            }

            //Reordenamos
            OrdenaListaDataSet(ref listaAbcVentas, ordenAbc);

            var dataSet = listaAbcVentas.ToDataSet();
            dataSet.Tables[0].TableName = "LineasAbcVentas";

            // Grupo1 lists every article group read from the database, with Detalle set to true
            // and each numeric code turned into a string.
            var listGrupos1 = (from x in db.Articulos_grupos.ToList() select new ClaseDataSetAbcVentasGrupo { Codigo = x.Codigo.ToString(), Descripcion = x.Descripcion, Detalle = true }).ToList();
            var tablaGrupo1 = listGrupos1.ToDataTable("");
            tablaGrupo1.TableName = "Grupo1";
            dataSet.Tables.Add(tablaGrupo1);



            // Grupo2 holds one row for each entry of EnumColecciones.ColMeses, with the month
            // number padded to two digits, so 3 becomes "03", and Detalle set to false.
            var meses = (from mes in EnumColecciones.ColMeses
                select new ClaseDataSetAbcVentasGrupo
                {
                    Codigo = String.Format("{0:00}", mes.Mes),
                    Descripcion = mes.Descripcion,
                    Detalle = false
                }).ToList();
            var tablaGrupo2 = meses.ToDataTable();
            tablaGrupo2.TableName = "Grupo2";
            dataSet.Tables.Add(tablaGrupo2);

            // Grupo3 is built from an empty list, so it has no rows.
            var tablaGrupo3 = new List<ClaseDataSetAbcVentasGrupo>().ToDataTable();
            tablaGrupo3.TableName = "Grupo3";
            dataSet.Tables.Add(tablaGrupo3);

            return dataSet;
        }


        /// <summary>
        /// Doubles each single quote so the value can sit inside a quoted SQL literal, so a'b
        /// becomes a''b; a null value returns null.
        /// </summary>
        private static string EscapaSql(string valor)
        {
            return valor?.Replace("'", "''");
        }


        /// <summary>
        /// Builds the tail of a WHERE clause. Each condition becomes one parenthesised group of
        /// ANDed tests, and the groups are ORed, so two conditions give " AND (( dates... ) OR (
        /// dates... ))". An empty list gives an empty string. Missing dates default to the first
        /// condition's dates, and every condition uses that same range.
        /// </summary>
        private string GetSqlFilterABCComprasByCondiciones_NUEVO(List<FacturacionCondicion> ListCondiciones, TipoObjeto tipoTabla, DateTime? fechaInicio = null, DateTime? fechaFin = null)
        {
            var Condition = "";
            fechaInicio ??= ListCondiciones[0].FechaInicio;
            fechaFin ??= ListCondiciones[0].FechaFin;

            foreach (var cond in ListCondiciones)
            {
                if (Condition == "")
                {
                    Condition += " AND ((";
                }
                else
                {
                    Condition += " OR (";
                }

                var isTodas = (cond.EstadoFactura == EstadoFacturasVentaEnum.TODAS);
                var estadoFacturacionVentaCobradoPendiente = (cond.EstadoFactura == EstadoFacturasVentaEnum.COBRADAS ? "C" : "P");
                var selectClient = cond.ListClientes != null && cond.ListClientes.Any();
                var selectFormaPago = cond.ListFormasPago != null && cond.ListFormasPago.Any();
                var selectSerie = cond.ListSeries != null && cond.ListSeries.Any();
                var listClientes = cond.ListClientes;
                var listFormasPago = cond.ListFormasPago;
                var selectIva = cond.ListIvas != null && cond.ListIvas.Any();
                var selectRepr = cond.ListRepresentantes != null && cond.ListRepresentantes.Any();
                var listRepre = cond.ListRepresentantes;
                // SQL Server datetime cannot hold years before 1753, so an earlier start is raised
                // to SqlDateTime.MinValue. The raised value stays in place for the remaining
                // conditions.
                if (fechaInicio.ToDateTime().Year <= 1752)
                    fechaInicio = System.Data.SqlTypes.SqlDateTime.MinValue.ToDateTime();
                // Style 103 reads the literal as dd/mm/yyyy, so the strings from
                // FechaConHoraMinima and FechaConHoraMaxima must use that order.
                Condition += " L.Fecha_hora>=convert(datetime, '" + fechaInicio.FechaConHoraMinima() + "', 103) AND L.Fecha_hora<=convert(datetime, '" + fechaFin.FechaConHoraMaxima() + "', 103)";

                //Clientes
                if (selectClient)
                {
                    // Every list filter follows the same pattern. The first value opens " AND (",
                    // later values add " OR ...", and one closing parenthesis is appended, so
                    // clients A and B give " AND (L.codigo_persona='A' OR L.codigo_persona='B')".
                    var sbListClientes = new StringBuilder();
                    foreach (var cli in listClientes)
                    {
                        sbListClientes.Append(
                            String.IsNullOrEmpty(sbListClientes.ToString())
                                ? " AND (L.codigo_persona='" + EscapaSql(cli) + "'"
                                : " OR L.codigo_persona='" + EscapaSql(cli) + "'");
                    }
                    if (!String.IsNullOrEmpty(sbListClientes.ToString()))
                    {
                        sbListClientes.Append(")");
                    }
                    Condition += sbListClientes.ToString();
                }
                //Representantes
                if (selectRepr)
                {
                    // A representative matches when it appears in either representative column of
                    // the line.
                    var sbRepresentantes = new StringBuilder();
                    foreach (var repr in listRepre)
                    {
                        var reprSql = EscapaSql(repr);
                        sbRepresentantes.Append(
                            String.IsNullOrEmpty(sbRepresentantes.ToString())
                                ? $" AND ( (L.Representante1='{reprSql}' OR L.Representante2='{reprSql}')"
                                : $" OR (L.Representante1='{reprSql}' OR L.Representante2='{reprSql}')");
                    }
                    if (!String.IsNullOrEmpty(sbRepresentantes.ToString()))
                    {
                        sbRepresentantes.Append(")");
                    }
                    Condition += sbRepresentantes.ToString();
                }
                //Formas Pago
                if (selectFormaPago)
                {
                    // Payment method codes are written as bare numeric literals, with no quotes
                    // and no EscapaSql.
                    var SbFormaPago = new StringBuilder();
                    foreach (var fPago in listFormasPago)
                    {
                        SbFormaPago.Append(
                            String.IsNullOrEmpty(SbFormaPago.ToString())
                                ? $" AND (L.Forma_pago={fPago}"
                                : $" OR L.Forma_pago={fPago}");
                    }
                    if (!String.IsNullOrEmpty(SbFormaPago.ToString()))
                    {
                        SbFormaPago.Append(")");
                    }
                    Condition += SbFormaPago.ToString();
                }
                //Series
                if (selectSerie)
                {
                    var Sbseries = new StringBuilder();
                    foreach (var serie in cond.ListSeries)
                    {
                        Sbseries.Append(
                            String.IsNullOrEmpty(Sbseries.ToString()) ? " AND (L.Serie='" + EscapaSql(serie) + "'" : " OR L.Serie='" + EscapaSql(serie) + "'");
                    }
                    if (!String.IsNullOrEmpty(Sbseries.ToString()))
                    {
                        Sbseries.Append(")");
                    }
                    Condition += Sbseries.ToString();
                }
                //Iva
                if (selectIva && tipoTabla != TipoObjeto.Previsione)
                {
                    // Tax codes also go in unquoted, and this filter is left out when the query
                    // reads forecasts.
                    var sbIva = new StringBuilder();
                    foreach (var iva in cond.ListIvas)
                    {
                        sbIva.Append(
                            String.IsNullOrEmpty(sbIva.ToString())
                                ? $" AND (L.Codigo_iva={iva}"
                                : $" OR L.Codigo_iva={iva}");
                    }
                    if (!String.IsNullOrEmpty(sbIva.ToString()))
                    {
                        sbIva.Append(")");
                    }
                    Condition += sbIva.ToString();
                }

                //Grupo Articulos
                if (cond.ListGruposArt.Any())
                {
                    // Resolves the selected groups into article codes, narrowed to the already
                    // chosen articles when there are any. On a match, the list replaces
                    // cond.ListArticulos on the caller's object, so the article filter below uses
                    // it and each later call for other periods starts from it. With no match, "
                    // AND 1 = 0" makes this condition select nothing. ListGruposArt and
                    // ListArticulos must not be null here.
                    var strgr = @"select DISTINCT codigo from articulos A inner join Articulos_agrupaciones G ON A.Codigo = G.Codigo_articulo WHERE 1 = 1";
                    if (cond.ListArticulos.Any())
                    {
                        strgr += " AND A.Codigo IN " + Funciones.GetAggregateListSql(cond.ListArticulos);
                    }
                    strgr += " AND " + Funciones.SqlListaStringOr(cond.ListGruposArt, "G", "Codigo_grupo", false);
                    var list = db.ExecuteStoreQuery<string>(strgr).ToList();
                    if (list.Any())
                        cond.ListArticulos = list;//Existen articulos para la consulta de grupos de articulos
                    else
                        Condition += " AND 1 = 0";
                }

                //Articulos
                if (cond.ListArticulos.Any())
                {
                    var sbArticulos = new StringBuilder();
                    foreach (var articulo in cond.ListArticulos)
                    {
                        var articuloSql = EscapaSql(articulo);
                        sbArticulos.Append(
                            String.IsNullOrEmpty(sbArticulos.ToString())
                                ? $" AND (L.Fk_articulo='{articuloSql}'"
                                : $" OR L.Fk_articulo='{articuloSql}'");
                    }
                    if (!String.IsNullOrEmpty(sbArticulos.ToString()))
                    {
                        sbArticulos.Append(")");
                    }
                    Condition += sbArticulos.ToString();
                }


                // A zero or negative bound means no limit on the document number.
                if (cond.NumeroDesde > 0)
                    Condition += " AND L.Numero>=" + cond.NumeroDesde;
                if (cond.NumeroHasta > 0)
                    Condition += " AND L.Numero<=" + cond.NumeroHasta;
                // COBRADAS maps to 'C', and every other state except TODAS maps to 'P'.
                if (!isTodas)
                    Condition += " AND L.Estado='" + estadoFacturacionVentaCobradoPendiente + "'";


                Condition += ")";
            }

            // Closes the outer parenthesis, which exists only if at least one condition opened it.
            return Condition == "" ? Condition : Condition + ")";
        }


        /// <summary>
        /// Chooses the line view from tipoTabla: invoice lines by default, delivery note lines for
        /// Alb_compra and forecast lines for Previsione. Returns one aggregate query grouped and
        /// sorted by article group, year and month.
        /// </summary>
        public string GenerateSqlFilterPorGrupoArticuloMes_NUEVO(List<FacturacionCondicion> ListCondiciones, TipoObjeto tipoTabla, DateTime? fechaInicio = null, DateTime? fechaFin = null)
        {
            var tipoDetalle = "V_ComprasFacCompraLineas";
            switch (tipoTabla)
            {
                case TipoObjeto.Alb_compra:
                    tipoDetalle = "V_ComprasAlbCompraLineas";
                    break;
                case TipoObjeto.Previsione:
                    tipoDetalle = "V_ComprasPrevisionesLineas";
                    break;
            }

            // Quilos and Litros multiply quantity by net weight or by capacity, unless
            // No_incluir_pesos_listados is set, and treat nulls as 0. Bultos divides quantity by
            // units per package on each line, rounded to 2 decimals, and counts 0 when units per
            // package is 0, so 25 units at 12 per package give 2.08. The left joins keep lines
            // whose article has no group, with a null group code, and an article in several groups
            // is summed under each of them.
            var sqlSentence = @"select AG.Codigo,AG.Descripcion,Año,Mes,
                    SUM(L.Cantidad) as Cantidad, SUM(L.Importe_neto) as Importe , SUM(ISNULL(L.Cantidad, 0) * ISNULL(CASE WHEN L.No_incluir_pesos_listados = 0 THEN L.Peso_neto ELSE 0 END, 0)) as Quilos
                    ,SUM(ISNULL(L.Cantidad, 0) * ISNULL(CASE WHEN L.No_incluir_pesos_listados = 0 THEN L.Capacidad ELSE 0 END, 0)) as Litros
                    ,CAST(SUM(ROUND(CASE WHEN A.Cantidad_por_bulto <> 0 THEN L.Cantidad / A.Cantidad_por_bulto ELSE 0 END, 2)) as Decimal(15, 2)) as Bultos
                    FROM " + tipoDetalle + @" L
                    INNER JOIN Articulos A
                    ON L.Fk_articulo = A.Codigo
                    LEFT OUTER JOIN Articulos_agrupaciones AS AA
                    ON AA.Codigo_articulo = A.Codigo
                    LEFT OUTER JOIN V_Articulos_grupos_abc AS AG
                    ON AG.Codigo = AA.Codigo_grupo
                    WHERE 1 = 1  " + GetSqlFilterABCComprasByCondiciones_NUEVO(ListCondiciones, tipoTabla, fechaInicio, fechaFin);
            // Only the first condition's groups restrict AG.Codigo, so the list must hold at least
            // one condition. Without this test, a selected article that also belongs to other
            // groups would be reported under those other groups too.
            if (ListCondiciones.FirstOrDefault().ListGruposArt.Any())
            {
                sqlSentence += " AND AG.Codigo IN " + Funciones.GetAggregateListSql(ListCondiciones.FirstOrDefault().ListGruposArt);
            }
            sqlSentence += " GROUP BY AG.Codigo,AG.Descripcion,Año,Mes ORDER BY AG.Codigo,AG.Descripcion,Año,Mes";

            return sqlSentence;
        }
    }
}
