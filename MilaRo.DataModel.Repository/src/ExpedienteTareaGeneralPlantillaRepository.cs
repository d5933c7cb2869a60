/*
 * Binds the Expediente_tarea_general_plantillaDto repository to the
 * "ExpedienteTareaGeneralPlantilla" resource, adding nothing beyond the inherited operations.
 */
using BelteFen;
using MilaRo.DataModel.Repository;
using MilaRo.RepositoryV2;

namespace MilaRo.DataModel.Repository
{
    public class ExpedienteTareaGeneralPlantillaRepository : RepositoryV2<Expediente_tarea_general_plantillaDto>, IExpedienteTareaGeneralPlantillaRepository
    {
        public ExpedienteTareaGeneralPlantillaRepository(RestSharp.RestClient proxy) : base(proxy, "ExpedienteTareaGeneralPlantilla")
        {
        }
    }
}
