/*
 * Has no members of its own; the generic Repository base, given the RestClient and
 * "V_FacCompraLineasLotes", does all the work.
 */
using BelteFen;
using RestSharp;

namespace MilaRo.DataModel.Repository
{
    public class V_FacCompraLineasLotesRepository : Repository<V_FacCompraLineasLotesDto>, IV_FacCompraLineasLotesRepository
    {
        public V_FacCompraLineasLotesRepository(RestClient proxy) : base(proxy, "V_FacCompraLineasLotes")
        {
        }

        private RestClient proxy => base.Proxy;
    }
}
