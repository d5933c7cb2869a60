/*
 * Relies entirely on the generic Repository base, constructed from the RestClient and the name
 * "FacturasVentaLineasShort", for FacturasVentaLineasShortDto.
 */
using BelteFen;
using RestSharp;

namespace MilaRo.DataModel.Repository
{
    public class FacturasVentaLineasShortRepository : Repository<FacturasVentaLineasShortDto>, IFacturasVentaLineasShortRepository
    {
        public FacturasVentaLineasShortRepository(RestClient proxy) : base(proxy, "FacturasVentaLineasShort")
        {
        }

        private RestClient proxy => base.Proxy;
    }
}
