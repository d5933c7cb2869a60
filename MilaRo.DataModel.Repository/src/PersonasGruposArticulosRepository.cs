/*
 * Repository for Personas_grupos_articulosDto records under the PersonasGruposArticulos resource
 * name, relying only on the inherited base operations.
 */
using BelteFen;
using MilaRo.RepositoryV2;
using RestSharp;

namespace MilaRo.DataModel.Repository
{
    public class PersonasGruposArticulosRepository : RepositoryV2<Personas_grupos_articulosDto>, IPersonasGruposArticulosRepository
    {
        public PersonasGruposArticulosRepository(RestClient proxy) : base(proxy, "PersonasGruposArticulos")
        {
        }
    }
}
