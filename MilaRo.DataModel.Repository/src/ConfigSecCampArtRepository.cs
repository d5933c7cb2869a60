/*
 * Binds the generic RepositoryV2 operations to Config_sec_camp_artDto under the resource name
 * "Config_sec_camp_art", with no methods of its own.
 */
using BelteFen;
using MilaRo.RepositoryV2;
using RestSharp;
using System.Text.Json;

namespace MilaRo.DataModel.Repository
{
    public class ConfigSecCampArtRepository : RepositoryV2<Config_sec_camp_artDto>, IConfigSecCampArtRepository
    {
        public ConfigSecCampArtRepository(RestClient proxy) : base(proxy, "Config_sec_camp_art")
        {

        }
    }
}
