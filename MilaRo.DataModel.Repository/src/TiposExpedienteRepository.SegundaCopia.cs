/*
 * Serves Tipos_expediente records through RepositoryV2 under the "TiposExpediente" route, with
 * nothing added.
 */
using BelteFen;
using MilaRo.RepositoryV2;
using RestSharp;

namespace MilaRo.DataModel.Repository
{
    public class TiposExpedienteRepository : RepositoryV2<Tipos_expedienteDto>, ITiposExpedienteRepository
    {
        public TiposExpedienteRepository(RestClient proxy) : base(proxy, "TiposExpediente") { }
    }
}
