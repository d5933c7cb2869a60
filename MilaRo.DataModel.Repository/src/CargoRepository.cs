/*
 * Repository for CargoDto on the "Cargo" resource, adding a lookup of cargos by persona code
 * through a dedicated "frompersona" endpoint.
 */
using BelteFen;
using MilaRo.RepositoryV2;
using RestSharp;
using System.Net;
using System.Collections.Generic;

namespace MilaRo.DataModel.Repository
{
    public class CargoRepository : RepositoryV2<CargoDto>, ICargoRepository
    {
        public CargoRepository(RestSharp.RestClient proxy) : base(proxy, "Cargo")
        {
        }

        public IEnumerable<CargoDto> GetCargoFromPersona(string codigo_persona)
        {
            var request = new RestRequest(path + "/frompersona", Method.Get);
            request.AddQueryParameter("codigo", codigo_persona);
            var response = proxy.Execute<IEnumerable<CargoDto>>(request);

            // Any status other than 200, such as a 204 or an error, gives null rather than an
            // empty list, so callers must check for null.
            if (response.StatusCode != HttpStatusCode.OK)
            {
                return null;
            }

            return response.Data;
        }
    }
}
