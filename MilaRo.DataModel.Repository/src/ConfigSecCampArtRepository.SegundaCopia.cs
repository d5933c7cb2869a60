/*
 * Exposes the inherited RepositoryV2 operations for Config_sec_camp_artDto, passing
 * "Config_sec_camp_art" to the base.
 */
using BelteFen;
using MilaRo.RepositoryV2;
using RestSharp;

namespace MilaRo.DataModel.Repository
{
    public class ConfigSecCampArtRepository : RepositoryV2<Config_sec_camp_artDto>, IConfigSecCampArtRepository
    {
        public ConfigSecCampArtRepository(RestClient proxy) : base(proxy, "Config_sec_camp_art")
        {
        }
    }
}
