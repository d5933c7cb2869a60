/*
 * Binds Series_facturas_ventaDto to the "Series_facturas_venta" resource through RepositoryV2
 * without adding operations of its own.
 */
using MilaRo.RepositoryV2;
using RestSharp;
using BelteFen;

namespace MilaRo.DataModel.Repository
{
    public class SeriesFacturasVentaRepository : RepositoryV2<Series_facturas_ventaDto>, ISeriesFacturasVentaRepository
    {
        public SeriesFacturasVentaRepository(RestClient Proxy)
            : base(Proxy, "Series_facturas_venta")
        {
        }
    }
}
