/*
 * Repository for Tipo_expediente_tarea_seccionDto that passes the RestClient and
 * "TipoExpedienteTareaSeccion" to RepositoryV2, adding no members.
 */
using BelteFen;
using MilaRo.RepositoryV2;
using RestSharp;

namespace MilaRo.DataModel.Repository
{
    public class TipoExpedienteTareaSeccionRepository : RepositoryV2<Tipo_expediente_tarea_seccionDto>, ITipoExpedienteTareaSeccionRepository
    {
        public TipoExpedienteTareaSeccionRepository(RestClient proxy) : base(proxy, "TipoExpedienteTareaSeccion")
        {
        }
    }
}
