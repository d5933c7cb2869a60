/*
 * Binds Do_cualificacionDto to the generic RepositoryV2 base over a RestClient and adds no
 * operations of its own.
 */
using BelteFen;

using MilaRo.RepositoryV2;

using RestSharp;

namespace MilaRo.DataModel.Repository
{
    public  class Do_cualificacionRepository : RepositoryV2<Do_cualificacionDto>, IDo_cualificacionRepository
    {


        #region Constructor

        public Do_cualificacionRepository(RestClient proxy) : base(proxy, nameof(Do_cualificacion))
        {
        }

        #endregion Constructor
    }
}
