/*
 * Answers WebView2 requests whose URL matches Filtro inside the process, not over the network. The
 * path is checked against a fixed list of cube actions and mapped to a service route. It is then
 * forwarded through OAS.Uow.Cubos.PeticionAsync, and the reply is wrapped in a response that
 * carries CORS headers for the given origin. The constructor registers the filter and handler, and
 * Desconectar removes both with the same pattern and context.
 */
using MilaRo.DataModel.Repository;
using Microsoft.Web.WebView2.Core;
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
namespace Aplicacion.Controls.Cubos
{
    // Habla con el Servicio en nombre del frame local que muestra la tabla dinámica.
    public sealed class PuenteCubo
    {
        public const string Filtro = "https://datos.cubo.example/*";

        private readonly CoreWebView2 _core;
        /// <summary>
        /// This is echoed as Access-Control-Allow-Origin on every response.
        /// </summary>
        private readonly string _origen;

        public PuenteCubo(CoreWebView2 core, string origen)
        {
            _core = core;
            _origen = origen;

            _core.AddWebResourceRequestedFilter(Filtro, CoreWebView2WebResourceContext.All);
            _core.WebResourceRequested += AlPedir;
        }

        public void Desconectar()
        {
            _core.WebResourceRequested -= AlPedir;
            _core.RemoveWebResourceRequestedFilter(Filtro, CoreWebView2WebResourceContext.All);
        }

        /// <summary>
        /// Everything is caught inside this async void handler, so no exception escapes to the
        /// event source.
        /// </summary>
        private async void AlPedir(object sender, CoreWebView2WebResourceRequestedEventArgs e)
        {
            // Deferral lets the async call complete before we hand back a response —
            // without it WebView2 completes the fetch with nothing and JS sees an error.
            CoreWebView2Deferral aplazamiento = e.GetDeferral();
            try
            {
                // Preflight requests are answered here without calling the service.
                if (e.Request.Method == "OPTIONS")
                {
                    // Preflight: sin cuerpo (204 No Content).
                    e.Response = Respuesta(204, null, null);
                    return;
                }

                // Only the path is matched, so any query string is ignored.
                string ruta = new Uri(e.Request.Uri).AbsolutePath;
                Match permitida = RutaPermitida.Match(ruta);
                // For example, "/cubos/ventas/exportar" gets a 404 and is never forwarded.
                if (!permitida.Success)
                {
                    e.Response = Respuesta(404, "text/plain; charset=utf-8", "Ruta no permitida: " + ruta);
                    return;
                }

                // Only POST reads a body, and a POST with no content sends "". Every other method
                // sends null.
                string cuerpo = e.Request.Method == "POST" ? await LeerCuerpo(e.Request.Content) : null;
                string cubo = permitida.Groups["cubo"].Value;
                // The regex ignores case, so the action is lowercased to match a key. Every regex
                // alternative has a key, so the lookup cannot miss. For example,
                // "/cubos/ventas/Vistas/Guardar" is forwarded as "ventas/Vistas/Guardar", with the
                // cube name keeping its case.
                string destino = Acciones[permitida.Groups["accion"].Value.ToLowerInvariant()];

                RespuestaCubo res = await OAS.Uow.Cubos.PeticionAsync(cubo + "/" + destino, cuerpo, System.Threading.CancellationToken.None);
                // Status 0 becomes 502, so the page sees a gateway error rather than an unusable
                // status.
                if (res.Estado == 0)
                {
                    // No ha llegado al servidor
                    e.Response = Respuesta(502, "text/plain; charset=utf-8", "No se ha podido contactar con el servidor: " + res.Contenido);
                    return;
                }

                // Only 200 is labelled JSON. Other statuses, such as 400 or 403, pass through with
                // their body as plain text.
                string tipo = res.Estado == 200 ? "application/json; charset=utf-8" : "text/plain; charset=utf-8";
                e.Response = Respuesta(res.Estado, tipo, res.Contenido);
            }
            catch (Exception ex)
            {
                // Failures here, including bad URIs and body-read errors, become a 500 with the
                // exception message.
                e.Response = Respuesta(500, "text/plain; charset=utf-8", ex.Message);
            }
            finally
            {
                // Running this in finally releases the deferral on every path, including the early
                // returns.
                aplazamiento.Complete();
            }
        }

        private static async Task<string> LeerCuerpo(Stream contenido)
        {
            if (contenido == null) return "";
            using (StreamReader lector = new StreamReader(contenido, Encoding.UTF8))
                return await lector.ReadToEndAsync();
        }

        private CoreWebView2WebResourceResponse Respuesta(int estado, string tipo, string texto)
        {
            // The CORS headers go on error responses too, so the calling frame can read their
            // bodies.
            string cabeceras =
                "Access-Control-Allow-Origin: " + _origen + "\r\n" +
                "Access-Control-Allow-Methods: GET, POST, OPTIONS\r\n" +
                "Access-Control-Allow-Headers: Content-Type\r\n" +
                "Cache-Control: no-store";
            if (tipo != null) cabeceras += "\r\nContent-Type: " + tipo;

            // A null text means no body, as for 204.
            Stream cuerpo = texto == null ? null : new MemoryStream(Encoding.UTF8.GetBytes(texto));
            // Any status other than 200 or 204 gets the reason phrase "Error", even 404 and 502.
            return _core.Environment.CreateWebResourceResponse(cuerpo, estado, estado == 200 ? "OK" : estado == 204 ? "No Content" : "Error", cabeceras);
        }

        /// <summary>
        /// The pattern is anchored at both ends, so extra segments fail. IgnoreCase also admits
        /// uppercase cube names.
        /// </summary>
        private static readonly Regex RutaPermitida = new Regex(
            @"^/cubos/(?<cubo>[a-z0-9_]+)/(?<accion>definicion|consulta|avisos|detalle|vistas|vistas/guardar|vistas/borrar|vistas/favorita)$",
            RegexOptions.IgnoreCase | RegexOptions.CultureInvariant);

        /// <summary>
        /// The keys must stay the lowercase forms of the regex's action alternatives.
        /// </summary>
        private static readonly Dictionary<string, string> Acciones = new Dictionary<string, string>
        {
            ["definicion"] = "Definicion",
            ["consulta"] = "Consulta",
            ["avisos"] = "Avisos",
            ["detalle"] = "Detalle",
            ["vistas"] = "Vistas",
            ["vistas/guardar"] = "Vistas/Guardar",
            ["vistas/borrar"] = "Vistas/Borrar",
            ["vistas/favorita"] = "Vistas/Favorita",
        };
    }
}
