using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using MimeKit;

namespace Aplicacion.Views.Email
{
    /// <summary>
    /// Ayudas para el HTML de los correos.
    /// </summary>
    public static class GraphApiDraftHelper
    {
        private static readonly Regex SrcImagen = new Regex("(<img\\b[^>]*?\\bsrc\\s*=\\s*)([\"'])(.*?)\\2", RegexOptions.IgnoreCase | RegexOptions.Singleline);

        /// <summary>
        /// Cambia las imágenes del HTML que apuntan a ficheros de este PC (ruta o file:) por la
        /// imagen misma en base64 (data:), para que el correo no dependa de esos ficheros. Las
        /// demás imágenes, y las de ficheros que no existen, quedan igual.
        /// </summary>
        public static string ConvertirImagesLocalsABase64(string html)
        {
            if (string.IsNullOrEmpty(html)) return html;
            return SrcImagen.Replace(html, m =>
            {
                var ruta = m.Groups[3].Value;
                if (ruta.StartsWith("file:", StringComparison.OrdinalIgnoreCase))
                {
                    try { ruta = new Uri(ruta).LocalPath; } catch (UriFormatException) { return m.Value; }
                }
                if (ruta.StartsWith("data:", StringComparison.OrdinalIgnoreCase) || !Path.IsPathRooted(ruta) || !File.Exists(ruta))
                {
                    return m.Value;
                }
                var datos = Convert.ToBase64String(File.ReadAllBytes(ruta));
                return m.Groups[1].Value + m.Groups[2].Value + "data:" + TipoMime(ruta) + ";base64," + datos + m.Groups[2].Value;
            });
        }

        /// <summary>
        /// Deja el correo como borrador y lo abre en el programa de correo del PC para que el usuario
        /// lo revise y lo envíe: un mensaje .eml sin enviar (cabecera X-Unsent) con los destinatarios,
        /// el asunto, el cuerpo (HTML si lo parece, con sus imágenes locales incrustadas) y los adjuntos
        /// que existen.
        /// </summary>
        public static Task CrearBorradorYAbrirAsync(string asunto, string cuerpo, List<string> adjuntos, List<string> para = null,
            List<string> copia = null, EmailSenderV2 remitente = null)
        {
            return Task.Run(() =>
            {
                var ruta = CrearBorrador(asunto, cuerpo, adjuntos, para, copia);
                Process.Start(new ProcessStartInfo(ruta) { UseShellExecute = true });
            });
        }

        /// <summary>Escribe el borrador en la carpeta temporal y devuelve su ruta.</summary>
        internal static string CrearBorrador(string asunto, string cuerpo, List<string> adjuntos, List<string> para, List<string> copia)
        {
            var mensaje = new MimeMessage();
            mensaje.Headers.Add("X-Unsent", "1");
            para?.ForEach(x => { if (!string.IsNullOrWhiteSpace(x)) mensaje.To.Add(MailboxAddress.Parse(x.Trim())); });
            copia?.ForEach(x => { if (!string.IsNullOrWhiteSpace(x)) mensaje.Cc.Add(MailboxAddress.Parse(x.Trim())); });
            mensaje.Subject = asunto ?? "";
            var cuerpoMime = new BodyBuilder();
            if (Regex.IsMatch(cuerpo ?? "", "<[a-zA-Z][^>]*>")) cuerpoMime.HtmlBody = ConvertirImagesLocalsABase64(cuerpo);
            else cuerpoMime.TextBody = cuerpo ?? "";
            adjuntos?.ForEach(x => { if (File.Exists(x)) cuerpoMime.Attachments.Add(x); });
            mensaje.Body = cuerpoMime.ToMessageBody();
            var ruta = Path.Combine(Path.GetTempPath(), "borrador_" + Guid.NewGuid().ToString("N") + ".eml");
            mensaje.WriteTo(ruta);
            return ruta;
        }

        private static string TipoMime(string ruta)
        {
            switch (Path.GetExtension(ruta).ToLowerInvariant())
            {
                case ".png": return "image/png";
                case ".gif": return "image/gif";
                case ".bmp": return "image/bmp";
                case ".svg": return "image/svg+xml";
                default: return "image/jpeg";
            }
        }
    }
}
