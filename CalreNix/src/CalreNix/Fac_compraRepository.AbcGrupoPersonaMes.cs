/*
 * Builds the DataSets behind ABC reports on purchase lines. One report groups by person group and
 * month, the other by article and person. Each report runs raw SQL against a line view: invoice or
 * delivery-note lines, plus forecast lines when the first condition asks for them. It repeats the
 * query for up to three date periods and passes each result, with a column number, to a helper
 * that fills one shared list. That list becomes the "LineasAbcVentas" table. Lookup tables named
 * Grupo1, Grupo2 and Grupo3 are then added to describe the grouping levels.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Entity;
using System.Linq;
using System.Linq.Expressions;
using BelteFen;
using Globales;

namespace CalreNix
{
    public partial class Fac_compraRepository : Repository<Fac_compra>
    {

        #region Generar DataSets
        /// <summary>
        /// Returns a DataSet of grouped amounts per person group and month for up to three periods,
        /// followed by the person groups, months and an empty third level as lookup tables.
        /// </summary>
        public DataSet GetDataSetAbcVentasGrupoPersona_Mes(List<FacturacionCondicion> listCondiciones, TipoAbcAlbaranesOFacturas tipoAbcAlbaranesOFacturas,
                                TipoOrdenAbc ordenAbc)
        {
            // The forecast flag and all period dates come from the first condition only, so an
            // empty list throws here.
            bool incluirPrevisiones = listCondiciones[0].IncluirPrevisiones;

            List<SerieNumeroLinea> listSerieNumeroLineas = new List<SerieNumeroLinea>();
            List<AbcVentasGrupoArticuloPersonaMes> ListaVentasGrupoPersonaMes = new List<AbcVentasGrupoArticuloPersonaMes>();
            var fechaPeriodo1Inicio = Extensores.ToDateTime(listCondiciones[0].FechaInicio);
            var fechaPeriodo1Fin = Extensores.ToDateTime(listCondiciones[0].FechaFin);

            var listClaseDataSetAbcVentas = new List<ClaseDataSetAbcVentas>();

            #region crea filtros
            string sql = "";
            // Any value other than Albaranes keeps the invoice view, so the switch only needs to
            // handle the delivery-note case.
            TipoObjeto tipoTabla = TipoObjeto.FacturasCompra;
            switch (tipoAbcAlbaranesOFacturas)
            {
                case TipoAbcAlbaranesOFacturas.Facturas:
                    tipoTabla = TipoObjeto.FacturasCompra;
                    break;
                case TipoAbcAlbaranesOFacturas.Albaranes:
                    tipoTabla = TipoObjeto.Alb_compra;
                    break;
            }

            #region Previsiones
            // Forecasts take column 1 and push the real periods to columns 2 and 3. Without
            // forecasts, the columns are the current, previous and two-back periods.
            if (incluirPrevisiones)
            {
                sql = GenerateSqlFilterPorGrupoPersonaMes_NUEVO(listCondiciones, TipoObjeto.Previsione, fechaInicio: fechaPeriodo1Inicio, fechaFin: fechaPeriodo1Fin);

                ListaVentasGrupoPersonaMes = db.ExecuteStoreQuery<AbcVentasGrupoArticuloPersonaMes>(sql).ToList();

                if (ListaVentasGrupoPersonaMes.Any())
                {
                    AñadeDatosAColumnaAbcVentasGrupoMes(ref listClaseDataSetAbcVentas, ListaVentasGrupoPersonaMes, 1);
                }
            }
            #endregion Previsiones

            sql = GenerateSqlFilterPorGrupoPersonaMes_NUEVO(listCondiciones, tipoTabla, fechaInicio: fechaPeriodo1Inicio,
                                                            fechaFin: fechaPeriodo1Fin);

            ListaVentasGrupoPersonaMes = db.ExecuteStoreQuery<AbcVentasGrupoArticuloPersonaMes>(sql).ToList();

            var ListaFinal = new List<AbcVentasGrupoArticuloPersonaMes>();

            // Pads each group code to twelve months so every month shows up for that code. A code
            // with rows only for months 3 and 7 gets ten empty rows, for months 1, 2, 4, 5, 6 and
            // 8 to 12. Only the main-period list is padded this way.
            foreach (var lgv in ListaVentasGrupoPersonaMes.GroupBy(x => new { x.Codigo }).ToList())
            {
                for (int i = 1; i <= 12; i++)
                {
                    if (lgv.All(x => x.Mes != i))
                    {
                        // Every padded row copies the year, code and description of the group's
                        // first row, with zero-valued amounts left at their defaults.
                        var info = lgv.FirstOrDefault();

                        var vacio = new AbcVentasGrupoArticuloPersonaMes
                                        {
                                            Año = info.Año,
                                            Mes = i,
                                            Codigo = info.Codigo,
                                            Descripcion = info.Descripcion
                                        };
                        ListaFinal.Add(vacio);
                    }
                }
            }

            // Padded rows are appended after the queried ones, so the list handed on is not in
            // month order.
            ListaVentasGrupoPersonaMes.AddRange(ListaFinal);
            if (ListaVentasGrupoPersonaMes.Any())
            {
                AñadeDatosAColumnaAbcVentasGrupoMes(ref listClaseDataSetAbcVentas, ListaVentasGrupoPersonaMes,
                                            incluirPrevisiones ? 2 : 1);
            }
            ListaVentasGrupoPersonaMes.Clear();
            listSerieNumeroLineas.Clear();
            // The second period uses its own dates when they parse. Otherwise the first period is
            // shifted back one year, so a range in year N becomes the same range in year N-1.
            fechaPeriodo1Inicio =
                (Funciones.IsDate(listCondiciones[0].FechaInicioPeriodo2))
                    ? Extensores.ToDateTime(listCondiciones[0].FechaInicioPeriodo2)
                    : fechaPeriodo1Inicio.AddYears(-1);
            fechaPeriodo1Fin = (Funciones.IsDate(listCondiciones[0].FechaFinPeriodo2))
                                            ? Extensores.ToDateTime(listCondiciones[0].FechaFinPeriodo2)
                                            : fechaPeriodo1Fin.AddYears(-1);

            sql = GenerateSqlFilterPorGrupoPersonaMes_NUEVO(listCondiciones, tipoTabla, fechaInicio: fechaPeriodo1Inicio,
                                                            fechaFin: fechaPeriodo1Fin);

            ListaVentasGrupoPersonaMes = db.ExecuteStoreQuery<AbcVentasGrupoArticuloPersonaMes>(sql).ToList();

            if (ListaVentasGrupoPersonaMes.Any())
            {
                AñadeDatosAColumnaAbcVentasGrupoMes(ref listClaseDataSetAbcVentas, ListaVentasGrupoPersonaMes,
                                            incluirPrevisiones ? 3 : 2);
            }

            ListaVentasGrupoPersonaMes.Clear();

            // The third period is only queried without forecasts, because the forecast run already
            // uses all three columns. Its default shifts the variables that now hold period 2, so
            // it lands two years before period 1.
            if (!incluirPrevisiones)
            {
                fechaPeriodo1Inicio = (Funciones.IsDate(listCondiciones[0].FechaInicioPeriodo3)) ? Extensores.ToDateTime(listCondiciones[0].FechaInicioPeriodo3) : fechaPeriodo1Inicio.AddYears(-1);
                fechaPeriodo1Fin = (Funciones.IsDate(listCondiciones[0].FechaFinPeriodo3)) ? Extensores.ToDateTime(listCondiciones[0].FechaFinPeriodo3) : fechaPeriodo1Fin.AddYears(-1);
                sql = GenerateSqlFilterPorGrupoPersonaMes_NUEVO(listCondiciones, tipoTabla, fechaInicio: fechaPeriodo1Inicio,
                                                                fechaFin: fechaPeriodo1Fin);

                ListaVentasGrupoPersonaMes = db.ExecuteStoreQuery<AbcVentasGrupoArticuloPersonaMes>(sql).ToList();

                if (ListaVentasGrupoPersonaMes.Any())
                {
                    AñadeDatosAColumnaAbcVentasGrupoMes(ref listClaseDataSetAbcVentas, ListaVentasGrupoPersonaMes, 3);
                }
            }

            // The first table produced from the list is renamed so it can be found by name.
            DataSet dataSet = listClaseDataSetAbcVentas.ToDataSet();

            dataSet.Tables[0].TableName = "LineasAbcVentas";


            #endregion crea filtros

            // Grupo1 lists every person group, loaded in full and projected in memory with the
            // code turned into a string.
            DataTable dataTableGrupo = Extensores.ToDataTable(db.Personas_grupos.ToList().Select(x => new ClaseDataSetAbcVentasGrupo
                                                        {
                                                            Codigo = x.Codigo.ToString(),
                                                            Descripcion = x.Descripcion, Detalle = true
                                                        }).ToList(), "");
            dataTableGrupo.TableName = "Grupo1";

            dataSet.Tables.Add(dataTableGrupo);


            // Grupo2 lists the months with two-digit codes, so month 3 becomes "03".
            DataTable dataTableMeses = Extensores.ToDataTable(EnumColecciones.ColMeses.Select(x => new ClaseDataSetAbcVentasGrupo
            {
                Codigo = String.Format("{0:00}", x.Mes),
                Descripcion = x.Descripcion, Detalle = false
            }).ToList(),"");
            dataTableMeses.TableName = "Grupo2";

            dataSet.Tables.Add(dataTableMeses);



            // Grupo3 is an empty table that has only the lookup columns, since this report has no
            // third level.
            DataTable dataTableVendedores = Extensores.ToDataTable(new List<ClaseDataSetAbcVentasGrupo>(), "");
            dataTableVendedores.TableName = "Grupo3";

            dataSet.Tables.Add(dataTableVendedores);


            return dataSet;
        }//GetDataSetAbc_VentasGrupoPersona_Mes

        /// <summary>
        /// Devuelve la sentencia SQL de AbcVentasGrupoPersonaMes (agrupada por PG.Codigo,PG.Descripcion,Año,Mes) con los filtros de las condiciones ya añadidos
        /// </summary>
        /// <param name="ListCondiciones"></param>
        /// <param name="tipoTabla"></param>
        /// <param name="fechaInicio"></param>
        /// <param name="fechaFin"></param>
        public string GenerateSqlFilterPorGrupoPersonaMes_NUEVO(List<FacturacionCondicion> ListCondiciones
                                                                , TipoObjeto tipoTabla, DateTime? fechaInicio = null,
                                                                DateTime? fechaFin = null)
        {
            string sqlvar;

            #region SQL Inicio

            // Picks the line view to aggregate. Any table type other than delivery notes or
            // forecasts reads the invoice-line view.
            string SqlFiltrosInicio = "V_ComprasFacCompraLineas";
            switch (tipoTabla)
            {
                case TipoObjeto.Alb_compra:
                    SqlFiltrosInicio = "V_ComprasAlbCompraLineas";
                    break;
                case TipoObjeto.Previsione:
                    SqlFiltrosInicio = "V_ComprasPrevisionesLineas";
                    break;
            }

            #endregion SQL Inicio
            // The nested joins tie each line to its article and person. Groups come in through an
            // outer join, so a person without a group still counts under a null group code, and a
            // person in two groups counts once in each. Bultos divides each line's quantity by
            // units per package, rounds to two decimals, and uses 0 when units per package is 0.
            // For example, 25 units at 12 per package gives 2.08. "WHERE 1=1" lets the condition
            // filter string be appended directly.
            sqlvar =
                "select PG.Codigo,PG.Descripcion,Año,Mes,\r\n" +
                "SUM(L.Cantidad) as Cantidad, SUM(L.Importe_neto) as Importe ," +
                SqlCamposQuilosLitros_NUEVO(
                    Extensores.ToBool(ListCondiciones.FirstOrDefault()?.ObviarMarcarNoIncluirPesosEnListados)) +
                "\r\n,CAST(SUM(ROUND(CASE WHEN A.Cantidad_por_bulto<>0 THEN L.Cantidad/A.Cantidad_por_bulto ELSE 0 END,2)) as Decimal(15,2)) as Bultos\r\n" +
                "    FROM Articulos AS A \r\n" +
                "    INNER JOIN " + SqlFiltrosInicio + " AS L \r\n" +
                "    INNER JOIN Personas AS PER \r\n" +
                "    ON L.Codigo_persona = PER.Codigo \r\n" +
                "    ON A.Codigo = L.Fk_articulo \r\n" +
                "    LEFT OUTER JOIN Personas_grupos AS PG \r\n" +
                "    RIGHT OUTER JOIN Personas_agrupaciones AS PA \r\n" +
                "    ON PG.Codigo = PA.Codigo_grupo \r\n" +
                "    ON PER.Codigo = PA.Codigo_persona" +

                " WHERE 1=1 " +
                GetSqlFilterABCComprasByCondiciones_NUEVO(ListCondiciones, tipoTabla, fechaInicio, fechaFin)

                +
                " GROUP BY PG.Codigo,PG.Descripcion,Año,Mes ORDER BY PG.Codigo,PG.Descripcion,Año,Mes";

            return sqlvar;
        }//GenerateSqlFilterPorGrupoPersonaMes

        /// <summary>
        /// Builds the weight (Quilos) and volume (Litros) sums over the given table alias. Null
        /// quantities, weights and capacities count as 0.
        /// </summary>
        private string SqlCamposQuilosLitros_NUEVO(bool ObviarMarcaNoIncluirPesosEnListados = false,string nombreTabla="L")
        {
            // When the exclusion mark is ignored, every line counts. For example, 10 units at 2.5
            // net weight add 25 to Quilos.
            if (ObviarMarcaNoIncluirPesosEnListados)
            {
                return " SUM(ISNULL(" + nombreTabla + ".Cantidad,0)*ISNULL(" + nombreTabla + ".Peso_neto,0)) as Quilos\r\n" +
                       "                   ,SUM(ISNULL(" + nombreTabla + ".Cantidad,0)*ISNULL(" + nombreTabla + ".Capacidad,0)) as Litros";
            }

            // By default, a line whose No_incluir_pesos_listados is non-zero adds 0 weight and 0
            // volume. A null mark counts as not excluded.
            return " SUM(ISNULL(" + nombreTabla + ".Cantidad,0)*ISNULL(CASE WHEN ISNULL(" + nombreTabla + ".No_incluir_pesos_listados,0)=0 THEN " + nombreTabla + ".Peso_neto ELSE 0 END,0)) as Quilos\r\n" +
                   "                   ,SUM(ISNULL(" + nombreTabla + ".Cantidad,0)*ISNULL(CASE WHEN ISNULL(" + nombreTabla + ".No_incluir_pesos_listados,0)=0 THEN " + nombreTabla + ".Capacidad ELSE 0 END,0)) as Litros";
        }

        /// <summary>
        /// Returns a DataSet of amounts per article and person for up to three periods. The rows
        /// are sorted by the requested order, and articles and persons are placed as first or
        /// second level depending on the ABC type.
        /// </summary>
        public DataSet GetDataSetAbcVentasArticuloPersona(List<FacturacionCondicion> listCondiciones,
                                                          TipoAbcVentas tipoAbc,
                                                          TipoAbcAlbaranesOFacturas tipoAbcAlbaranesOFacturas,
                                                          TipoOrdenAbc ordenAbc)
        {
            // Same setup as the group-month report: the flag and dates come from the first
            // condition, and a missing list entry throws.
            bool incluirPrevisiones = listCondiciones[0].IncluirPrevisiones;

            List<SerieNumeroLinea> listSerieNumeroLineas = new List<SerieNumeroLinea>();
            List<AbcVentasArticuloPersona> ListaVentasArticuloPersona = new List<AbcVentasArticuloPersona>();
            var fechaPeriodo1Inicio = Extensores.ToDateTime(listCondiciones[0].FechaInicio);
            var fechaPeriodo1Fin = Extensores.ToDateTime(listCondiciones[0].FechaFin);

            var listClaseDataSetAbcVentas = new List<ClaseDataSetAbcVentas>();

            #region crea filtros
            string sql = "";
            TipoObjeto tipoTabla = TipoObjeto.FacturasCompra;
            switch (tipoAbcAlbaranesOFacturas)
            {
                case TipoAbcAlbaranesOFacturas.Facturas:
                    tipoTabla = TipoObjeto.FacturasCompra;
                    break;
                case TipoAbcAlbaranesOFacturas.Albaranes:
                    tipoTabla = TipoObjeto.Alb_compra;
                    break;
            }

            #region Previsiones
            // Forecast rows fill column 1 here as well, which shifts the real periods to columns 2
            // and 3.
            if (incluirPrevisiones)
            {
                sql = GenerateSqlFilterPorArticuloPersona_NUEVO(listCondiciones, TipoObjeto.Previsione,
                                                                fechaInicio: fechaPeriodo1Inicio, fechaFin: fechaPeriodo1Fin);

                ListaVentasArticuloPersona = db.ExecuteStoreQuery<AbcVentasArticuloPersona>(sql).ToList();

                if (ListaVentasArticuloPersona.Any())
                {
                    AñadeDatosAColumnaAbcVentasArticuloPersona(ref listClaseDataSetAbcVentas, ListaVentasArticuloPersona, 1, tipoAbc);
                }
            }
            #endregion Previsiones

            sql = GenerateSqlFilterPorArticuloPersona_NUEVO(listCondiciones, tipoTabla, fechaInicio: fechaPeriodo1Inicio,
                                                            fechaFin: fechaPeriodo1Fin);

            ListaVentasArticuloPersona = db.ExecuteStoreQuery<AbcVentasArticuloPersona>(sql).ToList();

            if (ListaVentasArticuloPersona.Any())
            {
                // The ABC type is passed on so the helper can key the rows by article first or by
                // person first.
                AñadeDatosAColumnaAbcVentasArticuloPersona(ref listClaseDataSetAbcVentas, ListaVentasArticuloPersona,
                                            incluirPrevisiones ? 2 : 1, tipoAbc);
            }
            ListaVentasArticuloPersona.Clear();
            listSerieNumeroLineas.Clear();
            // Period 2 defaults to period 1 moved back one year when its own dates are not valid
            // dates.
            fechaPeriodo1Inicio =
                (Funciones.IsDate(listCondiciones[0].FechaInicioPeriodo2))
                    ? Extensores.ToDateTime(listCondiciones[0].FechaInicioPeriodo2)
                    : fechaPeriodo1Inicio.AddYears(-1);
            fechaPeriodo1Fin = (Funciones.IsDate(listCondiciones[0].FechaFinPeriodo2))
                                            ? Extensores.ToDateTime(listCondiciones[0].FechaFinPeriodo2)
                                            : fechaPeriodo1Fin.AddYears(-1);

            sql = GenerateSqlFilterPorArticuloPersona_NUEVO(listCondiciones, tipoTabla, fechaInicio: fechaPeriodo1Inicio,
                                                            fechaFin: fechaPeriodo1Fin);

            ListaVentasArticuloPersona = db.ExecuteStoreQuery<AbcVentasArticuloPersona>(sql).ToList();

            if (ListaVentasArticuloPersona.Any())
            {
                AñadeDatosAColumnaAbcVentasArticuloPersona(ref listClaseDataSetAbcVentas, ListaVentasArticuloPersona,
                                            incluirPrevisiones ? 3 : 2, tipoAbc);
            }
            ListaVentasArticuloPersona.Clear();
            listSerieNumeroLineas.Clear();

            if (!incluirPrevisiones)
            {
                // Period 3 is taken from the already shifted period 2 values, so its default is
                // two years before period 1.
                fechaPeriodo1Inicio = (Funciones.IsDate(listCondiciones[0].FechaInicioPeriodo3)) ? Extensores.ToDateTime(listCondiciones[0].FechaInicioPeriodo3) : fechaPeriodo1Inicio.AddYears(-1);
                fechaPeriodo1Fin = (Funciones.IsDate(listCondiciones[0].FechaFinPeriodo3)) ? Extensores.ToDateTime(listCondiciones[0].FechaFinPeriodo3) : fechaPeriodo1Fin.AddYears(-1);
                sql = GenerateSqlFilterPorArticuloPersona_NUEVO(listCondiciones, tipoTabla, fechaInicio: fechaPeriodo1Inicio,
                                                                fechaFin: fechaPeriodo1Fin);

                ListaVentasArticuloPersona = db.ExecuteStoreQuery<AbcVentasArticuloPersona>(sql).ToList();

                if (ListaVentasArticuloPersona.Any())
                {
                    AñadeDatosAColumnaAbcVentasArticuloPersona(ref listClaseDataSetAbcVentas, ListaVentasArticuloPersona, 3, tipoAbc);
                }
            }

            // Sorting happens on the shared list before conversion, so the DataSet rows keep the
            // order requested in ordenAbc.
            OrdenaListaDataSet(ref listClaseDataSetAbcVentas, ordenAbc);


            

            DataSet dataSet = listClaseDataSetAbcVentas.ToDataSet();

            dataSet.Tables[0].TableName = "LineasAbcVentas";

            #endregion crea filtros

            // Only code and description are fetched from the database. The lookup rows are built
            // in memory afterwards.
            DataTable dataTableCategoria = Extensores.ToDataTable(db.Articulos.Select(x => new { x.Codigo, x.Descripcion }).ToList()
                                                                        .Select(x => new ClaseDataSetAbcVentasGrupo
                                                                        {
                                                                            Codigo = x.Codigo,
                                                                            Descripcion = x.Descripcion, Detalle = true
                                                                        }).ToList(), "");

            // Persons are loaded untracked and projected in memory. The resulting columns come
            // from this anonymous type, with the name shown as the description.
            DataTable dataTablePersona = Extensores.ToDataTable(
                                            db.Personas.AsNoTracking().ToList().Select(x => new
                                                                                {
                                                                                    Codigo = x.Codigo,
                                                                                    Descripcion = x.NombreCompletoRazonSocial,
                                                                                    Detalle = true
                                                                                })
                                                                        .ToList().ToList(), "");

            

            // Grupo3 is added before the two level tables, so the table positions differ from the
            // group-month report. Lookups by name avoid depending on order.
            DataTable dataTableSerieFacturacion = Extensores.ToDataTable(new List<ClaseDataSetAbcVentasGrupo>(), "");
            dataTableSerieFacturacion.TableName = "Grupo3";
            dataSet.Tables.Add(dataTableSerieFacturacion);

            // The ABC type decides whether articles or persons form Grupo1, and the other becomes
            // Grupo2.
            switch (tipoAbc)
            {
                case TipoAbcVentas.Articulo_Persona:
                    dataTableCategoria.TableName = "Grupo1";
                    dataSet.Tables.Add(dataTableCategoria);

                    dataTablePersona.TableName = "Grupo2";
                    dataSet.Tables.Add(dataTablePersona);
                    break;
                case TipoAbcVentas.Persona_articulo:
                    dataTableCategoria.TableName = "Grupo2";
                    dataSet.Tables.Add(dataTableCategoria);

                    dataTablePersona.TableName = "Grupo1";
                    dataSet.Tables.Add(dataTablePersona);
                    break;
                default:
                    // Any other ABC type fails here, after all the period queries have already
                    // run.
                    throw new ArgumentOutOfRangeException(nameof(tipoAbc));
            }

            

            return dataSet;
        }
        #endregion Generar DataSets
    }//EDN CLASS
}//end namespace
