using RestSharp;
using BelteFen;

namespace MilaRo.DataModel.Repository
{
    /// <summary>
    /// Clase implementración cliente de la tabla V_ArticulosEAN
    /// </summary>
    public class V_ArticulosEANRepository : Repository<V_ArticulosEANDto>, IV_ArticulosEANRepository
    {
        /// <summary>
        /// Article barcode view; the older base Repository provides all operations, routed under
        /// "V_ArticulosEAN".
        /// </summary>
        public V_ArticulosEANRepository(RestClient proxy) : base(proxy, "V_ArticulosEAN") { }

    }
}
