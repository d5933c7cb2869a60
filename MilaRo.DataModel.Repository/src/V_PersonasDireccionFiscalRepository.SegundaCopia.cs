/*
 * Binds V_PersonasDireccionFiscalDto to the older Repository base, passing the type name as a
 * string. It adds no operations, only a private RestClient view of the base Proxy.
 */
using BelteFen;

using MilaRo.RepositoryV2;

using RestSharp;

namespace MilaRo.DataModel.Repository
{
    public  class V_PersonasDireccionFiscalRepository : Repository<V_PersonasDireccionFiscalDto>, IV_PersonasDireccionFiscalRepository
    {
        #region Constructor

        public V_PersonasDireccionFiscalRepository(RestClient proxy) : base(proxy, nameof(V_PersonasDireccionFiscal))
        {
        }

        #endregion Constructor

        #region Properties

        private RestClient proxy=> (RestClient)this.Proxy;

        #endregion Properties

       
    }
}
