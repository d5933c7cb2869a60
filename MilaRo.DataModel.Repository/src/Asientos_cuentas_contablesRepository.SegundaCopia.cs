/*
 * Repository for accounting-entry account records. GetAllShort reads JSON through the client's
 * GetJson helper, GetEnUso fetches a list, and Exist asks the service whether a code is present.
 */
using BelteFen;
using MilaRo.RepositoryV2;
using RestSharp;
using System.Collections.Generic;
using System.Net.Http;

namespace MilaRo.DataModel.Repository
{
    public class Asientos_cuentas_contablesRepository : RepositoryV2<Asientos_cuentas_contablesDto>, IAsientos_cuentas_contablesRepository
    {
        public IEnumerable<Asientos_cuentas_contablesDTO> GetAllShort()
        {
            return proxy.GetJson<IEnumerable<Asientos_cuentas_contablesDTO>>(path + "/Asientos_cuentas_contablesShort");
        }

        public List<Asientos_cuentas_contablesDto> GetEnUso()
        {
            var request = new RestRequest(path + "/GetEnUso", Method.Get);
            var response = proxy.Execute<List<Asientos_cuentas_contablesDto>>(request);
            // Falls back to an empty list whenever nothing was deserialized, whatever the status
            // code, so this method never hands back null.
            return response.Data ?? new List<Asientos_cuentas_contablesDto>();
            
        }

        public bool Exist(string codigo)
        {
            var request = new RestRequest(path + "/Exist", Method.Get);
            request.AddQueryParameter("id", codigo);
            var response = proxy.Execute<bool>(request);
            // The status is not checked. If the call fails, RestSharp leaves Data at
            // default(bool), so any failure reads as false.
            return response.Data;
        }
        public Asientos_cuentas_contablesRepository(RestClient proxy) : base(proxy, "Asientos_cuentas_contables")
        {
        }
    }
}
