/*
 * Declares the reports behind the business situation views. These cover sales forecasts by date
 * range or by month, and delivery note and invoice aggregates by item, person and destination
 * country. They also cover margins, accounting split totals, VAT settlement and settlement
 * documents. Most aggregate queries take a FiltroBusquedaServicio, while the situation queries
 * take dates, a list of settlement series and an optional fecha_recepcion flag that is false by
 * default.
 */
using System;
using System.Collections.Generic;
using BelteFen;

namespace MilaRo.DataModel.Repository
{
    public interface IMiNegocioRepository : IRepository<DTO_Compras_ventas_previsiones>
    {
        /// <summary>
        /// Takes three dates: data_inici and data_fi bound the range, and data_actual is passed
        /// separately as the current date.
        /// </summary>
        IEnumerable<DTO_Compras_ventas_previsiones> SituacionEmpresaGetVentasPrevisiones(
            DateTime data_inici, DateTime data_fi, DateTime data_actual,
            List<string> SeriesLiquidaciones, bool fecha_recepcion = false);
        /// <summary>
        /// Monthly variant that uses Año and Mes integers instead of a date range, with the same
        /// series list and fecha_recepcion flag.
        /// </summary>
        IEnumerable<DTO_Compras_ventas_previsiones_meses> SituacionEmpresaGetVentasPrevisionesMeses(
            int Año, int Mes, List<string> SeriesLiquidaciones, bool fecha_recepcion = false);
        IEnumerable<DTO_Alb_venta_Articulo> AlbVentaGetArticuloCantidadByCondicion(FiltroBusquedaServicio filtro);
        IEnumerable<DTO_Alb_venta_persona_articulo> AlbVentaGetPersonaArticuloCantidadByCondicion(FiltroBusquedaServicio filtro);

        /// <summary>
        /// Both dates are optional and null by default, unlike the other date-range queries here,
        /// which require their dates.
        /// </summary>
        IEnumerable<PersonaArticuloImportesCantidadMargenesDto> GetMargenesVentaByPeriodo(DateTime? fecha_inicio = null, DateTime? fecha_fin = null);

        /// <summary>
        /// Uses the same range, series and fecha_recepcion inputs as the forecast query, but has no
        /// current-date argument.
        /// </summary>
        IEnumerable<Dto_se_cuentas_contables_repartosDto> SituacionEmpresaCuentasContablesRepartos(
            DateTime data_inici, DateTime data_fi, List<string> SeriesLiquidaciones, bool fecha_recepcion = false);
        IEnumerable<PaisEnvPersonaArticuloImportesCantidadPrecioMedio> AlbVentaGetPaisEnvPersonaArticuloImporteCantidadPrecioMedio(FiltroBusquedaServicio filtro);
        IEnumerable<PaisEnvArticuloImportesCantidadPrecioMedio> AlbVentaGetPaisEnvArticuloImporteCantidadPrecioMedio(FiltroBusquedaServicio filtro);
        IEnumerable<DTO_ExportacionGestOli> AlbVentaGetListExportacionGstOliAlbsTiquets(FiltroBusquedaServicio filtro);
        IEnumerable<DTO_DocumentoPersonaArticuloPedidoDiasDif> AlbVntaGetDocumentoPersonaArticuloPedidoDiasDif(FiltroBusquedaServicio filtro);
        IEnumerable<DTO_ImportesFacturadosPorDocumentoCuentaContable> AlbVntaGetImportesFacturadosPorDocumentoCuentaContable(FiltroBusquedaServicio filtro);
        IEnumerable<DTO_AlbVentaPendienteFacturar> AlbVntaGetPendientesFacturar(FiltroBusquedaServicio filtro);
        IEnumerable<DTO_Facturas_Articulo> FacVentaGetByArticuloFechas(FiltroBusquedaServicio filtro);
        IEnumerable<PersonaArticuloImportesCantidadMargenes> FacVentaGetPersonaArticuloImporteCantidadMargenes(FiltroBusquedaServicio filtro);
        IEnumerable<PaisEnvPersonaArticuloImportesCantidadPrecioMedio> FacVentaGetPaisEnvPersonaArticuloImporteCantidadPrecioMedio(FiltroBusquedaServicio filtro);
        IEnumerable<PaisEnvArticuloImportesCantidadPrecioMedio> FacVentaGetPaisEnvArticuloImporteCantidadPrecioMedio(FiltroBusquedaServicio filtro);
        /// <summary>
        /// Takes a year and a Mensual flag rather than a date range, plus the settlement series to
        /// include.
        /// </summary>
        IEnumerable<DTO_Liquidacion_iva> GetLiquidacionIva(int Año, bool Mensual, List<string> SeriesLiquidaciones);

        /// <summary>
        /// Carga los documentos de compraventa de liquidaciones del rango en una sola llamada.
        /// </summary>
        IEnumerable<FactCompraVentaLiquidacionsDto> GetFactCompraVentaLiquidacions(
            DateTime fecha_inicio, DateTime fecha_final, IEnumerable<string> series_liquidaciones, bool fecha_recepcion);
    }
}
