/*
 * Groups the repositories for the series resources in one file. Every class binds a RepositoryV2
 * subclass to one resource name and one interface, and the constructor does nothing beyond passing
 * the client and that name to the base. Two classes, the one for Series_albaranes_liq and the one
 * for Series_facturas_venta_simpl, also add a lookup by series code. That lookup fills the
 * inherited filter builder and resolves it with GetEntity. All other queries come from the base.
 */
using BelteFen;
using MilaRo.RepositoryV2;
using RestSharp;

namespace MilaRo.DataModel.Repository
{
    /// <summary>
    /// Purchase-order series repository. Like most classes here, it inherits all its operations and
    /// declares only the constructor.
    /// </summary>
    public class SeriesPedidosCompraRepository : RepositoryV2<Series_pedidos_compraDto>, ISeriesPedidosCompraRepository
    {
        public SeriesPedidosCompraRepository(RestSharp.RestClient proxy) : base(proxy, "Series_pedidos_compra")
        {
        }
    }
    public class SeriesAlbaranesCompraRepository : RepositoryV2<Series_albaranes_compraDto>, ISeriesAlbaranesCompraRepository
    {
        public SeriesAlbaranesCompraRepository(RestSharp.RestClient proxy) : base(proxy, "Series_albaranes_compra")
        {
        }
    }
    public class SeriesFacturasCompraRepository : RepositoryV2<Series_facturas_compraDto>, ISeriesFacturasCompraRepository
    {
        public SeriesFacturasCompraRepository(RestSharp.RestClient proxy) : base(proxy, "Series_facturas_compra")
        {
        }
    }
    /// <summary>
    /// Differs from most siblings by adding Get(string) on top of the inherited operations.
    /// </summary>
    public class SeriesAlbaranesLiqRepository : RepositoryV2<Series_albaranes_liqDto>, ISeriesAlbaranesLiqRepository
    {
        public SeriesAlbaranesLiqRepository(RestSharp.RestClient proxy) : base(proxy, "Series_albaranes_liq")
        {
        }
        /// <summary>
        /// The series code is placed in the Serie filter exactly as given, with no trimming or case
        /// change, before the inherited GetEntity is called.
        /// </summary>
        public Series_albaranes_liqDto Get(string serie)
        {
            CreadorFiltres<Series_albaranes_liqDto> creator = GetCreadorFiltres();
            creator.NewParameter("Serie", serie);
            return GetEntity(creator);
        }
    }
    public class SeriesLiquidacionesRepository : RepositoryV2<Series_liquidacionesDto>, ISeriesLiquidacionesRepository
    {
        public SeriesLiquidacionesRepository(RestSharp.RestClient proxy) : base(proxy, "Series_liquidaciones")
        {
        }
    }
    /// <summary>
    /// Binds Series_liquidaciones_terceros, which is a separate resource from Series_liquidaciones
    /// above and has its own DTO and interface.
    /// </summary>
    public class SeriesLiquidacionesTercerosRepository : RepositoryV2<Series_liquidaciones_tercerosDto>, ISeriesLiquidacionesTercerosRepository
    {
        public SeriesLiquidacionesTercerosRepository(RestSharp.RestClient proxy) : base(proxy, "Series_liquidaciones_terceros")
        {
        }
    }
    public class SeriesOtrosDocumentosRepository : RepositoryV2<Series_otros_documentosDto>, ISeriesOtrosDocumentosRepository
    {
        public SeriesOtrosDocumentosRepository(RestSharp.RestClient proxy) : base(proxy, "Series_otros_documentos")
        {
        }
    }
    public class SeriesCopagesRepository : RepositoryV2<Series_copagesDto>, ISeriesCopagesRepository
    {
        public SeriesCopagesRepository(RestSharp.RestClient proxy) : base(proxy, "Series_copages")
        {
        }
    }
    public class SeriesDocumentosPagoRepository : RepositoryV2<Series_documentos_pagoDto>, ISeriesDocumentosPagoRepository
    {
        public SeriesDocumentosPagoRepository(RestSharp.RestClient proxy) : base(proxy, "Series_documentos_pago")
        {
        }
    }
    public class SeriesDocumentosSepaRepository : RepositoryV2<Series_documentos_sepaDto>, ISeriesDocumentosSepaRepository
    {
        public SeriesDocumentosSepaRepository(RestSharp.RestClient proxy) : base(proxy, "Series_documentos_sepa")
        {
        }
    }
    /// <summary>
    /// The resource name Series_op is passed unchanged to the base, as every constructor in this
    /// file does.
    /// </summary>
    public class SeriesOpRepository : RepositoryV2<Series_opDto>, ISeriesOpRepository
    {
        public SeriesOpRepository(RestSharp.RestClient proxy) : base(proxy, "Series_op")
        {
        }
    }
    public class SeriesHojasCargaRepository : RepositoryV2<Series_hojas_cargaDto>, ISeriesHojasCargaRepository
    {
        public SeriesHojasCargaRepository(RestSharp.RestClient proxy) : base(proxy, "Series_hojas_carga")
        {
        }
    }
    public class SeriesTraspasosRepository : RepositoryV2<Series_traspasosDto>, ISeriesTraspasosRepository
    {
        public SeriesTraspasosRepository(RestSharp.RestClient proxy) : base(proxy, "Series_traspasos")
        {
        }
    }
    public class SeriesCargaDescargaRepository : RepositoryV2<Series_carga_descargaDto>, ISeriesCargaDescargaRepository
    {
        public SeriesCargaDescargaRepository(RestSharp.RestClient proxy) : base(proxy, "Series_carga_descarga")
        {
        }
    }
    /// <summary>
    /// The second class here that adds a lookup by series code. It mirrors the one in
    /// SeriesAlbaranesLiqRepository but uses its own DTO.
    /// </summary>
    public class SeriesFacturasVentaSimplRepository : RepositoryV2<Series_facturas_venta_simplDto>, ISeriesFacturasVentaSimplRepository
    {
        public SeriesFacturasVentaSimplRepository(RestSharp.RestClient proxy) : base(proxy, "Series_facturas_venta_simpl")
        {
        }
        /// <summary>
        /// Same steps as the Series_albaranes_liq lookup: Serie goes into the filter as given and
        /// GetEntity resolves it.
        /// </summary>
        public Series_facturas_venta_simplDto Get(string serie)
        {
            CreadorFiltres<Series_facturas_venta_simplDto> creator = GetCreadorFiltres();
            creator.NewParameter("Serie", serie);
            return GetEntity(creator);
        }
    }
    public class SeriesExpedientesRepository : RepositoryV2<Series_expedientesDto>, ISeriesExpedientesRepository
    {
        public SeriesExpedientesRepository(RestSharp.RestClient proxy) : base(proxy, "Series_expedientes")
        {
        }
    }
    public class SeriesPrevisionesRepository : RepositoryV2<Series_previsionesDto>, ISeriesPrevisionesRepository
    {
        public SeriesPrevisionesRepository(RestSharp.RestClient proxy) : base(proxy, "Series_previsiones")
        {
        }
    }
    public class SeriesCalidadRepository : RepositoryV2<Series_calidadDto>, ISeriesCalidadRepository
    {
        public SeriesCalidadRepository(RestSharp.RestClient proxy) : base(proxy, "Series_calidad")
        {
        }
    }
    public class SeriesSafataRepository : RepositoryV2<Series_safataDto>, ISeriesSafataRepository
    {
        public SeriesSafataRepository(RestSharp.RestClient proxy) : base(proxy, "Series_safata")
        {
        }
    }
    /// <summary>
    /// This class uses the mixed-case name SerieTipoDoc_param both in its base DTO and in its
    /// resource string, unlike the lowercase names of its siblings.
    /// </summary>
    public class SerieTipoDocParamRepository : RepositoryV2<SerieTipoDoc_paramDto>, ISerieTipoDocParamRepository
    {
        public SerieTipoDocParamRepository(RestSharp.RestClient proxy) : base(proxy, "SerieTipoDoc_param")
        {
        }
    }
}
