/*
 * Binds ArticulosGruposConcatenadosDto to the generic RepositoryV2 base over a RestClient and adds
 * no members, so every operation comes from the base.
 */
using BelteFen;

using MilaRo.RepositoryV2;

using RestSharp;

namespace MilaRo.DataModel.Repository
{
    public  class ArticulosGruposConcatenadosRepository : RepositoryV2<ArticulosGruposConcatenadosDto>, IArticulosGruposConcatenadosRepository
    {



        #region Constructor

        public ArticulosGruposConcatenadosRepository(RestClient proxy) : base(proxy, nameof(ArticulosGruposConcatenados))
        {
        }

        #endregion Constructor
    }
}
