using System;
using System.Collections.Generic;
using System.Text.Json;
using BelteFen;
using MilaRo.DataModel;
using RestSharp;

namespace MilaRo.DataModel.Repository
{
    /// <summary>
    /// Repositorio de la ficha técnica de artículo. Cliente
    /// tipado sobre la API (controller "/ArticulosFicha"). Las respuestas
    /// HTTP no satisfactorias se convierten en excepciones.
    /// </summary>
    public class ArticulosFichaRepository : IArticulosFichaRepository
    {
        private const string Ruta = "ArticulosFicha";
        private readonly RestClient proxy;

        public ArticulosFichaRepository(RestClient proxy)
        {
            this.proxy = proxy;
        }

        /// <summary>GET /ArticulosFicha?codigo= → ficha (null si no existe el artículo).</summary>
        public ArticuloFichaDto Leer(string codigo)
        {
            var request = new RestRequest(Ruta);
            request.AddQueryParameter("codigo", codigo);

            var response = proxy.Execute<ArticuloFichaDto>(request);
            // 404 is read as "article not found" and returns null instead of throwing.
            if (response.StatusCode == System.Net.HttpStatusCode.NotFound)
            {
                return null;
            }
            if (!response.IsSuccessful)
            {
                throw RestErrors.BuildException(response, "ArticulosFicha.Leer");
            }
            return response.Data;
        }

        /// <summary>
        /// POST /ArticulosFicha/Guardar → respuesta del guardado. Los errores de
        /// validación (HTTP 400) y los duplicados (409) también traen el JSON de respuesta.
        /// </summary>
        public ArticuloFichaGuardarRespuestaDto Guardar(ArticuloFichaDto ficha)
        {
            var request = new RestRequest("ArticulosFicha/Guardar", Method.Post);
            request.AddJsonBody(ficha);

            // Executed untyped so that the 400 and 409 bodies can be deserialized by hand; a typed
            // call would only give the body to the caller for success codes.
            var response = proxy.Execute(request);

            // OK, validación (400) y duplicado (409) devuelven el mismo JSON tipado.
            if (response.StatusCode == System.Net.HttpStatusCode.OK
                || response.StatusCode == System.Net.HttpStatusCode.BadRequest
                || response.StatusCode == System.Net.HttpStatusCode.Conflict)
            {
                ArticuloFichaGuardarRespuestaDto respuesta = null;
                try
                {
                    // Case-insensitive matching is needed because the body is parsed with
                    // System.Text.Json here, not by the client's own deserializer.
                    respuesta = string.IsNullOrWhiteSpace(response.Content)
                        ? null
                        : JsonSerializer.Deserialize<ArticuloFichaGuardarRespuestaDto>(response.Content, OpcionesJson);
                }
                catch (JsonException)
                {
                    // cuerpo no tipado → cae al error genérico
                }
                // An empty or unparseable body on OK, 400 or 409 falls through to the generic
                // exception below, as does every other status.
                if (respuesta != null)
                {
                    return respuesta;
                }
            }

            throw RestErrors.BuildException(response, "ArticulosFicha.Guardar");
        }

        /// <summary>GET /ArticulosFicha/CodigoLibre → código libre.</summary>
        public string CodigoLibre()
        {
            return GetTexto("ArticulosFicha/CodigoLibre", null, null);
        }

        /// <summary>GET /ArticulosFicha/SiguienteCodigo?prefijo= → siguiente código con el prefijo.</summary>
        public string SiguienteCodigo(string prefijo)
        {
            return GetTexto("ArticulosFicha/SiguienteCodigo", "prefijo", prefijo);
        }

        /// <summary>GET /ArticulosFicha/DatosCalculados?codigo= → datos calculados del artículo.</summary>
        public ArticuloFichaDatosCalculadosDto DatosCalculados(string codigo)
        {
            var request = new RestRequest("ArticulosFicha/DatosCalculados");
            request.AddQueryParameter("codigo", codigo);

            var response = proxy.Execute<ArticuloFichaDatosCalculadosDto>(request);
            if (!response.IsSuccessful)
            {
                throw RestErrors.BuildException(response, "ArticulosFicha.DatosCalculados");
            }
            return response.Data;
        }

        /// <summary>
        /// POST /ArticulosFicha/GenerarFichasTecnicas → genera las fichas técnicas del artículo
        /// para los centros indicados. Una lista de centros null se envía vacía.
        /// </summary>
        public List<string> GenerarFichasTecnicas(string codigo, List<int> centros)
        {
            var request = new RestRequest("ArticulosFicha/GenerarFichasTecnicas", Method.Post);
            request.AddQueryParameter("codigo", codigo);
            // The server always receives a list, possibly empty, never a null "Centros".
            request.AddJsonBody(new ArticuloGenerarFichasTecnicasDto { Centros = centros ?? new List<int>() });

            var response = proxy.Execute<List<string>>(request);
            if (!response.IsSuccessful)
            {
                throw RestErrors.BuildException(response, "ArticulosFicha.GenerarFichasTecnicas");
            }
            // A successful response with no body is reported as an empty list.
            return response.Data ?? new List<string>();
        }

        private string GetTexto(string url, string parametro, string valor)
        {
            var request = new RestRequest(url);
            if (parametro != null)
            {
                // A null value is sent as an empty parameter rather than being omitted.
                request.AddQueryParameter(parametro, valor ?? "");
            }
            var response = proxy.Execute(request);
            if (!response.IsSuccessful)
            {
                throw RestErrors.BuildException(response, url);
            }

            var contenido = response.Content ?? "";
            // The endpoint may return either a JSON string literal or bare text; a leading quote
            // selects JSON decoding so escapes are undone, otherwise only surrounding whitespace
            // is removed.
            if (contenido.StartsWith("\""))
            {
                return JsonSerializer.Deserialize<string>(contenido) ?? "";
            }
            return contenido.Trim();
        }

        private static readonly JsonSerializerOptions OpcionesJson = new JsonSerializerOptions { PropertyNameCaseInsensitive = true };
    }
}
