/*
 * Repository for Personas_tarjetasDto records under the PersonasTarjetas resource name, with only
 * inherited base operations.
 */
using BelteFen;
using MilaRo.RepositoryV2;
using RestSharp;

namespace MilaRo.DataModel.Repository
{
    public class PersonasTarjetasRepository : RepositoryV2<Personas_tarjetasDto>, IPersonasTarjetasRepository
    {
        public PersonasTarjetasRepository(RestClient proxy) : base(proxy, "PersonasTarjetas")
        {
        }

    }
}
