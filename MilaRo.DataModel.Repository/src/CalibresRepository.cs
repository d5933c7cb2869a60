/*
 * Binds the generic RepositoryV2 operations to the "Calibres" resource path, adding nothing else.
 */
using MilaRo.RepositoryV2;
using BelteFen;
using RestSharp;

namespace MilaRo.DataModel.Repository
{
    public class CalibresRepository : RepositoryV2<CalibresDto>, ICalibresRepository
    {
        public CalibresRepository(RestClient proxy) : base(proxy, "Calibres") { }
    }
}
