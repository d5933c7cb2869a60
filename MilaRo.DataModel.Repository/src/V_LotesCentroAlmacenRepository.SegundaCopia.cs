/*
 * Binds the inherited Repository operations for V_LotesCentroAlmacenDto to the
 * "V_LotesCentroAlmacen" resource through the RestClient given to the constructor.
 */
using BelteFen;
using RestSharp;


namespace MilaRo.DataModel.Repository
{
    public class V_LotesCentroAlmacenRepository : Repository<V_LotesCentroAlmacenDto>, IV_LotesCentroAlmacenRepository
    {
        public V_LotesCentroAlmacenRepository(RestClient proxy) : base(proxy, "V_LotesCentroAlmacen")
        {
        }
        private RestClient proxy { get { return Proxy; } }
    }
}
