using System;
using System.Collections.Generic;
using RestSharp;
using BelteFen;

namespace MilaRo.DataModel.Repository
{
    internal static class SqlEditorRestHelpers
    {
        /// <summary>
        /// Lanza InvalidOperationException si el código de la respuesta no es uno de los
        /// esperados (200 OK si no se indica ninguno).
        /// </summary>
        public static void EnsureOk(RestClient client, RestRequest req, RestResponse resp, params System.Net.HttpStatusCode[] esperados)
        {
            // With no codes given, only 200 counts as success.
            if (esperados == null || esperados.Length == 0)
                esperados = new[] { System.Net.HttpStatusCode.OK };

            foreach (var x in esperados)
                if (resp.StatusCode == x) return;

            var url = $"{client.Options.BaseUrl}/{req.Resource}";
            var body = resp.Content;
            // The body is cut to 500 characters so a large HTML error page does not flood the
            // exception message.
            if (!string.IsNullOrEmpty(body) && body!.Length > 500) body = body.Substring(0, 500) + "...[truncado]";

            // StatusCode == 0 = sin conexión / timeout / DNS / SSL: RestSharp deja
            // ErrorMessage desde su nivel; lo exponemos.
            var msg = (int)resp.StatusCode == 0
                ? $"sin respuesta del servidor ({resp.ErrorMessage ?? "(sin mensaje)"})"
                : $"HTTP {(int)resp.StatusCode} {resp.StatusCode}";

            throw new System.InvalidOperationException(
                $"{req.Method} {url} → {msg}. {(string.IsNullOrEmpty(body) ? "" : "Body: " + body)}");
        }
    }

    /// <summary>
    /// Repositorio remoto del editor de scripts SQL. Habla contra el endpoint
    /// `SqlScripts` del servidor mediante el RestClient que recibe y aplica
    /// los manejadores HTTP→excepción de SqlEditorRestHelpers.
    /// </summary>
    public class SqlScriptsRepository : ISqlScriptsRepository
    {
        private readonly RestClient _proxy;
        private const string Base = "SqlScripts";

        public SqlScriptsRepository(RestClient proxy)
        {
            _proxy = proxy;
        }

        public IEnumerable<SqlScriptCatalogoDto> Listar()
        {
            var req = new RestRequest(Base, Method.Get);
            var resp = _proxy.Execute<IEnumerable<SqlScriptCatalogoDto>>(req);
            // Any non-200 status throws before Data is looked at.
            SqlEditorRestHelpers.EnsureOk(_proxy, req, resp);
            // A 200 with an unreadable body is also an error here, so Listar never returns null.
            if (resp.Data == null)
                throw new InvalidOperationException(
                    $"El servidor respondió 200 OK pero el cuerpo no se pudo deserializar como lista de scripts. Body recibido: {resp.Content ?? "(vacío)"}");
            return resp.Data;
        }

        public SqlScriptDetalleDto? Obtener(string slug)
        {
            // The slug is inserted into the path unescaped, so it must be valid as a URL segment.
            var req = new RestRequest($"{Base}/{slug}", Method.Get);
            var resp = _proxy.Execute<SqlScriptDetalleDto>(req);
            SqlEditorRestHelpers.EnsureOk(_proxy, req, resp);
            // May return null when a 200 body cannot be deserialised.
            return resp.Data;
        }
    }
}
