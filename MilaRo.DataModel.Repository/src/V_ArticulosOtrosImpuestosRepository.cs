using RestSharp;
using BelteFen;

namespace MilaRo.DataModel.Repository
{
    /// <summary>
    /// Clase implementración cliente de la tabla V_ArticulosOtrosImpuestos
    /// </summary>
    public class V_ArticulosOtrosImpuestosRepository : Repository<V_ArticulosOtrosImpuestosDto>, IV_ArticulosOtrosImpuestosRepository
    {
        /// <summary>
        /// View of articles with other taxes; the older base Repository provides all operations
        /// under this route.
        /// </summary>
        public V_ArticulosOtrosImpuestosRepository(RestClient proxy) : base(proxy, "V_ArticulosOtrosImpuestos") { }

        
    }
}
