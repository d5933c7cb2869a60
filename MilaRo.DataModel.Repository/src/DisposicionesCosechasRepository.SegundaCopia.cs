/*
 * Binds the inherited Repository operations for DisposicionesCosechasDTO to the
 * "DisposicionesCosechas" resource through the RestClient given to the constructor.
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
        private RestClient proxy { get { return Proxy; } }
    }
}
