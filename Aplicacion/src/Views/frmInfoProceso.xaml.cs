/*
 * Shows process information in a modal window: a title, an optional subtitle and a body written in
 * a simple line markup, which is turned into a FlowDocument. Mostrar builds the dialog from
 * InfoProcesos.Get, attaches it to the main window when it can, shows it modally and then reads
 * Aceptado. The accept button and the Return key set Aceptado before closing. Export sends the
 * stored info to InfoProcesoPdfPrinter.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using System.Windows.Media;
using Aplicacion.Model;

namespace Aplicacion.Views
{
    /// <summary>
    /// Dialogo para mostrar la informacion extendida de un proceso.
    /// </summary>
    public partial class frmInfoProceso : Window
    {
        /// <summary>
        /// Kept so that the PDF export uses the same info object the dialog was built from.
        /// </summary>
        private readonly InfoProceso _info;

        /// <summary>
        /// Only btnAceptar_Click sets this to true. Closing through cancel, Escape or the window
        /// frame leaves it false.
        /// </summary>
        public bool Aceptado { get; private set; }

        public frmInfoProceso(InfoProceso info, bool permitirCancelar)
        {
            InitializeComponent();
            _info = info;
            lblTitulo.Text = info.Titulo;
            lblSubtitulo.Text = info.Subtitulo ?? "";
            // Collapsing the label on a null or empty subtitle avoids leaving an empty row under
            // the title.
            if (string.IsNullOrEmpty(info.Subtitulo))
                lblSubtitulo.Visibility = Visibility.Collapsed;

            if (!permitirCancelar)
                btnCancelar.Visibility = Visibility.Collapsed;

            fdvCuerpo.Document = ConstruirDocumento(info.Cuerpo);
        }

        /// <summary>
        /// Muestra la info del tipo indicado y devuelve true si el usuario acepta.
        /// Si la ventana principal esta cargada, se usa como propietaria.
        /// </summary>
        public static bool Mostrar(TipoInfoProceso tipo, bool permitirCancelar = true)
        {
            var dlg = new frmInfoProceso(InfoProcesos.Get(tipo), permitirCancelar);
            try
            {
                // The owner is set only when a main window exists and is already loaded. Any
                // exception is swallowed, and the dialog then opens without an owner.
                if (Application.Current?.MainWindow != null && Application.Current.MainWindow.IsLoaded)
                    dlg.Owner = Application.Current.MainWindow;
            }
            catch { }
            dlg.ShowDialog();
            // When cancelling is not allowed the result is always true, even if the window was
            // closed with Escape.
            return dlg.Aceptado || !permitirCancelar;
        }

        // ----- Construccion del FlowDocument a partir del marcado simple -----

        private FlowDocument ConstruirDocumento(string cuerpo)
        {
            // FindResource throws if either IP_ brush is missing. An infinite ColumnWidth keeps
            // the text in a single column.
            var doc = new FlowDocument
            {
                FontFamily = new FontFamily("Segoe UI"),
                FontSize = 12.5,
                Foreground = (Brush)FindResource("IP_TextoNormal"),
                PagePadding = new Thickness(16, 12, 16, 12),
                ColumnWidth = double.PositiveInfinity
            };

            // Holds the open list so consecutive "- " lines share one List. A blank, heading or
            // plain line resets it, so "- a", "- b", "", "- c" yields two separate lists.
            List lista = null;
            // Line endings are normalized first. A null body becomes one empty line, which gives
            // an empty document.
            foreach (var lineaRaw in (cuerpo ?? "").Replace("\r\n", "\n").Split('\n'))
            {
                // Only trailing whitespace is removed, so an indented "  - x" does not match a
                // marker and becomes a plain paragraph.
                var linea = lineaRaw.TrimEnd();
                if (linea.Length == 0)
                {
                    lista = null;
                    continue;
                }
                if (linea.StartsWith("# "))
                {
                    lista = null;
                    var h = new Paragraph
                    {
                        FontSize = 14, FontWeight = FontWeights.SemiBold,
                        Foreground = (Brush)FindResource("IP_TextoFuerte"),
                        Margin = new Thickness(0, doc.Blocks.Count == 0 ? 0 : 10, 0, 4)
                    };
                    AgregarInlines(h.Inlines, linea.Substring(2));
                    doc.Blocks.Add(h);
                }
                else if (linea.StartsWith("- "))
                {
                    if (lista == null)
                    {
                        lista = new List
                        {
                            Margin = new Thickness(12, 0, 0, 6),
                            Padding = new Thickness(12, 0, 0, 0)
                        };
                        doc.Blocks.Add(lista);
                    }
                    var item = new Paragraph { Margin = new Thickness(0, 0, 0, 3) };
                    AgregarInlines(item.Inlines, linea.Substring(2));
                    lista.ListItems.Add(new ListItem(item));
                }
                else
                {
                    lista = null;
                    var p = new Paragraph { Margin = new Thickness(0, 0, 0, 6) };
                    AgregarInlines(p.Inlines, linea);
                    doc.Blocks.Add(p);
                }
            }
            return doc;
        }

        private static void AgregarInlines(InlineCollection inlines, string texto)
        {
            foreach (var seg in InfoProcesos.ParseInlines(texto))
            {
                // Bold takes precedence, so a segment marked both bold and underlined is shown
                // only in bold.
                if (seg.Negrita)
                    inlines.Add(new Bold(new Run(seg.Texto)));
                else if (seg.Subrayado)
                    inlines.Add(new Underline(new Run(seg.Texto)));
                else
                    inlines.Add(new Run(seg.Texto));
            }
        }

        // ----- Acciones -----

        private void btnAceptar_Click(object sender, RoutedEventArgs e)
        {
            Aceptado = true;
            Close();
        }

        private void btnCancelar_Click(object sender, RoutedEventArgs e)
        {
            Close();
        }

        private void btnExportar_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // The wait cursor is set for the whole generation. The finally block restores it
                // on both success and failure.
                Mouse.OverrideCursor = Cursors.Wait;
                InfoProcesoPdfPrinter.GenerarYAbrir(_info);
            }
            catch (Exception ex)
            {
                MessageBox.Show("No se ha podido generar el PDF: " + ex.Message,
                    "Exportar PDF", MessageBoxButton.OK, MessageBoxImage.Warning);
            }
            finally
            {
                Mouse.OverrideCursor = null;
            }
        }

        private void Border_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            // Only single left clicks start a window drag. Any exception from DragMove is ignored.
            if (e.ChangedButton == MouseButton.Left && e.ClickCount == 1)
            {
                try { DragMove(); } catch { }
            }
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            // Escape closes the dialog without accepting. Return accepts unless the key event
            // originates from a Button. The click handler is passed null arguments because it does
            // not read them.
            if (e.Key == Key.Escape)
                Close();
            else if (e.Key == Key.Return && !(e.OriginalSource is Button))
                btnAceptar_Click(this, null);
        }
    }
}
