using RestSharp;
using BelteFen;

namespace MilaRo.DataModel.Repository
{
    /// <summary>
    /// Clase implementración cliente de la tabla V_PersonasGrupos
    /// </summary>
    public class V_PersonasGruposRepository : Repository<V_PersonasGruposDto>, IV_PersonasGruposRepository
    {
        /// <summary>
        /// Person groups view served from "V_PersonasGrupos" through the older base Repository.
        /// </summary>
        public V_PersonasGruposRepository(RestClient proxy) : base(proxy, "V_PersonasGrupos") { }

        
    }
}
