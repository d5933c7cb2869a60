using MilaRo.RepositoryV2;
using BelteFen;
using RestSharp;

namespace MilaRo.DataModel.Repository
{
    /// <summary>
    /// Client repository for case file types; all operations come from the generic RepositoryV2,
    /// routed under the "TiposExpediente" URL.
    /// </summary>
    public class TiposExpedienteRepository : RepositoryV2<Tipos_expedienteDto>, ITiposExpedienteRepository
    {
        /// <summary>
        /// The second argument is the server route segment and must match the controller name.
        /// </summary>
        public TiposExpedienteRepository(RestClient proxy) : base(proxy, "TiposExpediente")
        {
        }
    }
}
