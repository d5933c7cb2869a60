using RestSharp;
using BelteFen;

namespace MilaRo.DataModel.Repository
{
    /// <summary>
    /// Clase implementración cliente de la tabla V_AsientosRepartos
    /// </summary>
    public class V_AsientosRepartosRepository : Repository<V_AsientosRepartosDto>, IV_AsientosRepartosRepository
    {
        /// <summary>
        /// Distribution entries view served from "V_AsientosRepartos" through the older base
        /// Repository.
        /// </summary>
        public V_AsientosRepartosRepository(RestClient proxy) : base(proxy, "V_AsientosRepartos") { }

        
    }
}
