/*
 * Modal window that asks for the opening cash amount. Enter or the accept button runs Aceptar,
 * which parses txtImporte as a decimal and asks the user to confirm. Only after confirmation does
 * it close with DialogResult true; cancel closes with false.
 */
using Aplicacion.Mensajes;
using Infragistics.Controls.Grids;
using Infragistics.Controls.Grids.Primitives;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;

namespace Aplicacion.Views.TPV
{
    /// <summary>
    /// Lógica de interacción para frmCantidadInicialCaja.xaml
    /// </summary>
    public partial class frmCantidadInicialCaja : Window
    {
        public decimal Cantidad { get; set; }

        public frmCantidadInicialCaja()
        {
            InitializeComponent();
        }

        private void Button_Click(object sender, RoutedEventArgs e)
        {
            this.Aceptar();
        }

        private void Window_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Return)
            {
                this.Aceptar();
                e.Handled = true;
            }
        }

        private void Aceptar()
        {
            decimal cantidad;

            // Text that fails to parse, including an empty box, shows a warning and leaves the
            // window open.
            if (decimal.TryParse(txtImporte.Text, out cantidad))
            {
                // Cantidad is set before confirmation, so it keeps the parsed value even if the
                // user declines.
                this.Cantidad = cantidad;

                // The format shows at most two decimals, so 12.345 appears as 12.35.
                if (Dialogos.Pregunta(string.Format("Ha indicado una cantidad inicial en caja de {0}, ¿Continuar?", this.Cantidad.ToString("#0.##")), "Inicio de caja"))
                {
                    this.DialogResult = true;
                    this.Close();
                }
            }
            else
            {
                Dialogos.Aviso("Indique un importe correcto", "Inicio de caja");
            }
        }

        private void btnCancelar_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = false;
            this.Close();
        }

        private void txtImporte_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Return || e.Key == Key.Return)
            {
                this.Aceptar();
                // Marking the key handled stops it from bubbling up to Window_KeyDown, which would
                // otherwise run Aceptar a second time.
                e.Handled = true;
            }
        }

        private void Form_Loaded(object sender, RoutedEventArgs e)
        {
            txtImporte.Focus();
        }
    }
}
