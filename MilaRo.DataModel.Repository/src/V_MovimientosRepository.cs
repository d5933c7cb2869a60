using RestSharp;
using BelteFen;

namespace MilaRo.DataModel.Repository
{
    /// <summary>
    /// Clase implementración cliente de la tabla V_Movimientos
    /// </summary>
    public class V_MovimientosRepository : Repository<V_MovimientosDto>, IV_MovimientosRepository
    {
        /// <summary>
        /// Movements view served from "V_Movimientos" through the older base Repository.
        /// </summary>
        public V_MovimientosRepository(RestClient proxy) : base(proxy, "V_Movimientos") { }

    }
}
