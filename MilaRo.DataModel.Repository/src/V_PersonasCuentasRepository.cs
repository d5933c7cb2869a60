using RestSharp;
using BelteFen;

namespace MilaRo.DataModel.Repository
{
    /// <summary>
    /// Clase implementración cliente de la tabla V_PersonasCuentas
    /// </summary>
    public class V_PersonasCuentasRepository : Repository<V_PersonasCuentasDto>, IV_PersonasCuentasRepository
    {
        /// <summary>
        /// Person accounts view served from "V_PersonasCuentas" through the older base Repository.
        /// </summary>
        public V_PersonasCuentasRepository(RestClient proxy) : base(proxy, "V_PersonasCuentas") { }

        
    }
}
