/*
 * Reads accounting-account records through the REST proxy and runs three extra queries under the
 * inherited path, beyond what RepositoryV2 supplies.
 */
using BelteFen;
using RestSharp;
using System.Collections.Generic;
using MilaRo.RepositoryV2;
using System.Dynamic;

namespace MilaRo.DataModel.Repository
{
    public class Asientos_cuentas_contablesRepository : RepositoryV2<Asientos_cuentas_contablesDto>, IAsientos_cuentas_contablesRepository
    {
        public Asientos_cuentas_contablesRepository(RestClient proxy) : base(proxy, "Asientos_cuentas_contables")
        {
        }

        public IEnumerable<Asientos_cuentas_contablesDTO> GetAllShort()
        {
            return proxy.GetJson<IEnumerable<Asientos_cuentas_contablesDTO>>(path + "/Asientos_cuentas_contablesShort");
        }

        public List<Asientos_cuentas_contablesDto> GetEnUso()
        {
            RestRequest request = new RestRequest(path + "/GetEnUso");
            RestResponse<List<Asientos_cuentas_contablesDto>>response = proxy.Execute<List<Asientos_cuentas_contablesDto>>(request);
            // A failed call or an empty body becomes an empty list whatever the status, so callers
            // never get null here.
            return response.Data ?? new List<Asientos_cuentas_contablesDto>();
        }

        public bool Exist(string codigo)
        {
            RestRequest request = new RestRequest(path + "/Exist");
            // The code travels as the id query parameter, and if the call fails Data keeps the
            // default false.
            request.AddQueryParameter("id", codigo);
            RestResponse<bool> response = proxy.Execute<bool>(request);
            return response.Data;
        }
    }
}
