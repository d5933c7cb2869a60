/*
 * Extends the generic repository with one contract query: it posts a CosechasCondicion as JSON to
 * a route under UrlPart and returns the matching ContratosCompraDto list.
 */
using BelteFen;
using RestSharp;
using System.Collections.Generic;

namespace MilaRo.DataModel.Repository
{
    public class ContratosCompraRepository : Repository<ContratosCompraDto>, IContratosCompraRepository
    {
        public ContratosCompraRepository(RestClient proxy) : base(proxy, "ContratosCompra")
        {
        }

        private RestClient proxy => base.Proxy;

        public List<ContratosCompraDto> GetByCosechasCondicionParaPagosCuenta(CosechasCondicion cond)
        {
            var request = new RestRequest($"{UrlPart}/GetByCosechasCondicionParaPagosCuenta", Method.Post);
            request.AddJsonBody(cond);
            var response = proxy.Execute<List<ContratosCompraDto>>(request);
            // A non-200 status and a 200 with no deserialized data both end in an empty list, so
            // callers cannot tell a failed call from a query with no matches.
            if (response.StatusCode == System.Net.HttpStatusCode.OK)
            {
                return response.Data ?? new List<ContratosCompraDto>();
            }
            return new List<ContratosCompraDto>();
        }
    }
}
