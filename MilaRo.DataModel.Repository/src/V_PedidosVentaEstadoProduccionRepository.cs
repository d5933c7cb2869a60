/*
 * Binds V_PedidosVentaEstadoProduccionDto to the older Repository base on the
 * V_PedidosVentaEstadoProduccion resource, with no queries.
 */
using BelteFen;
using RestSharp;

namespace MilaRo.DataModel.Repository
{
    public class V_PedidosVentaEstadoProduccionRepository
        : Repository<V_PedidosVentaEstadoProduccionDto>, IV_PedidosVentaEstadoProduccionRepository
    {
        public V_PedidosVentaEstadoProduccionRepository(RestClient proxy)
            : base(proxy, "V_PedidosVentaEstadoProduccion") { }

        /// <summary>
        /// Private alias for the base class's Proxy client.
        /// </summary>
        private RestClient proxy { get { return this.Proxy; } }

    }
}
