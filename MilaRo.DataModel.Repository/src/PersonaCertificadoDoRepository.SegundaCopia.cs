using BelteFen;
using MilaRo.RepositoryV2;
using RestSharp;
using static RestSharp.RestClientExtensions;
using static RestSharp.RestRequestExtensions;

namespace MilaRo.DataModel.Repository
{
	/// <summary>
	/// Only inherits the generic repository operations under the PersonaCertificadoDo route.
	/// </summary>
	public class PersonaCertificadoDoRepository : RepositoryV2<Persona_certificado_doDto>, IPersonaCertificadoDoRepository
	{
		public PersonaCertificadoDoRepository(RestClient proxy) : base(proxy, "PersonaCertificadoDo") { }
	}
}
