/*
 * Repository for Personas_empresasDto with view type V_PersonasEmpresasDto, adding a call that
 * asks the server for the sale payment form of a persona within an empresa.
 */
using BelteFen;
using MilaRo.RepositoryV2;
using RestSharp;
using System.Net;

namespace MilaRo.DataModel.Repository
{
    public class PersonasEmpresasRepository : RepositoryV2View<Personas_empresasDto, V_PersonasEmpresasDto>, IPersonasEmpresasRepository
    {
        public PersonasEmpresasRepository(RestClient proxy) : base(proxy, "PersonasEmpresas")
        {
        }

        public int? ResolverFormaPagoVenta(string fkPersona, int fkEmpresa)
        {
            // The empresa key goes in the path and the persona key in the query, so fkEmpresa 5
            // gives {path}/ResolverFormaPagoVenta/5?fkPersona=....
            RestRequest miRequest = new RestRequest($"{path}/ResolverFormaPagoVenta/{fkEmpresa}", Method.Get);
            miRequest.AddQueryParameter("fkPersona", fkPersona);
            RestResponse<int?> resp = proxy.Execute<int?>(miRequest);
            // A 404 status becomes null; every other status returns Data unchanged.
            if(resp.StatusCode==HttpStatusCode.NotFound)
            {
                return null;
            }
            return resp.Data;
        }
    }
}
