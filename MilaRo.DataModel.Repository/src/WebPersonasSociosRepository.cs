/*
 * REST repository for Web_personas_sociosDto that adds nothing beyond the resource name
 * "WebPersonasSocios".
 */
using BelteFen;
using MilaRo.RepositoryV2;
using Newtonsoft.Json;
using RestSharp;

namespace MilaRo.DataModel.Repository
{
    public class WebPersonasSociosRepository : RepositoryV2<Web_personas_sociosDto>, IWebPersonasSociosRepository
    {
        public WebPersonasSociosRepository(RestClient proxy) : base(proxy, "WebPersonasSocios")

        {
        }

    }
}
