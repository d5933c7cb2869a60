/*
 * Lists distribution templates through a dedicated GET endpoint in addition to the generic
 * repository operations.
 */
using BelteFen;
using MilaRo.RepositoryV2;
using RestSharp;
using System.Collections.Generic;

namespace MilaRo.DataModel.Repository
{
    public class Plantilla_repartosRepository : RepositoryV2<Plantilla_repartosDto>, IPlantilla_repartosRepository
    {
        public Plantilla_repartosRepository(RestClient proxy) : base(proxy, "Plantilla_repartos") { }


        public List<Plantilla_repartosDto> GetAllIncludes()
        {
            var req = new RestRequest(path + "/GetAllIncludes", Method.Get);

            var resp = proxy.Execute<List<Plantilla_repartosDto>>(req);
            // Both a non-OK status and a null body produce an empty list, so callers never receive
            // null.
            if (resp.StatusCode != System.Net.HttpStatusCode.OK)
            {
                return new List<Plantilla_repartosDto>();
            }
            else
            {
                var list = resp.Data;
                if (list == null)
                {
                    list = new List<Plantilla_repartosDto>();
                }
                return list;
            }

        }
    }
}
