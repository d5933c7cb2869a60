/*
 * Repository for Tipos_expediente_tareasDto that passes the RestClient and "TiposExpedienteTareas"
 * to RepositoryV2, adding no members.
 */
using BelteFen;
using MilaRo.RepositoryV2;
using RestSharp;

namespace MilaRo.DataModel.Repository
{
    public class TiposExpedienteTareasRepository : RepositoryV2<Tipos_expediente_tareasDto>, ITiposExpedienteTareasRepository
    {
        public TiposExpedienteTareasRepository(RestClient proxy) : base(proxy, "TiposExpedienteTareas")
        {
        }
    }
}
