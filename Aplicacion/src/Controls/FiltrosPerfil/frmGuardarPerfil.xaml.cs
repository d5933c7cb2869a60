/*
 * A modal dialog that asks for a profile name and, optionally, whether the profile is shared with
 * the company. Mostrar fills the controls, shows the window modally and returns it only when it
 * was accepted, so callers read Nombre and EsEmpresa from the returned instance. Accepting trims
 * the name and refuses an empty one, while Cancel and Escape close the window with a false result.
 */
using System.Windows;
using System.Windows.Input;

namespace Aplicacion.Controls.FiltrosPerfil
{
    /// <summary>
    /// Diálogo para guardar la búsqueda actual como perfil: el nombre y si se comparte con la empresa.
    /// </summary>
    public partial class frmGuardarPerfil : Window
    {
        /// <summary>El nombre elegido (ya recortado).</summary>
        public string Nombre { get; private set; }

        /// <summary>Se comparte con la empresa.</summary>
        public bool EsEmpresa { get; private set; }

        /// <summary>
        /// Private, so instances come only from Mostrar.
        /// </summary>
        private frmGuardarPerfil()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Abre el diálogo y devuelve la ventana con el resultado (null si se cancela).
        /// </summary>
        public static frmGuardarPerfil Mostrar(string nombreInicial, bool puedeEmpresa, bool esEmpresaInicial, Window dueno, string titulo = null)
        {
            var frm = new frmGuardarPerfil();
            if (!string.IsNullOrEmpty(titulo)) frm.lblTitulo.Text = titulo;
            frm.txtNombre.Text = nombreInicial ?? string.Empty;
            frm.chkEmpresa.Visibility = puedeEmpresa ? Visibility.Visible : Visibility.Collapsed;
            // The box starts checked only when it is shown and the initial value is true.
            frm.chkEmpresa.IsChecked = puedeEmpresa && esEmpresaInicial;
            // WPF throws if Owner is a window that has not been shown, so an unloaded owner is
            // left unset.
            if (dueno != null && dueno.IsLoaded) frm.Owner = dueno;

            // Focusing after Loaded and selecting all lets typing replace the suggested name.
            frm.Loaded += (s, e) =>
            {
                frm.txtNombre.Focus();
                frm.txtNombre.SelectAll();
            };

            // Cancel, Escape or closing the window all give a non-true result, and so null.
            if (frm.ShowDialog() != true) return null;
            return frm;
        }

        private void BtnAceptar_Click(object sender, RoutedEventArgs e)
        {
            string nombre = (this.txtNombre.Text ?? string.Empty).Trim();
            if (nombre.Length == 0)
            {
                this.txtNombre.Focus();
                return;
            }
            this.Nombre = nombre;
            // A hidden checkbox always yields false.
            this.EsEmpresa = this.chkEmpresa.Visibility == Visibility.Visible && this.chkEmpresa.IsChecked == true;
            this.DialogResult = true;
            this.Close();
        }

        private void BtnCancelar_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = false;
            this.Close();
        }

        private void Window_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Escape)
            {
                this.DialogResult = false;
                this.Close();
                e.Handled = true;
            }
        }

        private void Border_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            if (e.ButtonState == MouseButtonState.Pressed)
            {
                // DragMove throws when the left button is no longer pressed, and any such
                // exception is ignored.
                try { this.DragMove(); } catch { }
            }
        }
    }
}
