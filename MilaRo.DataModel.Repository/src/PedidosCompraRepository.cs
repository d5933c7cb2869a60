/*
 * Fetches the key of a supplier's purchase order for a company through a GET with query
 * parameters. On success it returns the deserialized key. On failure it raises an Exception whose
 * text comes from the server's error body when that body parses, or from the raw content when it
 * does not.
 */
using BelteFen;
using RestSharp;
using System;
using System.Text.Json;

namespace MilaRo.DataModel.Repository
{
    public class PedidosCompraRepository : Repository<PedidosCompraDto>, IPedidosCompraRepository
    {
        public PedidosCompraRepository(RestClient proxy) : base(proxy, "PedidosCompra")
        {
        }

        private RestClient proxy => base.Proxy;

        public ClavePedidoCompraDto GetClaveAbiertoNoTramitado(string proveedor, int empresa)
        {
            // A blank supplier or a company of 0 returns null at once, with no request made.
            if (string.IsNullOrWhiteSpace(proveedor) || empresa == 0)
            {
                return null;
            }
            var request = new RestRequest($"{UrlPart}/AbiertoNoTramitado", Method.Get);
            request.AddQueryParameter("proveedor", proveedor, true);
            request.AddQueryParameter("empresa", empresa, true);

            var response = proxy.Execute<ClavePedidoCompraDto>(request);
            // IsSuccessful accepts any 2xx status, so a success with an empty body returns null
            // just as the guard above does.
            if (response.IsSuccessful)
            {
                return response.Data;
            }
            // On failure, the body is parsed as an error response with case-insensitive property
            // names. A body that is empty or not valid JSON gives null.
            var error = OperacionesEspecialesRepository.LeerError(response.Content, new JsonSerializerOptions() { PropertyNameCaseInsensitive = true });
            if (error != null)
            {
                // GetCurrentMethod().Name puts the method's own name into the message, followed by
                // the error's title and detail on a new line.
                throw new Exception($"Error en {System.Reflection.MethodBase.GetCurrentMethod().Name}:{Environment.NewLine}Error {error.title} - {error.detail}");
            }
            else
            {
                // When the error body cannot be parsed, the raw response content is put into the
                // message as it is.
                throw new Exception($"Error en el controlador: {System.Reflection.MethodBase.GetCurrentMethod().Name}:{Environment.NewLine}{response.Content}");
            }
        }
    }
}
