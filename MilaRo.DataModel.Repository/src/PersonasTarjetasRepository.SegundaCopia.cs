/*
 * Binds Personas_tarjetasDto to the generic repository base, passing the RestClient and the
 * "PersonasTarjetas" resource name.
 */
using BelteFen;
using MilaRo.RepositoryV2;
using RestSharp;
using static RestSharp.RestClientExtensions;
using static RestSharp.RestRequestExtensions;

namespace MilaRo.DataModel.Repository
{
	public class PersonasTarjetasRepository : RepositoryV2<Personas_tarjetasDto>, IPersonasTarjetasRepository
	{
		public PersonasTarjetasRepository(RestClient proxy) : base(proxy, "PersonasTarjetas") { }
	}
}
