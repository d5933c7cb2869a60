using System;
using System.Text.Json.Serialization;

namespace Aplicacion.Integraciones_contables.Odoo.Api
{
    /// <summary>Cuerpo de una llamada JSON-RPC a Odoo (paquete "call").</summary>
    internal class JsonRpcRequest
    {
        /// <summary>
        /// JSON-RPC request types kept alongside the JSON-2 client; the property names must match
        /// the server protocol exactly.
        /// </summary>
        [JsonPropertyName("jsonrpc")]
        public string JsonRpc { get; set; } = "2.0";

        [JsonPropertyName("method")]
        public string Method { get; set; } = "call";

        [JsonPropertyName("params")]
        public JsonRpcParams Params { get; set; }

        /// <summary>
        /// A fixed id is enough because only one request is in flight at a time, and the response
        /// is matched to it.
        /// </summary>
        [JsonPropertyName("id")]
        public int Id { get; set; } = 1;
    }

    /// <summary>Parámetros de la llamada JSON-RPC (servicio, método y argumentos posicionales).</summary>
    internal class JsonRpcParams
    {
        [JsonPropertyName("service")]
        public string Service { get; set; }

        [JsonPropertyName("method")]
        public string Method { get; set; }

        [JsonPropertyName("args")]
        public object[] Args { get; set; }
    }

    /// <summary>Respuesta JSON-RPC de Odoo: resultado ("result") o error ("error").</summary>
    internal class JsonRpcResponse
    {
        [JsonPropertyName("jsonrpc")]
        public string JsonRpc { get; set; }

        [JsonPropertyName("id")]
        public int? Id { get; set; }

        /// <summary>
        /// Undefined when the response holds "error" instead of "result"; check Error first.
        /// </summary>
        [JsonPropertyName("result")]
        public System.Text.Json.JsonElement Result { get; set; }

        [JsonPropertyName("error")]
        public JsonRpcError Error { get; set; }
    }

    /// <summary>Error devuelto por Odoo dentro de una respuesta JSON-RPC.</summary>
    internal class JsonRpcError
    {
        /// <summary>
        /// Protocol-level code; the server's exception details are in Data.
        /// </summary>
        [JsonPropertyName("code")]
        public int Code { get; set; }

        [JsonPropertyName("message")]
        public string Message { get; set; }

        [JsonPropertyName("data")]
        public JsonRpcErrorData Data { get; set; }
    }

    /// <summary>Detalle del error de Odoo (nombre, mensaje y traza).</summary>
    internal class JsonRpcErrorData
    {
        [JsonPropertyName("name")]
        public string Name { get; set; }

        [JsonPropertyName("message")]
        public string Message { get; set; }

        /// <summary>
        /// Server stack trace; it can be long and is meant for diagnosis, not for the user.
        /// </summary>
        [JsonPropertyName("debug")]
        public string Debug { get; set; }
    }

    /// <summary>Error en la comunicación con Odoo o rechazo del servidor.</summary>
    public class OdooException : Exception
    {
        /// <summary>
        /// Every failure of the client (missing settings, network, HTTP errors, 429 exhaustion,
        /// invalid JSON) is reported with this type.
        /// </summary>
        public OdooException(string message) : base(message)
        {
        }

        public OdooException(string message, Exception inner) : base(message, inner)
        {
        }
    }
}
