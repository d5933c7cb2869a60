/*
 * Gives access to purchase invoice line records through the generic base repository, passing
 * "FacturasCompraLineas" to its constructor.
 */
using MilaRo.RepositoryV2;
using RestSharp;
using BelteFen;

namespace MilaRo.DataModel.Repository
{
    public class FacturasCompraLineasRepository : Repository<FacturasCompraLineasDto>, IFacturasCompraLineasRepository
    {
		public FacturasCompraLineasRepository(RestClient proxy) : base(proxy, "FacturasCompraLineas") { }

		private RestClient proxy => base.Proxy;
	}
}
