/*
 * Binds Personas_terceros_articulosDto to the generic repository base, passing the RestClient and
 * the "PersonasTercerosArticulos" resource name.
 */
using BelteFen;
using MilaRo.RepositoryV2;
using RestSharp;
using static RestSharp.RestClientExtensions;
using static RestSharp.RestRequestExtensions;

namespace MilaRo.DataModel.Repository
{
	public class PersonasTercerosArticulosRepository : RepositoryV2<Personas_terceros_articulosDto>, IPersonasTercerosArticulosRepository
	{
		public PersonasTercerosArticulosRepository(RestClient proxy) : base(proxy, "PersonasTercerosArticulos") { }
	}
}
