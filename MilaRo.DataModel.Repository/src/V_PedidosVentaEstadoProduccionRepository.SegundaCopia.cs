/*
 * Repository for the V_PedidosVentaEstadoProduccion resource built on the Repository base, with no
 * endpoints of its own.
 */
using BelteFen;
using RestSharp;

namespace MilaRo.DataModel.Repository
{
    public class V_PedidosVentaEstadoProduccionRepository : Repository<V_PedidosVentaEstadoProduccionDto>,
        IV_PedidosVentaEstadoProduccionRepository
    {
        public V_PedidosVentaEstadoProduccionRepository(RestSharp.RestClient proxy) : base(proxy, "V_PedidosVentaEstadoProduccion") { }
        #region Private

        /// <summary>
        /// Lowercase alias for the inherited Proxy client.
        /// </summary>
        private RestClient proxy => Proxy;

        #endregion
    }

}
