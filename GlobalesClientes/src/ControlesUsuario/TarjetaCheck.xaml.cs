/*
 * Pairs a label with a check box in a card, exposing the label text and the check state as
 * properties, and a click on the label ticks the box.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
namespace GlobalesClientes.ControlesUsuario
{
    /// <summary>
    /// Lógica de interacción para TarjetaCheck.xaml
    /// </summary>
    public partial class TarjetaCheck : UserControl
    {
        public TarjetaCheck()
        {
            InitializeComponent();
        }

        public string ID_nombre = null;
        public string NombreFormal
        {
            get
            {
                return lblNombre.Content.ToString();
            }
            set
            {
                lblNombre.Content = value;
            }
        }

        public Boolean IsChecked
        {
            get
            {
                // Unwraps the nullable check state into a plain bool.
                return chkNombre.IsChecked.Value;
            }
            set
            {
                chkNombre.IsChecked = value;
            }
        }

        private void lblNombre_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            // Sets rather than toggles, so a click on the label never unchecks the box.
            this.chkNombre.IsChecked = true;
        }
    }
}
