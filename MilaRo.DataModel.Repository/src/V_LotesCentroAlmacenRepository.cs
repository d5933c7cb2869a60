/*
 * Exposes the generic Repository base's operations for V_LotesCentroAlmacenDto, built from the
 * RestClient and "V_LotesCentroAlmacen".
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

        private RestClient proxy => base.Proxy;
    }
}
