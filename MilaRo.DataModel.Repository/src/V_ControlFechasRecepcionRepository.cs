/*
 * Passes the RestClient and "V_ControlFechasRecepcion" to the generic Repository base, which
 * provides all of this class's data access.
 */
using BelteFen;
using RestSharp;

namespace MilaRo.DataModel.Repository
{
    public class V_ControlFechasRecepcionRepository : Repository<V_ControlFechasRecepcionDto>, IV_ControlFechasRecepcionRepository
    {
        public V_ControlFechasRecepcionRepository(RestClient proxy) : base(proxy, "V_ControlFechasRecepcion")
        {
        }

        private RestClient proxy => base.Proxy;
    }
}
