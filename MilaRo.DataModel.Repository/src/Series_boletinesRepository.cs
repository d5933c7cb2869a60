using MilaRo.RepositoryV2;
using BelteFen;
using RestSharp;

namespace MilaRo.DataModel.Repository
{
    /// <summary>
    /// Client for the "SeriesBoletines" resource; only the base CRUD calls.
    /// </summary>
    public class Series_boletinesRepository : RepositoryV2<Series_boletinesDto>, ISeries_boletinesRepository
    {
        public Series_boletinesRepository(RestClient proxy) : base(proxy, "SeriesBoletines") { }
    }
}
