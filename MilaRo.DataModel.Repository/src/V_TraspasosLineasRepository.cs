/*
 * Binds the generic Repository to V_TraspasosLineasDto, passing "V_TraspasosLineas" to the base;
 * every operation is inherited.
 */
using RestSharp;
using BelteFen;

namespace MilaRo.DataModel.Repository
{
    public class V_TraspasosLineasRepository : Repository<V_TraspasosLineasDto>, IV_TraspasosLineasRepository
    {
        // Constructor: passing proxy to the base.
        public V_TraspasosLineasRepository(RestClient proxy) : base(proxy, "V_TraspasosLineas") {}
    }
}
