/*
 * Binds Series_traspasosDto to the "Series_traspasos" resource through RepositoryV2 without adding
 * operations of its own.
 */
using MilaRo.RepositoryV2;
using RestSharp;
using BelteFen;

namespace MilaRo.DataModel.Repository
{
    public class SeriesTraspasosRepository : RepositoryV2<Series_traspasosDto>, ISeriesTraspasosRepository
    {
        public SeriesTraspasosRepository(RestClient proxy)
            : base(proxy, "Series_traspasos")
        {
        }
    }
}
