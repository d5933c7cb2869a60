/*
 * Modal message window that either asks an OK/Cancel question and returns the answer, or shows a
 * notice, including a fixed inventory notice. Each public display method first chooses which
 * buttons are visible and fills the title and text. It then calls ShowDialog, which blocks until a
 * button handler stores a MessageBoxResult in resultado and closes the window. The TextBlock
 * constructor lets a caller pass formatted inlines, and these stay in place unless a non-blank
 * text is given later.
 */
using System.Linq;
using System.Windows;
using System.Windows.Controls;


namespace Aplicacion.Views
{
    /// <summary>
    /// Lógica de interacción para frmMensaje.xaml
    /// </summary>
    public partial class frmMensaje : Window
    {
        /// <summary>
        /// Answer that PreguntaSiNo reads after ShowDialog returns. If the window is closed without
        /// any button, it keeps the default MessageBoxResult.None.
        /// </summary>
        MessageBoxResult resultado;

        public frmMensaje()
        {
            InitializeComponent();
        }

        public frmMensaje(TextBlock objetoTextBlock)
        {
            InitializeComponent();
            // ToList takes a snapshot of the source inlines before they are added to Mensaje.
            Mensaje.Inlines.AddRange(objetoTextBlock.Inlines.ToList());
        }
        /// <summary>
        /// Shows OK and Cancel and hides Aceptar. A blank question keeps whatever Mensaje already
        /// holds, such as inlines from the TextBlock constructor. Returns OK or Cancel, as set by
        /// the clicked button.
        /// </summary>
        public MessageBoxResult PreguntaSiNo(string titulo, string pregunta)
        {

            btnCancelar.Visibility = Visibility.Visible;
            btnOk.Visibility = Visibility.Visible;
            btnAceptar.Visibility = Visibility.Hidden;
            Title = titulo;
            Titulo.Text = titulo;
            if (!string.IsNullOrWhiteSpace(pregunta))
            {
                Mensaje.Text = pregunta;
            }

            ShowDialog();
            return resultado;

        }
        /// <summary>
        /// Shows a notice and returns nothing. fuenteTexto sets the message size, 25 by default.
        /// With MostrarBotones false, btnCerrar is the only button left to close the window.
        /// </summary>
        public void MostrarMensaje(string titulo, string mensaje, bool MostrarBotones = true, int fuenteTexto = 25)
        {

            btnCancelar.Visibility = Visibility.Hidden;
            btnOk.Visibility = Visibility.Hidden;
            btnAceptar.Visibility = Visibility.Visible;
            Titulo.Text = titulo;
            Mensaje.FontSize = fuenteTexto;
            if (!MostrarBotones)
            {
                btnAceptar.Visibility = Visibility.Collapsed;
                btnCancelar.Visibility = Visibility.Collapsed;
                btnCerrar.Visibility = Visibility.Visible;
            }

            Title = titulo;
            if (!string.IsNullOrWhiteSpace(mensaje))
            {
                Mensaje.Text = mensaje;
            }

            ShowDialog();

        }
        /// <summary>
        /// Swaps the normal message for the MensajeInventario element and leaves btnCerrar as the
        /// only button shown.
        /// </summary>
        public void MostrarMensajeInventario()
        {
            btnCerrar.Visibility = Visibility.Visible;
            btnCancelar.Visibility = Visibility.Hidden;
            btnOk.Visibility = Visibility.Hidden;
            btnAceptar.Visibility = Visibility.Visible;
            Titulo.Text = "AVISO INVENTARIO CONTABLE";
            btnAceptar.Visibility = Visibility.Collapsed;
            btnCancelar.Visibility = Visibility.Collapsed;
            Title = "NOTIFICACION";
            Mensaje.Visibility = Visibility.Collapsed;
            MensajeInventario.Visibility = Visibility.Visible;
            ShowDialog();

        }
        /// <summary>
        /// btnOk and btnAceptar both give OK, while btnCancelar and btnCerrar both give Cancel. The
        /// value is stored before Close so that it is ready when ShowDialog returns.
        /// </summary>
        private void btnOk_Click(object sender, RoutedEventArgs e)
        {
            resultado = MessageBoxResult.OK;
            this.Close();
        }

        private void btnCancelar_Click(object sender, RoutedEventArgs e)
        {
            resultado = MessageBoxResult.Cancel;
            this.Close();
        }

        private void btnAceptar_Click(object sender, RoutedEventArgs e)
        {
            resultado = MessageBoxResult.OK;
            this.Close();
        }

        private void BtnCerrar_Click(object sender, RoutedEventArgs e)
        {
            resultado = MessageBoxResult.Cancel;
            this.Close();
        }
    }
}
