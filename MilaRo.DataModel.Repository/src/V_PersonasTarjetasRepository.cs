using RestSharp;
using BelteFen;

namespace MilaRo.DataModel.Repository
{
    /// <summary>
    /// Clase implementración cliente de la tabla V_PersonasTarjetas
    /// </summary>
    public class V_PersonasTarjetasRepository : Repository<V_PersonasTarjetasDto>, IV_PersonasTarjetasRepository
    {
        /// <summary>
        /// Person cards view served from "V_PersonasTarjetas" through the older base Repository.
        /// </summary>
        public V_PersonasTarjetasRepository(RestClient proxy) : base(proxy, "V_PersonasTarjetas") { }

        
    }
}
