/*
 * Binds the generic RepositoryV2 to the "Envases" resource, adding no operations.
 */
namespace MilaRo.DataModel.Repository
{
    public class EnvasesRepository : MilaRo.RepositoryV2.RepositoryV2<BelteFen.EnvasesDto>, IEnvasesRepository
    {
        public EnvasesRepository(RestSharp.RestClient proxy) : base(proxy, "Envases") { }
    }
}
