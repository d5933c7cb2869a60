using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace Aplicacion.Mensajes
{
    /// <summary>
    /// Fai clicables as imaxes de información de toda a aplicación: cursor de man ao pasar
    /// por riba e, ao premer, o texto do seu ToolTip nun diálogo de información.
    /// A imaxe recoñécese polo ficheiro da súa fonte, non polo Name do elemento.
    /// </summary>
    public static class InfoClicable
    {
        private const string ImagenInfo = "literal_Information.png";

        public static void Registrar()
        {
            // One class handler covers every Image in the application, so nothing has to be wired
            // up per image.
            EventManager.RegisterClassHandler(typeof(Image), UIElement.MouseEnterEvent, new MouseEventHandler(AlEntrar));
            EventManager.RegisterClassHandler(typeof(Image), UIElement.MouseLeftButtonUpEvent, new MouseButtonEventHandler(AlPinchar));
        }

        private static void AlEntrar(object sender, MouseEventArgs e)
        {
            // An image that already has a cursor set is left alone; the hand is only set once, on
            // the first entry.
            if (!(sender is Image img) || img.Cursor != null)
            {
                return; // xa ten cursor propio
            }
            if (TextoDe(img) != null)
            {
                img.Cursor = Cursors.Hand;
            }
        }

        private static void AlPinchar(object sender, MouseButtonEventArgs e)
        {
            if (!(sender is Image img))
            {
                return;
            }
            string texto = TextoDe(img);
            if (texto == null)
            {
                return; // non é a imaxe de información ou non ten texto
            }
            // Marked handled only for an information image, so clicks on other images still reach
            // their own handlers.
            e.Handled = true;
            Dialogos.Informacion(texto, null);
        }

        /// <summary>
        /// O texto da axuda: o ToolTip da imaxe de información; null se non o é ou non ten texto.
        /// </summary>
        private static string TextoDe(Image img)
        {
            string origen = img.Source?.ToString();
            // The match is a case-insensitive substring of the source URI, so any path or pack URI
            // ending in that file name counts.
            if (origen == null || origen.IndexOf(ImagenInfo, System.StringComparison.OrdinalIgnoreCase) < 0)
            {
                return null;
            }
            return Texto(img.ToolTip) is string n && !string.IsNullOrWhiteSpace(n) ? n : null;
        }

        /// <summary>
        /// O contido da ToolTip pode ser un texto simple, un TextBlock ou un ToolTip;
        /// do TextBlock só se saca o texto pelado.
        /// </summary>
        private static string Texto(object contenido)
        {
            switch (contenido)
            {
                case string s:
                    return s;
                case TextBlock tb:
                    return tb.Text;
                case ToolTip tt:
                    // A ToolTip is unwrapped recursively to its content; any other content, such
                    // as a panel, gives no text and so no dialog.
                    return Texto(tt.Content);
                default:
                    return null;
            }
        }
    }
}
