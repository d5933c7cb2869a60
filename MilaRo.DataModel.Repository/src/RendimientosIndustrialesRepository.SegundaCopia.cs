/*
 * Repository for Rendimientos_industrialesDto that passes the RestClient and
 * "RendimientosIndustriales" to RepositoryV2, adding no members.
 */
using BelteFen;
using MilaRo.RepositoryV2;
using RestSharp;

namespace MilaRo.DataModel.Repository
{
    public class RendimientosIndustrialesRepository : RepositoryV2<Rendimientos_industrialesDto>, IRendimientosIndustrialesRepository
    {
        public RendimientosIndustrialesRepository(RestClient proxy) : base(proxy, "RendimientosIndustriales")
        {
        }
    }
}
