using RestSharp;
using BelteFen;

namespace MilaRo.DataModel.Repository
{
    /// <summary>
    /// Clase implementración cliente de la tabla V_PersonasDirecciones
    /// </summary>
    public class V_PersonasDireccionesRepository : Repository<V_PersonasDireccionesDto>, IV_PersonasDireccionesRepository
    {
        /// <summary>
        /// Person addresses view served from "V_PersonasDirecciones" through the older base
        /// Repository.
        /// </summary>
        public V_PersonasDireccionesRepository(RestClient proxy) : base(proxy, "V_PersonasDirecciones") { }

        
    }
}
