using System;
using System.Collections.Generic;
using System.Configuration;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;
using BelteFen;
using Newtonsoft.Json;

namespace Aplicacion.Model
{
    // Ayuda contextual: enlaces a la página de ayuda del portal de soporte para cada pantalla.
    public static class AyudaContextual
    {
        // Dirección del portal de soporte.
        public static string RutaBase
        {
            get
            {
                // The environment variable takes priority over the app setting, which takes
                // priority over the built-in address.
                var ruta = Environment.GetEnvironmentVariable("AGROCOOP_SERVICIOS_UG");
                if (string.IsNullOrWhiteSpace(ruta))
                    ruta = ConfigurationManager.AppSettings["RutaServiciosUG"];
                if (string.IsNullOrWhiteSpace(ruta))
                    ruta = "https://servicios.example";
                // The trailing slash is removed so paths that start with "/" can be appended.
                return ruta.Trim().TrimEnd('/');
            }
        }

        public static bool Disponible { get; private set; }

        public static string ClaveDe(object pantalla)
        {
            if (pantalla == null) return null;
            // Removes braces from the object's text form, so a Guid-like value turns into its
            // plain digits.
            return pantalla.ToString()?.Replace("{", "").Replace("}", "");
        }

        // `seccion` es la ficha concreta que se está mirando: se la manda también al portal.
        public static string RutaDe(string clave, string seccion = null)
        {
            // clave must not be null, because Uri.EscapeDataString throws on null.
            string ruta = "/ayuda/pantalla/" + Uri.EscapeDataString(clave) + "?origen=AGROCOOP";
            if (!string.IsNullOrEmpty(seccion)) ruta += "&seccion=" + Uri.EscapeDataString(seccion);
            return ruta;
        }
        
        // Devuelve el enlace de soporte para el destino que se le indique, o el mensaje de
        // error si no se ha podido obtener.
        public static async Task<(string Url, string Error)> EnlaceAsync(string destino)
        {
            try
            {
                // The call is synchronous, so it runs on the thread pool to keep the UI free.
                var resp = await Task.Run(() => OAS.Uow.Soporte.Ayuda(destino));

                if (resp != null && !resp.Error && !string.IsNullOrEmpty(resp.Value?.Url))
                    return (resp.Value.Url, null);

                // Without a URL, the server's messages are joined into the error; if none are
                // usable the fixed text below is shown.
                var mensaje = string.Join(" ", (resp?.LiteralList ?? new List<Literal>())
                    .Select(l => l.LiteralMessage).Where(m => !string.IsNullOrWhiteSpace(m)));

                return (null, string.IsNullOrWhiteSpace(mensaje)
                    ? "La ayuda no está disponible ahora mismo. Vuelve a probar en un rato o llama a Servicios Sierra."
                    : mensaje);
            }
            catch (Exception)
            {
                return (null, "La ayuda no está disponible ahora mismo. Vuelve a probar en un rato o llama a Servicios Sierra.");
            }
        }

        // Respuesta del índice de ayudas del portal.
        private class RespuestaIndice
        {
            [JsonProperty("pantallas")]
            public Dictionary<string, int> Pantallas { get; set; }
        }

        // Las fichas de ayuda que tiene cada pantalla. Si no se llega al portal, la pantalla
        // sigue como siempre.
        private static Dictionary<string, int> _indice = new Dictionary<string, int>();
        /// <summary>
        /// MinValue makes the first call always load the index.
        /// </summary>
        private static DateTime _indiceLeido = DateTime.MinValue;
        private static Task _cargando;

        /// <summary>
        /// Returns 0 until the index is loaded, or when the portal was not reached.
        /// </summary>
        public static int Cuantas(string clave)
            => clave != null && _indice.TryGetValue(clave, out var n) ? n : 0;

        public static Task CargarIndiceAsync()
        {
            // El índice no se vuelve a leer antes de media hora.
            if (DateTime.Now - _indiceLeido < TimeSpan.FromMinutes(30)) return Task.CompletedTask;
            // While a load is running, every caller gets that same task instead of starting
            // another.
            if (_cargando != null && !_cargando.IsCompleted) return _cargando;

            return _cargando = Task.Run(async () =>
            {
                try
                {
                    using (var http = new HttpClient { Timeout = TimeSpan.FromSeconds(5) })
                    {
                        var cuerpo = await http.GetStringAsync(RutaBase + "/api/ayuda/indice?producto=AGROCOOP");
                        // The dictionary is replaced as a whole rather than edited, so readers see
                        // either the old index or the new one.
                        _indice = JsonConvert.DeserializeObject<RespuestaIndice>(cuerpo)?.Pantallas
                                  ?? new Dictionary<string, int>();
                    }
                    Disponible = true;
                }
                catch (Exception)
                {
                    Disponible = false;
                }
                // It is stamped even on failure, so an unreachable portal is not asked again for
                // half an hour.
                _indiceLeido = DateTime.Now;
            });
        }
    }
}
