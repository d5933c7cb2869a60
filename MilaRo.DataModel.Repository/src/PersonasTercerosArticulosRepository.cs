/*
 * Repository for Personas_terceros_articulosDto records under the PersonasTercerosArticulos
 * resource name, relying only on the inherited base operations.
 */
using BelteFen;
using MilaRo.RepositoryV2;
using RestSharp;

namespace MilaRo.DataModel.Repository
{
    public class PersonasTercerosArticulosRepository : RepositoryV2<Personas_terceros_articulosDto>, IPersonasTercerosArticulosRepository
    {
        public PersonasTercerosArticulosRepository(RestClient proxy) : base(proxy, "PersonasTercerosArticulos")
        {
        }
    }
}
