/*
 * Repository for V_MovimientosDto on the Repository base, under resource name "V_Movimientos".
 */
using BelteFen;
using RestSharp;

namespace MilaRo.DataModel.Repository
{
    public class V_MovimientosRepository : Repository<V_MovimientosDto>, IV_MovimientosRepository
    {
        public V_MovimientosRepository(RestClient proxy) : base(proxy, "V_Movimientos")
        {
        }
    }
}
