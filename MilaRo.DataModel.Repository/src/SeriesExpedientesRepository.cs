/*
 * Exposes the generic RepositoryV2 operations for Series_expedientesDto under the
 * Series_expedientes resource name.
 */
using BelteFen;
using MilaRo.RepositoryV2;
using RestSharp;

namespace MilaRo.DataModel.Repository
{
    public class SeriesExpedientesRepository : RepositoryV2<Series_expedientesDto>, ISeriesExpedientesRepository
    {
        public SeriesExpedientesRepository(RestClient proxy) : base(proxy, "Series_expedientes") {}
    }

}
