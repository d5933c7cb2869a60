/*
 * Exposes the generic RepositoryV2 operations for Divisas_cambiosDto under the DivisasCambios
 * resource name.
 */
using BelteFen;
using MilaRo.RepositoryV2;
using RestSharp;

namespace MilaRo.DataModel.Repository
{
    public class DivisasCambiosRepository : RepositoryV2<Divisas_cambiosDto>, IDivisasCambiosRepository
    {
        public DivisasCambiosRepository(RestClient proxy) : base(proxy, "DivisasCambios") { }
    }
}
