/*
 * Serves Expediente_tareas_generales records through RepositoryV2 under the
 * "ExpedienteTareasGenerales" route, with no added members.
 */
using BelteFen;
using MilaRo.RepositoryV2;
using RestSharp;

namespace MilaRo.DataModel.Repository
{
    public class ExpedienteTareasGeneralesRepository : RepositoryV2<Expediente_tareas_generalesDto>, IExpedienteTareasGeneralesRepository
    {
        public ExpedienteTareasGeneralesRepository(RestClient proxy) : base(proxy, "ExpedienteTareasGenerales") { }
    }
}
