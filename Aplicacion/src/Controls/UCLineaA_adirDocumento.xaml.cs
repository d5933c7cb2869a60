/*
 * A bar for adding or cancelling a document line: its two buttons pass their clicks on to the host
 * through AñadeLineaClicado and CancelaLineaClicado. The host switches the label between new-line
 * and edit-line appearance with the two state setters.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using Globales;

namespace Aplicacion.Controls
{
    /// <summary>
    /// Lógica de interacción para UCLineaAñadirDocumento.xaml
    /// </summary>
    public partial class UCLineaAñadirDocumento : UserControl
    {
        public event EventHandler AñadeLineaClicado;
        public event EventHandler CancelaLineaClicado;

        public UCLineaAñadirDocumento()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Focus goes to the add button, so a key press such as Enter or Space acts on it right
        /// away.
        /// </summary>
        public void SetFocus()
        {
            btnAñadir.Focus();
        }

        /// <summary>
        /// Sender and arguments are those of the button click. Any exception a handler throws is
        /// shown in a message box, with the inner exception's message after a carriage return when
        /// there is one.
        /// </summary>
        private void btnAñadir_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                AñadeLineaClicado(sender, e);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message + (ex.InnerException != null && ex.InnerException.Message != null ? "\r" + ex.InnerException.Message : string.Empty));
            }
        }

        /// <summary>
        /// Exceptions from cancel handlers are swallowed, so cancelling never shows an error.
        /// </summary>
        private void btnCancelar_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                CancelaLineaClicado(sender, e);
            }
            catch (Exception)
            {
                //No se procesa nada al cancelar        
            }
        }

        /// <summary>
        /// Establece el color de las lineas cuando se modifica una linea de un documento
        /// </summary>
        public void SetEstadoModificar()
        {
            lblTexto.Content = "EDICIÓN LINEA (F8 para guardar)";
            lblTexto.Background = Funciones.BrushFromString("#FFF1DADA");
        }

        /// <summary>
        /// Each setter changes only the label's text and background, so whichever of the two was
        /// called last decides the look.
        /// </summary>
        public void SetEstadoNueva()
        {
            lblTexto.Content = "NUEVA LINEA (F8 para añadir)";
            lblTexto.Background = Funciones.BrushFromString("#FFE6F6FF");
        }
    }
}
