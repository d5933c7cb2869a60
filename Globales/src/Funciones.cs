using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Threading;
using BelteFen;
using Microsoft.VisualBasic;

namespace Globales
{
    /// <summary>
    /// Funciones generales de la aplicación.
    /// </summary>
    public static partial class Funciones
    {
        /// <summary>
        /// Lee una clave del registro de la aplicación (HKCU\Software\VB and VBA Program Settings\aplicación\sección).
        /// Devuelve el valor por defecto cuando la clave no existe.
        /// </summary>
        public static string GetSetting(string appName, string section, string key, string defaultValue = "")
        {
            return Interaction.GetSetting(appName, section, key, defaultValue);
        }

        /// <summary>
        /// Guarda una clave en el registro de la aplicación.
        /// </summary>
        public static void SaveSetting(string appName, string section, string key, string setting)
        {
            Interaction.SaveSetting(appName, section, key, setting ?? string.Empty);
        }
            /// <summary>
        /// Procesa los mensajes pendientes del hilo de la interfaz antes de seguir.
        /// </summary>
        public static void DoEvents()
        {
            var frame = new DispatcherFrame();
            Dispatcher.CurrentDispatcher.BeginInvoke(DispatcherPriority.Background,
                new DispatcherOperationCallback(f => { ((DispatcherFrame)f).Continue = false; return null; }), frame);
            Dispatcher.PushFrame(frame);
        }

        /// <summary>
        /// El número como texto, rellenado con blancos por la derecha y cortado al tamaño dado.
        /// </summary>
        public static string GetFilledString(int? entero, int tamany)
        {
            return ((entero?.ToString() ?? string.Empty) + new string(' ', tamany)).Left(tamany);
        }

        /// <summary>
        /// Descripción del tipo de documento de una serie: el código de SeriesTipoDoc se busca por
        /// nombre en SeriesTipoDocDescripcion (p. ej. "AC" da "Albarán compra"). Un código sin
        /// descripción se devuelve tal cual.
        /// </summary>
        public static string SerieTipoDocGetDescripcion(string serieTipoDoc)
        {
            if (serieTipoDoc == null) return string.Empty;
            foreach (var codigo in typeof(SeriesTipoDoc).GetFields(BindingFlags.Public | BindingFlags.Static))
            {
                if (codigo.IsLiteral && (string)codigo.GetRawConstantValue() == serieTipoDoc)
                {
                    var descripcion = typeof(SeriesTipoDocDescripcion).GetField(codigo.Name, BindingFlags.Public | BindingFlags.Static);
                    if (descripcion != null)
                        return (string)descripcion.GetRawConstantValue();
                }
            }
            return serieTipoDoc;
        }
            /// <summary>
        /// Gira la imagen según su etiqueta EXIF de orientación (0x0112), quita la etiqueta y la
        /// guarda en la ruta con el mismo formato. Una imagen sin etiqueta o ya derecha (1) no se toca.
        /// </summary>
        public static void NormalizeOrientation(Bitmap bmp, string path)
        {
            const int orientacionId = 0x0112;
            if (bmp == null || !bmp.PropertyIdList.Contains(orientacionId))
                return;

            int orientacion = bmp.GetPropertyItem(orientacionId).Value[0];
            RotateFlipType giro;
            switch (orientacion)
            {
                case 2: giro = RotateFlipType.RotateNoneFlipX; break;
                case 3: giro = RotateFlipType.Rotate180FlipNone; break;
                case 4: giro = RotateFlipType.Rotate180FlipX; break;
                case 5: giro = RotateFlipType.Rotate90FlipX; break;
                case 6: giro = RotateFlipType.Rotate90FlipNone; break;
                case 7: giro = RotateFlipType.Rotate270FlipX; break;
                case 8: giro = RotateFlipType.Rotate270FlipNone; break;
                default: return;
            }

            var formato = bmp.RawFormat;
            bmp.RotateFlip(giro);
            bmp.RemovePropertyItem(orientacionId);
            using (var ms = new MemoryStream())
            {
                bmp.Save(ms, formato.Guid == ImageFormat.MemoryBmp.Guid ? ImageFormat.Png : formato);
                File.WriteAllBytes(path, ms.ToArray());
            }
        }
            /// <summary>
        /// Los primeros caracteres de la cadena; la cadena entera si es más corta.
        /// </summary>
        public static string Left(string cadena, int longitud)
        {
            return cadena.Left(longitud);
        }
    }
}
