using RestSharp;
using BelteFen;

namespace MilaRo.DataModel.Repository
{
    /// <summary>
    /// Generic access to the V_Traspasos resource through the base Repository.
    /// </summary>
    public class V_TraspasosRepository : Repository<V_TraspasosDto>, IV_TraspasosRepository
    {
        // Constructor: passing proxy to the base.
        public V_TraspasosRepository(RestClient proxy) : base(proxy, "V_Traspasos") {}
    }
}
