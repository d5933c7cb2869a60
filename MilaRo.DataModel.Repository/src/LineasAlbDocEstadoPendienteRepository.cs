/*
 * Provides reads of LineaAlbDocEstadoPendienteDto through the base Repository class at the
 * "LineasAlbDocEstadoPendiente" path. The private proxy property only aliases the inherited Proxy
 * client.
 */
using BelteFen;
using RestSharp;
using System.Text.Json;

namespace MilaRo.DataModel.Repository
{
    /// <summary>
    /// Lectura de LineasAlbDocEstadoPendienteController
    /// </summary>
    public class LineasAlbDocEstadoPendienteRepository : Repository<LineaAlbDocEstadoPendienteDto>, ILineasAlbDocEstadoPendienteRepository
    {
        public LineasAlbDocEstadoPendienteRepository(RestClient proxy) : base(proxy, "LineasAlbDocEstadoPendiente")
        {
        }

        private RestClient proxy => Proxy;
    }
}
