/*
 * Binds Series_facturas_compraDto to the "Series_facturas_compra" resource through RepositoryV2
 * without adding operations of its own.
 */
using MilaRo.RepositoryV2;
using RestSharp;
using BelteFen;

namespace MilaRo.DataModel.Repository
{
    public class SeriesFacturasCompraRepository : RepositoryV2<Series_facturas_compraDto>, ISeriesFacturasCompraRepository
    {
        public SeriesFacturasCompraRepository(RestClient proxy)
            : base(proxy, "Series_facturas_compra")
        {
        }
    }
}
