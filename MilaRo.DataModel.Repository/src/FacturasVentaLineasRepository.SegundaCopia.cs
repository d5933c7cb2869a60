/*
 * Repository for FacturasVentaLineas that only passes the RestClient and its name to the
 * Repository base and adds no calls.
 */
using BelteFen;
using RestSharp;

namespace MilaRo.DataModel.Repository
{
    public class FacturasVentaLineasRepository : Repository<FacturasVentaLineasDto>, IFacturasVentaLineasRepository
    {
        private RestClient proxy => Proxy;
        public FacturasVentaLineasRepository(RestClient proxy)
            : base(proxy, "FacturasVentaLineas")
        {
        }
    }
}
