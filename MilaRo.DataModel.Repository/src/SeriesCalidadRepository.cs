/*
 * Exposes the generic RepositoryV2 operations for Series_calidadDto under the Series_calidad
 * resource.
 */
using BelteFen;
using MilaRo.RepositoryV2;
using RestSharp;

namespace MilaRo.DataModel.Repository
{
    public class SeriesCalidadRepository : RepositoryV2<Series_calidadDto>, ISeriesCalidadRepository
    {
        public SeriesCalidadRepository(RestClient proxy) : base(proxy, "Series_calidad") {}
    }

}
