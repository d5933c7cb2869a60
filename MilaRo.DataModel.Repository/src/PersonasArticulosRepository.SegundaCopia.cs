using BelteFen;
using MilaRo.RepositoryV2;
using RestSharp;
using static RestSharp.RestClientExtensions;
using static RestSharp.RestRequestExtensions;

namespace MilaRo.DataModel.Repository
{
	/// <summary>
	/// Only inherits the generic repository operations under the PersonasArticulos route.
	/// </summary>
	public class PersonasArticulosRepository : RepositoryV2<Personas_articulosDto>, IPersonasArticulosRepository
	{
		public PersonasArticulosRepository(RestClient proxy) : base(proxy, "PersonasArticulos") { }
	}
}
