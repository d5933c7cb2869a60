using RestSharp;
using BelteFen;

namespace MilaRo.DataModel.Repository
{
    /// <summary>
    /// Clase implementración cliente de la tabla V_ArticulosNombre
    /// </summary>
    public class V_ArticulosNombrePagedRepository : Repository<V_ArticulosNombreDto>, IV_ArticulosNombrePagedRepository
    {
        /// <summary>
        /// This paged variant shares the "V_ArticulosNombre" route with V_ArticulosNombreRepository
        /// but uses the older base.
        /// </summary>
        public V_ArticulosNombrePagedRepository(RestClient proxy) : base(proxy, "V_ArticulosNombre") { }

    }
}
