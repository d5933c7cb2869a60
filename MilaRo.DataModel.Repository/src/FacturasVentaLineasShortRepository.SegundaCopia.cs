/*
 * Repository for FacturasVentaLineasShort that only hands the RestClient and its name to the
 * Repository base and adds nothing else.
 */
using BelteFen;
using RestSharp;

namespace MilaRo.DataModel.Repository
{
    public class FacturasVentaLineasShortRepository : Repository<FacturasVentaLineasShortDto>, IFacturasVentaLineasShortRepository
    {
        private RestClient proxy => Proxy;
        public FacturasVentaLineasShortRepository(RestClient proxy)
            : base(proxy, "FacturasVentaLineasShort")
        {
        }
    }
}
