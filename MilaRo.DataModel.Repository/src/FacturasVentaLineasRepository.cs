/*
 * Wraps the generic Repository base for FacturasVentaLineasDto, passing the RestClient and
 * "FacturasVentaLineas" and adding no methods.
 */
using BelteFen;
using RestSharp;

namespace MilaRo.DataModel.Repository
{
    public class FacturasVentaLineasRepository : Repository<FacturasVentaLineasDto>, IFacturasVentaLineasRepository
    {
        public FacturasVentaLineasRepository(RestClient proxy) : base(proxy, "FacturasVentaLineas")
        {
        }

        private RestClient proxy => base.Proxy;
    }
}
