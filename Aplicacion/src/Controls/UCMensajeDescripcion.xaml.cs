/*
 * Lets the user enter or pick a message code and shows the matching short description beside it.
 * The code box's key handler turns Enter and Shift+Tab into events for the host, and F12 runs the
 * same lookup dialog as the search button. That dialog writes the chosen code into the box and
 * then raises ObjetoChangedByButton. When the code value changes, the description is looked up in
 * the shared OAS.colMensajes collection before ObjetoCodigoChangued is raised.
 */
using System.Linq;
using System.Windows.Controls;
using System.Windows;
using System.Windows.Input;
using Infragistics.Windows.Controls;
using BelteFen;
using Globales;

namespace Aplicacion.Controls
{
    public partial class UCMensajeDescripcion : UserControl
    {
        public static readonly DependencyProperty
            CodigoWidthObjetoProperty = DependencyProperty.Register(nameof(CodigoWidthObjeto), typeof(int), typeof(UCMensajeDescripcion),
                new PropertyMetadata(0));

        public static readonly DependencyProperty
            LabelWidthObjetoProperty = DependencyProperty.Register(nameof(LabelWidthObjeto), typeof(int), typeof(UCMensajeDescripcion),
                new PropertyMetadata(0));

        public static readonly DependencyProperty
            LabelContentObjetoProperty = DependencyProperty.Register(nameof(LabelContentObjeto), typeof(string), typeof(UCMensajeDescripcion));

        /// <summary>
        /// FkCentro has no CLR wrapper in this class, so it is read or set only through
        /// GetValue/SetValue or a binding.
        /// </summary>
        public static readonly DependencyProperty
            FkCentroProperty = DependencyProperty.Register("FkCentro", typeof(int?), typeof(UCMensajeDescripcion), null);

        public static readonly DependencyProperty ObjetoCodigoProperty = DependencyProperty.Register(nameof(ObjetoCodigo), typeof(string), typeof(UCMensajeDescripcion));

        public int CodigoWidthObjeto
        {
            // Clamps on read as well as on write because bindings and styles call SetValue
            // directly and skip the setter; a stored 0 (the default) or 60 reads back as 90, while
            // 120 reads as 120.
            get { return (int)GetValue(CodigoWidthObjetoProperty) < 90 ? 90 : (int)GetValue(CodigoWidthObjetoProperty); }
            set
            {
                if (value < 90)
                    SetValue(CodigoWidthObjetoProperty, 90);
                else
                    SetValue(CodigoWidthObjetoProperty, value);
            }
        }

        public int LabelWidthObjeto
        {
            get { return (int)GetValue(LabelWidthObjetoProperty); }
            set { SetValue(LabelWidthObjetoProperty, value); }
        }

        public string LabelContentObjeto
        {
            get { return (string)GetValue(LabelContentObjetoProperty); }
            set { SetValue(LabelContentObjetoProperty, value); }
        }

        public string ObjetoCodigo
        {
            get { return (string)GetValue(ObjetoCodigoProperty); }
            set { SetValue(ObjetoCodigoProperty, value); }
        }

        public event System.EventHandler ObjetoCodigoChangued;
        public event System.EventHandler ObjetoCodigoLostFocus;
        public event System.EventHandler IntroEnObjetoPressed;
        public event KeyEventHandler ObjetoMayusTabPressed;
        public event System.EventHandler ObjetoChangedByButton;

        public UCMensajeDescripcion()
        {
            InitializeComponent();
        }

        // CONSULTA

        private void btnConsultaObjeto_Click(object sender, RoutedEventArgs e)
        {
            //--------
            //Consulta
            //--------
            frmConsulta frmC = new frmConsulta();
            // Asks the lookup dialog for the Codigo and Descripcion_corta columns of Mensaje; only
            // the first returned element, the code, is used.
            string[] result = frmC.consulta(
                new string[] { "Codigo", "Descripcion_corta" },
                new string[] { "Codigo", "Descripcion_corta" },
                "Mensaje", "");

            txtCodigo.Text =
                !string.IsNullOrEmpty(result[0])
                    ? result[0]
                    : string.Empty;

            // Raised after the text is set, so handlers see the new code; when reached through F12
            // the sender is the text box and e is the KeyEventArgs.
            ObjetoChangedByButton?.Invoke(sender, e);
        }

        //EVENTOS DE ENTER Y EL F12 CONSULTA DE CONTROLES
        private void txtCodigo_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.Key)
            {
                case Key.Return:
                    IntroEnObjetoPressed?.Invoke(sender, e);
                    break;
                case Key.F12:
                    btnConsultaObjeto_Click(sender, e);
                    break;
                case Key.Tab:
                    // Requires Shift alone, so Ctrl+Shift+Tab does not match; the key is not
                    // marked handled, so normal focus movement still happens.
                    if (e.KeyboardDevice.Modifiers == ModifierKeys.Shift)
                    {
                        ObjetoMayusTabPressed?.Invoke(sender, e);
                    }
                    break;
            }
        }

        //FINAL EVENTOS ENTER Y F12

        private void Objeto_ValueChanged(object sender, System.EventArgs e)
        {
            // An empty code clears the description; a code missing from OAS.colMensajes makes
            // FirstOrDefault return null and the ?. operator yields a null text.
            txtNombreObjeto.Text = !string.IsNullOrEmpty(txtCodigo.Text) ? OAS.colMensajes.FirstOrDefault(x => x.Codigo == txtCodigo.Text)?.Descripcion_corta : string.Empty;
            ObjetoCodigoChangued?.Invoke(sender, e);
        }

        public void SetFocus()
        {
            txtCodigo.Focus();
        }
    }
}
