/*
 * Binds the inherited Repository operations for V_Fincas_lecturas_contadorDto to the
 * "V_Fincas_lecturas_contador" resource through the RestClient given to the constructor.
 */
using BelteFen;
using RestSharp;



namespace MilaRo.DataModel.Repository
{
    public class V_Fincas_lecturas_contadorRepository : Repository<V_Fincas_lecturas_contadorDto>, IV_Fincas_lecturas_contadorRepository
    {
        public V_Fincas_lecturas_contadorRepository(RestClient proxy) : base(proxy, "V_Fincas_lecturas_contador")
        {
        }
        private RestClient proxy { get { return Proxy; } }
    }
}
