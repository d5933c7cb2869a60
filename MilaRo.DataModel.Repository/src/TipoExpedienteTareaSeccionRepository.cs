/*
 * Binds the Tipo_expediente_tarea_seccionDto repository to the "TipoExpedienteTareaSeccion"
 * resource, adding nothing beyond the inherited base-class operations.
 */
using BelteFen;
using MilaRo.DataModel.Repository;
using MilaRo.RepositoryV2;


namespace MilaRo.DataModel.Repository
{
    public class TipoExpedienteTareaSeccionRepository : RepositoryV2<Tipo_expediente_tarea_seccionDto>, ITipoExpedienteTareaSeccionRepository
    {
        public TipoExpedienteTareaSeccionRepository(RestSharp.RestClient proxy) : base(proxy, "TipoExpedienteTareaSeccion")
        {
        }
    }
}
