/*
 * Repository for V_ProductoresDto with no extra calls, built on the generic base with the
 * "V_Productores" name.
 */
using BelteFen;
using RestSharp;

namespace MilaRo.DataModel.Repository
{
    public interface IV_ProductoresRepository : IRepository<V_ProductoresDto>
    {

    }

    public class V_ProductoresRepository : Repository<V_ProductoresDto>, IV_ProductoresRepository
    {
        public V_ProductoresRepository(RestClient proxy) : base(proxy, "V_Productores") { }
        private RestClient proxy => Proxy;
    }
}
