/*
 * Builds an email with MimeKit from recipients, subject, body and file paths, then delivers it by
 * one of three routes chosen by the configured type: an SMTP connection through MailKit, the Gmail
 * API with an OAuth2 token cached on disk, or a POST to the Microsoft Graph sendMail endpoint with
 * a bearer token. Settings live in private fields filled by SetConfig or
 * SetConfigFromParametrosPC, and the main send method loads the per-PC parameters itself when no
 * sender address is set yet. Each send overwrites the public Mensaje_ fields with the last
 * message's data and returns a ResultadoEnvio whose error list, rather than thrown exceptions,
 * reports failures. The alert methods build a plain-text body from a production order's text-type
 * quality lines and observations, then show the outcome through the shared message list. A static
 * helper saves, reads and deletes per-database HTML signature files, wraps a text body with that
 * signature, and previews HTML in a WPF WebBrowser forced into IE edge mode.
 */
using BelteFen;
using CalreNix;
using Aplicacion.Extensions;
using Globales;
using MailKit;
using MailKit.Net.Smtp;
using MailKit.Security;
using MimeKit;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Documents;
using Google.Apis.Auth.OAuth2;
using Google.Apis.Gmail.v1;
using Google.Apis.Services;
using Google.Apis.Util.Store;
using Microsoft.Win32;
using Newtonsoft.Json.Linq;
using SecureSocketOptions = MailKit.Security.SecureSocketOptions;


namespace Aplicacion.Views.Email
{
    // ============================================================
    // Configuración del proveedor de correo
    // ============================================================
    /// <summary>
    /// Envía emails mediante SMTP (Gmail, Outlook personalizado, etc.),
    /// Gmail API (OAuth2) o Microsoft Graph (OAuth2).
    /// Uso básico:
    /// <code>
    /// var sender = new EmailSenderV2();
    /// sender.SetConfigFromParametrosPC();    // lee tabla Parametros_pc de la PC actual
    /// var resultado = await sender.EnviarCorreoAsync(destinatarios, null, asunto, cuerpo, TipoCuerpoCorreo.Html);
    /// </code>
    /// O de forma manual:
    /// <code>
    /// var sender = new EmailSenderV2();
    /// sender.SetConfig(TipoCorreoEnum.SmtpSimple, from: "remitente@example.com"); 
    /// var resultado = await sender.EnviarCorreoAsync(destinatarios, null, asunto, cuerpo, TipoCuerpoCorreo.Html);
    /// </code>
    /// </summary>
    public class EmailSenderV2
    {
        // ----------------------------------------------------------
        // Configuración general
        // ----------------------------------------------------------
        private TipoCorreoEnum tipo;             // Tipo de correo saliente
        /// <summary>
        /// When this is empty or whitespace, the main send method reloads every setting from the
        /// per-PC parameters before it builds the message.
        /// </summary>
        private string from;                     // Dirección remitente
                                                 // SMTP
        private string smtpUsuario;
        private string smtpPassword;
        private string smtpServidor;
        /// <summary>
        /// Passed unchanged to ConnectAsync; SetConfig defaults to port 587 with StartTls.
        /// </summary>
        private int smtpPuerto;
        /// <summary>
        /// When read from the parameters, a numeric code is cast directly to the MailKit enum, so
        /// the stored number must match its values.
        /// </summary>
        private SecureSocketOptions smtpSeguridad;
        // Outlook
        private string outlookClientId;          // Outlook → ClientId de la app Azure
        private string outlookUsuario;           // Outlook → usuario para silent token
        /// <summary>
        /// Both configuration methods replace a blank value with "consumers"; it is passed to the
        /// Graph token request.
        /// </summary>
        private string outlookTenanId;		     // Outlook → tenant Azure
        // Gmail
        private string gmailClientId;            // OAuth2 ClientId (Google Cloud Console)
        private string gmailClientSecret;        // OAuth2 ClientSecret
        /// <summary>
        /// Used as the folder for FileDataStore with fullPath true, so it names a directory, not a
        /// file, and a relative value resolves against the current working directory.
        /// </summary>
        private string gmailTokenPath;           // Ruta donde persiste el token en disco
        // ----------------------------------------------------------
        // Datos del mensaje de correo actual
        // ----------------------------------------------------------
        public TipoCuerpoCorreo Mensaje_tipoCuerpo;           // Formato del cuerpo del correo
        /// <summary>
        /// These public fields are reassigned on every call of the main send method, so they
        /// reflect only the last send; CC and BCC can end up null.
        /// </summary>
        public List<string> Mensaje_list_destinatarios = new List<string>();
        public List<string> Mensaje_list_con_copia = new List<string>();
        public List<string> Mensaje_list_con_copia_oculta = new List<string>();
        public string Mensaje_asunto = string.Empty;
        public string Mensaje_cuerpo = string.Empty;
        public List<string> Mensaje_list_adjuntos = new List<string>();

        // ============================================================
        // Constructor y configuración
        // ============================================================
        public EmailSenderV2()
        {
        }

        /// <summary>
        /// Configura con valores pasados como parámetros.
        /// </summary>
        public void SetConfig(
            TipoCorreoEnum tipo,
            string from,
            string smtpUsuario = null,
            string smtpPassword = null,
            string smtpServidor = "smtp.gmail.com",
            int smtpPuerto = 587,
            SecureSocketOptions smtpSeguridad = SecureSocketOptions.StartTls,
            string outlookClientId = null,
            string outlookUsuario = null,
            string outLooktenantId = null,
            string gmailClientId = null,
            string gmailClientSecret = null,
            string gmailTokenPath = "token_gmail.json")
        {
            // Values are stored as given, with no validation; an empty sender still triggers the
            // parameter reload at send time.
            this.tipo = tipo;
            this.from = from;
            this.smtpUsuario = smtpUsuario;
            this.smtpPassword = smtpPassword;
            this.smtpServidor = smtpServidor;
            this.smtpPuerto = smtpPuerto;
            this.smtpSeguridad = smtpSeguridad;
            this.outlookClientId = outlookClientId;
            this.outlookUsuario = outlookUsuario;
            // Example: null or "   " stores "consumers"; any other non-blank tenant id is stored
            // unchanged.
            this.outlookTenanId = outLooktenantId.IsNullOrEmptyOrWhiteSpace() ? "consumers" : outLooktenantId;
            this.gmailClientId = gmailClientId;
            this.gmailClientSecret = gmailClientSecret;
            this.gmailTokenPath = gmailTokenPath;
        }

        /// <summary>
        /// Lee los parámetros de correo de la tabla <c>Parametros_pc</c> de la PC actual
        /// </summary>
        public void SetConfigFromParametrosPC()
        {
            // The stored code goes through a byte into the enum, so an unknown code is kept and
            // later reaches the default branch of the send switch, which sends nothing.
            tipo = (TipoCorreoEnum)OAS.ParametrosGeneralesPorPC.Correo_tipo_correo.ToByte();
            from = OAS.ParametrosGeneralesPorPC.Direccion_correo_saliente;
            // The sender falls back in order: outgoing address, then SMTP user name, then Outlook
            // user; if all three are blank, the send returns an error instead of sending.
            if (from.IsNullOrEmptyOrWhiteSpace()) from = OAS.ParametrosGeneralesPorPC.Nombre_usuario_correo;
            if (from.IsNullOrEmptyOrWhiteSpace()) from = OAS.ParametrosGeneralesPorPC.Correo_usuario_outlook;
            smtpUsuario = OAS.ParametrosGeneralesPorPC.Nombre_usuario_correo;
            smtpPassword = OAS.ParametrosGeneralesPorPC.Password_correo;
            smtpServidor = OAS.ParametrosGeneralesPorPC.Servidor_correo_smtp;
            smtpPuerto = OAS.ParametrosGeneralesPorPC.Correo_puerto.ToInt();
            // A blank security setting means StartTls; otherwise the stored number is taken as a
            // SecureSocketOptions value.
            if (OAS.ParametrosGeneralesPorPC.Correo_seguridad.IsNullOrEmptyOrWhiteSpace())
                smtpSeguridad = SecureSocketOptions.StartTls;
            else
                smtpSeguridad = (SecureSocketOptions)OAS.ParametrosGeneralesPorPC.Correo_seguridad.ToByte();
            outlookClientId = OAS.ParametrosGeneralesPorPC.Correo_client_id_outlook;
            outlookTenanId = OAS.ParametrosGeneralesPorPC.Correo_tenant_id_outlook.IsNullOrEmptyOrWhiteSpace() ? "consumers" : OAS.ParametrosGeneralesPorPC.Correo_tenant_id_outlook;
            outlookUsuario = OAS.ParametrosGeneralesPorPC.Correo_usuario_outlook;
            gmailClientId = OAS.ParametrosGeneralesPorPC.Correo_client_id_gmail;
            gmailClientSecret = OAS.ParametrosGeneralesPorPC.Correo_client_secret_gmail;
            // The token location is reset to the default here, replacing any path given earlier
            // through SetConfig.
            gmailTokenPath = "token_gmail.json";
        }

        // ============================================================
        //métodos de envio
        // ============================================================

        public async Task<ResultadoEnvio> EnviarCorreoAsync(string destinatario, string copiaA, string asunto, string cuerpo, TipoCuerpoCorreo tipoCuerpo, List<string> adjuntos = null)
        {
            // Wraps the single addresses in lists; a blank CC becomes null so no CC is added, and
            // no BCC is passed.
            return await EnviarCorreoAsync(new List<string>() { destinatario }, copiaA.IsNullOrEmptyOrWhiteSpace() ? null : new List<string>() { copiaA }, asunto, cuerpo, tipoCuerpo, adjuntos, null);
        }

        /// <summary>
        /// Same wrapping for one attachment path; a blank path becomes null, which means the
        /// message has no attachments.
        /// </summary>
        public async Task<ResultadoEnvio> EnviarCorreoAsync(string destinatario, string copiaA, string asunto, string cuerpo, TipoCuerpoCorreo tipoCuerpo, string ficheroAdjunto = null)
        {
            return await EnviarCorreoAsync(new List<string>() { destinatario }, copiaA.IsNullOrEmptyOrWhiteSpace() ? null : new List<string>() { copiaA }, asunto, cuerpo, tipoCuerpo, ficheroAdjunto.IsNullOrEmptyOrWhiteSpace() ? null : new List<string>() { ficheroAdjunto }, null);
        }

        /// <summary>
        /// Envia un e-mail de alerta para la Orden de producción indicada.
        /// Forma el texto del correo desde Calidad + Observaciones y lo 
        /// envía a la dirección guardada en Parametros_grales.Email_alertas.
        /// </summary>
        public async Task<ResultadoEnvio> EnviarCorreoAlertaOP(OpDoc op)
        {
            // Reloads the per-PC parameters on every alert, replacing any earlier SetConfig for
            // this send and for later ones.
            SetConfigFromParametrosPC();
            Mensaje_asunto = $"OP {op.Fk_serie}-{op.Numero}: Notificación de alerta";
            Mensaje_cuerpo = "Este email es para notificar una incidencia en la OP indicada\n";
            Mensaje_tipoCuerpo = TipoCuerpoCorreo.TextoPlano;
            if (op.Doc_Calidad?.Docs_Calidad_lineas != null)
            {
                // Añadir las lineas cuyo parámetro es de tipo de valor 2:Texto
                foreach (Doc_CalidadlineasDto item in op.Doc_Calidad.Docs_Calidad_lineas)
                {
                    // Each quality line is matched by parameter code against the cached analysis
                    // parameters; a line whose parameter is missing or not of value type 2 is
                    // skipped.
                    Parametros_analisisDto parametro_analisis = OAS.colParametrosAnalisis.FirstOrDefault(x => x.Codigo == item.Fk_parametro);
                    if (parametro_analisis?.Tipo_valor == 2)
                    {
                        // Example: description "Color" with value "Dark" appends a new line
                        // "Color: Dark".
                        Mensaje_cuerpo += "\n" + parametro_analisis.Descripcion + ": " + item.Valor;
                    }
                }
            }
            if(op.Observaciones.HasValue())
            {
                Mensaje_cuerpo += "\n\nObservaciones de la OP:" + op.Observaciones;
            }
            // The only recipient is the general alert address; the Mensaje_ values are passed back
            // in and the main method reassigns them.
            ResultadoEnvio resultEnvio = await EnviarCorreoAsync(
                new List<string>() { OAS.ParametrosGenerales.Email_alertas },
                null,
                Mensaje_asunto,
                Mensaje_cuerpo,
                Mensaje_tipoCuerpo,
                null,
                null
            );
            // Errors go to the shared message list, otherwise a success message is added; either
            // way the list is shown right after.
            if (resultEnvio.Errores.Any())
            {
                LiteralManager.LiteralList.AddErrorsList(resultEnvio.Errores);
            }
            else
            {
                LiteralManager.LiteralList.Add("Documentos generados y enviados correctamente.");
            }
            MyAppCommands.ShowAllMessages(true);
            return resultEnvio;
        }

        /// <summary>
        /// Envia un e-mail de alerta para la Orden de producción indicada.
        /// Forma el texto del correo desde Calidad + Observaciones y lo 
        /// envía a la dirección guardada en Parametros_grales.Email_alertas.
        /// </summary>
        public async Task<ResultadoEnvio> EnviarCorreoAlertaOP(Op op)
        {
            SetConfigFromParametrosPC();
            Mensaje_asunto = $"OP {op.Fk_serie}-{op.Numero}: Notificación de alerta";
            Mensaje_cuerpo = "Este email es para notificar una incidencia en la OP indicada\n";
            Mensaje_tipoCuerpo = TipoCuerpoCorreo.TextoPlano;
            
            // Unlike the DTO overload, the text-type filter reads each line's linked analysis
            // parameter instead of looking it up in the cached list.
            if (op.Calidad != null)
            {
                // Añadir las lineas cuyo parámetro es de tipo de valor 2:Texto
                foreach (Calidad_lineas item in op.Calidad.Calidad_lineas.Where(x => x.Parametros_analisis.Tipo_valor == 2))
                {
                    Mensaje_cuerpo += "\n" + item.Parametros_analisis.Descripcion + ": " + item.Valor;
                }
            }
            if (op.Observaciones.HasValue())
            {
                Mensaje_cuerpo += "\n\nObservaciones de la OP:" + op.Observaciones;
            }
            ResultadoEnvio resultEnvio = await EnviarCorreoAsync(
                new List<string>() { OAS.ParametrosGenerales.Email_alertas },
                null,
                Mensaje_asunto,
                Mensaje_cuerpo,
                Mensaje_tipoCuerpo,
                null,
                null
            );
            if (resultEnvio.Errores.Any())
            {
                LiteralManager.LiteralList.AddErrorsList(resultEnvio.Errores);
            }
            else
            {
                LiteralManager.LiteralList.Add("Documentos generados y enviados correctamente.");
            }
            MyAppCommands.ShowAllMessages(true);
            return resultEnvio;
        }
        /// <summary>
        /// Envía un correo con el contenido y adjuntos proporcionados,
        /// utilizando el proveedor configurado previamente con <see cref="SetConfig"/>.
        /// </summary>
        /// <returns>
        /// Un objeto <see cref="ResultadoEnvio"/> con el estado de éxito o los errores.
        /// </returns>
        public async Task<ResultadoEnvio> EnviarCorreoAsync(List<string> listdestinatarios, List<string> listConCopia, string asunto, string cuerpo, TipoCuerpoCorreo tipoCuerpo, List<string> adjuntos = null, List<string> listConCopiasOculta = null)
        {
            // Lazy configuration: a blank sender loads the per-PC parameters before anything else
            // happens.
            if (from.IsNullOrEmptyOrWhiteSpace()) SetConfigFromParametrosPC();

            Mensaje_list_destinatarios = listdestinatarios;
            Mensaje_list_con_copia = listConCopia;
            Mensaje_list_con_copia_oculta = listConCopiasOculta;
            Mensaje_asunto = asunto;
            Mensaje_cuerpo = cuerpo;
            Mensaje_tipoCuerpo = tipoCuerpo;
            // Only the public field gets an empty list for null; the attachment loop below still
            // tests the adjuntos parameter.
            Mensaje_list_adjuntos = adjuntos ?? new List<string>();
            ResultadoEnvio resultado = new ResultadoEnvio();
            try
            {
                // Checked again after the reload; returning here leaves one error and does not set
                // Correcto.
                if (from.IsNullOrEmptyOrWhiteSpace())
                {
                    resultado.Errores.Add("No se ha configurado la dirección de correo saliente (Parámetros → Correo → Dirección correo saliente).");
                    return resultado;
                }
                // Construir MimeMessage

                MimeMessage mime = new MimeMessage();
                // MailboxAddress.Parse throws on a malformed address; the catch below turns that
                // into an "Excepción:" error entry.
                mime.From.Add(MailboxAddress.Parse(from));
                if (Mensaje_list_destinatarios != null)
                {
                    // Blank entries are skipped; an empty or all-blank list adds no To address.
                    mime.To.AddRange(Mensaje_list_destinatarios.Where(d => !string.IsNullOrWhiteSpace(d)).Select(d => MailboxAddress.Parse(d)));
                }
                if (Mensaje_list_con_copia != null)
                {
                    mime.Cc.AddRange(Mensaje_list_con_copia.Where(c => !string.IsNullOrWhiteSpace(c)).Select(c => MailboxAddress.Parse(c)));
                }
                if (Mensaje_list_con_copia_oculta != null)
                {
                    mime.Bcc.AddRange(Mensaje_list_con_copia_oculta.Where(c => !string.IsNullOrWhiteSpace(c)).Select(c => MailboxAddress.Parse(c)));
                }
                mime.Subject = asunto;
                // Every message gets an HTML part: plain text is HTML-encoded and wrapped in pre
                // so line breaks and spacing survive. Example: "a<b" becomes "<pre>a&lt;b</pre>".
                string htmlBody = tipoCuerpo == TipoCuerpoCorreo.Html ? cuerpo : $"<pre>{WebUtility.HtmlEncode(cuerpo)}</pre>";

                // Convierte el cuerpo html en texto plano quitando todas las etiquetas
                string textBody = tipoCuerpo == TipoCuerpoCorreo.TextoPlano ? cuerpo : System.Text.RegularExpressions.Regex.Replace(cuerpo, @"<[^>]+>", " ");
                // The text part of an HTML body replaces each tag with a space and leaves entities
                // encoded, e.g. "<p>Hi</p>" becomes " Hi "; both parts go into one builder, so the
                // message carries HTML and text alternatives.
                var builder = new BodyBuilder
                {
                    HtmlBody = htmlBody,
                    TextBody = textBody,
                };
                if (adjuntos != null)
                {
                    foreach (string path in adjuntos)
                    {
                        // A missing file adds an error but does not stop the send; the message
                        // goes out without it, and Correcto ends false.
                        if (File.Exists(path))
                        {
                            builder.Attachments.Add(path);
                        }
                        else
                        {
                            resultado.Errores.Add($"Adjunto no encontrado: {path}");
                        }
                    }
                }
                // The MimeMessage is built once; each route below sends it directly or a
                // conversion of it.
                mime.Body = builder.ToMessageBody();
                // Enrutar al proveedor correcto
                switch (tipo)
                {
                    // Only SMTP, Gmail and Outlook are routed. Any other enum value builds the
                    // message, sends nothing and reports an error.
                    case TipoCorreoEnum.SmtpSimple:
                        // A new connection per send: connect, authenticate, send, then quit and
                        // disconnect; any failure throws to the catch.
                        using (var smtp = new SmtpClient())
                        {
                            await smtp.ConnectAsync(smtpServidor, smtpPuerto, smtpSeguridad);
                            await smtp.AuthenticateAsync(smtpUsuario, smtpPassword);
                            await smtp.SendAsync(mime);
                            await smtp.DisconnectAsync(true);
                        }
                        break;
                    case TipoCorreoEnum.GmailApi:
                        // The first use can need interactive consent; later calls reuse the token
                        // kept in the data store folder.
                        var gmail = await AutorizarGmailAsync();
                        using (var stream = new MemoryStream())
                        {
                            mime.WriteTo(stream);
                            // Gmail's raw field takes base64url: '+' becomes '-', '/' becomes '_',
                            // and padding is removed. Example: "ab+/cd==" is sent as "ab-_cd".
                            string base64 = Convert.ToBase64String(stream.ToArray())
                                .Replace("+", "-").Replace("/", "_").Replace("=", "");
                            var mensaje = new Google.Apis.Gmail.v1.Data.Message { Raw = base64 };
                            // "me" stands for the authorized account; a failed request throws into
                            // the catch.
                            await gmail.Users.Messages.Send(mensaje, "me").ExecuteAsync();
                        }
                        break;
                    case TipoCorreoEnum.OutlookGraph:
                        // Obtenemos el token de acceso a Graph
                        string token = await SesionGraphOutlook.ObtenerTokenAsync(outlookClientId, outlookTenanId, outlookUsuario);
                        // Construimos el JSON que espera la API de Graph
                        var graphMessage = ConvertirMimeMessageAGraphJson(mime);
                        // Llamada directa a la API REST
                        using (var client = new HttpClient())
                        {
                            client.DefaultRequestHeaders.Authorization = new System.Net.Http.Headers.AuthenticationHeaderValue("Bearer", token);
                            var content = new StringContent(graphMessage.ToString(), System.Text.Encoding.UTF8, "application/json");
                            HttpResponseMessage response = await client.PostAsync("https://graph.microsoft.com/v1.0/me/sendMail", content);
                            // A non-success status adds the response body as an error instead of
                            // throwing; network failures still throw to the catch.
                            if (!response.IsSuccessStatusCode)
                            {
                                resultado.Errores.Add("Graph API Error: " + await response.Content.ReadAsStringAsync());
                            }
                        }
                        break;
                    default:
                        resultado.Errores.Add($"Tipo de correo saliente no válido: {tipo}");
                        break;
                }
                // Correcto is set only on this path, so it is true exactly when no error,
                // including a missing attachment, was collected.
                resultado.Correcto = resultado.Errores.Count == 0;
            }
            catch (Exception ex)
            {
                // Only the exception message is kept; errors added before the exception, such as
                // missing attachments, stay in the list.
                resultado.Errores.Add("Excepción: " + ex.Message);
            }
            return resultado;
        }

        /// <summary>
        /// Autoriza en Gmail
        /// </summary>
        private async Task<GmailService> AutorizarGmailAsync()
        {
            // The user key is a fixed string, so every sender using the same token folder shares
            // one cached credential.
            UserCredential credential = await GoogleWebAuthorizationBroker.AuthorizeAsync(
                new ClientSecrets { ClientId = gmailClientId, ClientSecret = gmailClientSecret },
                new[] { GmailService.Scope.GmailSend },
                "UsuarioNoImporta",
                CancellationToken.None,
                new FileDataStore(gmailTokenPath, true));

            return new GmailService(new BaseClientService.Initializer
            {
                HttpClientInitializer = credential,
                ApplicationName = "EmailSenderV2"
            });
        }


        /// <summary>
        /// Convierte un MimeMessage (MailKit) al JSON que espera
        /// la API REST de Microsoft Graph para el endpoint /me/sendMail.
        /// </summary>
        private JObject ConvertirMimeMessageAGraphJson(MimeMessage mensaje)
        {
            // Extraer cuerpo en texto plano (fallback) y HTML
            string textBody = mensaje.TextBody ?? "";
            // Both bodies are read back from the built message; the send method normally sets an
            // HTML body, so the HTML branch below is the usual choice.
            string htmlBody = mensaje.HtmlBody ?? "";

            // Destinatarios principales
            var toRecipients = new JArray();
            // Only addresses are copied; display names are dropped, and Mailboxes also yields the
            // members of any group address.
            foreach (var addr in mensaje.To.Mailboxes)
            {
                toRecipients.Add(new JObject
                {
                    ["emailAddress"] = new JObject { ["address"] = addr.Address }
                });
            }

            // CC
            var ccRecipients = new JArray();
            foreach (var addr in mensaje.Cc.Mailboxes)
            {
                ccRecipients.Add(new JObject
                {
                    ["emailAddress"] = new JObject { ["address"] = addr.Address }
                });
            }

            // BCC
            var bccRecipients = new JArray();
            foreach (var addr in mensaje.Bcc.Mailboxes)
            {
                bccRecipients.Add(new JObject
                {
                    ["emailAddress"] = new JObject { ["address"] = addr.Address }
                });
            }

            // Adjuntos
            var attachments = new JArray();
            foreach (var attachment in mensaje.Attachments)
            {
                // Only MIME parts with content become file attachments; the content is decoded
                // from its transfer encoding and then re-encoded as plain base64 for Graph.
                if (attachment is MimePart part && part.Content != null)
                {
                    using (var ms = new MemoryStream())
                    {
                        part.Content.DecodeTo(ms);
                        string base64 = Convert.ToBase64String(ms.ToArray());
                        attachments.Add(new JObject
                        {
                            ["@odata.type"] = "#microsoft.graph.fileAttachment",
                            ["name"] = part.FileName,
                            ["contentBytes"] = base64
                        });
                    }
                }
            }

            // Graph expects the message nested under "message"; saveToSentItems true keeps a copy
            // in the sender's sent items.
            return new JObject
            {
                ["message"] = new JObject
                {
                    ["subject"] = mensaje.Subject,
                    ["body"] = new JObject
                    {
                        ["contentType"] = !string.IsNullOrEmpty(htmlBody) ? "HTML" : "Text",
                        ["content"] = !string.IsNullOrEmpty(htmlBody) ? htmlBody : textBody
                    },
                    ["toRecipients"] = toRecipients,
                    ["ccRecipients"] = ccRecipients,
                    ["bccRecipients"] = bccRecipients,
                    ["attachments"] = attachments
                },
                ["saveToSentItems"] = true
            };
        }
    }
    // ============================================================
    // Helper WebBrowser + HTML
    // ============================================================
    internal static class FirmaEmailHelper
    {
        /// <summary>
        /// Writes the page to a temp file and navigates to its file URI; if any step fails, it
        /// falls back to NavigateToString with the raw HTML and swallows any error there.
        /// </summary>
        internal static void MostrarHtmlAlWebBrowser(System.Windows.Controls.WebBrowser wb, string html)
        {
            try
            {
                string htmlConIE = InjectarIEEdgeMode(html ?? "<html><body></body></html>");
                string dir = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "Solrelor");
                if (!System.IO.Directory.Exists(dir)) System.IO.Directory.CreateDirectory(dir);
                // The control's hash code goes into the file name, so each control has its own
                // preview file, overwritten on every call.
                string file = System.IO.Path.Combine(dir, $"firma_preview_{wb.GetHashCode()}.html");
                System.IO.File.WriteAllText(file, htmlConIE, System.Text.Encoding.UTF8);
                wb.Navigate(new Uri(file));
            }
            catch
            {
                try { wb.NavigateToString(html ?? "<html><body></body></html>"); } catch { }
            }
        }

        /// <summary>
        /// Adds the X-UA-Compatible meta tag so the embedded browser uses its newest rendering
        /// mode; the input is returned unchanged if that text already appears anywhere in it.
        /// </summary>
        private static string InjectarIEEdgeMode(string html)
        {
            if (html.IndexOf("X-UA-Compatible", StringComparison.OrdinalIgnoreCase) >= 0)
                return html;

            // The tag goes right after the '>' that closes the opening head tag. Example:
            // "<head><title>" becomes "<head><meta .../><title>".
            int closeHead = html.IndexOf("<head", StringComparison.OrdinalIgnoreCase);
            if (closeHead >= 0)
            {
                int end = html.IndexOf('>', closeHead);
                if (end >= 0)
                    return html.Insert(end + 1,
                        "<meta http-equiv=\"X-UA-Compatible\" content=\"IE=edge\" />");
            }

            // With no head tag, a head holding the meta tag is inserted right after the opening
            // html tag.
            int htmlTag = html.IndexOf("<html", StringComparison.OrdinalIgnoreCase);
            if (htmlTag >= 0)
            {
                int end = html.IndexOf('>', htmlTag);
                if (end >= 0)
                    return html.Insert(end + 1,
                        "<head><meta http-equiv=\"X-UA-Compatible\" content=\"IE=edge\" /></head>");
            }

            // With neither tag, the fragment is wrapped in a complete document.
            return "<html><head><meta http-equiv=\"X-UA-Compatible\" content=\"IE=edge\" /></head><body>" + html + "</body></html>";
        }

        /// <summary>
        /// Signatures live under the user's roaming application data folder, one HTML file per
        /// database name.
        /// </summary>
        private static string GetDirectoriFirmas()
        {
            return System.IO.Path.Combine(
                Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData),
                "Solrelor", "Firmas");
        }

        private static string GetRutaFitxer(string nombreBD)
        {
            // Example: database name "Prod" gives the file "firma_Prod.html" inside the signatures
            // folder.
            return System.IO.Path.Combine(GetDirectoriFirmas(), $"firma_{nombreBD}.html");
        }

        /// <summary>
        /// Creates the folder if needed and overwrites any existing file; a null html writes an
        /// empty file, and I/O errors are swallowed.
        /// </summary>
        internal static void GuardarFirma(string nombreBD, string html)
        {
            try
            {
                string dir = GetDirectoriFirmas();
                if (!System.IO.Directory.Exists(dir)) System.IO.Directory.CreateDirectory(dir);
                System.IO.File.WriteAllText(GetRutaFitxer(nombreBD), html ?? string.Empty, System.Text.Encoding.UTF8);
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Returns empty both when the file is missing and when reading fails, so callers cannot
        /// tell these cases apart.
        /// </summary>
        internal static string LlegirFirma(string nombreBD)
        {
            try
            {
                string ruta = GetRutaFitxer(nombreBD);
                if (System.IO.File.Exists(ruta))
                    return System.IO.File.ReadAllText(ruta, System.Text.Encoding.UTF8);
            }
            catch (Exception) { }
            return string.Empty;
        }

        /// <summary>
        /// Looks first for the current database's signature file, then the per-PC HTML signature
        /// parameter; with neither, the text comes back unchanged and the out type is plain text.
        /// </summary>
        internal static string CuerpoConFirma(string texto, out TipoCuerpoCorreo tipo)
        {
            string firma = LlegirFirma(OAS.BaseDatos);
            if (string.IsNullOrWhiteSpace(firma))
                firma = OAS.ParametrosGeneralesPorPC.Signatura_correu_html ?? "";

            if (string.IsNullOrWhiteSpace(firma))
            {
                tipo = TipoCuerpoCorreo.TextoPlano;
                return texto;
            }

            tipo = TipoCuerpoCorreo.Html;
            // The signature goes through the Graph draft helper's local-image conversion before it
            // is embedded.
            firma = GraphApiDraftHelper.ConvertirImagesLocalsABase64(firma);
            // The text is HTML-encoded first and its line breaks become br tags. Example: "A &
            // B\r\nC" becomes "A &amp; B<br/>C".
            string textoEscapado = WebUtility
                .HtmlEncode(texto ?? "")
                .Replace("\r\n", "<br/>")
                .Replace("\n", "<br/>");
            return $"<html><body><p>{textoEscapado}</p><br/>{firma}</body></html>";
        }

        /// <summary>
        /// A missing file is left alone, and any deletion error is swallowed.
        /// </summary>
        internal static void EsborrarFirma(string nombreBD)
        {
            try
            {
                string ruta = GetRutaFitxer(nombreBD);
                if (System.IO.File.Exists(ruta))
                    System.IO.File.Delete(ruta);
            }
            catch (Exception) { }
        }
    }
}
