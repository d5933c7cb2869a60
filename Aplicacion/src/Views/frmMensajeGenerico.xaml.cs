/*
 * Modal message window that works like the plain message form, except that its OK/Cancel question
 * can take custom captions for its two buttons. PreguntaSiNo and MostrarMensaje set the visible
 * buttons, title and text, then block in ShowDialog. Each click handler records a MessageBoxResult
 * and closes the window, and PreguntaSiNo returns that value. A caption is replaced only when a
 * value is passed for it, so otherwise the buttons keep the captions they already have.
 */
using System.CodeDom.Compiler;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;

namespace Aplicacion.Views
{
    /// <summary>
    /// Lógica de interacción para frmMensajeGenerico.xaml
    /// </summary>
    public partial class frmMensajeGenerico : Window
    {
        /// <summary>
        /// Set by the click handlers before closing. If the window is closed without a button, it
        /// stays at the default MessageBoxResult.None.
        /// </summary>
        MessageBoxResult resultado;



        public frmMensajeGenerico()
        {
            InitializeComponent();
        }

        public frmMensajeGenerico(TextBlock objetoTextBlock)
        {
            InitializeComponent();
            // ToList takes a snapshot of the caller's inlines before they are added to Mensaje.
            Mensaje.Inlines.AddRange(objetoTextBlock.Inlines.ToList());
        }

        public string MensajeBotonCancelar { get { return _MensajeBotonCancelar; } set { _MensajeBotonCancelar = value; } }
        public string MensajeBotonOk { get { return _MensajeBotonOk; } set { _MensajeBotonOk = value; } }

        string _MensajeBotonCancelar;
        string _MensajeBotonOk;

        /// <summary>
        /// Example: PreguntaSiNo("Salir", "¿Seguro?", "Sí", "No") labels the buttons Sí and No, and
        /// it returns OK when Sí is clicked. A blank question keeps the existing Mensaje content,
        /// such as inlines passed to the constructor.
        /// </summary>
        public MessageBoxResult PreguntaSiNo(string titulo, string pregunta, string mensajeBotonOk = null, string mensajeBotonCancelar = null)
        {
            btnCancelar.Visibility = Visibility.Visible;
            btnOk.Visibility = Visibility.Visible;
            btnAceptar.Visibility = Visibility.Hidden;
            if (Globales.Extensores.HasValue(mensajeBotonCancelar))
                btnCancelar.Content = mensajeBotonCancelar;
            if (Globales.Extensores.HasValue(mensajeBotonOk))
                btnOk.Content = mensajeBotonOk;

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
        /// Shows a notice and returns nothing. The message font size defaults to 25. When
        /// MostrarBotones is false, btnCerrar replaces the Aceptar button.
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
