/*
 * Reads analysis readings for one machine from a Biolan analyzer's REST API and returns the newest
 * numeric result. The constructor takes the base URL, credentials and model flag from the machine
 * record. GetAnalysisResult logs in if no access token is stored yet, then sends an authorized
 * GET. On a 401 it tries a token refresh, falls back to a full login, and retries once. The tokens
 * live in instance fields shared by login, refresh and every GET, so each client instance carries
 * its own session.
 */
using BelteFen;
using Globales;
using RestSharp;
using System;
using System.Net;
using System.Text.Json;

namespace Aplicacion.Clases
{
    /// <summary>
    /// Cliente de la API REST de los sistemas Biolan B-Soft DP100 y DP7000.
    /// Autentica en biolan/data/api/api-token/ y consulta resultados de analisis
    /// en biolan/data/api/analysis/ (DP100) o biolan/data/api/7000-analysis/ (DP7000).
    /// </summary>
    public class BiolanApiClient
    {
        //Prefijo comun de la API REST del analizador.
        private const string ApiPrefix = "biolan/data/api/";

        private readonly string _urlBase;
        private readonly string _email;
        private readonly string _password;
        private readonly bool _es7000;

        /// <summary>
        /// Set by GuardarTokens after a successful login or refresh; ExecuteGet reads it on every
        /// request.
        /// </summary>
        private string _accessToken;
        private string _refreshToken;

        public BiolanApiClient(MaquinasDto maquina)
        {
            // Surrounding whitespace is trimmed, then any trailing '/' is removed, so the relative
            // endpoint paths join cleanly under the base.
            _urlBase = maquina.Url_api.Trim().TrimEnd('/');
            _email = maquina.Usuario;
            _password = maquina.Password;
            // Only this exact code selects the 7000-analysis endpoint; any other value, including
            // null, uses analysis.
            _es7000 = maquina.Codigo_programacion_especifica == "BIOLAN7000";
        }

        /// <summary>
        /// Obtiene los tokens mediante el endpoint api-token.
        /// </summary>
        public void Login()
        {
            var client = new RestClient(_urlBase);
            var request = new RestRequest("biolan/data/api/api-token/", Method.Post)
                .AddJsonBody(new { email = _email, password = _password });

            var response = client.Execute(request);
            // A failing status, an empty body or a missing "access" field all end in this
            // exception, which carries the status and body.
            if (!GuardarTokens(response))
            {
                throw new Exception(string.Format(
                    "Error de login en la API Biolan ({0}): {1}", response.StatusCode, response.Content));
            }
        }

        /// <summary>
        /// Renueva el token de acceso mediante el endpoint biolan/data/api/token/refresh/.
        /// </summary>
        private bool RefreshTokens()
        {
            // Without a stored refresh token the caller falls back to a full Login.
            if (!_refreshToken.HasValue())
            {
                return false;
            }
            var client = new RestClient(_urlBase);
            var request = new RestRequest("biolan/data/api/token/refresh/", Method.Post)
                .AddJsonBody(new { refresh = _refreshToken });

            var response = client.Execute(request);
            // A refresh reply without a "refresh" field keeps the previous refresh token.
            return GuardarTokens(response);
        }

        private bool GuardarTokens(RestResponse response)
        {
            // Checked before parsing, so error replies are reported as false rather than parsed.
            if (!response.IsSuccessful || !response.Content.HasValue())
            {
                return false;
            }
            using (var document = JsonDocument.Parse(response.Content))
            {
                JsonElement access;
                if (!document.RootElement.TryGetProperty("access", out access))
                {
                    return false;
                }
                _accessToken = access.GetString();
                JsonElement refresh;
                if (document.RootElement.TryGetProperty("refresh", out refresh))
                {
                    _refreshToken = refresh.GetString();
                }
            }
            // Success depends on the stored access value passing HasValue, not only on the field
            // being present.
            return _accessToken.HasValue();
        }

        /// <summary>
        /// Devuelve el resultado mas reciente del analisito indicado o null cuando no hay lecturas.
        /// </summary>
        /// <param name="label">Identificador del analisito.</param>
        /// <param name="fechaDesde">Fecha inicio de la consulta (opcional).</param>
        /// <param name="fechaHasta">Fecha fin de la consulta (opcional).</param>
        public decimal? GetAnalysisResult(string label, DateTime? fechaDesde = null, DateTime? fechaHasta = null)
        {
            // The first call on a new instance logs in here.
            if (!_accessToken.HasValue())
            {
                Login();
            }
            //El endpoint DP100 es "analysis" y el DP7000 "7000-analysis".
            var endpoint = ApiPrefix + (_es7000 ? "7000-analysis" : "analysis");

            var response = ExecuteGet(endpoint, label, fechaDesde, fechaHasta);
            // Only one retry happens; if it fails again, the IsSuccessful check below throws.
            if (response.StatusCode == HttpStatusCode.Unauthorized)
            {
                if (!RefreshTokens())
                {
                    // Login throws on failure, so a rejected refresh followed by a bad login never
                    // reaches the retry.
                    Login();
                }
                response = ExecuteGet(endpoint, label, fechaDesde, fechaHasta);
            }

            if (!response.IsSuccessful)
            {
                throw new Exception(string.Format(
                    "Error consultando la API Biolan ({0}): {1}", response.StatusCode, response.Content));
            }
            // Returns null when the body holds no numeric reading.
            return ExtraerResultado(response.Content);
        }

        private RestResponse ExecuteGet(string endpoint, string label, DateTime? fechaDesde, DateTime? fechaHasta)
        {
            var client = new RestClient(_urlBase);
            var request = new RestRequest(endpoint, Method.Get)
                .AddQueryParameter("label__iexact", label)
                .AddQueryParameter("ordering", "-local_timestamp");
            // The date filter is used only when both bounds are given; a single bound is ignored.
            // A range from day D to day E sends gte D and lte E at 23:59:59, so the whole end day
            // is included and the start time of day is dropped.
            if (fechaDesde.HasValue && fechaHasta.HasValue)
            {
                request.AddQueryParameter("local_timestamp__gte", fechaDesde.Value.ToString("yyyy-MM-dd"));
                request.AddQueryParameter("local_timestamp__lte", fechaHasta.Value.ToString("yyyy-MM-dd") + "T23:59:59");
            }
            // The token is read at call time, so the retry after a refresh or login sends the new
            // token.
            request.AddHeader("Authorization", "Bearer " + _accessToken);
            return client.Execute(request);
        }

        private static decimal? ExtraerResultado(string content)
        {
            if (!content.HasValue())
            {
                return null;
            }
            using (var document = JsonDocument.Parse(content))
            {
                var raiz = document.RootElement;
                JsonElement results;
                //La respuesta puede ser un array directo o venir paginada como { "results": [...] }.
                if (raiz.ValueKind == JsonValueKind.Object && raiz.TryGetProperty("results", out results))
                {
                    raiz = results;
                }
                // Any other shape, such as an object without "results", yields null.
                if (raiz.ValueKind != JsonValueKind.Array)
                {
                    return null;
                }
                foreach (var lectura in raiz.EnumerateArray())
                {
                    JsonElement resultado;
                    // Entries whose "result" is missing or not a number are skipped, and the next
                    // older entry is tried.
                    if (lectura.TryGetProperty("result", out resultado) && resultado.ValueKind == JsonValueKind.Number)
                    {
                        return resultado.GetDecimal();
                    }
                }
            }
            return null;
        }
    }
}
