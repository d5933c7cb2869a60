/*
 * Binds the inherited Repository operations for V_ExpedientesDto to the "V_Expedientes" resource
 * through the supplied RestClient.
 */
using BelteFen;
using RestSharp;


namespace MilaRo.DataModel.Repository
{
    public class V_ExpedientesRepository : Repository<V_ExpedientesDto>, IV_ExpedientesRepository
    {
        public V_ExpedientesRepository(RestClient proxy) : base(proxy, "V_Expedientes")
        {
        }
        private RestClient proxy { get { return Proxy; } }
    }
}
