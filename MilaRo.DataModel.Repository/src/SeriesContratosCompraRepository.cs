/*
 * Binds Series_contratos_compraDto to the "Series_contratos_compra" resource through RepositoryV2
 * without adding operations of its own.
 */
using MilaRo.RepositoryV2;
using RestSharp;
using BelteFen;

namespace MilaRo.DataModel.Repository
{
    public class SeriesContratosCompraRepository : RepositoryV2<Series_contratos_compraDto>, ISeriesContratosCompraRepository
    {
        public SeriesContratosCompraRepository(RestClient proxy)
            : base(proxy, "Series_contratos_compra")
        {
        }
    }
}
