/*
 * Repository for DocDto on the Repository base, not RepositoryV2, keyed "FacturasSimplificadas".
 */
using RestSharp;
using BelteFen;
using MilaRo.RepositoryV2;

namespace MilaRo.DataModel.Repository
{
    public class FacturasSimplificadasRepository : Repository<DocDto>, IFacturasSimplificadasRepository
    {
        public FacturasSimplificadasRepository(RestClient proxy) : base(proxy, "FacturasSimplificadas")
        { }

        /// <summary>
        /// Lowercase alias of the inherited Proxy client.
        /// </summary>
        private RestClient proxy => Proxy;

    }
}
