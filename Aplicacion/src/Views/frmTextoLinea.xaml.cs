using System.Windows;
using System.Windows.Input;

namespace Aplicacion.Views
{
    /// <summary>
    /// Ventana modal para editar el texto de una línea.
    ///
    /// Es un TextBox de varias líneas: Intro del teclado introduce un salto de línea y Control+Intro
    /// acepta. El resultado se lee con el método estático <see cref="Pedir"/>, que devuelve null si se cancela.
    ///
    /// Entrada de la ventana: el texto a editar; type="EDICIÓN".
    /// </summary>
    public partial class frmTextoLinea : Window
    {
        #region "Constructors:"
        public frmTextoLinea(string textoInicial)
        {
            InitializeComponent();

            txtTexto.Text = textoInicial ?? string.Empty;
            txtTexto.TextChanged += (s, e) =>
            {
                // The 1000 in the counter must match the TextBox MaxLength in the XAML.
                txtContador.Text = string.Format("{0}/1000", txtTexto.Text.Length);
            };
            txtContador.Text = string.Format("{0}/1000", txtTexto.Text.Length);
            // Puts the cursor after the existing text so typing continues it.
            txtTexto.CaretIndex = txtTexto.Text.Length;
        }
        #endregion

        #region "Propiedades publicas:"
        /// <summary>
        /// Texto editado.
        /// </summary>
        public string Texto
        {
            get { return txtTexto.Text; }
        }
        #endregion

        #region "Rutinas publicas:"
        /// <summary>
        /// Abre la ventana modal y devuelve el texto editado, o null si se cancela.
        /// </summary>
        public static string Pedir(string textoInicial, Window owner = null)
        {
            frmTextoLinea ventana = new frmTextoLinea(textoInicial);
            // With no owner given, the main window is used, so CenterOwner centres the dialog on
            // it; without an Application it stays without owner.
            ventana.Owner = owner ?? System.Windows.Application.Current?.MainWindow;

            // ShowDialog returns false or null on cancel, Escape or closing the window, and all of
            // these give null.
            if (ventana.ShowDialog() != true)
            {
                return null;
            }

            return ventana.Texto;
        }
        #endregion

        #region "Metodos privados:"
        /// <summary>
        /// Aceptar: impide dejar la línea vacía (una separación se escribe con saltos de línea o un
        /// espacio) y cierra la ventana con OK.
        ///
        /// Entrada de la rutina: ninguna. type="EJECUCIÓN"; visibility="INTERNAL".
        /// </summary>
        private void Aceptar()
        {
            // Only the empty string is rejected; a lone space or line break counts as valid text,
            // as the warning explains.
            if (string.IsNullOrEmpty(txtTexto.Text))
            {
                System.Windows.MessageBox.Show(AvisoTextoVacio, "Texto de la línea",
                    System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Information);
                txtTexto.Focus();
                return;
            }

            // Setting DialogResult to true closes the modal window and makes Pedir return the
            // text.
            DialogResult = true;
        }

        private void BtnAceptar_Click(object sender, RoutedEventArgs e)
        {
            Aceptar();
        }

        private void BtnCancelar_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = false;
        }

        #region "Texto vacío"
        /// <summary>
        /// Mensaje mostrado si se pretende aceptar una línea sin texto.
        /// </summary>
        public const string AvisoTextoVacio = "La línea de texto no puede quedar vacía: escriba algo. Si solo quiere dejar una separación en el documento, basta con un espacio, o con saltos de línea (Intro) si quiere más espacio.";
        #endregion

        /// <summary>
        /// Control+Intro acepta; Intro a secas, salto de línea.
        /// </summary>
        private void TxtTexto_PreviewKeyDown(object sender, System.Windows.Input.KeyEventArgs e)
        {
            // Only Control+Return is intercepted; plain Return reaches the TextBox and inserts a
            // line break because AcceptsReturn is on.
            if (e.Key == Key.Return && (Keyboard.Modifiers & ModifierKeys.Control) == ModifierKeys.Control)
            {
                // Marked handled so the Return does not also add a line break before accepting.
                e.Handled = true;
                Aceptar();
            }
        }
        #endregion
    }
}
