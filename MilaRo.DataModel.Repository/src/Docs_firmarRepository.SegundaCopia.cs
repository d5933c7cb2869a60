/*
 * Binds Docs_firmarDto to the generic RepositoryV2 base over a RestClient and declares no
 * operations of its own.
 */
using BelteFen;

using MilaRo.RepositoryV2;

using RestSharp;

namespace MilaRo.DataModel.Repository
{
    public  class Docs_firmarRepository : RepositoryV2<Docs_firmarDto>, IDocs_firmarRepository
    {




        #region Constructor

        public Docs_firmarRepository(RestClient proxy) : base(proxy, nameof(Docs_firmar))
        {
        }

        #endregion Constructor
    }
}
