/*
 * Binds the Conf_centros_seriesDto repository, with V_Conf_centros_seriesDto as its view type, to
 * the "ConfCentrosSeries" resource, adding no members.
 */
using BelteFen;
using MilaRo.DataModel.Repository;
using MilaRo.RepositoryV2;
using RestSharp;

namespace MilaRo.DataModel.Repository
{
    public class ConfCentrosSeriesRepository : RepositoryV2View<Conf_centros_seriesDto, V_Conf_centros_seriesDto>, IConfCentrosSeriesRepository
    {
        public ConfCentrosSeriesRepository(RestSharp.RestClient proxy) : base(proxy, "ConfCentrosSeries")
        {
        }
    }
}
