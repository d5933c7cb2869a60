/*
 * Talks to the support service through the server's Soporte route and returns every result as an
 * ApiResp envelope. Ejecutar unwraps a 200 reply and converts every other outcome into an ApiResp
 * with Error and one message, without throwing. Json builds the POST requests with a 60-second
 * timeout, and Token adds the session token header when one is given. CrearTiquet instead builds a
 * multipart form with a 3-minute timeout, and Estado is a GET with 45 seconds.
 */
using System;
using System.Collections.Generic;
using System.Net;
using BelteFen;
using RestSharp;

namespace MilaRo.DataModel.Repository
{
    // Soporte centralizado. Los fallos del servidor o del transporte no lanzan excepción:
    // se devuelven como `ApiResp` con `Error`.

    public class SoporteRepository : Repository<SoporteTiquetCreadoDto>, ISoporteRepository
    {
        private RestClient proxy => Proxy;

        public SoporteRepository(RestClient proxy) : base(proxy, "Soporte")
        {
        }

        public ApiResp<SoporteEstadoDto> Estado() =>
            Ejecutar<SoporteEstadoDto>(new RestRequest($"{UrlPart}/Estado", Method.Get)
            {
                Timeout = TimeSpan.FromSeconds(45)
            });

        public ApiResp<SoporteSesionDto> Entrar(SoporteEntrarDto datos) =>
            Ejecutar<SoporteSesionDto>(Json("Entrar", datos));

        public ApiResp<SoporteSesionDto> Registro(SoporteRegistroDto datos) =>
            Ejecutar<SoporteSesionDto>(Json("Registro", datos));

        /// <summary>
        /// Account recovery reuses the login DTO with only Correo filled in.
        /// </summary>
        public ApiResp Recuperar(string correo) =>
            Ejecutar<object>(Json("Recuperar", new SoporteEntrarDto { Correo = correo }));

        public ApiResp<SoporteTiquetCreadoDto> CrearTiquet(
            string? token, SoporteTiquetNuevoDto tiquet, IList<SoporteFicheroDto> ficheros)
        {
            var request = new RestRequest($"{UrlPart}/Tiquets", Method.Post)
            {
                AlwaysMultipartFormData = true,
                Timeout = TimeSpan.FromMinutes(3)
            };

            // Blank or whitespace fields are left out of the form entirely rather than sent empty.
            void Campo(string nombre, string? valor)
            {
                if (!string.IsNullOrWhiteSpace(valor))
                    request.AddParameter(nombre, valor);
            }

            Token(request, token);
            Campo("Tipo", tiquet.Tipo);
            Campo("Urgencia", tiquet.Urgencia);
            Campo("Asunto", tiquet.Asunto);
            Campo("Cuerpo", tiquet.Cuerpo);
            Campo("Pantalla", tiquet.Pantalla);
            Campo("Version", tiquet.Version);

            // A null file list adds no files. Each file goes to the "captura" or "adjuntos" part,
            // and a missing content type defaults to application/octet-stream.
            foreach (var fichero in ficheros ?? [])
                request.AddFile(fichero.EsCaptura ? "captura" : "adjuntos", fichero.Datos, fichero.Nombre,
                    string.IsNullOrEmpty(fichero.TipoContenido) ? "application/octet-stream" : fichero.TipoContenido);

            return Ejecutar<SoporteTiquetCreadoDto>(request);
        }

        public ApiResp<SoporteEnlaceDto> Enlace(string token, string destino) =>
            Ejecutar<SoporteEnlaceDto>(Json("Enlace", new SoporteEnlaceDto { Destino = destino }, token));

        /// <summary>
        /// Logging out sends no body, only the token header.
        /// </summary>
        public ApiResp Salir(string token) =>
            Ejecutar<object>(Json("Salir", null, token));

        /// <summary>
        /// Help links are requested without a session token.
        /// </summary>
        public ApiResp<SoporteEnlaceDto> Ayuda(string destino) =>
            Ejecutar<SoporteEnlaceDto>(Json("Ayuda", new SoporteEnlaceDto { Destino = destino }));

        /// <summary>
        /// Construir con cuerpo JSON y, si llega, el token de sesión — token en cabecera
        /// (nunca en la URL).
        /// </summary>
        private RestRequest Json(string accion, object? cuerpo, string? token = null)
        {
            var request = new RestRequest($"{UrlPart}/{accion}", Method.Post)
            {
                Timeout = TimeSpan.FromSeconds(60)
            };

            if (cuerpo != null)
                request.AddJsonBody(cuerpo);

            Token(request, token);

            return request;
        }

        /// <summary>Cabecera del token de sesión (solo si llega — la ayuda va sin él).</summary>
        private static void Token(RestRequest request, string? token)
        {
            if (!string.IsNullOrWhiteSpace(token))
                request.AddHeader("X-Soporte-Token", token);
        }

        /// <summary>
        /// Ejecutar y desempaquetar la respuesta con envoltorio `ApiResp<T>`. Cualquier otro
        /// resultado se devuelve como error; un 404 indica que el servidor no admite el soporte.
        /// </summary>
        private ApiResp<T> Ejecutar<T>(RestRequest request)
        {
            // The reply is expected to be wrapped in ApiResp<T>. Only a 200 with a readable
            // envelope is returned as received.
            var resp = proxy.Execute<ApiResp<T>>(request);

            if (resp.StatusCode == HttpStatusCode.OK && resp.Data != null)
                return resp.Data;

            // Picks the message in this order: a 404 gives a fixed notice that the server does not
            // support this feature. Otherwise RestSharp's ErrorMessage is used, then the raw body.
            // If both are missing, the status code is used, so a 502 with an empty body gives "El
            // servidor ha respondido 502.".
            var error = resp.StatusCode == HttpStatusCode.NotFound
                ? "Tu servidor de Solrelor todavía no admite el soporte de Servicios UG: hay que actualizarlo."
                : resp.ErrorMessage ?? (string.IsNullOrWhiteSpace(resp.Content)
                    ? $"El servidor ha respondido {(int)resp.StatusCode}."
                    : resp.Content)!;

            return new ApiResp<T>
            {
                Error = true,
                LiteralList = [new Literal { LiteralMessage = error, Type = TypeLiteralEnum.Error }],
            };
        }
    }
}
