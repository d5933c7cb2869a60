/*
 * Binds Personas_grupos_articulosDto to the generic repository base, passing the RestClient and
 * the "PersonasGruposArticulos" resource name.
 */
using BelteFen;
using MilaRo.RepositoryV2;
using RestSharp;
using static RestSharp.RestClientExtensions;
using static RestSharp.RestRequestExtensions;

namespace MilaRo.DataModel.Repository
{
	public class PersonasGruposArticulosRepository : RepositoryV2<Personas_grupos_articulosDto>, IPersonasGruposArticulosRepository
	{
		public PersonasGruposArticulosRepository(RestClient proxy) : base(proxy, "PersonasGruposArticulos") { }
	}
}
