/*
 * Passes the RestClient and the name "DisposicionesCosechas" to the generic Repository base, which
 * supplies every operation this class exposes.
 */
using BelteFen;
using RestSharp;

namespace MilaRo.DataModel.Repository
{
    public class DisposicionesCosechasRepository : Repository<DisposicionesCosechasDTO>, IDisposicionesCosechasRepository
    {
        public DisposicionesCosechasRepository(RestClient proxy) : base(proxy, "DisposicionesCosechas")
        {
        }

        private RestClient proxy => base.Proxy;
    }
}
