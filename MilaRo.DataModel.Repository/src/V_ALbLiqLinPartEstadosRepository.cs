/*
 * Gives access to V_ALbLiqLinPartEstados view records through the generic base repository, with no
 * added calls.
 */
using MilaRo.RepositoryV2;
using RestSharp;
using BelteFen;

namespace MilaRo.DataModel.Repository
{
    public class V_ALbLiqLinPartEstadosRepository : Repository<V_ALbLiqLinPartEstadosDto>, IV_ALbLiqLinPartEstadosRepository
    {
		public V_ALbLiqLinPartEstadosRepository(RestClient proxy) : base(proxy, "V_ALbLiqLinPartEstados") { }

		private RestClient proxy => base.Proxy;
	}
}
