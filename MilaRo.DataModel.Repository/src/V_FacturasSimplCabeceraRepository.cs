/*
 * Provides reads of V_FacturasSimplCabeceraDto through the base Repository class at the
 * "V_FacturasSimplCabecera" path, adding no members.
 */
using BelteFen;
using RestSharp;

namespace MilaRo.DataModel.Repository
{
    /// <summary>
    /// Repositorio temporal para v_FacturasSimplCabecera
    /// </summary>
    public class V_FacturasSimplCabeceraRepository : Repository<V_FacturasSimplCabeceraDto>, IV_FacturasSimplCabeceraRepository
    {
        public V_FacturasSimplCabeceraRepository(RestClient proxy) : base(proxy, "V_FacturasSimplCabecera")
        {
        }
    }
}
