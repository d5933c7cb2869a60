/*
 * Binds Series_liquidacionesDto to the "Series_liquidaciones" resource through RepositoryV2
 * without adding operations of its own.
 */
using MilaRo.RepositoryV2;
using RestSharp;
using BelteFen;

namespace MilaRo.DataModel.Repository
{
    public class SeriesLiquidacionesRepository : RepositoryV2<Series_liquidacionesDto>, ISeriesLiquidacionesRepository
    {
        public SeriesLiquidacionesRepository(RestClient proxy)
            : base(proxy, "Series_liquidaciones")
        {
        }
    }
}
