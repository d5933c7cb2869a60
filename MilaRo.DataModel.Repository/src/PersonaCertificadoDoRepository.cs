/*
 * Repository for Persona_certificado_doDto records under the PersonaCertificadoDo resource name,
 * with only the inherited base operations.
 */
using BelteFen;
using MilaRo.RepositoryV2;
using RestSharp;

namespace MilaRo.DataModel.Repository
{
    public class PersonaCertificadoDoRepository : RepositoryV2<Persona_certificado_doDto>, IPersonaCertificadoDoRepository
    {
        public PersonaCertificadoDoRepository(RestClient proxy) : base(proxy, "PersonaCertificadoDo")
        {
        }
    }
}
