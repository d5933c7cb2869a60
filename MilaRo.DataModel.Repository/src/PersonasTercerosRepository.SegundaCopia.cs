/*
 * Binds Personas_tercerosDto to the generic repository base, passing the RestClient and the
 * "PersonasTerceros" resource name.
 */
using BelteFen;
using MilaRo.RepositoryV2;
using RestSharp;
using static RestSharp.RestClientExtensions;
using static RestSharp.RestRequestExtensions;

namespace MilaRo.DataModel.Repository
{
	public class PersonasTercerosRepository : RepositoryV2<Personas_tercerosDto>, IPersonasTercerosRepository
	{
		public PersonasTercerosRepository(RestClient proxy) : base(proxy, "PersonasTerceros") { }
	}
}
