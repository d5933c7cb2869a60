/*
 * Binds Personas_imagenesDto to the generic repository base, passing the RestClient and the
 * "PersonasImagenes" resource name.
 */
using BelteFen;
using MilaRo.RepositoryV2;
using RestSharp;
using static RestSharp.RestClientExtensions;
using static RestSharp.RestRequestExtensions;

namespace MilaRo.DataModel.Repository
{
	public class PersonasImagenesRepository : RepositoryV2<Personas_imagenesDto>, IPersonasImagenesRepository
	{
		public PersonasImagenesRepository(RestClient proxy) : base(proxy, "PersonasImagenes") { }
	}
}
