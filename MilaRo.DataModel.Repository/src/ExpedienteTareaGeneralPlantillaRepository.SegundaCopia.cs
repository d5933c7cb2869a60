/*
 * Repository for Expediente_tarea_general_plantillaDto that passes the RestClient and
 * "ExpedienteTareaGeneralPlantilla" to RepositoryV2, with no extra members.
 */
using BelteFen;
using MilaRo.RepositoryV2;
using RestSharp;

namespace MilaRo.DataModel.Repository
{
    public class ExpedienteTareaGeneralPlantillaRepository : RepositoryV2<Expediente_tarea_general_plantillaDto>, IExpedienteTareaGeneralPlantillaRepository
    {
        public ExpedienteTareaGeneralPlantillaRepository(RestClient proxy) : base(proxy, "ExpedienteTareaGeneralPlantilla")
        {
        }
    }
}
