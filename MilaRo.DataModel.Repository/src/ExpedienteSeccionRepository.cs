/*
 * Client repository for Expediente_seccionDto; the RepositoryV2 base supplies all operations,
 * given "ExpedienteSeccion".
 */
using MilaRo.RepositoryV2;
using BelteFen;

namespace MilaRo.DataModel.Repository
{

    public class ExpedienteSeccionRepository : RepositoryV2<Expediente_seccionDto>, IExpedienteSeccionRepository
    {
        public ExpedienteSeccionRepository(RestSharp.RestClient proxy) : base(proxy, "ExpedienteSeccion")
        {
        }
    }
}
