/*
 * Binds the Repository base to the name "V_Productores" and a RestClient. The proxy property only
 * aliases the inherited Proxy.
 */
using BelteFen;
using MilaRo.DataModel.Repository;
using MilaRo.RepositoryV2;
using RestSharp;


namespace MilaRo.DataModel.Repository
{
    public class V_ProductoresRepository : Repository<V_ProductoresDto>, IV_ProductoresRepository
    {
        public V_ProductoresRepository(RestClient proxy) : base(proxy,"V_Productores") { }

        private RestClient proxy => Proxy;
    }
}
