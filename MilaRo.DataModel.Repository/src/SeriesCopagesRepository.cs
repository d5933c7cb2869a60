/*
 * Binds Series_copagesDto to the "Series_copages" resource through RepositoryV2 without adding
 * operations of its own.
 */
using MilaRo.RepositoryV2;
using RestSharp;
using BelteFen;

namespace MilaRo.DataModel.Repository
{
    public class SeriesCopagesRepository : RepositoryV2<Series_copagesDto>, ISeriesCopagesRepository
    {
        public SeriesCopagesRepository(RestClient proxy)
            : base(proxy, "Series_copages")
        {
        }
    }
}
