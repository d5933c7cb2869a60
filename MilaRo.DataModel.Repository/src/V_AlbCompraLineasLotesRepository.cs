/*
 * Gives access to V_AlbCompraLineasLotes view records through the generic base repository, with no
 * added calls.
 */
using MilaRo.RepositoryV2;
using RestSharp;
using BelteFen;

namespace MilaRo.DataModel.Repository
{
    public class V_AlbCompraLineasLotesRepository : Repository<V_AlbCompraLineasLotesDto>, IV_AlbCompraLineasLotesRepository
    {
		public V_AlbCompraLineasLotesRepository(RestClient proxy) : base(proxy, "V_AlbCompraLineasLotes") { }

		private RestClient proxy => base.Proxy;
	}
}
