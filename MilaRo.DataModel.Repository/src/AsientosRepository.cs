/*
 * Wraps the accounting-entry endpoints of a REST API reached through a RestSharp client. Each
 * public method builds a request under the inherited UrlPart, executes it synchronously and
 * returns the deserialized body. Any status other than 200 OK becomes a thrown Exception instead
 * of a return value. The two lookups build their error text inline. Entry generation, delete
 * preview and delete go through MotivoError, which prefers a reason supplied by the server over a
 * raw status dump.
 */
using BelteFen;
using RestSharp;
using System;
using System.Text.Json;

namespace MilaRo.DataModel.Repository
{

    public class AsientosRepository : Repository<Asientos_cabeceraDto>, IAsientosRepository
    {
        /// <summary>
        /// The "Asientos" name goes to the base repository; UrlPart and Proxy used below come from
        /// the base class.
        /// </summary>
        public AsientosRepository(RestClient proxy) : base(proxy, "Asientos")
        {
        }

        private RestClient proxy => this.Proxy;

        /// <summary>Siguiente número de asiento libre.</summary>
        public int GetNumeroLibre()
        {
            string url_funcion = UrlPart + "/NumeroLibre";
            RestRequest request = new RestRequest(url_funcion, Method.Get);
            RestResponse<int> response = proxy.Execute<int>(request);
            if (response.StatusCode != System.Net.HttpStatusCode.OK)
                throw new Exception($"Error obteniendo el número de asiento libre ({url_funcion}): {(int)response.StatusCode} {response.StatusDescription} {response.ErrorMessage}");
            // Data is read only after a 200, so a failure never surfaces here as a default zero.
            return response.Data;
        }

        /// <summary>Saldo de la cuenta hasta una fecha (opcional).</summary>
        public decimal GetSaldoCuenta(string cuenta, DateTime? fecha = null)
        {
            string url_funcion = UrlPart + "/SaldoCuenta";
            RestRequest request = new RestRequest(url_funcion, Method.Get).AddQueryParameter("cuenta", cuenta);
            // The date is added only when supplied and is formatted as year-month-day, so any time
            // of day is dropped; with no date the server gets no fecha parameter at all.
            if (fecha is not null) request.AddQueryParameter("fecha", fecha.Value.ToString("yyyy-MM-dd"));
            RestResponse<decimal> response = proxy.Execute<decimal>(request);
            if (response.StatusCode != System.Net.HttpStatusCode.OK)
                throw new Exception($"Error obteniendo el saldo de la cuenta {cuenta} ({url_funcion}): {(int)response.StatusCode} {response.StatusDescription} {response.ErrorMessage}");
            return response.Data;
        }

        /// <summary>Genera un asiento de cobro/pago a partir de la petición.</summary>
        public int GenerarAsientoCobrosPagos(AsientoCobroPagoDto peticion)
        {
            string url_funcion = UrlPart + "/GenerarCobrosPagos";
            RestRequest request = new RestRequest(url_funcion, Method.Post).AddJsonBody(peticion);
            RestResponse<int> response = proxy.Execute<int>(request);
            // A failure is reported with MotivoError's default prefix about generating the entry.
            if (response.StatusCode != System.Net.HttpStatusCode.OK)
                throw new Exception(MotivoError(url_funcion, response));
            return response.Data;
        }

        /// <summary>Consulta la previsión del borrado sin ejecutarlo.</summary>
        public AsientoBorradoPrevisionDto PrevisionBorrado(Guid id)
        {
            // The preview and the real delete return the same DTO shape; the preview uses GET on
            // /{id}/PrevisionBorrado, while Borrar sends DELETE to /{id}.
            string url_funcion = $"{UrlPart}/{id}/PrevisionBorrado";
            RestRequest request = new RestRequest(url_funcion, Method.Get);
            RestResponse<AsientoBorradoPrevisionDto> response = proxy.Execute<AsientoBorradoPrevisionDto>(request);
            if (response.StatusCode != System.Net.HttpStatusCode.OK)
                throw new Exception(MotivoError(url_funcion, response, "Error consultando el borrado del asiento"));
            return response.Data;
        }

        /// <summary>Borra el asiento y devuelve la previsión del borrado.</summary>
        public AsientoBorradoPrevisionDto Borrar(Guid id)
        {
            string url_funcion = $"{UrlPart}/{id}";
            RestRequest request = new RestRequest(url_funcion, Method.Delete);
            RestResponse<AsientoBorradoPrevisionDto> response = proxy.Execute<AsientoBorradoPrevisionDto>(request);
            if (response.StatusCode != System.Net.HttpStatusCode.OK)
                throw new Exception(MotivoError(url_funcion, response, "Error borrando el asiento"));
            return response.Data;
        }

        /// <summary>Devuelve el motivo limpio de un 400 (P.ej. el 'detail' del ProblemDetails).</summary>
        private static string MotivoError(string ruta, RestResponse response, string prefijo = "Error generando el asiento")
        {
            // The first matching rule wins. A non-blank string "detail" inside a JSON object is
            // returned alone, whatever the status. A bare JSON string is returned only on 400.
            // Unparseable content is returned raw only on 400. For example, content
            // {"detail":"Cuenta bloqueada"} yields just "Cuenta bloqueada".
            if (!string.IsNullOrWhiteSpace(response.Content))
            {
                try
                {
                    using JsonDocument doc = JsonDocument.Parse(response.Content!);
                    var raiz = doc.RootElement;
                    if (raiz.ValueKind == JsonValueKind.Object && raiz.TryGetProperty("detail", out JsonElement detail)
                        && detail.ValueKind == JsonValueKind.String && !string.IsNullOrWhiteSpace(detail.GetString()))
                        return detail.GetString()!;
                    if (raiz.ValueKind == JsonValueKind.String && response.StatusCode == System.Net.HttpStatusCode.BadRequest)
                        return raiz.GetString()!;
                }
                catch (JsonException)
                {
                    // Only content that is not valid JSON reaches this point. For any status other
                    // than 400 it falls through to the generic message below.
                    if (response.StatusCode == System.Net.HttpStatusCode.BadRequest)
                        return response.Content!;
                }
            }
            // Everything not caught above, such as a JSON object without detail or a 500 with a
            // string body, gets this format. It is the prefix, route, numeric status and
            // description, plus the body (or the transport error if the body is blank) on a new
            // line. An example is "Error borrando el asiento (ruta): 500 Internal Server Error"
            // followed by the body.
            string base_ = !string.IsNullOrWhiteSpace(response.Content) ? response.Content! : response.ErrorMessage;
            return $"{prefijo} ({ruta}): {(int)response.StatusCode} {response.StatusDescription}{(string.IsNullOrWhiteSpace(base_) ? string.Empty : Environment.NewLine + base_)}";
        }
    }
}
