/*
 * Exposes the generic RepositoryV2 operations for Series_safataDto under the Series_safata
 * resource.
 */
using BelteFen;
using MilaRo.RepositoryV2;
using RestSharp;

namespace MilaRo.DataModel.Repository
{
    public class SeriesSafataRepository : RepositoryV2<Series_safataDto>, ISeriesSafataRepository
    {
        public SeriesSafataRepository(RestClient proxy) : base(proxy, "Series_safata") { }
     }

}
