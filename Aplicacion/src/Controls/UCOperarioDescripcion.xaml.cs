/*
 * A WPF user control that couples an operator code box with a box showing the operator's name and
 * a lookup button, and forwards key and change activity to its host as events. Changing the code
 * fetches the name through OAS.GetNombreOperario and then raises OperarioCodigoChangued. The
 * lookup button and F12 share one path: it queries "Operarios" with an empty filter, writes the
 * chosen code and raises OperarioChangedByButton. Return and Shift+Tab are passed on through their
 * own events.
 */
using Globales;
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace Aplicacion.Controls
{
    /// <summary>
    /// Lógica de interacción para UCOperarioDescripcion.xaml
    /// </summary>
    public partial class UCOperarioDescripcion : UserControl
    {
        /// <summary>
        /// Like the other dependency properties here, it is registered without metadata, so it
        /// reads 0 until set.
        /// </summary>
        public static readonly DependencyProperty FontSizeTextBoxProperty =
            DependencyProperty.Register("FontSizeTextBox", typeof(int), typeof(UCOperarioDescripcion));
        public int FontSizeTextBox
        {
            get
            {
                return ((int)GetValue(FontSizeTextBoxProperty));
            }
            set
            {
                SetValue(FontSizeTextBoxProperty, value);
            }
        }

        public static readonly DependencyProperty CodigoWidthOperarioProperty =
            DependencyProperty.Register("CodigoWidthOperario", typeof(int), typeof(UCOperarioDescripcion));

        public static readonly DependencyProperty LabelWidthOperarioProperty =
            DependencyProperty.Register("LabelWidthOperario", typeof(int), typeof(UCOperarioDescripcion));

        public static readonly DependencyProperty LabelContentOperarioProperty =
DependencyProperty.Register("LabelContentOperario", typeof(string), typeof(UCOperarioDescripcion));

        /// <summary>
        /// The getter and the setter both clamp to at least 90, because XAML and bindings write the
        /// dependency property directly and skip this setter. An unset width (0) therefore reads as
        /// 90.
        /// </summary>
        public int CodigoWidthOperario
        {
            get
            {
                if (((int)GetValue(CodigoWidthOperarioProperty)) < 90)
                {
                    return 90;
                }
                else
                {
                    return (int)GetValue(CodigoWidthOperarioProperty);
                }
            }
            set
            {
                if (value < 90)
                {
                    SetValue(CodigoWidthOperarioProperty, 90);
                }
                else
                {
                    SetValue(CodigoWidthOperarioProperty, value);
                }
            }
        }
        
        public int LabelWidthOperario
        {
            get
            {
                return ((int)GetValue(LabelWidthOperarioProperty));
            }
            set
            {
                SetValue(LabelWidthOperarioProperty, value);
            }
        }

        public string LabelContentOperario
        {
            get
            {
                return ((string)GetValue(LabelContentOperarioProperty));
            }
            set
            {
                SetValue(LabelContentOperarioProperty, value);
            }
        }

        public static readonly DependencyProperty OperarioCodigoProperty = DependencyProperty.Register("OperarioCodigo", typeof(string), typeof(UCOperarioDescripcion));

        public string OperarioCodigo
        {
            get
            {
                return ((string)GetValue(OperarioCodigoProperty));
            }
            set
            {
                SetValue(OperarioCodigoProperty, value);
            }
        }
        /// <summary>
        /// Subscribers receive the sender and arguments of the inner handler unchanged, not this
        /// control.
        /// </summary>
        public event EventHandler OperarioCodigoChangued;
        public event EventHandler OperarioCodigoLostFocus;
        public event EventHandler IntroEnOperarioPressed;
        public event KeyEventHandler OperarioMayusTabPressed;
        public event EventHandler OperarioChangedByButton;

        public static readonly DependencyProperty FkCentroProperty = DependencyProperty.Register("FkCentro", typeof(int?), typeof(UCOperarioDescripcion), null);

        public int? FkCentro
        {
            get
            {
                return ((int?)GetValue(FkCentroProperty));
            }
            set
            {
                SetValue(FkCentroProperty, value);
            }
        }

        public UCOperarioDescripcion()
        {
            InitializeComponent();
        }

        private void btnConsultaOperario_Click(object sender, RoutedEventArgs e)
        {
            // The filter argument is empty, and focus is not returned to the code box after the
            // lookup, unlike in the operation control.
            frmConsulta frmConsulta = new frmConsulta();

            string[] columnas = frmConsulta.consulta(new string[] { "Codigo", "Nombre" }, new string[] { "Código", "Nombre" }, "Operarios", "");
            // Only the first returned element, the code, is kept, and a null or empty value
            // becomes an empty string.
            txtOperario.Text = !string.IsNullOrEmpty(columnas[0]) ? columnas[0] : string.Empty;
            if (OperarioChangedByButton != null)
            {
                OperarioChangedByButton(sender, e);
            }
        }

        private void txtOperario_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.Key)
            {
                case Key.Return:
                    if (IntroEnOperarioPressed != null)
                    {
                        IntroEnOperarioPressed(sender, e);
                    }

                    break;

                case Key.F12:
                    // F12 reuses the button path, so OperarioChangedByButton then arrives with the
                    // key handler's sender and KeyEventArgs.
                    btnConsultaOperario_Click(sender, e);
                    break;
                case Key.Tab:
                    // Only Shift on its own counts. Plain Tab and other combinations are not
                    // handled and keep normal focus movement.
                    if (e.KeyboardDevice.Modifiers == ModifierKeys.Shift && OperarioMayusTabPressed != null)
                    {
                        OperarioMayusTabPressed(sender, e);
                    }
                    break;
            }
        }

        private void Operario_ValueChanged(object sender, EventArgs e)
        {
            // An empty code skips the lookup and clears the name. Otherwise the name box gets
            // whatever OAS.GetNombreOperario returns for the code.
            this.txtNombreOperario.Text = !string.IsNullOrEmpty(txtOperario.Text) ? OAS.GetNombreOperario(txtOperario.Text) : string.Empty;

            // This is raised after the name is updated on every change, so handlers already see
            // the new name text.
            if (OperarioCodigoChangued != null)
            {
                OperarioCodigoChangued(sender, e);
            }
        }

        public void SetFocus()
        {
            txtOperario.Focus();
        }
    }
}
