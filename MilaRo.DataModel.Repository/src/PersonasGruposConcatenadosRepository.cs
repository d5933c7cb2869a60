/*
 * Binds the PersonasGruposConcatenados resource to the generic V2 repository. It passes the
 * RestClient and that resource name to the base and adds no members of its own.
 */
using BelteFen;
using MilaRo.RepositoryV2;
using RestSharp;

namespace MilaRo.DataModel.Repository
{
    public class PersonasGruposConcatenadosRepository : RepositoryV2<PersonasGruposConcatenadosDto>, IPersonasGruposConcatenadosRepository, IRepositoryV2<PersonasGruposConcatenadosDto>
    {

        public PersonasGruposConcatenadosRepository(RestClient proxy): base(proxy, "PersonasGruposConcatenados")
        {
        }
    }
}
