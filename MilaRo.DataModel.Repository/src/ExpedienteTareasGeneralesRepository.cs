/*
 * Client repository for Expediente_tareas_generalesDto; the RepositoryV2 base supplies all
 * operations, given the RestClient and "ExpedienteTareasGenerales".
 */
using MilaRo.RepositoryV2;
using BelteFen;

namespace MilaRo.DataModel.Repository
{

    public class ExpedienteTareasGeneralesRepository : RepositoryV2<Expediente_tareas_generalesDto>, IExpedienteTareasGeneralesRepository
    {
        public ExpedienteTareasGeneralesRepository(RestSharp.RestClient proxy) : base(proxy, "ExpedienteTareasGenerales")
        {
        }
    }
}
