/*
 * Repository for Personas_imagenesDto records under the PersonasImagenes resource name, with only
 * inherited base operations.
 */
using BelteFen;
using MilaRo.RepositoryV2;
using RestSharp;

namespace MilaRo.DataModel.Repository
{
    public class PersonasImagenesRepository : RepositoryV2<Personas_imagenesDto>, IPersonasImagenesRepository
    {
        public PersonasImagenesRepository(RestClient proxy) : base(proxy, "PersonasImagenes")
        {
        }
    }
}
