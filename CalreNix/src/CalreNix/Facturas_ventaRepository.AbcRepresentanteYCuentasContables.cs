/*
 * Builds the DataSets for ABC sales reports. One builder groups sale lines by sales representative
 * and then by customer or by article. The other attaches accounting accounts and months as its
 * group tables. Both public builders run one SQL query per column period and pass each result to
 * AñadeDatosAColumnaAbcVentasGenerico, which merges rows by group key into a shared list and fills
 * the measures of columns 1 to 3. The order of the period blocks matters: whether forecasts are
 * included decides which column a result lands in, and NumPeriodos cuts the chain short. After
 * sorting, the list becomes table LineasAbcVentas, followed by the lookup tables Grupo1, Grupo2
 * and Grupo3.
 */
using System;
using System.Data;
using System.Linq;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq.Expressions;
using Globales;
using System.Data.Objects;
using BelteFen;

namespace CalreNix
{
    public partial class Facturas_ventaRepository : Repository<Facturas_venta>
    {
        /// <summary>
        /// Returns the ABC DataSet grouped by representative (Codigo_g1) and, per tipoAbc, by
        /// customer or article (Codigo_g2). Only the first condition drives the dates and the
        /// forecast flag, so listCondiciones must hold at least one element. That element must also
        /// be a Condicion, or the casts throw InvalidCastException.
        /// </summary>
        public DataSet GetDataSetAbcVentasRepresentantePersonaORepresentanteArticulo(List<FacturacionCondicion> listCondiciones, TipoAbcVentas tipoAbc, AbcVentasParametros parametros)
        {

            // Counts the period queries run so far. Each block runs only while this is below
            // parametros.NumPeriodos, so a NumPeriodos of 0 or less yields an empty
            // LineasAbcVentas table with the group tables still attached.
            int numeroPeriodosDevueltos = 0;
            string sql = "";
            bool incluirPrevisiones = listCondiciones[0].IncluirPrevisiones;
            List<SerieNumeroLinea> ListSerieNumeroLinea = new List<SerieNumeroLinea>();
            List<AbcVentasGenerico> List = new List<AbcVentasGenerico>();
            List<ClaseDataSetAbcVentas> ListaTotal = new List<ClaseDataSetAbcVentas>();

            // Main date range, which is also the base for the one-year fallbacks of periods 2 and
            // 3.
            DateTime fechaInicio = ((Condicion)listCondiciones[0]).FechaInicio.ToDateTime();
            DateTime fechaFin = ((Condicion)listCondiciones[0]).FechaFin.ToDateTime();

            // Facturas, or any value not listed, reads invoice lines and Albaranes reads delivery
            // note lines; the forecast query ignores this choice.
            TipoObjeto tipoTabla = TipoObjeto.Facturas_venta;
            switch (parametros.TipoAbcFacturasOAlbaranes)
            {
                case TipoAbcAlbaranesOFacturas.Facturas:

                    tipoTabla = TipoObjeto.Facturas_venta;
                    break;
                case TipoAbcAlbaranesOFacturas.Albaranes:

                    tipoTabla = TipoObjeto.Alb_venta;
                    break;
                default:
                    break;
            }


            // With forecasts on, the columns are forecasts, main range and period 2; with them
            // off, they are main range, period 2 and period 3. Forecasts use the main date range,
            // so column 1 and column 2 compare forecast against actual for the same dates.
            if (incluirPrevisiones && numeroPeriodosDevueltos < parametros.NumPeriodos)
            {
                numeroPeriodosDevueltos++;

                sql = GenerateSqlFilterPorRepresentantePersonaORepresentanteArticulo_NUEVO(
                    listCondiciones, tipoAbc, TipoObjeto.Previsione, fechaInicio, fechaFin);

                List = db.ExecuteStoreQuery<AbcVentasGenerico>(sql).ToList();

                // An empty result adds no rows, so that column stays unset on every row.
                if (List.Any())
                {
                    AñadeDatosAColumnaAbcVentasGenerico(ref ListaTotal, List, 1);
                }
            }

            if (numeroPeriodosDevueltos < parametros.NumPeriodos)
            {
                numeroPeriodosDevueltos++;
                sql = GenerateSqlFilterPorRepresentantePersonaORepresentanteArticulo_NUEVO(
                    listCondiciones, tipoAbc, tipoTabla, fechaInicio, fechaFin);

                List = db.ExecuteStoreQuery<AbcVentasGenerico>(sql).ToList();

                if (List.Any())
                {
                    // Lands in column 2 when forecasts took column 1, else in column 1.
                    AñadeDatosAColumnaAbcVentasGenerico(ref ListaTotal, List, incluirPrevisiones ? 2 : 1);
                }
            }

            if (numeroPeriodosDevueltos < parametros.NumPeriodos)
            {
                numeroPeriodosDevueltos++;
                List.Clear();
                ListSerieNumeroLinea.Clear();

                // Each bound falls back on its own to the main range moved back one year when the
                // period 2 value is not a valid date. For example, a main range covering calendar
                // year Y with no period 2 dates gives year Y-1.
                fechaInicio = ((Condicion)listCondiciones[0]).FechaInicioPeriodo2.IsDate() ? ((Condicion)listCondiciones[0]).FechaInicioPeriodo2.ToDateTime() : fechaInicio.AddYears(-1);
                fechaFin = ((Condicion)listCondiciones[0]).FechaFinPeriodo2.IsDate() ? ((Condicion)listCondiciones[0]).FechaFinPeriodo2.ToDateTime() : fechaFin.AddYears(-1);
                sql = GenerateSqlFilterPorRepresentantePersonaORepresentanteArticulo_NUEVO(
                    listCondiciones, tipoAbc, tipoTabla, fechaInicio, fechaFin);

                List = db.ExecuteStoreQuery<AbcVentasGenerico>(sql).ToList();

                if (List.Any())
                {
                    AñadeDatosAColumnaAbcVentasGenerico(ref ListaTotal, List, incluirPrevisiones ? 3 : 2);
                }
            }

            List.Clear();
            ListSerieNumeroLinea.Clear();
            // Runs only without forecasts, because with them all three columns are already taken.
            // fechaInicio and fechaFin now hold the period 2 range, since this block can only run
            // after that one did. Without dates for either period, the fallback therefore lands
            // two years before the main range.
            if (!incluirPrevisiones && numeroPeriodosDevueltos < parametros.NumPeriodos)
            {
                numeroPeriodosDevueltos++;
                fechaInicio = ((Condicion)listCondiciones[0]).FechaInicioPeriodo3.IsDate() ? ((Condicion)listCondiciones[0]).FechaInicioPeriodo3.ToDateTime() : fechaInicio.AddYears(-1);
                fechaFin = ((Condicion)listCondiciones[0]).FechaFinPeriodo3.IsDate() ? ((Condicion)listCondiciones[0]).FechaFinPeriodo3.ToDateTime() : fechaFin.AddYears(-1);
                sql = GenerateSqlFilterPorRepresentantePersonaORepresentanteArticulo_NUEVO(
                    listCondiciones, tipoAbc, tipoTabla, fechaInicio, fechaFin);

                List = db.ExecuteStoreQuery<AbcVentasGenerico>(sql).ToList();

                if (List.Any())
                {
                    AñadeDatosAColumnaAbcVentasGenerico(ref ListaTotal, List, 3);
                }
            }


            // Ordered in place through the ref parameter before the list becomes the first table,
            // named LineasAbcVentas.
            OrdenaListaDataSet(ref ListaTotal, parametros.OrdenAbc);
            DataSet dataSetGlobalGenerico = ListaTotal.ToDataSet();
            dataSetGlobalGenerico.Tables[0].TableName = "LineasAbcVentas";

            // Hacemos una tabla para los representantes que son los que aparecen en la lista
           List<ClaseDataSetAbcVentasGrupo> RepresentantesTotal = (
                from x in db.V_Personas
                where x.Representante == true
                select new ClaseDataSetAbcVentasGrupo { Codigo = x.Codigo, Descripcion = x.NombreCompleto, Detalle = true }).ToList();

            // Añado un registro para los que no viene en ninguna factura
            RepresentantesTotal.Add(new ClaseDataSetAbcVentasGrupo { Codigo = "", Descripcion = "SIN REPRESENTANTE", Detalle = true });
            // The extra row with an empty Codigo matches the ISNULL(L.Representante1,'') key that
            // the queries produce, so lines without a representative still find a group entry.
            DataTable RepresentantesDataset = RepresentantesTotal.ToDataTable();
            RepresentantesDataset.TableName = "Grupo1";
            dataSetGlobalGenerico.Tables.Add(RepresentantesDataset);

            // Grupo2 lists every person for the customer variant or every article for the article
            // variant, unfiltered. Any other tipoAbc throws, but only after all period queries
            // have run.
            switch (tipoAbc)
            {
                case TipoAbcVentas.Representante_persona:
                    DataTable ClientesDataset = (from x in db.V_Personas
                                                 select new
                                                 {
                                                     Codigo = x.Codigo,
                                                     Descripcion = x.NombreCompleto,
                                                     Detalle = true
                                                 }).ToList().ToList().ToDataTable();
                    ClientesDataset.TableName = "Grupo2";
                    dataSetGlobalGenerico.Tables.Add(ClientesDataset);
                    break;
                case TipoAbcVentas.Representante_articulo:
                    DataTable ArticulosDataset = (from x in db.Articulos
                                                  select new
                                                  {
                                                      Codigo = x.Codigo,
                                                      Descripcion = x.Descripcion,
                                                      Detalle = true
                                                  }).ToList().ToList().ToDataTable();
                    ArticulosDataset.TableName = "Grupo2";
                    dataSetGlobalGenerico.Tables.Add(ArticulosDataset);
                    break;
                default:
                    throw new ArgumentOutOfRangeException("tipoAbc");
            }


            // The queries produce no third grouping level, yet an empty table with the group
            // columns is still added, so this builder returns the same table names as the accounts
            // builder.
            DataTable MesDataset = new List<ClaseDataSetAbcVentasGrupo>().ToDataTable();
            MesDataset.TableName = "Grupo3";
            dataSetGlobalGenerico.Tables.Add(MesDataset);

            return dataSetGlobalGenerico;
        }

        /// <summary>
        /// Merges one query result into Lista, keyed by Codigo_g1, Codigo_g2 and Codigo_g3
        /// together, and writes its measures into the column given by columna. A key seen in an
        /// earlier period reuses that row, so one row can carry values for several periods, while a
        /// key missing from a period leaves that column untouched. A columna outside 1 to 3 still
        /// adds new rows but writes no measures.
        /// </summary>
        public void AñadeDatosAColumnaAbcVentasGenerico(ref List<ClaseDataSetAbcVentas> Lista, List<AbcVentasGenerico> ListaValores, int columna)
        {
            // Input is walked in Codigo_g1 order, so the new keys from one result get their Orden
            // numbers in that code order.
            foreach (AbcVentasGenerico lin in ListaValores.OrderBy(x => x.Codigo_g1))
            {
                ClaseDataSetAbcVentas datos = new ClaseDataSetAbcVentas();

                // A linear search for each input line, so the cost grows with input rows times the
                // size of the accumulated list.
                datos = Lista.FirstOrDefault(x => x.Codigo_g1 == lin.Codigo_g1 && x.Codigo_g2 == lin.Codigo_g2 && x.Codigo_g3 == lin.Codigo_g3);

                // At each level separately, a new row takes one more than the current maximum
                // order in the whole list, or 1 when the list is empty. For example, if the
                // highest Orden_g1 is 3, the next new key gets 4 whatever its codes, so orders
                // follow insertion and do not restart per group.
                if (datos is null)
                {
                    // Registro nuevo
                    datos = new ClaseDataSetAbcVentas
                    {
                        Codigo_g1 = lin.Codigo_g1,
                        Orden_g1 = Lista != null && Lista.Any() ? Lista.Max(x => x.Orden_g1).ToInt() + 1 : 1,
                        Codigo_g2 = lin.Codigo_g2,
                        Orden_g2 = Lista != null && Lista.Any() ? Lista.Max(x => x.Orden_g2).ToInt() + 1 : 1,
                        Codigo_g3 = lin.Codigo_g3,
                        Orden_g3 = Lista != null && Lista.Any() ? Lista.Max(x => x.Orden_g3).ToInt() + 1 : 1,
                    };

                    Lista.Add(datos);
                }

                // Values are assigned, not added, so a key that appears twice in one result keeps
                // only the measures of the last such line.
                switch (columna)
                {
                    case 1:
                        datos.Unidades_c1 = lin.Unidades.ToDecimal();
                        datos.Importe_c1 = lin.Importe.ToDecimal();
                        datos.Bultos1_c1 = lin.Bultos.ToDecimal();
                        datos.Quilos_c1 = lin.Quilos.ToDecimal();
                        datos.Litros_c1 = lin.Litros.ToDecimal();
                        break;
                    case 2:
                        datos.Unidades_c2 = lin.Unidades.ToDecimal();
                        datos.Importe_c2 = lin.Importe.ToDecimal();
                        datos.Bultos1_c2 = lin.Bultos.ToDecimal();
                        datos.Quilos_c2 = lin.Quilos.ToDecimal();
                        datos.Litros_c2 = lin.Litros.ToDecimal();
                        break;
                    case 3:
                        datos.Unidades_c3 = lin.Unidades.ToDecimal();
                        datos.Importe_c3 = lin.Importe.ToDecimal();
                        datos.Bultos1_c3 = lin.Bultos.ToDecimal();
                        datos.Quilos_c3 = lin.Quilos.ToDecimal();
                        datos.Litros_c3 = lin.Litros.ToDecimal();
                        break;
                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// Builds the grouped SQL text for one period: tipoTabla picks the source view and tipoAbc
        /// picks the second grouping level. Any tipoAbc other than the two handled returns an empty
        /// string.
        /// </summary>
        public string GenerateSqlFilterPorRepresentantePersonaORepresentanteArticulo_NUEVO(List<FacturacionCondicion> ListCondiciones, TipoAbcVentas tipoAbc, TipoObjeto tipoTabla, DateTime? fechaInicio, DateTime? fechaFin)
        {
            // Previsione reads forecast lines and Alb_venta reads delivery note lines; everything
            // else, Facturas_venta included, reads invoice lines.
            string tabla = "V_VentasFacVentaLineas";
            switch (tipoTabla)
            {
                case TipoObjeto.Previsione:
                    tabla = "V_VentasPrevisionesLineas";
                    break;
                case TipoObjeto.Facturas_venta:
                    tabla = "V_VentasFacVentaLineas";
                    break;
                case TipoObjeto.Alb_venta:
                    tabla = "V_VentasAlbVentaFacSimplLineas";
                    break;
                default:
                    tabla = "V_VentasFacVentaLineas";
                    break;
            }


            string sql = "";


            switch (tipoAbc)
            {
                // Groups by representative code and customer code. An empty code with the name SIN
                // REPRESENTANTE stands for lines without a representative, matching the extra
                // Grupo1 row.
                case TipoAbcVentas.Representante_persona:
                    // Bultos is rounded to 2 decimals on each line before summing. For example, 7
                    // units at 3 per package gives 2.33. Lines with a quantity of zero, or whose
                    // article has zero Cantidad_por_bulto, contribute 0.
                    sql = "select  ISNULL(L.Representante1,'') as Codigo_g1,ISNULL(RN.NombreCompleto ,'SIN REPRESENTANTE') as Nombre_g1,L.Codigo_cliente as Codigo_g2,PN.NombreCompleto as Nombre_g2,\r\n                                SUM(ISNULL(L.Cantidad,0)) as Unidades, SUM(ISNULL(L.Importe_neto,0)) as Importe ," + SqlCamposQuilosLitros_NUEVO(Extensores.ToBool(ListCondiciones.FirstOrDefault()?.ObviarMarcarNoIncluirPesosEnListados), "L") + "\r\n                                ,CAST(SUM(ROUND(CASE WHEN L.Cantidad<>0 AND A.Cantidad_por_bulto<>0 THEN L.Cantidad/A.Cantidad_por_bulto ELSE 0 END,2)) as Decimal(15,2)) as Bultos\r\n                                FROM " + tabla + " L \r\n                                INNER JOIN Articulos A ON L.Fk_articulo=A.Codigo\r\n                                LEFT OUTER JOIN V_PersonasSoloNombre PN ON L.Codigo_cliente=PN.Codigo\r\n                                LEFT OUTER JOIN V_PersonasSoloNombre RN ON L.Representante1=RN.Codigo";
                    // The condition 1=1 is always true and gives the filter text from
                    // GetSqlFilterABCVentasByCondiciones_NUEVO a WHERE clause to extend. An empty
                    // filter leaves the query restricted by nothing.
                    sql = sql + " WHERE 1=1 ";
                    sql = sql + GetSqlFilterABCVentasByCondiciones_NUEVO(ListCondiciones, tipoTabla, fechaInicio, fechaFin);
                    // Every column that is selected without aggregation, the joined names
                    // included, must appear here, or SQL Server rejects the query.
                    sql = sql + " GROUP BY L.Representante1,RN.NombreCompleto,L.Codigo_cliente,PN.NombreCompleto";
                    break;
                // Only the representative's name is joined here, and Nombre_g2 comes from the
                // article description.
                case TipoAbcVentas.Representante_articulo:
                    // Same columns as the customer variant, Quilos and Litros included.
                    sql = "select  ISNULL(L.Representante1,'') as Codigo_g1,ISNULL(RN.NombreCompleto ,'SIN REPRESENTANTE') as Nombre_g1,L.Fk_articulo as Codigo_g2,A.descripcion as Nombre_g2,\r\n                                SUM(ISNULL(L.Cantidad,0)) as Unidades, SUM(ISNULL(L.Importe_neto,0)) as Importe ," + SqlCamposQuilosLitros_NUEVO(Extensores.ToBool(ListCondiciones.FirstOrDefault()?.ObviarMarcarNoIncluirPesosEnListados), "L") + "\r\n                                ,CAST(SUM(ROUND(CASE WHEN L.Cantidad<>0 AND A.Cantidad_por_bulto<>0 THEN L.Cantidad/A.Cantidad_por_bulto ELSE 0 END,2)) as Decimal(15,2)) as Bultos\r\n                                FROM " + tabla + " L  INNER JOIN Articulos A ON L.Fk_articulo=A.Codigo\r\n                                LEFT OUTER JOIN V_PersonasSoloNombre RN ON L.Representante1=RN.Codigo";
                    sql = sql + " WHERE 1=1 ";
                    sql = sql + GetSqlFilterABCVentasByCondiciones_NUEVO(ListCondiciones, tipoTabla, fechaInicio, fechaFin);
                    sql = sql + " GROUP BY L.Representante1,RN.NombreCompleto,L.Fk_articulo,A.Descripcion";
                    break;
            }

            return sql;
        }

        /// <summary>
        /// Builds the ABC DataSet whose group tables are accounting accounts and months. It uses
        /// the same period and column logic as the representative builder but takes its query from
        /// GenerateSqlFilterPorCuentasContables_NUEVO. parametros.TipoImporte must have a value
        /// whenever a period query runs, or Value throws InvalidOperationException.
        /// </summary>
        public DataSet GetDataSetAbcVentasCuentasContables(List<FacturacionCondicion> listCondiciones, TipoAbcVentas tipoAbc, AbcVentasParametros parametros)
        {

            int numeroPeriodosDevueltos = 0;
            string sql = "";
            bool incluirPrevisiones = listCondiciones[0].IncluirPrevisiones;
            List<SerieNumeroLinea> ListSerieNumeroLinea = new List<SerieNumeroLinea>();
            List<AbcVentasGenerico> List = new List<AbcVentasGenerico>();
            List<ClaseDataSetAbcVentas> ListaTotal = new List<ClaseDataSetAbcVentas>();

            DateTime fechaInicio = ((Condicion)listCondiciones[0]).FechaInicio.ToDateTime();
            DateTime fechaFin = ((Condicion)listCondiciones[0]).FechaFin.ToDateTime();

            TipoObjeto tipoTabla = TipoObjeto.Facturas_venta;
            switch (parametros.TipoAbcFacturasOAlbaranes)
            {
                case TipoAbcAlbaranesOFacturas.Facturas:

                    tipoTabla = TipoObjeto.Facturas_venta;
                    break;
                case TipoAbcAlbaranesOFacturas.Albaranes:

                    tipoTabla = TipoObjeto.Alb_venta;
                    break;
                default:
                    break;
            }


            // Same column assignment as the representative builder: forecasts, main range and
            // period 2 with forecasts; main range, period 2 and period 3 without.
            if (incluirPrevisiones && numeroPeriodosDevueltos < parametros.NumPeriodos)
            {
                numeroPeriodosDevueltos++;

                sql = GenerateSqlFilterPorCuentasContables_NUEVO(
                    listCondiciones, TipoObjeto.Previsione, fechaInicio, fechaFin, (TipoImporteEnum)parametros.TipoImporte.Value);

                List = db.ExecuteStoreQuery<AbcVentasGenerico>(sql).ToList();

                if (List.Any())
                {
                    AñadeDatosAColumnaAbcVentasGenerico(ref ListaTotal, List, 1);
                }
            }

            if (numeroPeriodosDevueltos < parametros.NumPeriodos)
            {
                numeroPeriodosDevueltos++;
                sql = GenerateSqlFilterPorCuentasContables_NUEVO(
                    listCondiciones, tipoTabla, fechaInicio, fechaFin, (TipoImporteEnum)parametros.TipoImporte.Value);

                List = db.ExecuteStoreQuery<AbcVentasGenerico>(sql).ToList();

                if (List.Any())
                {
                    AñadeDatosAColumnaAbcVentasGenerico(ref ListaTotal, List, incluirPrevisiones ? 2 : 1);
                }
            }

            if (numeroPeriodosDevueltos < parametros.NumPeriodos)
            {
                numeroPeriodosDevueltos++;
                List.Clear();
                ListSerieNumeroLinea.Clear();

                // Missing period 2 dates fall back to the main range moved back one year.
                fechaInicio = ((Condicion)listCondiciones[0]).FechaInicioPeriodo2.IsDate() ? ((Condicion)listCondiciones[0]).FechaInicioPeriodo2.ToDateTime() : fechaInicio.AddYears(-1);
                fechaFin = ((Condicion)listCondiciones[0]).FechaFinPeriodo2.IsDate() ? ((Condicion)listCondiciones[0]).FechaFinPeriodo2.ToDateTime() : fechaFin.AddYears(-1);
                sql = GenerateSqlFilterPorCuentasContables_NUEVO(
                    listCondiciones, tipoTabla, fechaInicio, fechaFin, (TipoImporteEnum)parametros.TipoImporte.Value);

                List = db.ExecuteStoreQuery<AbcVentasGenerico>(sql).ToList();

                if (List.Any())
                {
                    AñadeDatosAColumnaAbcVentasGenerico(ref ListaTotal, List, incluirPrevisiones ? 3 : 2);
                }
            }

            List.Clear();
            ListSerieNumeroLinea.Clear();
            if (!incluirPrevisiones && numeroPeriodosDevueltos < parametros.NumPeriodos)
            {
                numeroPeriodosDevueltos++;
                // Based on the period 2 range, so with no dates given the fallback lands two years
                // before the main range.
                fechaInicio = ((Condicion)listCondiciones[0]).FechaInicioPeriodo3.IsDate() ? ((Condicion)listCondiciones[0]).FechaInicioPeriodo3.ToDateTime() : fechaInicio.AddYears(-1);
                fechaFin = ((Condicion)listCondiciones[0]).FechaFinPeriodo3.IsDate() ? ((Condicion)listCondiciones[0]).FechaFinPeriodo3.ToDateTime() : fechaFin.AddYears(-1);
                sql = GenerateSqlFilterPorCuentasContables_NUEVO(
                    listCondiciones, tipoTabla, fechaInicio, fechaFin, (TipoImporteEnum)parametros.TipoImporte.Value);

                List = db.ExecuteStoreQuery<AbcVentasGenerico>(sql).ToList();

                if (List.Any())
                {
                    AñadeDatosAColumnaAbcVentasGenerico(ref ListaTotal, List, 3);
                }
            }


            // Sorted in place before becoming table LineasAbcVentas.
            OrdenaListaDataSet(ref ListaTotal, parametros.OrdenAbc);
            DataSet dataSetGlobalGenerico = ListaTotal.ToDataSet();
            dataSetGlobalGenerico.Tables[0].TableName = "LineasAbcVentas";

            // Hacemos una tabla para los cuenta contable que son los que aparecen en la lista
            DataTable CuentasCtbDataset = (from x in db.Asientos_cuentas_contables
                                           select new
                                           {
                                               // Every account is listed, not only those found in
                                               // the lines. The anonymous projection is
                                               // materialized first and then mapped in memory to
                                               // the group type.
                                               x.Codigo,
                                               x.Descripcion
                                           }).ToList().Select(x => new ClaseDataSetAbcVentasGrupo
                                           {
                                               Codigo = x.Codigo,
                                               Descripcion = x.Descripcion,
                                               Detalle = true
                                           }).ToList().ToDataTable();



            CuentasCtbDataset.TableName = "Grupo1";
            dataSetGlobalGenerico.Tables.Add(CuentasCtbDataset);

            // Codigo is the month number padded to two digits, so 3 becomes 03. Detalle is false
            // here, unlike the account rows.
            DataTable MesesDataset = EnumColecciones.ColMeses.Select(x => new ClaseDataSetAbcVentasGrupo()
            {
                Codigo = $"{x.Mes:00}",
                Descripcion = x.Descripcion,
                Detalle = false
            }).ToList().ToDataTable();

            MesesDataset.TableName = "Grupo2";
            dataSetGlobalGenerico.Tables.Add(MesesDataset);



            // An empty third group table, added so both builders return the same table names.
            DataTable MesDataset = new List<ClaseDataSetAbcVentasGrupo>().ToDataTable();
            MesDataset.TableName = "Grupo3";
            dataSetGlobalGenerico.Tables.Add(MesDataset);

            return dataSetGlobalGenerico;
        }


    }
}
