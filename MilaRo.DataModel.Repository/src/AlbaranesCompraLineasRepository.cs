/*
 * Gives access to purchase delivery-note line records through the generic base repository, passing
 * "AlbaranesCompraLineas" to its constructor.
 */
using MilaRo.RepositoryV2;
using RestSharp;
using BelteFen;

namespace MilaRo.DataModel.Repository
{
    public class AlbaranesCompraLineasRepository : Repository<AlbaranesCompraLineasDto>, IAlbaranesCompraLineasRepository
    {
		public AlbaranesCompraLineasRepository(RestClient proxy) : base(proxy, "AlbaranesCompraLineas") { }

		private RestClient proxy => base.Proxy;
	}
}
