/*
 * Serves Expediente_estados records through RepositoryV2 under the "ExpedienteEstados" route, with
 * no added members.
 */
using BelteFen;
using MilaRo.RepositoryV2;
using RestSharp;

namespace MilaRo.DataModel.Repository
{
    public class ExpedienteEstadosRepository : RepositoryV2<Expediente_estadosDto>, iExpedienteEstadosRepository
    {
        public ExpedienteEstadosRepository(RestClient proxy) : base(proxy, "ExpedienteEstados") { }
    }
}
