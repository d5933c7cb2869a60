/*
 * Serves Expediente_seccion records through RepositoryV2 under the "ExpedienteSeccion" route, with
 * no added members.
 */
using BelteFen;
using MilaRo.RepositoryV2;
using RestSharp;

namespace MilaRo.DataModel.Repository
{
    public class ExpedienteSeccionRepository : RepositoryV2<Expediente_seccionDto>, IExpedienteSeccionRepository
    {
        public ExpedienteSeccionRepository(RestClient proxy) : base(proxy, "ExpedienteSeccion") { }
    }
}
