/*
 * Binds Series_liquidaciones_tercerosDto to the "Series_liquidaciones_terceros" resource through
 * RepositoryV2 without adding operations of its own.
 */
using MilaRo.RepositoryV2;
using RestSharp;
using BelteFen;

namespace MilaRo.DataModel.Repository
{
    public class SeriesLiquidacionesTercerosRepository : RepositoryV2<Series_liquidaciones_tercerosDto>, ISeriesLiquidacionesTercerosRepository
    {
        public SeriesLiquidacionesTercerosRepository(RestClient proxy)
            : base(proxy, "Series_liquidaciones_terceros")
        {
        }
    }
}
