/*
 * Exposes the inherited RepositoryV2 operations for Codigos_postalesDto under the
 * "CodigosPostales" segment.
 */
using BelteFen;
using MilaRo.RepositoryV2;
using RestSharp;

namespace MilaRo.DataModel.Repository
{
    public class CodigosPostalesRepository : RepositoryV2<Codigos_postalesDto>, ICodigosPostalesRepository
    {
        public CodigosPostalesRepository(RestClient proxy) : base(proxy, "CodigosPostales")
        {
        }
    }
}
