using RestSharp;
using BelteFen;

namespace MilaRo.DataModel.Repository
{
    /// <summary>
    /// Clase implementración cliente de la tabla V_PersonasCuotas
    /// </summary>
    public class V_PersonasCuotasRepository : Repository<V_PersonasCuotasDto>, IV_PersonasCuotasRepository
    {
        /// <summary>
        /// Person fees view served from "V_PersonasCuotas" through the older base Repository.
        /// </summary>
        public V_PersonasCuotasRepository(RestClient proxy) : base(proxy, "V_PersonasCuotas") { }

        
    }
}
