/*
 * Adds GetAllIncludes to RepositoryV2 for the Plantilla_repartos route. It fetches the templates
 * from that endpoint and returns an empty list on an error or an empty body.
 */
using BelteFen;
using MilaRo.RepositoryV2;
using RestSharp;
using System.Collections.Generic;
using System.Net;

namespace MilaRo.DataModel.Repository
{
    public class Plantilla_repartosRepository : RepositoryV2<Plantilla_repartosDto>, IPlantilla_repartosRepository
    {
        public Plantilla_repartosRepository(RestClient proxy) : base(proxy, "Plantilla_repartos") { }

        public List<Plantilla_repartosDto> GetAllIncludes()
        {
            RestRequest request = new RestRequest(path+"/GetAllIncludes");

            var response = proxy.Execute<List<Plantilla_repartosDto>>(request);

            // A non-200 status and a null body both become an empty list, so an error looks the
            // same as having no templates.
            if(response.StatusCode != HttpStatusCode.OK)
            {
                return new List<Plantilla_repartosDto>();
            }

            return response.Data ?? new List<Plantilla_repartosDto>();
        }
        
    }
}
