/*
 * Binds the inherited Repository operations for V_ControlFechasRecepcionDto to the
 * "V_ControlFechasRecepcion" resource through the RestClient given to the constructor.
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
        private RestClient proxy { get { return Proxy; } }
    }
}
