/*
 * Exposes the inherited RepositoryV2 operations for ProvinciasDto under the "Provincias" segment.
 */
using BelteFen;
using MilaRo.RepositoryV2;
using RestSharp;

namespace MilaRo.DataModel.Repository
{
    public class ProvinciasRepository : RepositoryV2<ProvinciasDto>, IProvinciasRepository
    {
        public ProvinciasRepository(RestClient proxy) : base(proxy, "Provincias")
        {
        }
    }
}
