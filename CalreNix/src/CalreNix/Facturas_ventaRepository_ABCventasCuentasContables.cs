/*
 * Builds SQL text for "ABC" sales summaries and runs it over several periods: lines grouped by
 * accounting account and month, or split by distribution code (reparto) and then by account or by
 * article. Each GetDataSet method picks the lines view from the requested register type. It runs
 * the matching Generate query once per period, moving the dates back each time, and passes each
 * result to AñadeDatosAColumnaAbcVentasGenerico with a column number. It then sorts the rows and
 * turns them into a DataSet with three group lookup tables. All queries go through the shared db
 * context, and the first FacturacionCondicion supplies the dates, the forecast flag, the weight
 * flag and the reparto filter.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BelteFen;
using Globales;
using System.Data;
using System.Data.Objects;
using Mapster;
#nullable disable
namespace CalreNix;

public partial class Facturas_ventaRepository
{
    /// <summary>
    /// Returns a query with the accounting account as level 1 (Codigo_g1) and the month as level 2.
    /// The amount column is picked by tipoImporte, and the lines view by tipoTabla.
    /// </summary>
    public string GenerateSqlFilterPorCuentasContables_NUEVO(List<FacturacionCondicion> ListCondiciones, TipoObjeto tipoTabla, DateTime? fechaInicio, DateTime? fechaFin, TipoImporteEnum tipoImporte)
    {

        string linesTable = "V_VentasFacVentaLineas";
        string campoImporte = "Importe_neto";
        // Any tipoImporte not listed keeps Importe_neto. Importe_impuestos_incluidos reads the
        // Importe_total_linea column.
        switch (tipoImporte)
        {
            case TipoImporteEnum.Importe_base:
                campoImporte = "Importe_base"; break;
            case TipoImporteEnum.Importe_neto:
                campoImporte = "Importe_neto"; break;
            case TipoImporteEnum.Importe_impuestos_incluidos:
                campoImporte = "Importe_total_linea"; break;
        }
        // Only Alb_venta and Previsione change the view. Any other type, including
        // Facturas_simpl_cabecera and NULO, reads the invoice lines view.
        switch (tipoTabla)
        {
            case TipoObjeto.Alb_venta: linesTable = "V_VentasAlbVentaFacSimplLineas"; break;
            case TipoObjeto.Previsione: linesTable = "V_VentasPrevisionesLineas"; break;
        }

        // FORMAT pads the month to two digits (3 becomes "03") for the code, while Orden_g2 keeps
        // the number for sorting. Bultos is rounded per line before the sum: 25 units at 12 per
        // package gives 2.08. Lines with no matching article get a NULL Cantidad_por_bulto, fail
        // the <> 0 test and add 0. The INNER JOIN drops lines whose account is not in
        // Asientos_cuentas_contables. WHERE 1=1 lets every appended filter start with AND.
        return @"select L.Fk_cuenta_contable as Codigo_g1,CC.Descripcion as Nombre_g1,FORMAT(L.Mes, '00') as Codigo_g2,L.Mes as Orden_g2,
                    SUM(L.Cantidad) as Unidades, SUM(L." + campoImporte + @") as Importe ,
                    CAST(SUM(ROUND(CASE WHEN A.Cantidad_por_bulto<>0 THEN L.Cantidad/A.Cantidad_por_bulto ELSE 0 END,2)) as Decimal(15,2)) as Bultos
                    ," + SqlCamposQuilosLitros_NUEVO((ListCondiciones.FirstOrDefault()?.ObviarMarcarNoIncluirPesosEnListados).ToBool(), "L") + @"
                    FROM " + linesTable + @" L                     
                    LEFT OUTER JOIN Articulos A ON A.Codigo=L.Fk_articulo
                    INNER JOIN Asientos_cuentas_contables CC ON L.Fk_cuenta_contable=CC.Codigo
                    " +
                    " WHERE 1=1 " +
                    GetSqlFilterABCVentasByCondiciones_NUEVO(ListCondiciones, tipoTabla, fechaInicio, fechaFin) +
                    " GROUP BY L.Fk_cuenta_contable,CC.Descripcion,FORMAT(L.Mes, '00'),L.Mes";
    }
    /// <summary>
    /// Fills up to parametros.NumPeriodos result columns, at most three. With forecasts, column 1
    /// holds forecasts, column 2 the current range and column 3 the previous range. Without
    /// forecasts, they hold the current range, the previous range and the one before it.
    /// listCondiciones must hold at least one element, because index 0 is read directly.
    /// </summary>
    public DataSet GetDataSetAbcVentasRepartosCuentasContables(List<FacturacionCondicion> listCondiciones, TipoAbcVentas tipoAbc, AbcVentasParametros parametros)
    {
        Int32 NumPeriodo = 0;
        bool Previsiones = listCondiciones[0].IncluirPrevisiones;
        List<SerieNumeroLinea> SerieNumeroLineas = new List<SerieNumeroLinea>();
        List<AbcVentasGenerico> ListAbcVentasGenerico = new List<AbcVentasGenerico>();
        DateTime FechaInicio = listCondiciones[0].FechaInicio.ToDateTime();
        DateTime FechaFin = listCondiciones[0].FechaFin.ToDateTime();
        List<ClaseDataSetAbcVentas> AbcVentas = new List<ClaseDataSetAbcVentas>();
        String SqlCommand = "";
        TipoObjeto TipoRegistro = TipoObjeto.NULO;
        // Facturas maps to Facturas_simpl_cabecera, which the query builders send to the invoice
        // lines view. Any other value leaves NULO, which also falls back to that view.
        switch (parametros.TipoAbcFacturasOAlbaranes)
        {
            case TipoAbcAlbaranesOFacturas.Albaranes: TipoRegistro = TipoObjeto.Alb_venta; break;
            case TipoAbcAlbaranesOFacturas.Facturas: TipoRegistro = TipoObjeto.Facturas_simpl_cabecera; break;
        }

        // The forecast column uses the same dates as the current period but reads the forecasts
        // view.
        if (Previsiones && NumPeriodo < parametros.NumPeriodos)
        {

            NumPeriodo++;
            SqlCommand = GenerateSqlFilterPorRepartosCuentasContables_NUEVO(listCondiciones, TipoObjeto.Previsione, FechaInicio, FechaFin);
            ListAbcVentasGenerico = db.ExecuteStoreQuery<AbcVentasGenerico>(SqlCommand).ToList();
            if (ListAbcVentasGenerico.Any())
            {
                AñadeDatosAColumnaAbcVentasGenerico(ref AbcVentas, ListAbcVentasGenerico, 1);
            }
        }
        // The current period goes to column 2 when forecasts took column 1, and to column 1
        // otherwise.
        if (NumPeriodo < parametros.NumPeriodos)
        {
            NumPeriodo++;
            SqlCommand = GenerateSqlFilterPorRepartosCuentasContables_NUEVO(listCondiciones, TipoRegistro, FechaInicio, FechaFin);
            ListAbcVentasGenerico = db.ExecuteStoreQuery<AbcVentasGenerico>(SqlCommand).ToList();
            if (ListAbcVentasGenerico.Any())
            {
                AñadeDatosAColumnaAbcVentasGenerico(ref AbcVentas, ListAbcVentasGenerico, Previsiones ? 2 : 1);
            }
        }
        //PeriodoAnterior1
        if (NumPeriodo < parametros.NumPeriodos)
        {
            NumPeriodo++;
            ListAbcVentasGenerico.Clear();
            SerieNumeroLineas.Clear();
            // Uses the explicit second period when it parses as a date, else shifts the current
            // range back one year. A range in year N becomes the same range in year N-1.
            FechaInicio = listCondiciones[0].FechaInicioPeriodo2.IsDate() == true ? listCondiciones[0].FechaInicioPeriodo2.ToDateTime() : FechaInicio.AddYears(-1);
            FechaFin = listCondiciones[0].FechaFinPeriodo2.IsDate() == true ? listCondiciones[0].FechaFinPeriodo2.ToDateTime() : FechaFin.AddYears(-1);
            SqlCommand = GenerateSqlFilterPorRepartosCuentasContables_NUEVO(listCondiciones, TipoRegistro, FechaInicio, FechaFin);
            ListAbcVentasGenerico = db.ExecuteStoreQuery<AbcVentasGenerico>(SqlCommand).ToList();
            if (ListAbcVentasGenerico.Any())
            {
                AñadeDatosAColumnaAbcVentasGenerico(ref AbcVentas, ListAbcVentasGenerico, Previsiones ? 3 : 2);
            }
        }

        //PeriodoAnterior2
        ListAbcVentasGenerico.Clear();
        SerieNumeroLineas.Clear();
        // Runs only without forecasts, because with them the three columns are already used. The
        // fallback moves back one more year from the period-2 dates, so it lands two years before
        // the original range.
        if (!Previsiones && NumPeriodo < parametros.NumPeriodos)
        {
            NumPeriodo++;
            FechaInicio = listCondiciones[0].FechaInicioPeriodo3.IsDate() == true ? listCondiciones[0].FechaInicioPeriodo3.ToDateTime() : FechaInicio.AddYears(-1);
            FechaFin = listCondiciones[0].FechaFinPeriodo3.IsDate() == true ? listCondiciones[0].FechaFinPeriodo3.ToDateTime() : FechaFin.AddYears(-1);
            SqlCommand = GenerateSqlFilterPorRepartosCuentasContables_NUEVO(listCondiciones, TipoRegistro, FechaInicio, FechaFin);
            ListAbcVentasGenerico = db.ExecuteStoreQuery<AbcVentasGenerico>(SqlCommand).ToList();
            if (ListAbcVentasGenerico.Any())
            {
                AñadeDatosAColumnaAbcVentasGenerico(ref AbcVentas, ListAbcVentasGenerico, 3);
            }
        }
        // Sorting happens before conversion, and the first table is renamed so the report can find
        // the lines under "LineasAbcVentas".
        OrdenaListaDataSet(ref AbcVentas, parametros.OrdenAbc);
        DataSet ds = AbcVentas.ToDataSet();
        ds.Tables[0].TableName = "LineasAbcVentas";

        // Grupo2 lists every account (code and description), marked as detail. The projection is
        // read into memory first and only then mapped to ClaseDataSetAbcVentasGrupo.
        DataTable dt = db.Asientos_cuentas_contables.Select(x => new { x.Codigo, x.Descripcion }).ToList().Select(x => new ClaseDataSetAbcVentasGrupo() { Codigo = x.Codigo, Descripcion = x.Descripcion, Detalle = true }).ToList().ToDataTable("");
        dt.TableName = "Grupo2";
        ds.Tables.Add(dt);
        // Grupo1 lists every reparto code. The numeric code becomes a string to match Codigo_g1,
        // which the SQL casts to nvarchar.
        dt = db.Asientos_codigos_reparto.Select(x => new { x.codigo, x.descripcion }).ToList().Select(x => new ClaseDataSetAbcVentasGrupo() { Codigo = x.codigo.ToString(), Descripcion = x.descripcion, Detalle = true }).ToList().ToDataTable("");
        dt.TableName = "Grupo1";
        ds.Tables.Add(dt);
        // Grupo3 is added empty so the DataSet always holds the same three group tables.
        dt = new List<ClaseDataSetAbcVentasGrupo>().ToDataTable("");
        dt.TableName = "Grupo3";
        ds.Tables.Add(dt);

        return ds;
    }
    /// <summary>
    /// Query with the reparto code as level 1 and the account as level 2. The INNER JOIN to
    /// Facturas_venta_repartos leaves out lines with no reparto rows and yields one row per share.
    /// Units are scaled by the share percentage, so 10 units at 25% count 2.5, and a NULL
    /// percentage counts as 100%. Importe comes from the reparto row, not from the line amount. A
    /// code missing from Asientos_codigos_reparto still groups, with a NULL Nombre_g1.
    /// </summary>
    public string GenerateSqlFilterPorRepartosCuentasContables_NUEVO(List<FacturacionCondicion> ListCondiciones, TipoObjeto tipoTabla, DateTime? fechaInicio = null, DateTime? fechaFin = null)
    {
        string linesTable = "V_VentasFacVentaLineas";
        switch (tipoTabla)
        {
            case TipoObjeto.Alb_venta: linesTable = "V_VentasAlbVentaFacSimplLineas"; break;
            case TipoObjeto.Previsione: linesTable = "V_VentasPrevisionesLineas"; break;
        }
        return @"select CAST(FVR.Fk_codigo_reparto as nvarchar) as Codigo_g1,ACR.Descripcion as Nombre_g1,L.Fk_cuenta_contable as Codigo_g2,CC.Descripcion as Nombre_g2
                    ,ROUND(SUM(L.Cantidad*ISNULL(FVR.Porcentaje,100)/100),2) as Unidades," + SqlCamposQuilosLitros_NUEVO((ListCondiciones.FirstOrDefault()?.ObviarMarcarNoIncluirPesosEnListados).ToBool(), "L") + @"
                    , SUM(FVR.Importe) as Importe
                    ,CAST(SUM(ROUND(CASE WHEN A.Cantidad_por_bulto<>0 THEN L.Cantidad*FVR.Porcentaje/100/A.Cantidad_por_bulto ELSE 0 END,2)) as Decimal(15,2)) as Bultos
                    FROM " + linesTable + @" L
                    INNER JOIN Facturas_venta_repartos FVR ON FVR.Fk_linea=L.Id
                    LEFT OUTER JOIN Articulos A ON A.Codigo=L.Fk_articulo
                    INNER JOIN Asientos_cuentas_contables CC ON L.Fk_cuenta_contable=CC.Codigo
                    LEFT OUTER JOIN Asientos_codigos_reparto ACR ON ACR.codigo=FVR.Fk_codigo_reparto
                    "
                    + " WHERE 1=1 "
                    + GetSqlFilterABCVentasByCondiciones_NUEVO(ListCondiciones, tipoTabla, fechaInicio, fechaFin)
                    + GetSqlFilterRepartos(ListCondiciones)
                    + " GROUP BY L.Fk_cuenta_contable,CC.Descripcion,FVR.Fk_codigo_reparto,ACR.Descripcion";
    }
    /// <summary>
    /// Same period and column layout as GetDataSetAbcVentasRepartosCuentasContables, but level 2 is
    /// the article. Grupo2 is therefore built from Articulos.
    /// </summary>
    public DataSet GetDataSetAbcVentasRepartos_Articulos(List<FacturacionCondicion> listCondiciones, TipoAbcVentas tipoAbc, AbcVentasParametros parametros)
    {
        Int32 NumPeriodo = 0;
        bool Previsiones = listCondiciones[0].IncluirPrevisiones;
        List<AbcVentasGenerico> ListAbcVentasGenerico = new List<AbcVentasGenerico>();
        DateTime FechaInicio = listCondiciones[0].FechaInicio.ToDateTime();
        DateTime FechaFin = listCondiciones[0].FechaFin.ToDateTime();
        List<ClaseDataSetAbcVentas> AbcVentas = new List<ClaseDataSetAbcVentas>();
        String SqlCommand = "";
        TipoObjeto TipoRegistro = TipoObjeto.NULO;
        switch (parametros.TipoAbcFacturasOAlbaranes)
        {
            case TipoAbcAlbaranesOFacturas.Albaranes: TipoRegistro = TipoObjeto.Alb_venta; break;
            case TipoAbcAlbaranesOFacturas.Facturas: TipoRegistro = TipoObjeto.Facturas_simpl_cabecera; break;
        }
        // Forecast column first, read from the forecasts view with the current dates.
        if (Previsiones && NumPeriodo < parametros.NumPeriodos)
        {
            NumPeriodo++;
            SqlCommand = GenerateSqlFilterPorRepartos_Articulos_NUEVO(listCondiciones, TipoObjeto.Previsione, FechaInicio, FechaFin);
            ListAbcVentasGenerico = db.ExecuteStoreQuery<AbcVentasGenerico>(SqlCommand).ToList();
            if (ListAbcVentasGenerico.Any())
            {
                AñadeDatosAColumnaAbcVentasGenerico(ref AbcVentas, ListAbcVentasGenerico, 1);
            }
        }
        if (NumPeriodo < parametros.NumPeriodos)
        {
            NumPeriodo++;
            SqlCommand = GenerateSqlFilterPorRepartos_Articulos_NUEVO(listCondiciones, TipoRegistro, FechaInicio, FechaFin);
            ListAbcVentasGenerico = db.ExecuteStoreQuery<AbcVentasGenerico>(SqlCommand).ToList();
            if (ListAbcVentasGenerico.Any())
            {
                AñadeDatosAColumnaAbcVentasGenerico(ref AbcVentas, ListAbcVentasGenerico, Previsiones ? 2 : 1);
            }
        }
        // Previous period, taken from FechaInicioPeriodo2/FechaFinPeriodo2 or from the current
        // range shifted back one year.
        if (NumPeriodo < parametros.NumPeriodos)
        {
            NumPeriodo++;
            ListAbcVentasGenerico.Clear();
            FechaInicio = listCondiciones[0].FechaInicioPeriodo2.IsDate() == true ? listCondiciones[0].FechaInicioPeriodo2.ToDateTime() : FechaInicio.AddYears(-1);
            FechaFin = listCondiciones[0].FechaFinPeriodo2.IsDate() == true ? listCondiciones[0].FechaFinPeriodo2.ToDateTime() : FechaFin.AddYears(-1);
            SqlCommand = GenerateSqlFilterPorRepartos_Articulos_NUEVO(listCondiciones, TipoRegistro, FechaInicio, FechaFin);
            ListAbcVentasGenerico = db.ExecuteStoreQuery<AbcVentasGenerico>(SqlCommand).ToList();
            if (ListAbcVentasGenerico.Any())
            {
                AñadeDatosAColumnaAbcVentasGenerico(ref AbcVentas, ListAbcVentasGenerico, Previsiones ? 3 : 2);
            }
        }
        ListAbcVentasGenerico.Clear();
        // Third comparison period, only without forecasts. The fallback is computed from the
        // period-2 dates, so it sits two years back.
        if (!Previsiones && NumPeriodo < parametros.NumPeriodos)
        {
            NumPeriodo++;
            FechaInicio = listCondiciones[0].FechaInicioPeriodo3.IsDate() == true ? listCondiciones[0].FechaInicioPeriodo3.ToDateTime() : FechaInicio.AddYears(-1);
            FechaFin = listCondiciones[0].FechaFinPeriodo3.IsDate() == true ? listCondiciones[0].FechaFinPeriodo3.ToDateTime() : FechaFin.AddYears(-1);
            SqlCommand = GenerateSqlFilterPorRepartos_Articulos_NUEVO(listCondiciones, TipoRegistro, FechaInicio, FechaFin);
            ListAbcVentasGenerico = db.ExecuteStoreQuery<AbcVentasGenerico>(SqlCommand).ToList();
            if (ListAbcVentasGenerico.Any())
            {
                AñadeDatosAColumnaAbcVentasGenerico(ref AbcVentas, ListAbcVentasGenerico, 3);
            }
        }


        OrdenaListaDataSet(ref AbcVentas, parametros.OrdenAbc);
        DataSet ds = AbcVentas.ToDataSet();
        ds.Tables[0].TableName = "LineasAbcVentas";

        // Grupo2 holds every article code and description, matching Codigo_g2 of the article
        // query.
        DataTable dt = db.Articulos.Select(x => new { x.Codigo, x.Descripcion }).ToList().Select(x => new ClaseDataSetAbcVentasGrupo() { Codigo = x.Codigo, Descripcion = x.Descripcion, Detalle = true }).ToList().ToDataTable("");
        dt.TableName = "Grupo2";
        ds.Tables.Add(dt);
        dt = db.Asientos_codigos_reparto.Select(x => new { x.codigo, x.descripcion }).ToList().Select(x => new ClaseDataSetAbcVentasGrupo() { Codigo = x.codigo.ToString(), Descripcion = x.descripcion, Detalle = true }).ToList().ToDataTable("");
        dt.TableName = "Grupo1";
        ds.Tables.Add(dt);
        dt = new List<ClaseDataSetAbcVentasGrupo>().ToDataTable("");
        dt.TableName = "Grupo3";
        ds.Tables.Add(dt);

        return ds;
    }
    /// <summary>
    /// Article variant of the reparto query. It does not join the accounts table, so lines without
    /// a matching account are still counted. Article names come through the LEFT JOIN and are NULL
    /// for unknown articles.
    /// </summary>
    public string GenerateSqlFilterPorRepartos_Articulos_NUEVO(List<FacturacionCondicion> ListCondiciones, TipoObjeto tipoTabla, DateTime? fechaInicio = null, DateTime? fechaFin = null)
    {
        string linesTable = "V_VentasFacVentaLineas";
        switch (tipoTabla)
        {
            case TipoObjeto.Alb_venta: linesTable = "V_VentasAlbVentaFacSimplLineas"; break;
            case TipoObjeto.Previsione: linesTable = "V_VentasPrevisionesLineas"; break;
        }
        return @"select CAST(FVR.Fk_codigo_reparto as nvarchar) as Codigo_g1,ACR.Descripcion as Nombre_g1,L.Fk_articulo as Codigo_g2,A.Descripcion as Nombre_g2
                    ,ROUND(SUM(L.Cantidad*ISNULL(FVR.Porcentaje,100)/100),2) as Unidades," + SqlCamposQuilosLitros_NUEVO((ListCondiciones.FirstOrDefault()?.ObviarMarcarNoIncluirPesosEnListados).ToBool(), "L") + @"
                    , SUM(FVR.Importe) as Importe
                    ,CAST(SUM(ROUND(CASE WHEN A.Cantidad_por_bulto<>0 THEN L.Cantidad*FVR.Porcentaje/100/A.Cantidad_por_bulto ELSE 0 END,2)) as Decimal(15,2)) as Bultos
                    FROM " + linesTable + @" L
                    INNER JOIN Facturas_venta_repartos FVR ON FVR.Fk_linea=L.Id
                    LEFT OUTER JOIN Articulos A ON A.Codigo=L.Fk_articulo
                    LEFT OUTER JOIN Asientos_codigos_reparto ACR ON ACR.codigo=FVR.Fk_codigo_reparto
                    "
                        + " WHERE 1=1 "
                        + GetSqlFilterABCVentasByCondiciones_NUEVO(ListCondiciones, tipoTabla, fechaInicio, fechaFin)
                        + GetSqlFilterRepartos(ListCondiciones)
                        + " GROUP BY L.Fk_articulo,A.Descripcion,FVR.Fk_codigo_reparto,ACR.Descripcion";
    }
    /// <summary>
    /// Reads only the first condition. Without a condition or without codes it returns an empty
    /// string, and the query is not filtered by reparto.
    /// </summary>
    private string GetSqlFilterRepartos(List<FacturacionCondicion> ListCondiciones)
    {
        FacturacionCondicion Condicion = ListCondiciones?.FirstOrDefault();
        if (Condicion == null || Condicion.ListRepartos == null || !(Condicion.ListRepartos.Any()))
        {
            return string.Empty;
        }
        // The codes are joined into an IN list, so {3, 7} gives " AND FVR.Fk_codigo_reparto IN
        // (3,7)".
        return " AND FVR.Fk_codigo_reparto IN (" + string.Join(",", Condicion.ListRepartos) + ")";
    }
}
