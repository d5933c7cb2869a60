/*
 * Binds the inherited Repository operations for AlbaranesCompraDto to the "AlbaranesCompra"
 * resource through the RestClient passed in.
 */
using BelteFen;
using RestSharp;


namespace MilaRo.DataModel.Repository
{
    public class AlbaranesCompraRepository : Repository<AlbaranesCompraDto>, IAlbaranesCompraRepository
    {
        public AlbaranesCompraRepository(RestClient proxy) : base(proxy, "AlbaranesCompra")
        {
        }
        private RestClient proxy { get { return Proxy; } }
    }
}
