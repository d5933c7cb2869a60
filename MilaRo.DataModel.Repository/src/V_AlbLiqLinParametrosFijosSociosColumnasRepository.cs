/*
 * Generic repository over the V_AlbLiqLinParametrosFijosSociosColumnas name.
 * AlbaranesCosechaParametrosRepository passes the same name to its base, but with a different DTO
 * type.
 */
using BelteFen;
using MilaRo.RepositoryV2;
using RestSharp;

namespace MilaRo.DataModel.Repository
{
    public class V_AlbLiqLinParametrosFijosSociosColumnasRepository : Repository<V_AlbLiqLinParametrosFijosSociosColumnasDto>, IV_AlbLiqLinParametrosFijosSociosColumnasRepository
    {
		public V_AlbLiqLinParametrosFijosSociosColumnasRepository(RestClient proxy) : base(proxy, "V_AlbLiqLinParametrosFijosSociosColumnas") { }

		private RestClient proxy => base.Proxy;
	}
}
