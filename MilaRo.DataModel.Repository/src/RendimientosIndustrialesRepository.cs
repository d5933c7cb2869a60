/*
 * Binds the Rendimientos_industrialesDto repository to the "RendimientosIndustriales" resource,
 * adding nothing beyond the inherited operations.
 */
using BelteFen;
using MilaRo.DataModel.Repository;
using MilaRo.RepositoryV2;

namespace MilaRo.DataModel.Repository
{
    public class RendimientosIndustrialesRepository : RepositoryV2<Rendimientos_industrialesDto>, IRendimientosIndustrialesRepository
    {
        public RendimientosIndustrialesRepository(RestSharp.RestClient proxy) : base(proxy, "RendimientosIndustriales")
        {
        }
    }
}
