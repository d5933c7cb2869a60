/*
 * Binds the inherited Repository operations for V_FacCompraLineasLotesDto to the
 * "V_FacCompraLineasLotes" resource through the RestClient given to the constructor.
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
        private RestClient proxy { get { return Proxy; } }
    }
}
