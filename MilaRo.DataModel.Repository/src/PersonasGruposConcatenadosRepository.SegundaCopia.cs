/*
 * Binds PersonasGruposConcatenadosDto to the generic RepositoryV2 base over a RestClient and adds
 * no members, so every operation comes from the base.
 */
using BelteFen;

using MilaRo.RepositoryV2;

using RestSharp;

namespace MilaRo.DataModel.Repository
{
    public  class PersonasGruposConcatenadosRepository : RepositoryV2<PersonasGruposConcatenadosDto>, IPersonasGruposConcatenadosRepository
    {

        #region Constructor

        public PersonasGruposConcatenadosRepository(RestClient proxy) : base(proxy, nameof(PersonasGruposConcatenados))
        {
        }

        #endregion Constructor
    }
}
