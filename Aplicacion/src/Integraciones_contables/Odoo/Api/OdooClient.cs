using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Net;
using System.Text.Json;
using System.Threading;
using System.Threading.Tasks;
using RestSharp;

namespace Aplicacion.Integraciones_contables.Odoo.Api
{
    /// <summary>
    /// Cliente de la API externa JSON-2 de Odoo (endpoint /json/2/...).
    /// </summary>
    public class OdooClient
    {
        /// <summary>
        /// Never null: the constructor throws on a null connection before assigning it.
        /// </summary>
        private readonly OdooConnection _con;
        /// <summary>
        /// Null when the connection has no URL; every call then fails in Json2Async with a clear
        /// message instead of at construction time.
        /// </summary>
        private readonly RestClient _client;

        private const int HttpTooManyRequests = 429;
        /// <summary>
        /// Maximum number of values per "in" filter sent in one search_read; larger sets are split
        /// into several calls.
        /// </summary>
        private const int InChunkSize = 500;

        /// <summary>Idiomas activos en Odoo (cache del cliente).</summary>
        private List<string> _languages;

        /// <summary>
        /// Una sola llamada HTTP a Odoo puede estar en vuelo por proceso. No es por conexión:
        /// el espaciado se reparte entre todas las conexiones.
        /// </summary>
        private static readonly SemaphoreSlim _callSemaphore = new SemaphoreSlim(1, 1);

        /// <summary>Inicio (UTC) de la última llamada HTTP lanzada.</summary>
        private static DateTime _lastCallStartUtc = DateTime.MinValue;

        /// <summary>
        /// Upper bound for a server Retry-After, so a large header value cannot block the shared
        /// semaphore for minutes.
        /// </summary>
        private static readonly TimeSpan MaxRetryAfter = TimeSpan.FromSeconds(60);

        public OdooClient(OdooConnection con)
        {
            _con = con ?? throw new ArgumentNullException(nameof(con));
            // Trailing slashes are removed because request paths start with "/", which would
            // otherwise give "//json/2/...".
            var baseUrl = (_con.Url ?? "").TrimEnd('/');
            if (!string.IsNullOrWhiteSpace(baseUrl))
            {
                // Tiempo de espera amplio: las facturas grandes pueden tardar.
                _client = new RestClient(new RestClientOptions(baseUrl) { Timeout = TimeSpan.FromSeconds(600) });
            }
        }

        /// <summary>Conexión (con las claves de la empresa cargadas por las consultas).</summary>
        public OdooConnection Conexion => _con;

        /// <summary>Llamada al endpoint externo JSON-2: /json/2/{model}/{method} con cuerpo JSON de keyword args.</summary>
        private async Task<JsonElement> Json2Async(string model, string method, Dictionary<string, object> body, string lang = null)
        {
            if (_client == null)
            {
                throw new OdooException("No se ha indicado la URL de Odoo.");
            }
            if (string.IsNullOrWhiteSpace(_con.ApiKey))
            {
                throw new OdooException("Falta la API key de Odoo.");
            }

            // The caller's dictionary is copied so adding "context" never modifies it.
            var payload = body != null ? new Dictionary<string, object>(body) : new Dictionary<string, object>();
            // The context is only sent when it carries something; without it the server uses the
            // user's default company and language.
            if (_con.CompanyId.HasValue || !string.IsNullOrWhiteSpace(lang))
            {
                var ctx = new Dictionary<string, object>();
                if (_con.CompanyId.HasValue)
                {
                    // Restricting allowed_company_ids to one company keeps multi-company users
                    // from reading or writing in another company.
                    ctx["allowed_company_ids"] = new[] { _con.CompanyId.Value };
                    ctx["company_id"] = _con.CompanyId.Value;
                }
                if (!string.IsNullOrWhiteSpace(lang))
                {
                    ctx["lang"] = lang;
                }
                payload["context"] = ctx;
            }

            // Serialized once outside the retry loop; every attempt sends the same body.
            var json = JsonSerializer.Serialize(payload);

            // Una petición nueva por intento: al reintentar se vuelve a crear.
            var response = await ExecuteThrottledAsync(() =>
            {
                var request = new RestRequest("/json/2/" + model + "/" + method, Method.Post);
                request.AddHeader("Authorization", "Bearer " + _con.ApiKey);
                request.AddStringBody(json, DataFormat.Json);
                return request;
            });

            if (!response.IsSuccessful)
            {
                throw new OdooException(MensajeError(response));
            }
            if (string.IsNullOrEmpty(response.Content))
            {
                // An empty body gives a default JsonElement (ValueKind Undefined); callers such as
                // CreateAsync then throw and WriteAsync returns false.
                return default;
            }

            try
            {
                using (JsonDocument doc = JsonDocument.Parse(response.Content))
                {
                    // Clone is required because the JsonDocument is disposed on leaving the using
                    // block, and an uncloned element would point at freed memory.
                    return doc.RootElement.Clone();
                }
            }
            catch (Exception ex)
            {
                throw new OdooException("Respuesta inesperada de Odoo (no es JSON válido).", ex);
            }
        }

        /// <summary>
        /// Ejecuta una llamada respetando el espaciado mínimo entre llamadas y reintentando con la
        /// espera configurada (o el Retry-After si lo manda el servidor) cuando responde 429.
        /// Es el único punto por el que sale cualquier petición.
        /// </summary>
        private async Task<RestResponse> ExecuteThrottledAsync(Func<RestRequest> createRequest)
        {
            // Held for the whole loop, including retry waits, so a 429 backoff also delays every
            // other connection in the process.
            await _callSemaphore.WaitAsync();
            try
            {
                // Read again on each call, so changes to the setting apply without rebuilding the
                // client.
                var minInterval = TimeSpan.FromSeconds((double)OdooWaitSettings.IntervalSeconds);
                var attempt = 0;

                while (true)
                {
                    // Spacing is measured from the start of the previous call, not its end: with a
                    // 1 s interval, a call that took 3 s gets no extra wait.
                    var wait = _lastCallStartUtc + minInterval - DateTime.UtcNow;
                    if (wait > TimeSpan.Zero)
                    {
                        await Task.Delay(wait);
                    }
                    // Recorded before sending, so retries are spaced by the interval too, on top
                    // of RetryDelay.
                    _lastCallStartUtc = DateTime.UtcNow;

                    RestResponse resp;
                    try
                    {
                        // createRequest builds a fresh RestRequest each time, since a request that
                        // has been executed is not reused.
                        resp = await _client.ExecuteAsync(createRequest());
                    }
                    catch (Exception ex)
                    {
                        throw new OdooException("No se ha podido contactar con el servidor de Odoo. " + ex.Message, ex);
                    }

                    // Any status other than 429, including other errors, returns at once;
                    // Json2Async decides whether it is a failure.
                    if (resp.StatusCode != (HttpStatusCode)HttpTooManyRequests)
                    {
                        return resp;
                    }
                    // With three configured waits there are at most four attempts: the first plus
                    // three retries.
                    if (attempt >= OdooWaitSettings.RetryCount)
                    {
                        throw new OdooException("Odoo ha rechazado la llamada por exceso de peticiones (429). "
                            + "Vuelva a lanzar la integración más tarde.");
                    }

                    await Task.Delay(RetryDelay(resp, attempt));
                    attempt++;
                }
            }
            finally
            {
                _callSemaphore.Release();
            }
        }

        /// <summary>Espera del reintento: la del Retry-After del servidor si la hay (acotada) o la configurada.</summary>
        private static TimeSpan RetryDelay(RestResponse response, int attempt)
        {
            var header = response.Headers?.FirstOrDefault(h => string.Equals(h.Name, "Retry-After", StringComparison.OrdinalIgnoreCase));
            var raw = header?.Value?.ToString()?.Trim();

            if (!string.IsNullOrEmpty(raw))
            {
                TimeSpan? fromServer = null;
                // Retry-After can be delay seconds or an HTTP date; negative integers fall through
                // to date parsing.
                if (int.TryParse(raw, out var seconds) && seconds >= 0)
                {
                    fromServer = TimeSpan.FromSeconds(seconds);
                }
                else if (DateTimeOffset.TryParse(raw, CultureInfo.InvariantCulture, DateTimeStyles.AssumeUniversal, out var httpDate))
                {
                    fromServer = httpDate - DateTimeOffset.UtcNow;
                }

                if (fromServer.HasValue)
                {
                    // Dates in the past or sub-second delays become 1 s, so the retry never
                    // happens immediately.
                    if (fromServer.Value < TimeSpan.FromSeconds(1))
                    {
                        return TimeSpan.FromSeconds(1);
                    }
                    return fromServer.Value > MaxRetryAfter ? MaxRetryAfter : fromServer.Value;
                }
            }

            // attempt is always below RetryCount here, so the index into the default waits stays
            // in range.
            return TimeSpan.FromSeconds((double)OdooWaitSettings.GetRetrySeconds(attempt));
        }

        private static string MensajeError(RestResponse response)
        {
            if (!string.IsNullOrEmpty(response.Content))
            {
                try
                {
                    using (JsonDocument doc = JsonDocument.Parse(response.Content))
                    {
                        var root = doc.RootElement;
                        if (root.ValueKind == JsonValueKind.Object)
                        {
                            // The server's JSON error is expected to carry "message" and "name";
                            // the name is appended in brackets, e.g. "Access denied
                            // [odoo.exceptions.AccessError]".
                            var sMensaje = root.TryGetProperty("message", out var mEl) && mEl.ValueKind == JsonValueKind.String
                                ? mEl.GetString() : null;
                            var sNombre = root.TryGetProperty("name", out var nEl) && nEl.ValueKind == JsonValueKind.String
                                ? nEl.GetString() : null;
                            if (!string.IsNullOrEmpty(sMensaje))
                            {
                                return string.IsNullOrEmpty(sNombre) ? sMensaje : sMensaje + "  [" + sNombre + "]";
                            }
                        }
                    }
                }
                catch
                {
                    // no es un JSON de Odoo: se recurre al mensaje genérico de HTTP
                }
            }
            return string.Format("Error HTTP al llamar a Odoo: {0} {1}. {2}", (int)response.StatusCode, response.StatusCode, response.ErrorMessage);
        }

        /// <summary>Comprueba la conexión con el servidor.</summary>
        public async Task<int> AuthenticateAsync()
        {
            await SondearConexionAsync();
            // Always 1: any failure throws from the probe, so the value only signals success.
            return 1;
        }

        /// <summary>Lectura mínima para validar URL y API key contra el servidor.</summary>
        private Task<JsonElement> SondearConexionAsync()
        {
            // Limit 1 and only the id field keep the probe as light as possible while still
            // exercising URL, key and company context.
            return SearchReadAsync("res.company", Array.Empty<object>(), new[] { "id" }, 1, null);
        }

        /// <summary>
        /// Lectura: account.move, res.partner, product.product, account.account, account.journal, res.company...
        /// Devuelve el resultado completo de la llamada; recorrer con OdooJson.Elementos.
        /// </summary>
        public Task<JsonElement> SearchReadAsync(string model, object[] domain, string[] fields, int limit = 0, string lang = null)
        {
            var kwargs = new Dictionary<string, object>
            {
                ["domain"] = domain ?? Array.Empty<object>(),
                ["fields"] = fields ?? Array.Empty<string>()
            };
            // Zero or negative means no limit: the key is left out rather than sending 0.
            if (limit > 0)
            {
                kwargs["limit"] = limit;
            }
            return Json2Async(model, "search_read", kwargs, lang);
        }

        /// <summary>Crea un registro y devuelve su id (account.move, res.partner, product.product).</summary>
        public async Task<int> CreateAsync(string model, object values)
        {
            var kwargs = new Dictionary<string, object>();
            // create takes a list of value sets; only one is sent, so the first id in the returned
            // array is the new record.
            kwargs["vals_list"] = new[] { values };
            JsonElement res = await Json2Async(model, "create", kwargs);
            if (res.ValueKind == JsonValueKind.Array)
            {
                foreach (var el in res.EnumerateArray())
                {
                    if (el.ValueKind == JsonValueKind.Number && el.TryGetInt32(out var idN))
                    {
                        return idN;
                    }
                }
            }
            // A bare number is also accepted as the id of the created record.
            if (res.ValueKind == JsonValueKind.Number && res.TryGetInt32(out var idDirecto))
            {
                return idDirecto;
            }
            throw new OdooException("La creación en Odoo no devolvió un id válido.");
        }

        /// <summary>Actualiza un registro.</summary>
        public async Task<bool> WriteAsync(string model, int id, object values)
        {
            var kwargs = new Dictionary<string, object>();
            kwargs["ids"] = new[] { id };
            kwargs["vals"] = values;
            JsonElement res = await Json2Async(model, "write", kwargs);
            // Anything other than JSON true, including an empty response, is reported as false
            // rather than thrown.
            return res.ValueKind == JsonValueKind.True;
        }

        /// <summary>Contabiliza un movimiento contable.</summary>
        public async Task PublicarMovimientoAsync(int moveId)
        {
            var kwargs = new Dictionary<string, object>();
            kwargs["ids"] = new[] { moveId };
            await Json2Async("account.move", "action_post", kwargs);
        }

        /// <summary>
        /// Lectura con filtro "in" partida en varias consultas de como mucho InChunkSize valores
        /// para no superar el tamaño que admite el servidor. Los valores se deduplican antes de partirlos.
        /// </summary>
        public async Task<List<JsonElement>> SearchReadInAsync(string model, string field, IEnumerable<object> values, object[] domain = null, string[] fields = null, string lang = null)
        {
            // Distinct uses default equality, so boxed numbers of different types (1 and 1L) are
            // not merged.
            var list = (values ?? Enumerable.Empty<object>()).Distinct().ToList();
            var result = new List<JsonElement>();
            for (var i = 0; i < list.Count; i += InChunkSize)
            {
                // Example: 1,200 values give three calls with 500, 500 and 200 values, and the
                // results are concatenated in that order.
                var dominio = new List<object> { new object[] { field, "in", list.Skip(i).Take(InChunkSize).ToArray() } };
                if (domain != null)
                {
                    // The extra conditions are joined to the "in" filter with an implicit AND.
                    dominio.AddRange(domain);
                }
                result.AddRange(OdooJson.Elementos(await SearchReadAsync(model, dominio.ToArray(), fields, 0, lang)));
            }
            return result;
        }

        /// <summary>
        /// Códigos de idioma activos en la base Odoo. Se cachea en el cliente.
        /// </summary>
        public async Task<List<string>> IdiomasInstaladosAsync()
        {
            // Not locked: two concurrent first calls may both query the server; the last one's
            // list is kept.
            if (_languages != null)
            {
                return _languages;
            }

            var res = await SearchReadAsync("res.lang", Array.Empty<object>(), new[] { "code" });
            _languages = OdooJson.Elementos(res)
                .Select(el => OdooJson.Str(el, "code"))
                .Where(c => !string.IsNullOrWhiteSpace(c))
                .Distinct(StringComparer.OrdinalIgnoreCase)
                .ToList();
            return _languages;
        }

        /// <summary>
        /// Idiomas en los que leer las traducciones: los activos en Odoo, o el idioma por defecto (null) si no hay ninguno.
        /// </summary>
        public async Task<List<string>> IdiomasLecturaAsync()
        {
            var idiomas = await IdiomasInstaladosAsync();
            // A list containing null makes callers read once without a lang context instead of
            // skipping the read.
            return idiomas.Count > 0 ? idiomas : new List<string> { null };
        }
    }
}
