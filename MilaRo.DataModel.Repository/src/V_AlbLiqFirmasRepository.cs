/*
 * Gives access to V_AlbLiqFirmas view records through the generic base repository, with no added
 * calls.
 */
using MilaRo.RepositoryV2;
using RestSharp;
using BelteFen;

namespace MilaRo.DataModel.Repository
{
    public class V_AlbLiqFirmasRepository : Repository<V_AlbLiqFirmasDto>, IV_AlbLiqFirmasRepository
    {
		public V_AlbLiqFirmasRepository(RestClient proxy) : base(proxy, "V_AlbLiqFirmas") { }

		private RestClient proxy => base.Proxy;
	}
}
