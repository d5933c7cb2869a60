/*
 * Repository for the DivisasCambios resource that adds nothing to RepositoryV2; its constructor
 * only binds the resource name.
 */
using BelteFen;
using MilaRo.RepositoryV2;

namespace MilaRo.DataModel.Repository
{
    public class DivisasCambiosRepository : RepositoryV2<Divisas_cambiosDto>, IDivisasCambiosRepository
    {
        public DivisasCambiosRepository(RestSharp.RestClient proxy) : base(proxy, "DivisasCambios") { }
    }
}
