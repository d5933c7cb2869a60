/*
 * Repository for Tipo_expediente_accionDto that passes the RestClient and "TipoExpedienteAccion"
 * to RepositoryV2, adding no members.
 */
using BelteFen;
using MilaRo.RepositoryV2;
using RestSharp;

namespace MilaRo.DataModel.Repository
{
    public class TipoExpedienteAccionRepository : RepositoryV2<Tipo_expediente_accionDto>, ITipoExpedienteAccionRepository
    {
        public TipoExpedienteAccionRepository(RestClient proxy) : base(proxy, "TipoExpedienteAccion")
        {
        }
    }
}
