/*
 * Binds PedidosVentaLineasZonasRepartoDto to the older Repository base on the
 * PedidosVentaLineasZonasReparto resource, with no queries of its own.
 */
using BelteFen;
using RestSharp;

namespace MilaRo.DataModel.Repository
{
    public class PedidosVentaLineasZonasRepartoRepository
        : Repository<PedidosVentaLineasZonasRepartoDto>, IPedidosVentaLineasZonasRepartoRepository
    {
        public PedidosVentaLineasZonasRepartoRepository(RestClient proxy)
            : base(proxy, "PedidosVentaLineasZonasReparto") { }

        /// <summary>
        /// Private alias for the base class's Proxy client.
        /// </summary>
        private RestClient proxy { get { return this.Proxy; } }

    }
}
