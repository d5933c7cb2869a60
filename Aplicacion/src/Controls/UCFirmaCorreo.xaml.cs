/*
 * Loads, previews, replaces and deletes an HTML email signature kept in the database given by
 * OAS.BaseDatos. On load, the stored signature goes through
 * GraphApiDraftHelper.ConvertirImagesLocalsABase64 and is shown in the wbPreview browser. The
 * paste button reads HTML or plain text from the clipboard, strips CF_HTML headers, converts,
 * previews and saves it. The delete button asks first, then erases the stored signature and shows
 * an empty page. _firmaHtml holds the latest signature text across these handlers.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using Aplicacion.Views.Email;

namespace Aplicacion.Controls
{
    public partial class UCFirmaCorreo : UserControl
    {
        private string _firmaHtml;

        public UCFirmaCorreo()
        {
            InitializeComponent();
            // Loaded can fire each time the control re-enters the visual tree, so the preview is
            // re-read from the database each time.
            Loaded += (s, e) => CargarFirma();
        }

        private void CargarFirma()
        {
            _firmaHtml = FirmaEmailHelper.LlegirFirma(OAS.BaseDatos);
            // An empty or whitespace-only stored signature leaves the preview untouched.
            if (string.IsNullOrWhiteSpace(_firmaHtml)) return;
            // Any failure in conversion or display is swallowed, so a bad stored signature shows
            // no error.
            try
            {
                _firmaHtml = GraphApiDraftHelper.ConvertirImagesLocalsABase64(_firmaHtml);
                FirmaEmailHelper.MostrarHtmlAlWebBrowser(wbPreview, _firmaHtml);
            }
            catch { }
        }

        private void BtnPegar_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // HTML is tried before plain text so formatting and images copied from a mail
                // program are kept; the raw CF_HTML text still has its header lines, removed by
                // ExtraerFragmentoHtml.
                if (Clipboard.ContainsData(DataFormats.Html))
                {
                    var raw = Clipboard.GetData(DataFormats.Html) as string;
                    if (string.IsNullOrWhiteSpace(raw)) return;
                    _firmaHtml = ExtraerFragmentoHtml(raw);
                }
                else if (Clipboard.ContainsText())
                {
                    // Plain text is stored exactly as copied, with no HTML escaping.
                    _firmaHtml = Clipboard.GetText();
                }
                else
                {
                    MessageBox.Show("No se ha encontrado contenido en el portapapeles. Copie antes la firma desde su programa de correo.",
                        "Firma", MessageBoxButton.OK, MessageBoxImage.Exclamation);
                    return;
                }
                // A clipboard that yields only whitespace stops here, with nothing saved and no
                // message.
                if (string.IsNullOrWhiteSpace(_firmaHtml)) return;
                _firmaHtml = GraphApiDraftHelper.ConvertirImagesLocalsABase64(_firmaHtml);

                // Preview comes before save, so if saving throws, the preview already shows the
                // new signature while the database keeps the old one, and the catch reports the
                // error.
                FirmaEmailHelper.MostrarHtmlAlWebBrowser(wbPreview, _firmaHtml);
                FirmaEmailHelper.GuardarFirma(OAS.BaseDatos, _firmaHtml);

                MessageBox.Show("Firma pegada y guardada correctamente.",
                    "Firma", MessageBoxButton.OK, MessageBoxImage.Information);
            }
            catch (Exception ex)
            {
                MessageBox.Show("No se ha podido pegar la firma:" + Environment.NewLine + ex.Message,
                    "Firma", MessageBoxButton.OK, MessageBoxImage.Error);
            }
        }

        private void BtnBorrar_Click(object sender, RoutedEventArgs e)
        {
            if (MessageBox.Show("¿Seguro que quiere borrar la firma de los correos?",
                "Firma", MessageBoxButton.YesNo, MessageBoxImage.Question) != MessageBoxResult.Yes)
                return;

            // Only reached after an explicit Yes.
            _firmaHtml = string.Empty;
            FirmaEmailHelper.EsborrarFirma(OAS.BaseDatos);
            FirmaEmailHelper.MostrarHtmlAlWebBrowser(wbPreview, "<html><body></body></html>");
        }

        // Extrae el fragmento útil del clipboard HTML (recorta cabeceras CF_HTML).
        private static string ExtraerFragmentoHtml(string htmlPortapapeles)
        {
            // CF_HTML offsets count bytes of the UTF-8 payload, so they are applied to the UTF-8
            // bytes of the clipboard text.
            var mStart = System.Text.RegularExpressions.Regex.Match(htmlPortapapeles, @"StartFragment:(\d+)");
            var mEnd = System.Text.RegularExpressions.Regex.Match(htmlPortapapeles, @"EndFragment:(\d+)");
            if (mStart.Success && mEnd.Success)
            {
                // An offset too large for int makes int.Parse throw, which reaches the paste
                // handler's catch.
                int start = int.Parse(mStart.Groups[1].Value);
                int end = int.Parse(mEnd.Groups[1].Value);
                var bytes = System.Text.Encoding.UTF8.GetBytes(htmlPortapapeles);
                // The offsets are used only if they fall inside the byte array and start precedes
                // end; for example StartFragment:150 and EndFragment:400 on a 500-byte payload
                // decode bytes 150 to 399, which is 250 bytes.
                if (start < bytes.Length && end <= bytes.Length && start < end)
                    return System.Text.Encoding.UTF8.GetString(bytes, start, end - start);
            }
            // Fallback: a partir de <html
            int idx = htmlPortapapeles.IndexOf("<html", StringComparison.OrdinalIgnoreCase);
            // Without usable markers, the text from the first "<html" onward is returned, or the
            // whole input if there is none.
            return idx >= 0 ? htmlPortapapeles.Substring(idx) : htmlPortapapeles;
        }
    }
}
