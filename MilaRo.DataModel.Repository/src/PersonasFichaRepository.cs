/*
 * Reads, saves and queries person records through the server's PersonasFicha route. Failures are
 * thrown as exceptions built by RestErrors.BuildException, labelled with the operation or URL,
 * rather than returned. A 404 is not treated as a failure: Leer returns null and the group methods
 * return false. Guardar reads its result body by hand from 200, 400 and 409 responses using the
 * case-insensitive OpcionesJson. GetTexto normalizes plain or JSON-quoted text replies for the
 * code lookups.
 */
using System.Net;
using System.Text.Json;
using BelteFen;
using RestSharp;

namespace MilaRo.DataModel.Repository
{
    // Ficha de persona contra el servidor: lectura, guardado, códigos libres y alta en grupos.

    public class PersonasFichaRepository(RestClient proxy) : IPersonasFichaRepository
    {
        private const string Ruta = "PersonasFicha";

        public PersonaFichaDto? Leer(string codigo)
        {
            var req = new RestRequest(Ruta, Method.Get);
            req.AddQueryParameter("codigo", codigo);

            // A successful response can still give null if the body does not deserialize into
            // PersonaFichaDto.
            var resp = proxy.Execute<PersonaFichaDto>(req);

            if (resp.StatusCode == HttpStatusCode.NotFound)
                return null;

            if (resp.IsSuccessful)
                return resp.Data;

            throw RestErrors.BuildException(resp, "PersonasFicha.Leer");
        }

        public PersonaFichaGuardarRespuestaDto Guardar(PersonaFichaDto ficha)
        {
            var req = new RestRequest($"{Ruta}/Guardar", Method.Post);
            req.AddJsonBody(ficha);

            // The request is executed untyped and the body is deserialized below by hand, so one
            // result type can be read from several status codes.
            var resp = proxy.Execute(req);

            // 200, 400 y 409 traen cuerpo de resultado
            if (resp.StatusCode is HttpStatusCode.OK or HttpStatusCode.BadRequest or HttpStatusCode.Conflict)
            {
                // r stays null when the body is blank or not a save result. Control then falls
                // through to the throw, even for a 200.
                PersonaFichaGuardarRespuestaDto? r = null;
                try
                {
                    // Case-insensitive property matching lets the server's camelCase names fill
                    // the DTO's properties.
                    r = string.IsNullOrWhiteSpace(resp.Content) ? null
                        : JsonSerializer.Deserialize<PersonaFichaGuardarRespuestaDto>(resp.Content, OpcionesJson);
                }
                catch (JsonException) { /* no era un resultado de guardado: error genérico */ }

                if (r is not null)
                    return r;
            }

            throw RestErrors.BuildException(resp, "PersonasFicha.Guardar");
        }

        public string CodigoLibre() =>
            GetTexto($"{Ruta}/CodigoLibre");

        public string SiguienteCodigo(string raiz) =>
            GetTexto($"{Ruta}/SiguienteCodigo", "raiz", raiz);

        /// <summary>
        /// Both group calls share Post and send the code and the group number as query parameters,
        /// not as a body.
        /// </summary>
        public bool AgregarGrupo(string codigo, int grupo) =>
            Post($"{Ruta}/AgregarGrupo", codigo, grupo);

        public bool AgregarGrupoArticulo(string codigo, int grupoArticulo) =>
            Post($"{Ruta}/AgregarGrupoArticulo", codigo, grupoArticulo);

        /// <summary>
        /// Maps the outcome to three results: a 404 gives false, any other unsuccessful response
        /// throws, and every successful status gives true.
        /// </summary>
        private bool Post(string url, string codigo, int grupo)
        {
            var req = new RestRequest(url, Method.Post);
            req.AddQueryParameter("codigo", codigo);
            req.AddQueryParameter("grupo", grupo.ToString());

            var resp = proxy.Execute(req);

            if (resp.StatusCode == HttpStatusCode.NotFound)
                return false;

            if (!resp.IsSuccessful)
                throw RestErrors.BuildException(resp, url);

            return true;
        }

        private string GetTexto(string url, string? parametro = null, string? valor = null)
        {
            var req = new RestRequest(url, Method.Get);
            // A parameter name with a null value is still sent, with an empty string as its value.
            if (parametro is not null)
                req.AddQueryParameter(parametro, valor ?? "");

            var resp = proxy.Execute(req);
            if (!resp.IsSuccessful)
                throw RestErrors.BuildException(resp, url);

            var cuerpo = resp.Content ?? "";

            // El texto puede llegar como JSON entrecomillado o sin comillas
            return cuerpo.StartsWith("\"")
                ? JsonSerializer.Deserialize<string>(cuerpo) ?? ""
                : cuerpo.Trim();
        }

        /// <summary>
        /// A single static options instance is shared by every deserialization in this class.
        /// </summary>
        private static readonly JsonSerializerOptions OpcionesJson = new() { PropertyNameCaseInsensitive = true };
    }
}
