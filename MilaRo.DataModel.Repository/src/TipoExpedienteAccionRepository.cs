/*
 * Binds the Tipo_expediente_accionDto repository to the "TipoExpedienteAccion" resource, adding
 * nothing beyond the inherited operations.
 */
using BelteFen;
using MilaRo.RepositoryV2;

namespace MilaRo.DataModel.Repository
{
    public class TipoExpedienteAccionRepository : RepositoryV2<Tipo_expediente_accionDto>, ITipoExpedienteAccionRepository
    {
        public TipoExpedienteAccionRepository(RestSharp.RestClient proxy) : base(proxy, "TipoExpedienteAccion")
        {
        }
    }
}
