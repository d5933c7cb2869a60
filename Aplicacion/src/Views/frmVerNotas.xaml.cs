/*
 * Shows, in a modal window, the internal observations stored for one sales order line: the order
 * header's and the line's own. Callers create the window and call Consulta. Consulta reads the
 * data through OAS.Uow, fills the text blocks, picks an owner window and calls ShowDialog.
 * Window_Loaded then centres the window on its owner's screen and caps its height.
 */
using BelteFen;
using System;
using System.Windows;
using System.Windows.Input;
using System.Windows.Media;
using WinForms = System.Windows.Forms;

namespace Aplicacion.Views
{
    public partial class frmVerNotas : Window
    {
        private const string Titulo = "Observaciones internas del pedido";

        /// <summary>
        /// Grey brush that marks an observation block as empty.
        /// </summary>
        private static readonly SolidColorBrush ColorSinObservaciones = new SolidColorBrush(Color.FromRgb(138, 148, 156));

        public frmVerNotas()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Each failure case (no id, read error, no row found) shows a message box under the shared
        /// caption and returns before ShowDialog, so the window never opens.
        /// </summary>
        public void Consulta(Guid? idLineaPedido)
        {
            if (!idLineaPedido.HasValue)
            {
                MessageBox.Show("La orden no tiene ningún pedido de venta asociado.", Titulo, MessageBoxButton.OK, MessageBoxImage.Information);
                return;
            }

            PedidoVentaLineaNotasDto d;

            try
            {
                d = OAS.Uow.PedidosVentaLineas.GetNotas(idLineaPedido.Value);
            }
            catch (Exception ex)
            {
                // The exception text is appended to the message, so the user sees why the read
                // failed.
                MessageBox.Show("No se han podido leer las observaciones del pedido." + Environment.NewLine + ex.Message, Titulo, MessageBoxButton.OK, MessageBoxImage.Error);
                return;
            }

            if (d == null)
            {
                MessageBox.Show("No se ha encontrado la línea del pedido de venta asociado a la orden.", Titulo, MessageBoxButton.OK, MessageBoxImage.Warning);
                return;
            }

            txtPedido.Text = string.Format("Pedido de venta {0} / {1}", d.Serie, d.Numero);
            txtTituloLinea.Text = string.Format("LÍNEA {0}", d.Linea);
            // Trim drops the separating spaces when one part is empty, so a missing article code
            // leaves only the description.
            txtArticulo.Text = (d.Fk_articulo + "  " + d.Articulo_descripcion).Trim();

            Pinta(txtCabeceraObservacionesInternas, d.Cabecera_observaciones_internas);
            Pinta(txtLineaObservacionesInternas, d.Linea_observaciones_internas);

            // El padre: la ventana activa; si no hay ninguna, la principal.
            Window l = null;

            if (Application.Current != null)
            {
                foreach (Window w in Application.Current.Windows)
                {
                    if (w != this && w.IsActive)
                    {
                        l = w;
                        break;
                    }
                }
            }

            if (l == null)
            {
                l = OASView.principal;
            }

            // The window gets no owner when the candidate is hidden or is this window.
            if (l != null && l != this && l.IsVisible)
            {
                Owner = l;

                // Que no invada la ventana padre: la altura máxima es la de la ventana, menos unos márgenes.
                if (l.ActualHeight > 200)
                {
                    // With a 700-unit-high parent the limit becomes 640, unless the existing
                    // MaxHeight is already smaller.
                    MaxHeight = Math.Min(MaxHeight, l.ActualHeight - 60);
                }
            }

            // Blocks the caller until the window is closed.
            ShowDialog();
        }

        /// <summary>
        /// Blank or whitespace text gets a grey italic placeholder. Any other text is trimmed and
        /// keeps the style set for the control.
        /// </summary>
        private static void Pinta(System.Windows.Controls.TextBlock txt, string texto)
        {
            if (string.IsNullOrWhiteSpace(texto))
            {
                txt.Text = "Sin observaciones";
                txt.FontSize = 15;
                txt.FontWeight = FontWeights.Normal;
                txt.FontStyle = FontStyles.Italic;
                txt.Foreground = ColorSinObservaciones;
                return;
            }

            txt.Text = texto.Trim();
        }

        // ---------------------------------------------------------------
        // Centrarla en la pantalla de su padre, y comprobar que cabe
        // ---------------------------------------------------------------
        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            Window l = Owner ?? this;
            // WorkingArea leaves out the taskbar area of the monitor that holds the owner, or
            // holds this window when there is no owner.
            System.Drawing.Rectangle area = WinForms.Screen.FromHandle(new System.Windows.Interop.WindowInteropHelper(l).Handle).WorkingArea;

            // Las coordenadas de WinForms van en píxeles físicos y las de WPF no: si hay
            // escalado de Windows, hay que dividir.
            var origen = PresentationSource.FromVisual(l);
            double dpiX = origen?.CompositionTarget?.TransformToDevice.M11 ?? 1;
            double dpiY = origen?.CompositionTarget?.TransformToDevice.M22 ?? 1;

            // At 150% scaling a working area 1920 pixels wide becomes 1280 units.
            double a = area.Left / dpiX, b = area.Top / dpiY, c = area.Width / dpiX, d = area.Height / dpiY;

            // Cabe en la pantalla: como mucho, la pantalla menos unos márgenes.
            if (ActualHeight > d - 40)
            {
                MaxHeight = d - 40;
            }

            // Max(0, …) keeps the left edge inside the working area when the window is wider than
            // it.
            Left = a + Math.Max(0, (c - ActualWidth) / 2);
            // Taking the smaller of ActualHeight and MaxHeight centres the window at its capped
            // height.
            Top = b + Math.Max(0, (d - Math.Min(ActualHeight, MaxHeight)) / 2);
        }

        private void BtnCerrar_Click(object sender, RoutedEventArgs e)
        {
            Close();
        }

        private void Window_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Escape || e.Key == Key.Return)
            {
                Close();
            }
        }

        private void Cabecera_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            // DragMove must run while the left button is held, which is why it is hooked to
            // MouseLeftButtonDown on the header.
            DragMove();
        }
    }
}
