/*
 * Repository for CargoDto that adds one call listing the cargos of a persona through the
 * frompersona endpoint, built on the inherited path and proxy.
 */
using BelteFen;
using MilaRo.RepositoryV2;
using RestSharp;
using System.Collections.Generic;
using System.Net;

namespace MilaRo.DataModel.Repository
{
    public class CargoRepository : RepositoryV2<CargoDto>, ICargoRepository
    {
        public CargoRepository(RestClient proxy) : base(proxy, "Cargo")
        {

        }

        public IEnumerable<CargoDto> GetCargoFromPersona(string codigo_persona)
        {
            RestRequest req = new RestRequest($"{path}/frompersona", Method.Get);
            // The persona code is sent as the query key "codigo", for example
            // {path}/frompersona?codigo=P1.
            req.AddQueryParameter("codigo", codigo_persona);
            RestResponse<IEnumerable<CargoDto>> resp = proxy.Execute<IEnumerable<CargoDto>>(req);
            // Any status other than 200 OK, such as 404 or a server error, gives null rather than
            // an empty sequence, so callers must check for null.
            if (resp.StatusCode != HttpStatusCode.OK) return null;
            return resp.Data;
        }

    }
}
