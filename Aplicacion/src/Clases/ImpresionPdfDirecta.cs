using System;
using System.IO;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Interop;
using Microsoft.Web.WebView2.Core;
using Microsoft.Web.WebView2.Wpf;

namespace Aplicacion.Clases
{
    /// <summary>
    /// Imprime un PDF directamente en una impresora, sin abrir ningún diálogo.
    /// La renderización la hace WebView2, y la impresora no la elige el
    /// usuario, sino quien llama, a través de
    /// <c>CoreWebView2PrintSettings.PrinterName</c>.
    /// </summary>
    public static class ImpresionPdfDirecta
    {
        public static async Task<string> Imprimir(byte[] pdf, string impresora, string nombre)
        {
            /* WebView2 navega por una URL: el PDF se escribe en un temporal
             * y se carga desde disco con una URL file:. */
            string ruta = Path.Combine(Path.GetTempPath(), $"{nombre}_{DateTime.Now:HHmmssfff}.pdf");
            File.WriteAllBytes(ruta, pdf);

            /* El control necesita una ventana para renderizar, pero nada de eso
             * debe verse: una ventana desplazada fuera de la pantalla. */
            Window ventana = new Window
            {
                Width = 850,
                Height = 1100,
                Left = -20000,
                Top = 0,
                WindowStyle = WindowStyle.None,
                ShowInTaskbar = false,
                ShowActivated = false,
                Topmost = false
            };

            WebView2 web = new WebView2();
            ventana.Content = web;

            try
            {
                // The window is shown before WebView2 is initialised because the control needs a
                // live window handle.
                ventana.Show();

                /* El perfil se guarda aparte, en la carpeta local de la
                 * aplicación del usuario. */
                string carpetaPerfil = Path.Combine(
                    Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData),
                    "Solrelor", "WebView2Impresion");

                // Passing null for the browser folder uses the installed Evergreen runtime. If it
                // is missing, WebView2RuntimeNotFoundException is caught below.
                CoreWebView2Environment entorno = await CoreWebView2Environment.CreateAsync(
                    null, carpetaPerfil, null);

                await web.EnsureCoreWebView2Async(entorno);

                TaskCompletionSource<bool> cargado = new TaskCompletionSource<bool>();
                // TrySetResult is used so that later navigation events cannot throw once the first
                // result has been set.
                web.CoreWebView2.NavigationCompleted += (s, e) => cargado.TrySetResult(e.IsSuccess);

                // AbsoluteUri turns the local path into a file: URL and escapes characters such as
                // spaces.
                web.CoreWebView2.Navigate(new Uri(ruta).AbsoluteUri);

                // Waits until the first navigation finishes. If NavigationCompleted never fires,
                // this await never returns and the temporary file is not deleted.
                if (!await cargado.Task)
                {
                    return "No se ha podido cargar el PDF para imprimirlo.";
                }

                /* El visor renderiza el PDF de forma asíncrona; se espera un
                 * momento antes de imprimir. */
                await Task.Delay(2000);

                CoreWebView2PrintSettings ajustes = entorno.CreatePrintSettings();
                ajustes.PrinterName = impresora;
                ajustes.ShouldPrintHeaderAndFooter = false;
                ajustes.ShouldPrintBackgrounds = true;

                CoreWebView2PrintStatus estado = await web.CoreWebView2.PrintAsync(ajustes);

                switch (estado)
                {
                    case CoreWebView2PrintStatus.Succeeded:
                        // Null means the document was sent. Every failure path returns a non-null
                        // message.
                        return null;     /* se ha enviado a la impresora */

                    case CoreWebView2PrintStatus.PrinterUnavailable:
                        return "La impresora «" + impresora + "» no está disponible en este equipo.";

                    default:
                        return "No se ha podido imprimir en «" + impresora + "».";
                }
            }
            catch (WebView2RuntimeNotFoundException)
            {
                return "Para imprimir directamente hace falta Microsoft Edge WebView2 Runtime, que no está instalado en este equipo.";
            }
            catch (Exception ex)
            {
                return "No se ha podido imprimir en «" + impresora + "»: " + ex.Message;
            }
            finally
            {
                /* Dispose() libera el control y los procesos del navegador. */
                web.Dispose();
                ventana.Close();
                // Deletion errors are ignored so that a file still locked by the viewer cannot
                // replace the result.
                try { File.Delete(ruta); } catch { }
            }
        }
    }
}
