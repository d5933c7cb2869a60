/*
 * Binds Relacion_personasDto to the generic repository base, passing the RestClient and the
 * "RelacionPersonas" resource name.
 */
using BelteFen;
using MilaRo.RepositoryV2;
using RestSharp;
using static RestSharp.RestClientExtensions;
using static RestSharp.RestRequestExtensions;

namespace MilaRo.DataModel.Repository
{
	public class RelacionPersonasRepository : RepositoryV2<Relacion_personasDto>, IRelacionPersonasRepository
	{
		public RelacionPersonasRepository(RestClient proxy) : base(proxy, "RelacionPersonas") { }
	}
}
