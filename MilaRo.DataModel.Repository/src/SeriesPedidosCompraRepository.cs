/*
 * Binds Series_pedidos_compraDto to the "Series_pedidos_compra" resource through RepositoryV2
 * without adding operations of its own.
 */
using MilaRo.RepositoryV2;
using RestSharp;
using BelteFen;

namespace MilaRo.DataModel.Repository
{
    public class SeriesPedidosCompraRepository : RepositoryV2<Series_pedidos_compraDto>, ISeriesPedidosCompraRepository
    {
        public SeriesPedidosCompraRepository(RestClient proxy)
            : base(proxy, "Series_pedidos_compra")
        {
        }
    }
}
