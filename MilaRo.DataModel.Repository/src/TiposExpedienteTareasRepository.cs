/*
 * Binds the Tipos_expediente_tareasDto repository to the "TiposExpedienteTareas" resource, adding
 * nothing beyond the inherited operations.
 */
using BelteFen;
using MilaRo.DataModel.Repository;
using MilaRo.RepositoryV2;

namespace MilaRo.DataModel.Repository
{
    public class TiposExpedienteTareasRepository : RepositoryV2<Tipos_expediente_tareasDto>, ITiposExpedienteTareasRepository
    {
        public TiposExpedienteTareasRepository(RestSharp.RestClient proxy) : base(proxy, "TiposExpedienteTareas")
        {
        }
    }
}
