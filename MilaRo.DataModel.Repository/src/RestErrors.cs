/*
 * Turns failed REST responses into readable text. BuildException starts from the method name and
 * the HTTP status. It then adds what it finds in a JSON body: the ProblemDetails title, detail and
 * per-field errors, or, when none of those were used, the LiteralMessage of each LiteralList
 * entry; a body it cannot use is appended raw. MensajeDeRespuesta returns a single message
 * instead, choosing detail, then title, then a JSON string body, then the raw body.
 */
using System;
using System.Linq;
using System.Text;
using System.Text.Json;
using RestSharp;

namespace MilaRo.DataModel.Repository
{
    /// <summary>
    /// Construye una excepción con un mensaje legible a partir de una respuesta REST.
    /// El servidor devuelve errores de validación en formato ProblemDetails: además del
    /// título HTTP ("One or more validation errors occurred.") informa la causa en
    /// "detail" y los errores de cada campo en "errors". Mostrar solo el título deja al
    /// usuario sin saber qué ha fallado.
    /// </summary>
    internal static class RestErrors
    {
        /// <summary>
        /// Example: a 400 with body {"title":"One or more validation errors
        /// occurred.","errors":{"Nombre":["Obligatorio","Largo"]}} and metodo "Guardar" gives
        /// "Error en Guardar: HTTP 400 BadRequest. One or more validation errors occurred."
        /// followed by the line "  · Nombre: Obligatorio; Largo".
        /// </summary>
        internal static Exception BuildException(RestResponse response, string metodo)
        {
            var detalle = new StringBuilder();
            detalle.Append("Error en " + metodo);

            // A null response still yields an exception, with no status to report.
            if (response == null)
                return new Exception(detalle.Append(": sin respuesta del servidor.").ToString());

            detalle.Append(string.Format(": HTTP {0} {1}.", (int)response.StatusCode, response.StatusCode));

            // Tracks whether any JSON part was used; it decides both the LiteralList fallback and
            // whether the raw body is appended.
            bool anadido = false;
            if (!string.IsNullOrWhiteSpace(response.Content))
            {
                try
                {
                    using (var json = JsonDocument.Parse(response.Content))
                    {
                        JsonElement root = json.RootElement;
                        if (root.ValueKind == JsonValueKind.Object)
                        {
                            JsonElement title;
                            if (root.TryGetProperty("title", out title) && title.ValueKind == JsonValueKind.String)
                            {
                                detalle.Append(" " + title.GetString());
                                anadido = true;
                            }
                            JsonElement detail;
                            if (root.TryGetProperty("detail", out detail) && detail.ValueKind == JsonValueKind.String
                                && !string.IsNullOrWhiteSpace(detail.GetString()))
                            {
                                detalle.Append(" " + detail.GetString());
                                anadido = true;
                            }
                            JsonElement errores;
                            if (root.TryGetProperty("errors", out errores) && errores.ValueKind == JsonValueKind.Object)
                            {
                                foreach (var campo in errores.EnumerateObject())
                                {
                                    // Array values are joined with "; "; any other value is
                                    // written as its JSON text.
                                    string mensaje = campo.Value.ValueKind == JsonValueKind.Array
                                        ? string.Join("; ", campo.Value.EnumerateArray().Select(t => t.ToString()))
                                        : campo.Value.ToString();
                                    detalle.Append(Environment.NewLine + "  · " + campo.Name + ": " + mensaje);
                                }
                                // Set even when errors is an empty object, which keeps the raw
                                // body out.
                                anadido = true;
                            }
                            JsonElement literales;
                            // LiteralList is read only when no ProblemDetails field was used.
                            if (!anadido && root.TryGetProperty("LiteralList", out literales) && literales.ValueKind == JsonValueKind.Array)
                            {
                                foreach (var literal in literales.EnumerateArray())
                                {
                                    JsonElement texto;
                                    if (literal.ValueKind == JsonValueKind.Object
                                        && literal.TryGetProperty("LiteralMessage", out texto)
                                        && texto.ValueKind == JsonValueKind.String)
                                    {
                                        detalle.Append(Environment.NewLine + "  · " + texto.GetString());
                                        anadido = true;
                                    }
                                }
                            }
                        }
                    }
                }
                catch
                {
                    // El contenido no era JSON: se usa tal cual.
                }
                // Reached when parsing failed or the JSON had none of the known fields; a
                // non-object root, such as an array, lands here too.
                if (!anadido)
                    detalle.Append(Environment.NewLine + response.Content);
            }
            else if (!string.IsNullOrWhiteSpace(response.ErrorMessage))
            {
                // With no body, the transport error message is used, and failing that the
                // exception's own message.
                detalle.Append(" " + response.ErrorMessage);
            }
            else if (response.ErrorException != null)
            {
                detalle.Append(" " + response.ErrorException.Message);
            }

            // The transport exception, possibly null, is kept as the inner exception.
            return new Exception(detalle.ToString(), response.ErrorException);
        }

        internal static string MensajeDeRespuesta(RestResponse response)
        {
            if (response == null)
                return "Sin respuesta del servidor.";

            // An empty body gives a generic text naming the status.
            if (string.IsNullOrWhiteSpace(response.Content))
                return string.Format("Error de comunicación con el servicio REST ({0}).", response.StatusCode);

            try
            {
                using (var json = JsonDocument.Parse(response.Content))
                {
                    if (json.RootElement.ValueKind == JsonValueKind.Object)
                    {
                        JsonElement detail;
                        // GetString throws on a detail or title that is not a string or null; the
                        // catch then falls back to the raw body.
                        if (json.RootElement.TryGetProperty("detail", out detail) && !string.IsNullOrWhiteSpace(detail.GetString()))
                            return detail.GetString();
                        JsonElement title;
                        if (json.RootElement.TryGetProperty("title", out title) && !string.IsNullOrWhiteSpace(title.GetString()))
                            return title.GetString();
                    }
                    // A body that is just a JSON string is returned without its quotes.
                    if (json.RootElement.ValueKind == JsonValueKind.String)
                        return json.RootElement.GetString();
                }
            }
            catch
            {
                // El contenido no era JSON: se usa el texto bruto.
            }
            return response.Content;
        }
    }
}
