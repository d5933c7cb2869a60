/*
 * Binds the inherited Repository operations for V_FincasMunicipiosDto to the "V_FincasMunicipios"
 * resource through the supplied RestClient.
 */
using BelteFen;
using RestSharp;


namespace MilaRo.DataModel.Repository
{
    public class V_FincasMunicipiosRepository : Repository<V_FincasMunicipiosDto>, IV_FincasMunicipiosRepository
    {
        public V_FincasMunicipiosRepository(RestClient proxy) : base(proxy, "V_FincasMunicipios")
        {
        }
        private RestClient proxy { get { return Proxy; } }
    }
}
