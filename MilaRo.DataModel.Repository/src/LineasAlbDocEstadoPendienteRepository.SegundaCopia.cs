/*
 * Repository for LineaAlbDocEstadoPendienteDto on the Repository base, keyed
 * "LineasAlbDocEstadoPendiente", with no added operations.
 */
using RestSharp;
using BelteFen;
using MilaRo.RepositoryV2;


namespace MilaRo.DataModel.Repository
{
    public class LineasAlbDocEstadoPendienteRepository : Repository<LineaAlbDocEstadoPendienteDto>, ILineasAlbDocEstadoPendienteRepository
    {
        public LineasAlbDocEstadoPendienteRepository(RestClient proxy) : base(proxy, "LineasAlbDocEstadoPendiente")
        { }

        /// <summary>
        /// Lowercase alias of the inherited Proxy client.
        /// </summary>
        private RestClient proxy => Proxy;
    }
}
