/*
 * Binds the inherited Repository operations for FacturasCompraLineasRepartosDto to the
 * "FacturasCompraLineasRepartos" resource through the RestClient given to the constructor.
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
        private RestClient proxy { get { return Proxy; } }
    }
}
