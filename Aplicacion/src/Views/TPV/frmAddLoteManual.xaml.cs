/*
 * Modal window that collects a text value into Lote. Enter or the accept button both run Aceptar,
 * which copies the box into Lote and closes with DialogResult true. Cancel closes with false, and
 * the default button only prefills the box.
 */
using Aplicacion.Mensajes;
using Infragistics.Controls.Grids;
using Infragistics.Controls.Grids.Primitives;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace Aplicacion.Views.TPV
{
    /// <summary>
    /// Lógica de interacción para frmAddLoteManual.xaml
    /// </summary>
    public partial class frmAddLoteManual : Window
    {
        public string Lote { get; set; }

        public frmAddLoteManual()
        {
            InitializeComponent();
        }

        private void Window_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Return)
            {
                this.Aceptar();
            }
        }

        private void btnAceptar_Click(object sender, RoutedEventArgs e)
        {
            this.Aceptar();
        }

        private void btnCancelar_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = false;
            this.Close();
        }

        private void Aceptar()
        {
            // Within this window Lote is assigned only here, so callers should read it after
            // ShowDialog returns true; an empty box still returns true.
            this.Lote = txtLote.Text;

            this.DialogResult = true;
            this.Close();
        }

        private void btnLoteDefecto_Click(object sender, RoutedEventArgs e)
        {
            // This does not close the window, so the user can still edit the default before
            // accepting.
            txtLote.Text = OAS.ParametrosGenerales.Lote_defecto_tpv;
        }
    }
}
