/*
 * Checks that the mail settings needed by the chosen kind of account are filled in, then loads
 * those settings into the shared sender `OAS.emailSenderV2` and opens a test message for the given
 * recipient. All missing settings are gathered before the user is warned, so one warning lists
 * every gap, and nothing is configured or sent while any is missing. Once the checks pass, one of
 * two paths opens the message, chosen by the per-PC interface flags. Any exception while
 * configuring or sending is caught and shown in an error box.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BelteFen;
using Globales;

namespace Aplicacion.ParametrosArbol
{
    public static partial class CatalogoParametros
    {
        /// <summary>
        /// Pulsador «Enviar correo de prueba»: comprueba que la configuración de correo elegida está
        /// completa y envía un mensaje de prueba al destinatario con esa configuración.
        /// </summary>
        public static async void EnviarCorreoPrueba(Globales.ParametrosPorPC param, string destinatario)
        {
            // The stored value becomes a byte and is cast to `TipoCorreoEnum`. A type other than
            // the three checked below gets no field check and goes straight to sending.
            var tipo = (TipoCorreoEnum)param.Correo_tipo_correo.ToByte();
            // Descriptions of the missing settings, joined with ", " in the warning. For example,
            // a missing server and password give "falta indicar el servidor de correo saliente, la
            // contraseña."
            var faltantes = new List<string>();
            if (tipo == TipoCorreoEnum.SmtpSimple)
            {
                if (string.IsNullOrWhiteSpace(param.Servidor_correo_smtp)) faltantes.Add("el servidor de correo saliente");
                if (string.IsNullOrWhiteSpace(param.Direccion_correo_saliente)) faltantes.Add("la dirección de correo saliente");
                if (string.IsNullOrWhiteSpace(param.Nombre_usuario_correo)) faltantes.Add("el nombre de usuario");
                if (string.IsNullOrWhiteSpace(param.Password_correo)) faltantes.Add("la contraseña");
            }
            else if (tipo == TipoCorreoEnum.OutlookGraph)
            {
                // For Graph only the client id and the mailbox are required. The tenant id is
                // passed on below but not checked here.
                if (string.IsNullOrWhiteSpace(param.Correo_client_id_outlook)) faltantes.Add("el Client Id de Outlook");
                if (string.IsNullOrWhiteSpace(param.Correo_usuario_outlook)) faltantes.Add("la dirección de correo de Outlook");
            }
            else if (tipo == TipoCorreoEnum.GmailApi)
            {
                if (string.IsNullOrWhiteSpace(param.Correo_client_id_gmail)) faltantes.Add("el Client Id de Gmail");
                if (string.IsNullOrWhiteSpace(param.Correo_client_secret_gmail)) faltantes.Add("el Client Secret de Gmail");
            }
            // Returning here leaves the sender's previous configuration untouched.
            if (faltantes.Any())
            {
                System.Windows.MessageBox.Show("Para enviar el correo de prueba falta indicar " + string.Join(", ", faltantes) + ".", "Configuración incompleta", System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Warning);
                return;
            }
            try
            {
                // Graph sends from the Outlook mailbox. SMTP and Gmail both use the outgoing
                // address.
                var cuentaRemitente = tipo == TipoCorreoEnum.OutlookGraph ? param.Correo_usuario_outlook : param.Direccion_correo_saliente;
                // Every setting is passed whatever the type. The port is converted to int, and the
                // security byte is cast to MailKit's `SecureSocketOptions`.
                OAS.emailSenderV2.SetConfig(tipo, cuentaRemitente, param.Nombre_usuario_correo, param.Password_correo, param.Servidor_correo_smtp, param.Correo_puerto.ToInt(), (MailKit.Security.SecureSocketOptions)param.Correo_seguridad.ToByte(), param.Correo_client_id_outlook, param.Correo_usuario_outlook, param.Correo_tenant_id_outlook, param.Correo_client_id_gmail, param.Correo_client_secret_gmail, "token_gmail.json");
                // A blank recipient or copy address is passed as null, not as an empty list.
                List<string> dest = string.IsNullOrWhiteSpace(destinatario) ? null : new List<string> { destinatario };
                List<string> copia = string.IsNullOrWhiteSpace(param.Correo_enviar_copia_a) ? null : new List<string> { param.Correo_enviar_copia_a };
                // The flags are stored as strings and compared with `bool`'s "True". The Graph
                // flag wins over the MAPI flag, and with neither set the old Outlook interface is
                // used.
                var interfaz = param.Utilizar_ms_graph_api == true.ToString() ? InterfazCorreoEnum.VentanaPropia : param.Utilizar_mapi == true.ToString() ? InterfazCorreoEnum.Mapi : InterfazCorreoEnum.OutlookAntiguo;
                // Only the own-window interface awaits a Graph draft, built with the sender
                // configured above. MAPI and old Outlook open a popup, with the bool telling it
                // whether MAPI is used.
                if (interfaz == InterfazCorreoEnum.VentanaPropia) await Aplicacion.Views.Email.GraphApiDraftHelper.CrearBorradorYAbrirAsync("Mensaje de prueba", "Prueba de envío de email desde Agrocoop", null, dest, copia, OAS.emailSenderV2);
                else new Globales.Helpers.EnviarMail().EnviarPopup(interfaz == InterfazCorreoEnum.Mapi, "Mensaje de prueba", "Prueba de envío de email desde Agrocoop", dest, copia, null);
            }
            catch (Exception ex)
            {
                System.Windows.MessageBox.Show("No se ha podido enviar el correo de prueba:" + Environment.NewLine + ex.Message, "Error enviando el correo", System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Error);
            }
        }
    }
}
