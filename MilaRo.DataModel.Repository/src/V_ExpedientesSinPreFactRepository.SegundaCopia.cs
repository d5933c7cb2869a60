/*
 * Binds the inherited Repository operations for V_ExpedientesSinPreFactDto to the
 * "V_ExpedientesSinPreFact" resource through the RestClient given to the constructor.
 */
using BelteFen;
using RestSharp;


namespace MilaRo.DataModel.Repository
{
    public class V_ExpedientesSinPreFactRepository : Repository<V_ExpedientesSinPreFactDto>, IV_ExpedientesSinPreFactRepository
    {
        public V_ExpedientesSinPreFactRepository(RestClient proxy) : base(proxy, "V_ExpedientesSinPreFact")
        {
        }
        private RestClient proxy { get { return Proxy; } }
    }
}
