/*
 * Wraps the server's Consultas endpoints over a shared RestClient: reading the catalogue for a
 * scope, reading the options, and running one query by code. The two reads are synchronous, and
 * the run is asynchronous and cancellable. All three throw InvalidOperationException on a failed
 * call, with text built by MensajeError from the response body or, failing that, from the status
 * code. A successful read with an empty body yields an empty list or a new options object, but a
 * run with no data counts as a failure.
 */
using BelteFen;
using RestSharp;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace MilaRo.DataModel.Repository
{
    /// <summary>Cliente de los endpoints <c>Consultas</c>: el catálogo, las opciones y la ejecución.</summary>
    public class ConsultasRepository : IConsultasRepository
    {
        private readonly RestClient _proxy;

        public ConsultasRepository(RestClient proxy)
        {
            _proxy = proxy;
        }

        public List<EstadisticaDefinicionDto> Catalogo(EstadisticaAmbito ambito)
        {
            var request = new RestRequest("Consultas/Catalogo", Method.Get);
            // The scope is sent as its numeric enum value, so a member with value 2 goes as
            // ambito=2.
            request.AddQueryParameter("ambito", ((int)ambito).ToString());

            var response = _proxy.Execute<List<EstadisticaDefinicionDto>>(request);
            if (!response.IsSuccessful)
            {
                throw new System.InvalidOperationException(
                    MensajeError(response, "No se ha podido leer el catálogo de consultas"));
            }
            // A 2xx reply whose body deserialises to nothing returns an empty list rather than
            // null.
            return response.Data ?? new List<EstadisticaDefinicionDto>();
        }

        public EstadisticaOpcionesDto Opciones()
        {
            var response = _proxy.Execute<EstadisticaOpcionesDto>(
                new RestRequest("Consultas/Opciones", Method.Get));
            if (!response.IsSuccessful)
            {
                throw new System.InvalidOperationException(
                    MensajeError(response, "No se han podido leer las opciones de las consultas"));
            }
            return response.Data ?? new EstadisticaOpcionesDto();
        }

        public async Task<EstadisticaResultadoDto> EjecutarAsync(
            string codigo, EstadisticaPeticionDto peticion, CancellationToken cancelar)
        {
            // EscapeDataString keeps the code as a single path segment, so a code such as a/b is
            // sent as a%2Fb.
            var request = new RestRequest("Consultas/" + System.Uri.EscapeDataString(codigo), Method.Post)
            {
                // La consulta puede llevar su tiempo: el timeout por defecto es demasiado corto.
                Timeout = System.TimeSpan.FromMinutes(6)
            };
            request.AddJsonBody(peticion);
            var response = await _proxy.ExecuteAsync<EstadisticaResultadoDto>(request, cancelar).ConfigureAwait(false);
            // This check runs after the call, so a run whose token was cancelled raises
            // OperationCanceledException instead of being reported below as a failed query.
            cancelar.ThrowIfCancellationRequested();
            // Unlike the two reads, a success with no deserialised data is treated as a failure
            // here.
            if (!response.IsSuccessful || response.Data == null)
            {
                throw new System.InvalidOperationException(MensajeError(response, "La consulta ha fallado"));
            }
            return response.Data;
        }

        /// <summary>
        /// Saca el mensaje de error del cuerpo de la respuesta (texto, <c>detail</c> o
        /// <c>title</c>) o, si no lo hay, del código de estado.
        /// </summary>
        private static string MensajeError(RestResponse response, string contexto)
        {
            var content = response.Content;
            if (!string.IsNullOrWhiteSpace(content))
            {
                try
                {
                    // JsonDocument.Parse throws JsonException on text that is not JSON, which
                    // sends control to the catch that returns the raw text cut to 500 characters.
                    using var json = System.Text.Json.JsonDocument.Parse(content);
                    var root = json.RootElement;
                    // A body that is a bare JSON string is returned as the message itself.
                    if (root.ValueKind == System.Text.Json.JsonValueKind.String)
                    {
                        return root.GetString();
                    }
                    if (root.ValueKind == System.Text.Json.JsonValueKind.Object)
                    {
                        // For an object, detail wins over title; arrays, numbers, or objects with
                        // neither property fall through to the status-code text below.
                        if (root.TryGetProperty("detail", out var detail)
                            && detail.ValueKind == System.Text.Json.JsonValueKind.String)
                        {
                            return detail.GetString();
                        }
                        if (root.TryGetProperty("title", out var title)
                            && title.ValueKind == System.Text.Json.JsonValueKind.String)
                        {
                            return title.GetString();
                        }
                    }
                }
                catch (System.Text.Json.JsonException)
                {
                    // No era JSON: se devuelve el texto tal cual.
                    return content.Length > 500 ? content.Substring(0, 500) : content;
                }
            }
            // RestSharp reports status 0 when no HTTP response arrived, so the transport error
            // message is shown in its place.
            if (response.StatusCode == 0)
            {
                return contexto + ": no hay respuesta del servidor (" + response.ErrorMessage + ").";
            }
            // For example, a 404 gives the context followed by (404 NotFound).
            return contexto + " (" + (int)response.StatusCode + " " + response.StatusCode + ").";
        }
    }
}
