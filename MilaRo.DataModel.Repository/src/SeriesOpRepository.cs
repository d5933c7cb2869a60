/*
 * Binds Series_opDto to the "Series_op" resource through RepositoryV2 without adding operations of
 * its own.
 */
using MilaRo.RepositoryV2;
using RestSharp;
using BelteFen;

namespace MilaRo.DataModel.Repository
{
    public class SeriesOpRepository : RepositoryV2<Series_opDto>, ISeriesOpRepository
    {
        public SeriesOpRepository(RestClient proxy)
            : base(proxy, "Series_op")
        {
        }
    }
}
