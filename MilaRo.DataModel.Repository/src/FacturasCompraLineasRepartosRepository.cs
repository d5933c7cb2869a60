/*
 * Declares no members beyond the constructor, so its behaviour is the generic Repository base's,
 * built with the RestClient and "FacturasCompraLineasRepartos".
 */
using BelteFen;
using RestSharp;

namespace MilaRo.DataModel.Repository
{
    public class FacturasCompraLineasRepartosRepository : Repository<FacturasCompraLineasRepartosDto>, IFacturasCompraLineasRepartosRepository
    {
        public FacturasCompraLineasRepartosRepository(RestClient proxy) : base(proxy, "FacturasCompraLineasRepartos")
        {
        }

        private RestClient proxy => base.Proxy;
    }
}
