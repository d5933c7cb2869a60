/*
 * A code-entry field for an incident type, limited to one incident class and to either incidents
 * or resolutions. Lookups through the dialog filter the Tipo_incidencia table by those two
 * settings. Typed codes are checked against OAS.colTiposIncidencia, and a code whose class or kind
 * differs is rejected with a message and cleared. Enter, Shift+Tab, button picks and value changes
 * are raised as events for the host.
 */
using BelteFen;
using Aplicacion.ViewModel;
using Globales;
using Infragistics.Windows.DataPresenter;
using Microsoft.Win32;
using System;
using System.Linq;
using System.Runtime;
using System.Runtime.CompilerServices;
using System.Security.Cryptography;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Threading;

namespace Aplicacion.Controls
{
    public partial class UCTipoIncidenciaDescripcion : UserControl
    {
        public static readonly DependencyProperty CodigoWidthObjetoProperty = DependencyProperty.Register("CodigoWidthObjeto", typeof(int), typeof(UCTipoIncidenciaDescripcion));
        public int CodigoWidthObjeto
        {
            get
            {
                // Values under 90 read as 90. This covers the unset default of 0 and values
                // written by bindings that bypass the setter.
                if ((int)GetValue(CodigoWidthObjetoProperty) < 90) return 90;
                return (int)GetValue(CodigoWidthObjetoProperty);
            }
            set
            {
                if (value < 90) SetValue(CodigoWidthObjetoProperty, 90);
                else SetValue(CodigoWidthObjetoProperty, value);
            }
        }
        public static readonly DependencyProperty LabelWidthObjetoProperty = DependencyProperty.Register("LabelWidthObjeto", typeof(int), typeof(UCTipoIncidenciaDescripcion));
        public int LabelWidthObjeto
        {
            get { return (int)GetValue(LabelWidthObjetoProperty); }
            set { SetValue(LabelWidthObjetoProperty, value); }
        }

        public static readonly DependencyProperty LabelContentObjetoProperty = DependencyProperty.Register("LabelContentObjeto", typeof(string), typeof(UCTipoIncidenciaDescripcion));
        public string LabelContentObjeto
        {
            get { return (string)GetValue(LabelContentObjetoProperty); }
            set { SetValue(LabelContentObjetoProperty, value); }
        }

        /// <summary>
        /// This value and IncidenciaOResolucion are cast to byte and compared with the stored
        /// Clase_incidencia and Inci_o_res values, so their enum numbers must equal those codes.
        /// </summary>
        public static readonly DependencyProperty ClaseIncidenciaProperty = DependencyProperty.Register("ClaseIncidencia", typeof(TipoRegistroIncidencia), typeof(UCTipoIncidenciaDescripcion));
        public TipoRegistroIncidencia ClaseIncidencia
        {
            get { return (TipoRegistroIncidencia)GetValue(ClaseIncidenciaProperty); }
            set { SetValue(ClaseIncidenciaProperty, value); }
        }

        public static readonly DependencyProperty IncidenciaOResolucionProperty = DependencyProperty.Register("IncidenciaOResolucion", typeof(IncidenciaOResolucionEnum), typeof(UCTipoIncidenciaDescripcion));
        public IncidenciaOResolucionEnum IncidenciaOResolucion
        {
            get { return (IncidenciaOResolucionEnum)GetValue(IncidenciaOResolucionProperty); }
            set { SetValue(IncidenciaOResolucionProperty, value); }
        }

        /// <summary>
        /// Has no CLR wrapper, so it is read and written only through GetValue/SetValue or
        /// bindings. Its default is null.
        /// </summary>
        public static readonly DependencyProperty FkCentroProperty = DependencyProperty.Register("FkCentro", typeof(int?), typeof(UCTipoIncidenciaDescripcion), null);

        public static readonly DependencyProperty ObjetoCodigoProperty = DependencyProperty.Register("ObjetoCodigo", typeof(string), typeof(UCTipoIncidenciaDescripcion));
        public string ObjetoCodigo
        {
            get { return (string)GetValue(ObjetoCodigoProperty); }
            set { SetValue(ObjetoCodigoProperty, value); }
        }

        public event EventHandler ObjetoCodigoChangued;
        public event EventHandler ObjetoCodigoLostFocus;
        public event EventHandler IntroEnObjetoPressed;
        public event KeyEventHandler ObjetoMayusTabPressed;
        public event EventHandler ObjetoChangedByButton;

        public UCTipoIncidenciaDescripcion()
        {
            InitializeComponent();
        }

        private void btnConsultaObjeto_Click(object sender, RoutedEventArgs e)
        {
            // The filter text begins with AND. For example, enum values 2 and 1 give " AND
            // Clase_incidencia=2 AND Inci_o_res=1", which is passed as the dialog's filter
            // argument.
            string where = $" AND Clase_incidencia={(byte)ClaseIncidencia} AND Inci_o_res={(byte)IncidenciaOResolucion}";
            frmConsulta consul = new frmConsulta();
            string[] resultado = consul.consulta(new string[] { "Codigo", "Descripcion" }, new string[] { "Codigo", "Descripcion" }, "Tipo_incidencia",where);
            // A null or empty pick clears the code. ObjetoChangedByButton then fires with the new
            // text already in place.
            txtCodigo.Text = !string.IsNullOrEmpty(resultado[0]) ? resultado[0] : string.Empty;
            ObjetoChangedByButton?.Invoke(sender, e);
        }

        private void txtCodigo_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter and Shift+Tab (with Shift alone) are reported to the host, and F12 opens the
            // filtered lookup. Handled is never set, so Tab still moves focus.
            switch (e.Key)
            {
                case Key.Return:
                    IntroEnObjetoPressed?.Invoke(sender, e);
                    break;
                case Key.F12:
                    btnConsultaObjeto_Click(sender, e);
                    break;
                case Key.Tab:
                    if (Keyboard.Modifiers == ModifierKeys.Shift)
                    {
                        ObjetoMayusTabPressed?.Invoke(sender, e);
                    }
                    break;
            }
        }

        private void Objeto_ValueChanged(object sender, EventArgs e)
        {
            // The match on the typed text is exact. Whitespace-only or unknown codes clear the
            // description.
            var elemento = OAS.colTiposIncidencia.FirstOrDefault(x => x.Codigo == txtCodigo.Text);
            if (!txtCodigo.Text.IsNullOrEmptyOrWhiteSpace() && elemento != null) 
            {
                 // A code that exists but belongs to another class, or to the other kind, is
                 // rejected: after the message, the code box is emptied.
                 if ((elemento.Clase_incidencia == (byte)this.ClaseIncidencia) && (elemento.Inci_o_res == (byte)this.IncidenciaOResolucion))
                    txtNombreObjeto.Text = elemento.Descripcion;
                 else
                {
                    MessageBox.Show("Incidencia/resolución no válida");
                    txtCodigo.Text = "";
                }
                 
            } 
            else txtNombreObjeto.Text = string.Empty;
            // For any non-empty code, the shown description is finally taken from
            // OAS.GetDescTipoIncidencia, after the checks above.
            txtNombreObjeto.Text = !string.IsNullOrEmpty(txtCodigo.Text) ? OAS.GetDescTipoIncidencia(txtCodigo.Text) : string.Empty;
            // Raised in every case, including after a rejected code has been cleared.
            ObjetoCodigoChangued?.Invoke(sender, e);
        }

        public void SetFocus()
        {
            txtCodigo.Focus();
        }
    }
}
