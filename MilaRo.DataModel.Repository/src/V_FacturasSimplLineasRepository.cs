/*
 * Provides reads of V_FacturasSimplLineasDto through the base Repository class at the
 * "V_FacturasSimplLineas" path, adding no members.
 */
using BelteFen;
using RestSharp;

namespace MilaRo.DataModel.Repository
{
    /// <summary>
    /// Repositorio temporal para v_FacturasSimplLineas
    /// </summary>
    public class V_FacturasSimplLineasRepository : Repository<V_FacturasSimplLineasDto>, IV_FacturasSimplLineasRepository
    {
        public V_FacturasSimplLineasRepository(RestClient proxy) : base(proxy, "V_FacturasSimplLineas")
        {
        }
    }
}
