/*
 * Repository for Expedientes_pliegos_condicionesDto, set up with the key
 * "ExpedientesPliegosCondiciones", that relies wholly on RepositoryV2 for its operations.
 */
using BelteFen;
using MilaRo.RepositoryV2;
using RestSharp;

namespace MilaRo.DataModel.Repository
{
    public class ExpedientesPliegosCondicionesRepository : RepositoryV2<Expedientes_pliegos_condicionesDto>, IExpedientesPliegosCondicionesRepository
    {
        public ExpedientesPliegosCondicionesRepository(RestClient proxy) : base(proxy, "ExpedientesPliegosCondiciones")
        { }
    }
}
