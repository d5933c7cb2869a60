using System;
using System.IO;
using System.Windows;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using System.Windows.Threading;
using Microsoft.Win32;

namespace Globales
{
    /// <summary>
    /// Funciones de la interfaz WPF: cursor, foco, árboles de controles, diálogos de ficheros e imágenes.
    /// </summary>
    public static partial class Funciones
    {
        private const string FiltroImagenes = "Imágenes|*.png;*.jpg;*.jpeg;*.bmp;*.gif;*.tif;*.tiff|Todos los archivos|*.*";

        /// <summary>
        /// Procesa los mensajes pendientes del hilo de la aplicación dada antes de seguir.
        /// </summary>
        public static void DoEvents(Application aplicacion)
        {
            var dispatcher = aplicacion?.Dispatcher ?? Dispatcher.CurrentDispatcher;
            var frame = new DispatcherFrame();
            dispatcher.BeginInvoke(DispatcherPriority.Background,
                new DispatcherOperationCallback(f => { ((DispatcherFrame)f).Continue = false; return null; }), frame);
            Dispatcher.PushFrame(frame);
        }

        /// <summary>
        /// Cierto si conviene mostrar animaciones: el sistema las tiene activas y no es una sesión remota.
        /// </summary>
        public static bool UseAnimations()
        {
            return SystemParameters.ClientAreaAnimation && !SystemParameters.IsRemoteSession;
        }

        /// <summary>
        /// Pasa el foco al control siguiente, como la tecla Tab.
        /// </summary>
        public static void Tabula()
        {
            (Keyboard.FocusedElement as UIElement)?.MoveFocus(new TraversalRequest(FocusNavigationDirection.Next));
        }

        /// <summary>
        /// Cursor de espera en toda la aplicación.
        /// </summary>
        public static void CursorWait()
        {
            Mouse.OverrideCursor = Cursors.Wait;
        }

        /// <summary>
        /// Devuelve el cursor de cada control.
        /// </summary>
        public static void CursorDefault()
        {
            Mouse.OverrideCursor = null;
        }

        /// <summary>
        /// El primer antecesor del tipo dado (por el árbol visual y, si no hay, el lógico); null si no hay.
        /// </summary>
        public static T FindParent<T>(DependencyObject hijo) where T : DependencyObject
        {
            DependencyObject actual = hijo;
            while (actual != null)
            {
                DependencyObject padre = actual is Visual || actual is System.Windows.Media.Media3D.Visual3D
                    ? VisualTreeHelper.GetParent(actual)
                    : null;
                if (padre == null) padre = LogicalTreeHelper.GetParent(actual);
                if (padre is T encontrado) return encontrado;
                actual = padre;
            }
            return null;
        }

        /// <summary>
        /// El primer descendiente lógico del tipo dado con ese nombre y esa etiqueta (Tag); un nombre
        /// o una etiqueta vacíos valen cualquiera. Null si no hay.
        /// </summary>
        public static T FindLogicalChild<T>(DependencyObject padre, string nombre, string etiqueta) where T : DependencyObject
        {
            if (padre == null) return null;
            foreach (object hijo in LogicalTreeHelper.GetChildren(padre))
            {
                if (!(hijo is DependencyObject dep)) continue;
                if (dep is T candidato
                    && (string.IsNullOrEmpty(nombre) || (dep as FrameworkElement)?.Name == nombre)
                    && (string.IsNullOrEmpty(etiqueta) || Convert.ToString((dep as FrameworkElement)?.Tag) == etiqueta))
                    return candidato;
                var encontrado = FindLogicalChild<T>(dep, nombre, etiqueta);
                if (encontrado != null) return encontrado;
            }
            return null;
        }

        /// <summary>
        /// Pincel de color a partir de su texto ("#FFE6F6FF", "Red").
        /// </summary>
        public static Brush BrushFromString(string color)
        {
            return (Brush)new BrushConverter().ConvertFromString(color);
        }

        /// <summary>
        /// La imagen como bytes PNG. Una imagen que no es de mapa de bits (o null) da null.
        /// </summary>
        public static byte[] ConvertBitmapSourceToByteArray(ImageSource imagen)
        {
            if (!(imagen is BitmapSource bitmap)) return null;
            var encoder = new PngBitmapEncoder();
            encoder.Frames.Add(BitmapFrame.Create(bitmap));
            using (var ms = new MemoryStream())
            {
                encoder.Save(ms);
                return ms.ToArray();
            }
        }

        /// <summary>
        /// Pide un fichero de imagen y devuelve sus bytes; null si se cancela.
        /// </summary>
        public static byte[] BuscarImagenYRetornar()
        {
            var dialogo = new OpenFileDialog { Filter = FiltroImagenes };
            return dialogo.ShowDialog() == true ? File.ReadAllBytes(dialogo.FileName) : null;
        }

        /// <summary>
        /// Pide dónde guardar la imagen (con el nombre propuesto) y la escribe. Sin imagen no hace nada.
        /// </summary>
        public static void GuardarImagenEnDisco(byte[] imagen, string nombre)
        {
            if (imagen == null || imagen.Length == 0) return;
            var dialogo = new SaveFileDialog { FileName = nombre, Filter = FiltroImagenes };
            if (dialogo.ShowDialog() == true)
                File.WriteAllBytes(dialogo.FileName, imagen);
        }

        /// <summary>
        /// Pide un fichero con la extensión y el filtro dados. Devuelve la ruta completa si
        /// rutaCompleta, o sólo el nombre del fichero; cadena vacía si se cancela.
        /// </summary>
        public static string DialogoBuscarFicheroSoloNombreReturn(string extension, string filtro, bool rutaCompleta)
        {
            var dialogo = new OpenFileDialog { DefaultExt = extension, Filter = filtro };
            if (dialogo.ShowDialog() != true) return string.Empty;
            return rutaCompleta ? dialogo.FileName : dialogo.SafeFileName;
        }
    }
}
