/*
 * Builds SQL for sales summaries grouped by month and either article ABC group or person group,
 * and runs the person-group version for up to four date periods into a report DataSet. Both SQL
 * builders pick an amount column and a source view, and add the filters from
 * GetSqlFilterABCVentasByCondiciones_NUEVO and from the first condition's group lists.
 * GetDataSetAbcVentasGrupoPersona_Mes runs one query per period and merges each result into its
 * own numbered column with AñadeDatosAColumnaAbcVentasGrupoMes. It then adds grouping tables for
 * person groups and months.
 */
using BelteFen;
using Globales;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;


namespace CalreNix
{
	public partial class Facturas_ventaRepository : Repository<Facturas_venta>
	{
        /// <summary>
        /// Returns a query that totals quantity, amount, kilos, litres and bundles per article ABC
        /// group, year and month. It only builds the string and does not run it.
        /// </summary>
        public string GenerateSqlFilterPorGrupoArticuloMes_NUEVO(List<FacturacionCondicion> ListCondiciones, TipoObjeto tipoTabla, DateTime? fechaInicio, DateTime? fechaFin, TipoImporteEnum tipoImporte)
        {
            //Determinar los campos 
            var campoTablaVista = "V_VentasFacVentaLineas";
            // Any tipoImporte other than the three listed cases keeps Importe_neto.
            var campoImporte = "Importe_neto";
            switch (tipoImporte)
            {
                case TipoImporteEnum.Importe_base: campoImporte = "Importe_base"; break;
                case TipoImporteEnum.Importe_neto: campoImporte = "Importe_neto"; break;
                case TipoImporteEnum.Importe_impuestos_incluidos: campoImporte = "Importe_total_linea"; break;

            }
            // Albaranes and previsiones each read their own view. Every other TipoObjeto reads the
            // invoice-line view.
            switch (tipoTabla)
            {
                case TipoObjeto.Alb_venta:
                    campoTablaVista = "V_VentasAlbVentaFacSimplLineas";
                    break;
                case TipoObjeto.Previsione:
                    campoTablaVista = "V_VentasPrevisionesLineas";
                    break;
                default:
                    campoTablaVista = "V_VentasFacVentaLineas";
                    break;
            }


            // Kilos and litres count only lines with No_incluir_pesos_listados = 0, and each null
            // is treated as 0. For example, 10 units with Peso_neto 2 add 20 kilos, or 0 when the
            // flag is set. Bundles are rounded per line and then summed, so 12 units at 4 per
            // bundle add 3. A line is skipped when either value is 0. Because of the left joins,
            // an article with no group still appears with a null AG.Codigo. An article in several
            // groups is counted once in each of them.
            var sql = "select AG.Codigo,AG.Descripcion,AÑO,Mes,\r\n                    SUM(L.Cantidad) as Cantidad, SUM(L." + campoImporte + ") as Importe , SUM(ISNULL(L.Cantidad, 0) * ISNULL(CASE WHEN L.No_incluir_pesos_listados = 0 THEN L.Peso_neto ELSE 0 END, 0)) as Quilos\r\n                    ,SUM(ISNULL(L.Cantidad, 0) * ISNULL(CASE WHEN L.No_incluir_pesos_listados = 0 THEN L.Capacidad ELSE 0 END, 0)) as Litros\r\n                    ,CAST(SUM(ROUND(CASE WHEN L.Cantidad <> 0 AND ISNULL(A.Cantidad_por_bulto,0)<>0 THEN L.Cantidad / A.Cantidad_por_bulto ELSE 0 END, 2)) as Decimal(15, 2)) as Bultos\r\n                    FROM " + campoTablaVista + " L\r\n                    INNER JOIN Articulos A\r\n                    ON L.Fk_articulo = A.Codigo\r\n                    LEFT OUTER JOIN Articulos_agrupaciones AS AA\r\n                    ON AA.Codigo_articulo = A.Codigo\r\n                    LEFT OUTER JOIN V_Articulos_grupos_abc AS AG\r\n                    ON AG.Codigo = AA.Codigo_grupo \r\n                    WHERE 1 = 1  " + GetSqlFilterABCVentasByCondiciones_NUEVO(ListCondiciones, tipoTabla, fechaInicio, fechaFin);

            // Only the first condition's lists feed these IN filters, so ListCondiciones must hold
            // at least one condition. Each filter starts with AND, which works because of the
            // WHERE 1 = 1 above.
            if (ListCondiciones.FirstOrDefault().ListGruposArt.Any())
            {
                sql += " AND AG.Codigo IN " + Funciones.GetAggregateListSql(ListCondiciones.FirstOrDefault().ListGruposArt, true);
            }
            if (ListCondiciones.FirstOrDefault().ListClasesGruposArticulos.Any())
            {
                sql += " AND AG.Fk_clase IN " + Funciones.GetAggregateListSql(ListCondiciones.FirstOrDefault().ListClasesGruposArticulos, true);
            }
            // Each group gets one row per year and month that has sales. Months with no sales are
            // simply absent.
            sql += " GROUP BY AG.Codigo,AG.Descripcion,Año,Mes ORDER BY AG.Codigo,AG.Descripcion,Año,Mes";

            return sql;
        }
        /// <summary>
        /// Fills the report columns in this order: previsiones (only if the first condition asks
        /// for them), the main period, period 2, then period 3. Period 3 runs only when previsiones
        /// are off. The number of queries run is capped by parametros.NumPeriodos. For example,
        /// NumPeriodos = 2 with previsiones gives previsiones in column 1 and the main period in
        /// column 2. parametros.TipoImporte must have a value.
        /// </summary>
        public DataSet GetDataSetAbcVentasGrupoPersona_Mes(List<BelteFen.FacturacionCondicion> listCondiciones, AbcVentasParametros parametros)
        {

            int numPeriodo = 0;
            string sql;
            // All period dates and options come from the first condition only.
            bool incluirPrevisiones = listCondiciones[0].IncluirPrevisiones;
            List<SerieNumeroLinea> lisSerieNumeroLineas = new List<SerieNumeroLinea>();
            List<AbcVentasGrupoArticuloPersonaMes> listResultados = new List<AbcVentasGrupoArticuloPersonaMes>();

            //Periodo 1
            DateTime fechaInicioPeriodo = listCondiciones[0].FechaInicio.ToDateTime();
            DateTime fechaFinPeriodo = listCondiciones[0].FechaFin.ToDateTime();
            
            List<ClaseDataSetAbcVentas> listAbcVentas = new List<ClaseDataSetAbcVentas>();

            sql = "";

            //Determinar si se estan tratando Albaranes o Facturas
            var tipoTabla = TipoObjeto.Facturas_venta;
            // The albaran/invoice choice applies to every period except previsiones, which always
            // read the previsiones view.
            switch (parametros.TipoAbcFacturasOAlbaranes)
            {
                case TipoAbcAlbaranesOFacturas.Albaranes:
                    tipoTabla = TipoObjeto.Alb_venta;
                    break;
                default:
                    tipoTabla = TipoObjeto.Facturas_venta;
                    break;
            }

            // Previsiones always land in column 1 and use the main period's dates.
            if (incluirPrevisiones && numPeriodo < parametros.NumPeriodos)
            {
                numPeriodo++;
                sql = GenerateSqlFilterPorGrupoPersonaMes_NUEVO(listCondiciones, TipoObjeto.Previsione, fechaInicioPeriodo, fechaFinPeriodo, (TipoImporteEnum)parametros.TipoImporte.Value);
                listResultados = db.ExecuteStoreQuery<AbcVentasGrupoArticuloPersonaMes>(sql).ToList();
                if (listResultados.Any())
                {
                    AñadeDatosAColumnaAbcVentasGrupoMes(ref listAbcVentas, listResultados, 1);
                }
            }
            // The main period moves to column 2 when previsiones take column 1.
            var columnaAux = incluirPrevisiones ? 2 : 1;

            if (numPeriodo < parametros.NumPeriodos)
            {
                numPeriodo++;
                sql = GenerateSqlFilterPorGrupoPersonaMes_NUEVO(listCondiciones, tipoTabla, fechaInicioPeriodo, fechaFinPeriodo, (TipoImporteEnum)parametros.TipoImporte.Value);
                listResultados = db.ExecuteStoreQuery<AbcVentasGrupoArticuloPersonaMes>(sql).ToList();
                //Añadimos los grupos x que no tienen registros
                List<AbcVentasGrupoArticuloPersonaMes> listGruposAux = new List<AbcVentasGrupoArticuloPersonaMes>();
                // Only the main period is padded. Every group that has sales gets zero-valued rows
                // for the months 1–12 it lacks, so each group shows all twelve months.
                foreach (var group in listResultados.GroupBy(x => new { x.Codigo }).ToList())
                {
                    for (var mes = 1; mes <= 12; mes++)
                    {
                        // Rows are grouped by Codigo alone, so a month counts as present if any
                        // row of the group has it, whatever its year.
                        if (group.All(x => x.Mes != mes))
                        {
                            var first = group.FirstOrDefault();
                            // The padded row takes the year of the group's first row and leaves
                            // all totals at their defaults.
                            var item = new AbcVentasGrupoArticuloPersonaMes { Año = first.Año, Mes = mes, Codigo = first.Codigo, Descripcion = first.Descripcion };
                            listGruposAux.Add(item);
                        }
                    }
                }
                listResultados.AddRange(listGruposAux);
                if (listResultados.Any())
                {
                    AñadeDatosAColumnaAbcVentasGrupoMes(ref listAbcVentas, listResultados, columnaAux);
                }
            }



            // The column number is increased even when the block below is skipped. This keeps
            // column positions fixed for a given previsiones setting.
            columnaAux++;
            if (numPeriodo < parametros.NumPeriodos)
            {
                numPeriodo++;
                listResultados.Clear();
                lisSerieNumeroLineas.Clear();
                // Period 2 uses its own dates when they parse as dates. Otherwise it uses the main
                // period shifted back one year, for example 2023-01-01 becomes 2022-01-01.
                fechaInicioPeriodo = Funciones.IsDate(listCondiciones[0].FechaInicioPeriodo2) ? listCondiciones[0].FechaInicioPeriodo2.ToDateTime() : fechaInicioPeriodo.AddYears(-1);
                fechaFinPeriodo = Funciones.IsDate(listCondiciones[0].FechaFinPeriodo2) ? listCondiciones[0].FechaFinPeriodo2.ToDateTime() : fechaFinPeriodo.AddYears(-1);
                sql = GenerateSqlFilterPorGrupoPersonaMes_NUEVO(listCondiciones, tipoTabla, fechaInicioPeriodo, fechaFinPeriodo, (TipoImporteEnum)parametros.TipoImporte.Value);
                listResultados = db.ExecuteStoreQuery<AbcVentasGrupoArticuloPersonaMes>(sql).ToList();
                if (listResultados.Any())
                {
                    AñadeDatosAColumnaAbcVentasGrupoMes(ref listAbcVentas, listResultados, columnaAux);
                }
                listResultados.Clear();
            }


            columnaAux++;
            // With previsiones on, this block never runs, so column 4 is never filled.
            if (!incluirPrevisiones && numPeriodo < parametros.NumPeriodos)
            {
                numPeriodo++;
                //Periodo 3
                fechaInicioPeriodo = Funciones.IsDate(listCondiciones[0].FechaInicioPeriodo3) ? listCondiciones[0].FechaInicioPeriodo3.ToDateTime() : fechaInicioPeriodo.AddYears(-1);
                fechaFinPeriodo = Funciones.IsDate(listCondiciones[0].FechaFinPeriodo3) ? listCondiciones[0].FechaFinPeriodo3.ToDateTime() : fechaFinPeriodo.AddYears(-1);
                sql = GenerateSqlFilterPorGrupoPersonaMes_NUEVO(listCondiciones, tipoTabla, fechaInicioPeriodo, fechaFinPeriodo, (TipoImporteEnum)parametros.TipoImporte.Value);
                listResultados = db.ExecuteStoreQuery<AbcVentasGrupoArticuloPersonaMes>(sql).ToList(); ;
                if (listResultados.Any())
                {
                    AñadeDatosAColumnaAbcVentasGrupoMes(ref listAbcVentas, listResultados, columnaAux);
                }
            }

            // Sorting happens before the list becomes a DataSet, so the table rows keep that
            // order.
            OrdenaListaDataSet(ref listAbcVentas, parametros.OrdenAbc);




            var ds = listAbcVentas.ToDataSet();
            ds.Tables[0].TableName = "LineasAbcVentas";
            // Grupo1 lists every person group, not only the groups that had sales, with Detalle
            // set to true.
            var dt = ((List<ClaseDataSetAbcVentasGrupo>)((List<Personas_grupos>)db.Personas_grupos.ToList()).Select(x => new ClaseDataSetAbcVentasGrupo { Codigo = x.Codigo.ToString(), Descripcion = x.Descripcion, Detalle = true }).ToList()).ToDataTable();
            dt.TableName = "Grupo1";
            ds.Tables.Add(dt);

            // Month codes are zero-padded to two digits, so month 3 becomes "03".
            var dt2 = ((List<ClaseDataSetAbcVentasGrupo>)Globales.EnumColecciones.ColMeses.Select(x => new ClaseDataSetAbcVentasGrupo { Codigo = string.Format("{0:00}", x.Mes), Descripcion = x.Descripcion, Detalle = false }).ToList()).ToDataTable();
            dt2.TableName = "Grupo2";
            ds.Tables.Add(dt2);
            // Grupo3 is added as an empty table with the same columns as the other group tables.
            var dt3 = (new List<ClaseDataSetAbcVentasGrupo>()).ToDataTable();
            dt3.TableName = "Grupo3";
            ds.Tables.Add(dt3);


            return ds;
        }

        /// <summary>
        /// Works like the article-group builder, but totals per person group. It gets its kilos and
        /// litres expressions from SqlCamposQuilosLitros_NUEVO, driven by the first condition's
        /// ObviarMarcarNoIncluirPesosEnListados flag.
        /// </summary>
        public string GenerateSqlFilterPorGrupoPersonaMes_NUEVO(List<FacturacionCondicion> ListCondiciones, TipoObjeto tipoTabla, DateTime? fechaInicio, DateTime? fechaFin, TipoImporteEnum tipoImporte)
        {

            var campoTablaVista = "V_VentasFacVentaLineas";
            var campoImporte = "Importe_neto";
            switch (tipoImporte)
            {
                case TipoImporteEnum.Importe_base: campoImporte = "Importe_base"; break;
                case TipoImporteEnum.Importe_neto: campoImporte = "Importe_neto"; break;
                case TipoImporteEnum.Importe_impuestos_incluidos: campoImporte = "Importe_total_linea"; break;

            }
            switch (tipoTabla)
            {
                case TipoObjeto.Alb_venta:
                    campoTablaVista = "V_VentasAlbVentaFacSimplLineas";
                    break;
                case TipoObjeto.Previsione:
                    campoTablaVista = "V_VentasPrevisionesLineas";
                    break;
                default:
                    campoTablaVista = "V_VentasFacVentaLineas";
                    break;
            }


            // Nested ON clauses set the join order. Lines are first inner-joined to Personas and
            // then to Articulos. Personas_grupos is right-joined to Personas_agrupaciones, and
            // that result is left-joined to the persons. As a result, a person with no group still
            // appears under a null PG.Codigo, and a person in several groups is counted in each
            // one.
            var sql = "select PG.Codigo,PG.Descripcion,Año,Mes,\r\n" +
                      "SUM(L.Cantidad) as Cantidad, SUM(L." + campoImporte + ") as Importe ," + this.SqlCamposQuilosLitros_NUEVO((ListCondiciones.FirstOrDefault()?.ObviarMarcarNoIncluirPesosEnListados).ToBool(), "L") + "\r\n" +
                      ",CAST(SUM(ROUND(CASE WHEN L.Cantidad<>0 AND ISNULL(A.Cantidad_por_bulto,0)<>0 THEN L.Cantidad/A.Cantidad_por_bulto ELSE 0 END,2)) as Decimal(15,2)) as Bultos\r\n" +
                      "    FROM Articulos AS A \r\n" +
                      "    INNER JOIN " + campoTablaVista + " AS L \r\n" +
                      "    INNER JOIN Personas AS PER \r\n" +
                      "    ON L.Codigo_cliente = PER.Codigo \r\n" +
                      "    ON A.Codigo = L.Fk_articulo \r\n" +
                      "    LEFT OUTER JOIN Personas_grupos AS PG \r\n" +
                      "    RIGHT OUTER JOIN Personas_agrupaciones AS PA \r\n" +
                      "    ON PG.Codigo = PA.Codigo_grupo \r\n" +
                      "    ON PER.Codigo = PA.Codigo_persona";

            // WHERE 1=1 lets every filter that follows start with AND.
            sql += " WHERE 1=1 ";
            sql += GetSqlFilterABCVentasByCondiciones_NUEVO(ListCondiciones, tipoTabla, fechaInicio, fechaFin);

            // As in the article builder, only the first condition's person-group lists are used,
            // and ListCondiciones must not be empty.
            if (ListCondiciones.FirstOrDefault().ListGruposPersonas.Any())
            {
                sql += " AND PG.Codigo IN " + Funciones.GetAggregateListSql(ListCondiciones.FirstOrDefault().ListGruposPersonas, true);
            }
            if (ListCondiciones.FirstOrDefault().ListClasesGruposPersonas.Any())
            {
                sql += " AND PG.Fk_clase IN " + Funciones.GetAggregateListSql(ListCondiciones.FirstOrDefault().ListClasesGruposPersonas, true);
            }
            sql += " GROUP BY PG.Codigo,PG.Descripcion,Año,Mes ORDER BY PG.Codigo,PG.Descripcion,Año,Mes";


            return sql;
        }
    }
}
