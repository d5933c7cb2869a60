/*
 * Repository for the PedidosVentaLineasZonasReparto resource built on the Repository base, with no
 * endpoints of its own.
 */
using BelteFen;
using RestSharp;

namespace MilaRo.DataModel.Repository
{
    public class PedidosVentaLineasZonasRepartoRepository : Repository<PedidosVentaLineasZonasRepartoDto>,
        IPedidosVentaLineasZonasRepartoRepository
    {
        public PedidosVentaLineasZonasRepartoRepository(RestSharp.RestClient proxy) 
            : base(proxy, "PedidosVentaLineasZonasReparto") { }
        
        #region private

        /// <summary>
        /// Lowercase alias for the inherited Proxy client.
        /// </summary>
        private RestClient proxy => Proxy;


        #endregion
    }
}
