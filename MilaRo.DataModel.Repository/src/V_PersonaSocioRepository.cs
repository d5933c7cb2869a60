using RestSharp;
using BelteFen;

namespace MilaRo.DataModel.Repository
{
    /// <summary>
    /// Clase implementración cliente de la tabla V_PersonaSocio
    /// </summary>
    public class V_PersonaSocioRepository : Repository<V_PersonaSocioDto>, IV_PersonaSocioRepository
    {
        /// <summary>
        /// Partner person view served from "V_PersonaSocio" through the older base Repository.
        /// </summary>
        public V_PersonaSocioRepository(RestClient proxy) : base(proxy, "V_PersonaSocio") { }

        
    }
}
