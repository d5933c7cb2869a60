/*
 * A code-entry field for a project. The user types a code or picks one from a lookup dialog over
 * the Proyecto table, and the matching description from OAS.colProyectos is shown beside it.
 * Enter, Shift+Tab, button picks and value changes are raised as events, so the hosting form
 * decides what they mean. Widths, label text and the code are dependency properties that the host
 * can bind.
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
    public partial class UCProyectoDescripcion : UserControl
    {
        /// <summary>
        /// Registered without metadata, so the stored default is 0, which the getter below reads as
        /// 90.
        /// </summary>
        public static readonly DependencyProperty CodigoWidthObjetoProperty = DependencyProperty.Register("CodigoWidthObjeto", typeof(int), typeof(UCProyectoDescripcion));
        public int CodigoWidthObjeto
        {
            // Values under 90 read as 90. This includes values written by bindings, which set the
            // dependency property directly and skip the setter, so a stored 40 still reads as 90.
            get
            {
                if ((int)GetValue(CodigoWidthObjetoProperty) < 90) return 90;
                return (int)GetValue(CodigoWidthObjetoProperty);
            }
            set
            {
                if (value < 90) SetValue(CodigoWidthObjetoProperty, 90);
                else SetValue(CodigoWidthObjetoProperty, value);
            }
        }
        public static readonly DependencyProperty LabelWidthObjetoProperty = DependencyProperty.Register("LabelWidthObjeto", typeof(int), typeof(UCProyectoDescripcion));
        public int LabelWidthObjeto
        {
            get { return (int)GetValue(LabelWidthObjetoProperty); }
            set { SetValue(LabelWidthObjetoProperty, value); }
        }

        public static readonly DependencyProperty LabelContentObjetoProperty = DependencyProperty.Register("LabelContentObjeto", typeof(string), typeof(UCProyectoDescripcion));
        public string LabelContentObjeto
        {
            get { return (string)GetValue(LabelContentObjetoProperty); }
            set { SetValue(LabelContentObjetoProperty, value); }
        }

        public static readonly DependencyProperty ObjetoCodigoProperty = DependencyProperty.Register("ObjetoCodigo", typeof(string), typeof(UCProyectoDescripcion));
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

        public UCProyectoDescripcion()
        {
            InitializeComponent();
        }

        private void btnConsultaObjeto_Click(object sender, RoutedEventArgs e)
        {
            frmConsulta consul = new frmConsulta();
            // Opens the lookup over the Proyecto table with Codigo and Descripcion columns and no
            // extra filter. Element 0 of the result is taken as the chosen code.
            string[] resultado = consul.consulta(new string[] { "Codigo", "Descripcion" }, new string[] { "Codigo", "Descripcion" }, "Proyecto", "");
            // A null or empty pick clears the code box.
            txtCodigo.Text = !string.IsNullOrEmpty(resultado[0]) ? resultado[0] : string.Empty;
           // Raised after the text has been replaced, so handlers see the new code. When this is
           // reached through F12, the args are the KeyEventArgs.
           ObjetoChangedByButton?.Invoke(sender, e);
        }

        private void txtCodigo_KeyDown(object sender, KeyEventArgs e)
        {
            // e.Handled is never set, so each key keeps its normal processing after the event
            // fires, and Tab still moves focus.
            switch (e.Key)
            {
                case Key.Return:
                    IntroEnObjetoPressed?.Invoke(sender, e);
                    break;
                case Key.F12:
                    btnConsultaObjeto_Click(sender, e);
                    break;
                case Key.Tab:
                    // Requires Shift alone. Ctrl+Shift+Tab makes Modifiers differ from Shift, so
                    // no event is raised.
                    if (Keyboard.Modifiers == ModifierKeys.Shift)
                    {
                        ObjetoMayusTabPressed?.Invoke(sender, e);
                    }
                    break;
            }
        }

        private void Objeto_ValueChanged(object sender, EventArgs e)
        {
            // The match on the typed text is exact and case-sensitive. Whitespace-only or unknown
            // codes leave the description empty, and the change event fires in every case.
            var elemento = OAS.colProyectos.FirstOrDefault(x => x.Codigo == txtCodigo.Text);
            if (!txtCodigo.Text.IsNullOrEmptyOrWhiteSpace() && elemento != null)
                txtNombreObjeto.Text = elemento.Descripcion;
            else txtNombreObjeto.Text = string.Empty;
            ObjetoCodigoChangued?.Invoke(sender, e);
        }

        public void SetFocus()
        {
            // Gives keyboard focus to the code box rather than to the lookup button.
            txtCodigo.Focus();
        }
    }
}
