using BelteFen;
using Globales;
using RestSharp;
using System;
using System.IO;
using System.Text.Json;

namespace Aplicacion.Clases
{
    /// <summary>
    /// Envío de documentos PDF a firmar al servicio Firmafy. Las credenciales son las de los
    /// parámetros generales (Conexiones/Firmafy: usuario, contraseña y clave API) y los datos del
    /// firmante los de la ficha de la persona (grupo "Firmafy (datos del firmante)").
    /// </summary>
    public class FirmafyClass
    {
        /// <summary>
        /// Dirección de la API de Firmafy.
        /// </summary>
        public string UrlApi { get; set; } = "https://app.firmafy.com/ApplicationProgrammingInterfaces/entity";

        private string _token;

        /// <summary>
        /// Envía el fichero a firmar a la persona indicada. Estado indica si Firmafy ha aceptado el
        /// documento; Mensaje trae el motivo cuando no, y string1 el identificador (CSV) que Firmafy
        /// da al documento cuando sí.
        /// </summary>
        public ObjGlobal FirmarDocumento(string pathFichero, string referencia, string codigoPersona)
        {
            var bag = new ObjGlobal { Estado = false };
            var parametros = OAS.ParametrosGenerales;
            if (parametros == null || !parametros.Firmafy_usuario.HasValue() || !parametros.Firmafy_password.HasValue() || !parametros.Firmafy_api_key.HasValue())
            {
                bag.Mensaje = "Faltan el usuario, la contraseña o la clave API de Firmafy en los parámetros generales.";
                return bag;
            }
            if (!File.Exists(pathFichero))
            {
                bag.Mensaje = "No se encuentra el fichero " + pathFichero;
                return bag;
            }
            var persona = OAS.Uow.Personas.Get(codigoPersona);
            if (persona == null)
            {
                bag.Mensaje = "No se encuentra la persona " + codigoPersona;
                return bag;
            }

            string error;
            if (!_token.HasValue() && !Login(parametros.Firmafy_usuario, parametros.Firmafy_password, out error))
            {
                bag.Mensaje = error;
                return bag;
            }

            var firmante = new
            {
                nombre = persona.Firmafy_nombre,
                nif = persona.Firmafy_nif,
                cargo = persona.Firmafy_cargo ?? "",
                email = persona.Firmafy_email,
                telefono = persona.Firmafy_telefono,
                empresa = persona.Firmafy_empresa ?? "",
                cif = persona.Firmafy_cif ?? "",
                type_notifications = TipoNotificaciones(persona.Firmafy_tipo_notificacion)
            };

            var request = new RestRequest("", Method.Post)
                .AddParameter("action", "request")
                .AddParameter("token", _token)
                .AddParameter("id_show", parametros.Firmafy_api_key)
                .AddParameter("subject", referencia)
                .AddParameter("pdf_name", referencia + ".pdf")
                .AddParameter("pdf_base64", Convert.ToBase64String(File.ReadAllBytes(pathFichero)))
                .AddParameter("signer", JsonSerializer.Serialize(new[] { firmante }));

            var respuesta = new RestClient(UrlApi).Execute(request);
            string csv;
            bag.Estado = LeerRespuesta(respuesta, out csv, out error);
            if (bag.Estado)
                bag.string1 = csv;
            else
                bag.Mensaje = error;
            return bag;
        }

        /// <summary>
        /// Obtiene el token de sesión con el usuario y la contraseña de Firmafy.
        /// </summary>
        private bool Login(string usuario, string password, out string error)
        {
            var request = new RestRequest("", Method.Post)
                .AddParameter("action", "login")
                .AddParameter("usuario", usuario)
                .AddParameter("password", password);
            var respuesta = new RestClient(UrlApi).Execute(request);
            string token;
            if (!LeerRespuesta(respuesta, out token, out error))
                return false;
            _token = token;
            return true;
        }

        /// <summary>
        /// Firmafy contesta { "error": false, "data": ... } cuando va bien, y
        /// { "error": true, "message": ... } cuando no.
        /// </summary>
        internal static bool LeerRespuesta(RestResponse respuesta, out string data, out string error)
        {
            data = null;
            error = null;
            if (!respuesta.IsSuccessful || !respuesta.Content.HasValue())
            {
                error = string.Format("Error de conexión con Firmafy ({0}): {1}", respuesta.StatusCode, respuesta.ErrorMessage ?? respuesta.Content);
                return false;
            }
            try
            {
                using (var document = JsonDocument.Parse(respuesta.Content))
                {
                    var raiz = document.RootElement;
                    JsonElement valor;
                    bool hayError = raiz.TryGetProperty("error", out valor) && valor.ValueKind == JsonValueKind.True;
                    if (hayError)
                    {
                        error = raiz.TryGetProperty("message", out valor) ? valor.ToString() : respuesta.Content;
                        return false;
                    }
                    if (raiz.TryGetProperty("data", out valor))
                        data = valor.ValueKind == JsonValueKind.String ? valor.GetString() : valor.ToString();
                    return true;
                }
            }
            catch (JsonException)
            {
                error = "Respuesta no válida de Firmafy: " + respuesta.Content;
                return false;
            }
        }

        /// <summary>
        /// Tipo de notificación de la ficha de la persona (TipoNotificacionDocumentoEnum) en la
        /// forma que espera Firmafy. Sin tipo se notifica por email.
        /// </summary>
        internal static string TipoNotificaciones(byte? tipo)
        {
            switch ((TipoNotificacionDocumentoEnum?)tipo)
            {
                case TipoNotificacionDocumentoEnum.Sms: return "sms";
                case TipoNotificacionDocumentoEnum.Email_y_sms: return "email,sms";
                default: return "email";
            }
        }
    }
}
