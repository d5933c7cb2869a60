/*
 * Repository for Personas_empresasDto, with V_PersonasEmpresasDto as its view type, on the
 * "PersonasEmpresas" resource. It adds two lookups that resolve a persona's sales payment method
 * and prompt-payment discount for one company. Both put the company in the URL path and the
 * persona in the query string, but they handle failure differently.
 */
using BelteFen;
using MilaRo.DataModel.Repository;
using MilaRo.RepositoryV2;
using RestSharp;
using System.Net;

namespace MilaRo.DataModel.Repository
{
    public class PersonasEmpresasRepository : RepositoryV2View<Personas_empresasDto, V_PersonasEmpresasDto>, IPersonasEmpresasRepository
    {
        public PersonasEmpresasRepository(RestSharp.RestClient proxy) : base(proxy, "PersonasEmpresas")
        {
        }

        public int? ResolverFormaPagoVenta(string fkPersona, int fkEmpresa)
        {
            var request = new RestRequest($"{path}/ResolverFormaPagoVenta/{fkEmpresa}", Method.Get);
            request.AddQueryParameter("fkPersona", fkPersona);
            var response = proxy.Execute<int?>(request);
            // A 404 gives null, and any other status returns Data, which may itself be null.
            if (response.StatusCode == HttpStatusCode.NotFound)
            {
                return null;
            }
            return response.Data;
        }

        public decimal? ResolverDescuentoPpVenta(string fkPersona, int fkEmpresa)
        {
            var request = new RestRequest($"{path}/ResolverDescuentoPpVenta/{fkEmpresa}", Method.Get);
            request.AddQueryParameter("fkPersona", fkPersona);
            var response = proxy.Execute<decimal?>(request);

            // IsSuccessful needs a 2xx status and a completed transport. Any other outcome throws,
            // with the message showing ErrorMessage or, when that is null, the status code.
            if (!response.IsSuccessful)
            {
                throw new System.Exception("No se ha podido consultar el pronto pago del cliente " +
                                            fkPersona + ": " + (response.ErrorMessage ?? response.StatusCode.ToString()));
            }

            return response.Data;
        }
    }
}
