/*
 * Binds FacturasVentaLineasRepartosDto to the older Repository base on the
 * FacturasVentaLineasRepartos resource, with no queries of its own.
 */
using BelteFen;
using RestSharp;

namespace MilaRo.DataModel.Repository
{
    public class FacturasVentaLineasRepartosRepository
        : Repository<FacturasVentaLineasRepartosDto>, IFacturasVentaLineasRepartosRepository
    {
        public FacturasVentaLineasRepartosRepository(RestClient proxy)
            : base(proxy, "FacturasVentaLineasRepartos") { }

        /// <summary>
        /// Private alias for the base class's Proxy client.
        /// </summary>
        private RestClient proxy { get { return this.Proxy; } }

    }
}
