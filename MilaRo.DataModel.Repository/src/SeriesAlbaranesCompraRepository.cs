/*
 * Binds Series_albaranes_compraDto to the "Series_albaranes_compra" resource through RepositoryV2
 * without adding operations of its own.
 */
using MilaRo.RepositoryV2;
using RestSharp;
using BelteFen;

namespace MilaRo.DataModel.Repository
{
    public class SeriesAlbaranesCompraRepository : RepositoryV2<Series_albaranes_compraDto>, ISeriesAlbaranesCompraRepository
    {
        public SeriesAlbaranesCompraRepository(RestClient proxy)
            : base(proxy, "Series_albaranes_compra")
        {
        }
    }
}
