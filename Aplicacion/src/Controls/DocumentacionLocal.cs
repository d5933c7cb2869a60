/*
 * Manages local copies of document attachments and supplies file-type icons for the UI.
 * DocumentacionLocal builds a folder for each code under the system temp directory and cleans up
 * file names. It hands downloads, uploads and deletions to OAS.Uow.Documentacion and opens files
 * through the shell. The first path request in a process also prunes temp subfolders untouched for
 * a week. IconoExtensionConverter asks the shell for each extension's icon once and caches the
 * frozen image.
 */
using System;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Net;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Data;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using System.Windows.Interop;
using System.Collections.Generic;
using Globales;

namespace Aplicacion.Controls
{
    public static class DocumentacionLocal
    {
        private const int DiasCacheTemporal = 7;
        /// <summary>
        /// Set before pruning starts, so the cleanup runs at most once per process, even if it
        /// throws or finds no folder.
        /// </summary>
        private static bool _temporalLimpio;

        public static string CarpetaTemporal
        {
            get { return Path.Combine(Path.GetTempPath(), "Solrelor", "Adjuntos"); }
        }

        /// <summary>Ruta local determinista de un adjunto.</summary>
        public static string RutaLocal(long codigo, string nombre)
        {
            LimpiaTemporalAntiguo();

            // Invariant culture keeps the folder name as plain digits, so code 42 always maps to
            // …/Adjuntos/42 whatever the user's locale.
            string dir = Path.Combine(CarpetaTemporal, codigo.ToString(CultureInfo.InvariantCulture));
            Directory.CreateDirectory(dir);
            return Path.Combine(dir, NombreSeguro(nombre, codigo));
        }

        public static void DescargarYAbrir(long codigo, string nombre)
        {
            // The same code and name always give the same path, so a repeat download overwrites
            // the earlier copy.
            string ruta = RutaLocal(codigo, nombre);
            OAS.Uow.Documentacion.Descargar(codigo, ruta, OAS.Usuari?.Id_usuario, Dns.GetHostName());
            Abrir(ruta);
        }

        public static string DescargarFichero(string rutaParcial, string nombre, string carpetaDestino)
        {
            Directory.CreateDirectory(carpetaDestino);
            string ruta = Path.Combine(carpetaDestino, nombre);
            OAS.Uow.Documentacion.DescargarFichero(rutaParcial, nombre, ruta);

            // Any failure to read the file as a bitmap, such as a non-image download, is ignored
            // and the path is still returned.
            try
            {
                // The bytes are loaded into memory first, so the Bitmap keeps no handle on the
                // file at ruta while NormalizeOrientation receives that path.
                byte[] original = File.ReadAllBytes(ruta);
                using (MemoryStream ms = new MemoryStream(original))
                using (System.Drawing.Bitmap bmp = new System.Drawing.Bitmap(ms))
                    Funciones.NormalizeOrientation(bmp, ruta);
            }
            catch { }

            return ruta;
        }

        public static string SubirFichero(string rutaLocal, string rutaParcial, string nombreFichero = null)
        {
            try
            {
                OAS.Uow.Documentacion.SubirFichero(rutaLocal, rutaParcial, nombreFichero);
                // Null signals success; on failure the exception message is returned instead of
                // thrown.
                return null;
            }
            catch (Exception e)
            {
                return e.Message;
            }
        }

        public static string BorrarFichero(string rutaParcial, string nombre)
        {
            try
            {
                OAS.Uow.Documentacion.BorrarFichero(rutaParcial, nombre);
                return null;
            }
            catch (Exception e)
            {
                return e.Message;
            }
        }

        public static void Abrir(string ruta)
        {
            // UseShellExecute opens the path through the shell's file associations.
            Process.Start(new ProcessStartInfo(ruta) { UseShellExecute = true });
        }

        public static string NombreSeguro(string nombre, long codigo)
        {
            // Empty or whitespace names fall back to a name built from the code, e.g. code 42
            // gives "adjunto_42" with no extension.
            if (string.IsNullOrWhiteSpace(nombre))
                return "adjunto_" + codigo;

            // Each character invalid in a file name becomes an underscore, e.g. "a/b:c.pdf"
            // becomes "a_b_c.pdf".
            foreach (char c in Path.GetInvalidFileNameChars())
                nombre = nombre.Replace(c, '_');
            return nombre;
        }

        private static void LimpiaTemporalAntiguo()
        {
            if (_temporalLimpio)
                return;
            _temporalLimpio = true;

            try
            {
                if (!Directory.Exists(CarpetaTemporal))
                    return;

                // Folders whose last write is older than DiasCacheTemporal days are removed. With
                // 7 days, a run on the 10th removes anything last written before the same time on
                // the 3rd.
                DateTime limite = DateTime.Now.AddDays(-DiasCacheTemporal);
                foreach (DirectoryInfo dir in new DirectoryInfo(CarpetaTemporal).GetDirectories())
                {
                    if (dir.LastWriteTime >= limite)
                        continue;
                    // Each deletion is guarded on its own, so a folder that can't be deleted does
                    // not stop the rest from being pruned.
                    try { dir.Delete(true); } catch { }
                }
            }
            catch { }
        }
    }

    public class IconoExtensionConverter : IValueConverter
    {
        private const uint SHGFI_ICON = 0x000000100;
        private const uint SHGFI_LARGEICON = 0x000000000;
        private const uint SHGFI_USEFILEATTRIBUTES = 0x000000010;
        private const uint FILE_ATTRIBUTE_NORMAL = 0x00000080;
        /// <summary>
        /// Keyed by extension ignoring case, so ".PDF" and ".pdf" share one entry; a failed lookup
        /// stores null as well.
        /// </summary>
        private static readonly Dictionary<string, ImageSource> Cache = new Dictionary<string, ImageSource>(StringComparer.OrdinalIgnoreCase);

        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
        private struct SHFILEINFO
        {
            public IntPtr hIcon;
            public int iIcon;
            public uint dwAttributes;

            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 260)]
            public string szDisplayName;

            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 80)]
            public string szTypeName;
        }

        [DllImport("shell32.dll", CharSet = CharSet.Unicode)]
        private static extern IntPtr SHGetFileInfo(string pszPath, uint dwFileAttributes, ref SHFILEINFO psfi, uint cbFileInfo, uint uFlags);

        [DllImport("user32.dll")]
        private static extern bool DestroyIcon(IntPtr hIcon);

        public object Convert(object value, System.Type targetType, object parameter, CultureInfo culture)
        {
            // A value that is not a string, or has no extension, uses "." as its key, so all such
            // files share one icon.
            string ext = System.IO.Path.GetExtension(value as string ?? string.Empty);
            if (string.IsNullOrEmpty(ext))
                ext = ".";

            ImageSource icono;
            if (Cache.TryGetValue(ext, out icono))
                return icono;

            icono = Icono(ext);
            Cache[ext] = icono;
            return icono;
        }

        public object ConvertBack(object value, System.Type targetType, object parameter, CultureInfo culture)
        {
            return Binding.DoNothing;
        }

        private static ImageSource Icono(string ext)
        {
            SHFILEINFO info = new SHFILEINFO();
            const uint flags = SHGFI_ICON | SHGFI_LARGEICON | SHGFI_USEFILEATTRIBUTES;
            // With the use-file-attributes flag the shell works from the made-up name's extension
            // alone, so no real file has to exist.
            IntPtr result = SHGetFileInfo("fichero" + ext, FILE_ATTRIBUTE_NORMAL, ref info, (uint)Marshal.SizeOf(info), flags);
            if (result == IntPtr.Zero || info.hIcon == IntPtr.Zero)
                return null;

            try
            {
                // Freezing lets the one cached image be shared by every binding and across
                // threads.
                BitmapSource source = Imaging.CreateBitmapSourceFromHIcon(info.hIcon, Int32Rect.Empty, BitmapSizeOptions.FromEmptyOptions());
                source.Freeze();
                return source;
            }
            finally
            {
                // The icon handle from SHGetFileInfo is released once the bitmap has been made,
                // whether or not that step succeeded.
                DestroyIcon(info.hIcon);
            }
        }
    }
}
