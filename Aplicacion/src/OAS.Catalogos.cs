/*
 * Declares the chosen company's catalogs as static readonly ColsDto fields, each built with a
 * lambda that calls GetAll on one repository of Uow. The lambda reads Uow only when it runs, not
 * when the field is initialized, so a catalog loads from whatever unit of work is current at that
 * moment. Because the fields are readonly, callers always hold the same collection object and it
 * is never reassigned.
 */
using BelteFen;

namespace Aplicacion
{
    /// <summary>
    /// Catálogos de la empresa elegida que leen los conversores y las reglas de series, empresas,
    /// centros y destinos: cada uno se lee del servicio REST al primer uso y se vuelve a leer con
    /// Refresh.
    /// </summary>
    public static partial class OAS
    {
        #region Empresas, centros y cuentas

        /// <summary>Todas las empresas de la base de datos elegida, activas o no.</summary>
        public static readonly ColsDto<EmpresasDto> colEmpresas =
            new ColsDto<EmpresasDto>(() => Uow.Empresas.GetAll());

        /// <summary>
        /// LoteAutomaticoCompras looks a center up here by Codigo and takes its Fk_almacen_habitual
        /// when the article has no Almacen_habitual. If the center is missing, the warehouse stays
        /// null, and with the warehouse-based lot formats no lot is then proposed.
        /// </summary>
        public static readonly ColsDto<CentrosDto> colCentros =
            new ColsDto<CentrosDto>(() => Uow.Centros.GetAll());

        /// <summary>
        /// Bank accounts of the company, read with GetAll and no filter, like the other catalogs
        /// here.
        /// </summary>
        public static readonly ColsDto<Cuentas_banco_empresaDto> colCuentasBancoEmpresa =
            new ColsDto<Cuentas_banco_empresaDto>(() => Uow.CuentasBancoEmpresa.GetAll());

        // Cuentas contables: contrapartidas de formas de pago, plantillas de asientos y parámetros.
        public static readonly ColsDto<Asientos_cuentas_contablesDto> colCuentas =
            new ColsDto<Asientos_cuentas_contablesDto>(() => Uow.Asientos_cuentas_contables.GetAll());

        #endregion

        #region Series de documentos

        /// <summary>
        /// Sales series start here, one collection per document type, each read from its own
        /// repository. A series code must therefore be searched in the collection of its own
        /// document type.
        /// </summary>
        public static readonly ColsDto<Series_presupuestos_ventaDto> colSeriesPresupuestosVenta =
            new ColsDto<Series_presupuestos_ventaDto>(() => Uow.SeriesPresupuestosVenta.GetAll());

        public static readonly ColsDto<Series_contratos_ventaDto> colSeriesContratosVenta =
            new ColsDto<Series_contratos_ventaDto>(() => Uow.SeriesContratosVenta.GetAll());

        public static readonly ColsDto<Series_pedidos_ventaDto> colSeriesPedidosVenta =
            new ColsDto<Series_pedidos_ventaDto>(() => Uow.Series_pedidos_venta.GetAll());

        public static readonly ColsDto<Series_albaranes_ventaDto> colSeriesAlbaranesVenta =
            new ColsDto<Series_albaranes_ventaDto>(() => Uow.SeriesAlbaranesVenta.GetAll());

        public static readonly ColsDto<Series_facturas_ventaDto> colSeriesFacturasVenta =
            new ColsDto<Series_facturas_ventaDto>(() => Uow.SeriesFacturasVenta.GetAll());

        /// <summary>
        /// Simplified invoice series are read as a separate collection from the ordinary sales
        /// invoice series on the previous field.
        /// </summary>
        public static readonly ColsDto<Series_facturas_venta_simplDto> colSeriesFactVentaSimpl =
            new ColsDto<Series_facturas_venta_simplDto>(() => Uow.SeriesFacturasVentaSimpl.GetAll());

        /// <summary>
        /// Purchase series start here. There is no purchase quotation series among them, unlike the
        /// sales side.
        /// </summary>
        public static readonly ColsDto<Series_contratos_compraDto> colSeriesContratosCompra =
            new ColsDto<Series_contratos_compraDto>(() => Uow.SeriesContratosCompra.GetAll());

        public static readonly ColsDto<Series_pedidos_compraDto> colSeriesPedidosCompra =
            new ColsDto<Series_pedidos_compraDto>(() => Uow.SeriesPedidosCompra.GetAll());

        public static readonly ColsDto<Series_albaranes_compraDto> colSeriesAlbaranesCompra =
            new ColsDto<Series_albaranes_compraDto>(() => Uow.SeriesAlbaranesCompra.GetAll());

        public static readonly ColsDto<Series_facturas_compraDto> colSeriesFacturasCompra =
            new ColsDto<Series_facturas_compraDto>(() => Uow.SeriesFacturasCompra.GetAll());

        /// <summary>Series de los albaranes de liquidación (cosecha).</summary>
        public static readonly ColsDto<Series_albaranes_liqDto> colSeriesAlbLiq =
            new ColsDto<Series_albaranes_liqDto>(() => Uow.SeriesAlbaranesLiq.GetAll());

        /// <summary>Series de las facturas de liquidación.</summary>
        public static readonly ColsDto<Series_liquidacionesDto> colSeriesLiquidacion =
            new ColsDto<Series_liquidacionesDto>(() => Uow.SeriesLiquidaciones.GetAll());

        #endregion

        #region Tablas

        /// <summary>
        /// Lookup tables for activities and article grouping, read the same way as the series.
        /// </summary>
        public static readonly ColsDto<ActividadesDto> ColActividades =
            new ColsDto<ActividadesDto>(() => Uow.Actividades.GetAll());

        public static readonly ColsDto<Articulos_gruposDto> ColArticulosGrupos =
            new ColsDto<Articulos_gruposDto>(() => Uow.ArticulosGrupos.GetAll());

        public static readonly ColsDto<Clases_grupos_articulosDto> ColClasesGruposArticulos =
            new ColsDto<Clases_grupos_articulosDto>(() => Uow.ClasesGruposArticulos.GetAll());

        /// <summary>Códigos de reparto de los asientos.</summary>
        public static readonly ColsDto<Asientos_codigos_repartoDto> colCodigosReparto =
            new ColsDto<Asientos_codigos_repartoDto>(() => Uow.AsientosCodigosReparto.GetAll());

        /// <summary>Tipos de reparto de los asientos.</summary>
        public static readonly ColsDto<Asientos_tipo_repartoDto> colTiposReparto =
            new ColsDto<Asientos_tipo_repartoDto>(() => Uow.AsientosTipoReparto.GetAll());

        /// <summary>
        /// Grape destinations and exit destinations are two separate catalogs, each read from its
        /// own repository.
        /// </summary>
        public static readonly ColsDto<Destinos_uvaDto> colDestinosUva =
            new ColsDto<Destinos_uvaDto>(() => Uow.DestinosUva.GetAll());

        public static readonly ColsDto<Destinos_salidaDto> colDestinosSalida =
            new ColsDto<Destinos_salidaDto>(() => Uow.DestinosSalida.GetAll());

        #endregion
    }
}
