/*
 * Binds V_ArchivosRVCDto to the older Repository base on the V_ArchivosRVC resource, adding no
 * queries of its own.
 */
using BelteFen;
using MilaRo.RepositoryV2;
using RestSharp;

namespace MilaRo.DataModel.Repository
{
    public class V_ArchivosRVCRepository : Repository<V_ArchivosRVCDto>, IV_ArchivosRVCRepository
    {
        public V_ArchivosRVCRepository(RestClient proxy)
        : base(proxy, "V_ArchivosRVC")
        {
        }

        /// <summary>
        /// Private alias for the base class's Proxy client.
        /// </summary>
        private RestClient proxy
        {
            get
            {
                return this.Proxy;
            }
        }

    }
}
