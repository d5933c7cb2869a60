using System;
using System.IO;
using System.Text.RegularExpressions;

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
