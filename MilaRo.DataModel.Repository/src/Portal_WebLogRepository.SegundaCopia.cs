/*
 * Binds Portal_WebLogDto to the older Repository base. It declares no operations of its own and
 * exposes only a private RestClient view of the base Proxy.
 */
using BelteFen;

using MilaRo.RepositoryV2;

using RestSharp;

namespace MilaRo.DataModel.Repository
{
    public  class Portal_WebLogRepository : Repository<Portal_WebLogDto>, IPortal_WebLogRepository
    {
        #region Constructor

        public Portal_WebLogRepository(RestClient proxy) : base(proxy, nameof(Portal_WebLog))
        {
        }

        #endregion Constructor

        #region Properties

        private RestClient proxy => (RestClient)this.Proxy;

        #endregion Properties


    }
}
