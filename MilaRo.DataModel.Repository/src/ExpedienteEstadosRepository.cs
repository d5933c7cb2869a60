/*
 * Client repository for Expediente_estadosDto; the RepositoryV2 base supplies all operations,
 * given "ExpedienteEstados".
 */
using MilaRo.RepositoryV2;
using BelteFen;

namespace MilaRo.DataModel.Repository
{

    public class ExpedienteEstadosRepository : RepositoryV2<Expediente_estadosDto>, iExpedienteEstadosRepository
    {
        public ExpedienteEstadosRepository(RestSharp.RestClient proxy) : base(proxy, "ExpedienteEstados")
        {
        }
    }
}
