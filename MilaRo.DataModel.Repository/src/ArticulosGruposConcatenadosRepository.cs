/*
 * Binds the ArticulosGruposConcatenados resource to the generic V2 repository. It passes the
 * RestClient and that resource name to the base and adds no members of its own.
 */
using BelteFen;
using MilaRo.RepositoryV2;
using RestSharp;

namespace MilaRo.DataModel.Repository
{
    public class ArticulosGruposConcatenadosRepository : RepositoryV2<ArticulosGruposConcatenadosDto>, IArticulosGruposConcatenadosRepository, IRepositoryV2<ArticulosGruposConcatenadosDto>
    {

        public ArticulosGruposConcatenadosRepository(RestClient proxy): base(proxy, "ArticulosGruposConcatenados")
        {
        }
    }
}
