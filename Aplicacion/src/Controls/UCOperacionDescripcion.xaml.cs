/*
 * A WPF user control that pairs an operation code box with a description box and a lookup button,
 * and passes the user's actions on to its host as its own events. When the code changes, its
 * description is looked up in OAS.colOperaciones, optionally limited to maintenance operations,
 * and then OperacionCodigoChangued is raised. The lookup button and the F12 key share one path.
 * That path builds filter text from FkCentro and SoloOperacionesMantenimiento, writes the chosen
 * code into txtOperacion and raises OperacionChangedByButton. Return, Shift+Tab and leaving the
 * code box are forwarded through the remaining events.
 */
using BelteFen;
using Globales;
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using Infragistics.Windows.Editors.Events;
using System.Windows.Input;
using Infragistics.Windows.Editors;

namespace Aplicacion.Controls
{
    /// <summary>
    /// Lógica de interacción para UCOperacionDescripcion.xaml
    /// </summary>
    public partial class UCOperacionDescripcion : UserControl
    {
        /// <summary>
        /// These are registered without metadata, so the int properties read 0 and LabelContent
        /// reads null until XAML or the host sets them.
        /// </summary>
        public static readonly DependencyProperty FontSizeTextBoxProperty = DependencyProperty.Register("FontSizeTextBox", typeof(int), typeof(UCOperacionDescripcion));
        public static readonly DependencyProperty CodigoWidthProperty = DependencyProperty.Register("CodigoWidth", typeof(int), typeof(UCOperacionDescripcion));
        public static readonly DependencyProperty LabelWidthProperty = DependencyProperty.Register("LabelWidth", typeof(int), typeof(UCOperacionDescripcion));
        public static readonly DependencyProperty LabelContentProperty = DependencyProperty.Register("LabelContent", typeof(string), typeof(UCOperacionDescripcion));

        /// <summary>
        /// The minimum of 90 is enforced twice. The setter stores 90 for anything smaller, and the
        /// getter also reports 90 because XAML and bindings write the dependency property directly
        /// and skip this setter. For example, an unset value (0) or a bound 60 both read back as
        /// 90.
        /// </summary>
        public int CodigoWidth
        {
            get
            {
                if (((int)GetValue(CodigoWidthProperty)) < 90)
                {
                    return 90;
                }
                else
                {
                    return (int)GetValue(CodigoWidthProperty);
                }
            }
            set
            {
                if (value < 90)
                {
                    SetValue(CodigoWidthProperty, 90);
                }
                else
                {
                    SetValue(CodigoWidthProperty, value);
                }
            }
        }

        public int LabelWidth
        {
            get
            {
                return ((int)GetValue(LabelWidthProperty));
            }
            set
            {
                SetValue(LabelWidthProperty, value);
            }
        }

        public string LabelContent
        {
            get
            {
                return ((string)GetValue(LabelContentProperty));
            }
            set
            {
                SetValue(LabelContentProperty, value);
            }
        }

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

        public static readonly DependencyProperty OperacionCodigoProperty = DependencyProperty.Register("OperacionCodigo", typeof(string), typeof(UCOperacionDescripcion));

        public string OperacionCodigo
        {
            get
            {
                return ((string)GetValue(OperacionCodigoProperty));
            }
            set
            {
                SetValue(OperacionCodigoProperty, value);
            }
        }
        /// <summary>
        /// These events pass on the sender and arguments received by the handlers below unchanged,
        /// so subscribers do not get this control as sender.
        /// </summary>
        public event EventHandler OperacionCodigoChangued;
        public event EventHandler OperacionCodigoLostFocus;
        public event EventHandler IntroEnOperacionPressed;
        public event KeyEventHandler OperacionMayusTabPressed;
        public event EventHandler OperacionChangedByButton;

        public static readonly DependencyProperty FkCentroProperty = DependencyProperty.Register("FkCentro", typeof(int?), typeof(UCOperacionDescripcion), null);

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

        /// <summary>
        /// When ToBool() gives true, both the lookup filter and the description shown are limited
        /// to operations with Crm_mantenimientos set.
        /// </summary>
        public static readonly DependencyProperty SoloOperacionesMantenimientoProperty = DependencyProperty.Register("SoloOperacionesMantenimiento", typeof(bool?), typeof(UCOperacionDescripcion), null);

        public bool? SoloOperacionesMantenimiento
        {
            get
            {
                return ((bool?)GetValue(SoloOperacionesMantenimientoProperty));
            }
            set
            {
                SetValue(SoloOperacionesMantenimientoProperty, value);
            }
        }

        public UCOperacionDescripcion()
        {
            InitializeComponent();
        }

        private void btnConsultaOperacion_Click(object sender, RoutedEventArgs e)
        {
            // The filter is built by appending. FkCentro 5 gives "AND Fk_centro=5", and with the
            // maintenance flag also on it becomes "AND Fk_centro=5 AND Crm_mantenimientos=1".
            // FkCentro null with the flag on gives " AND Crm_mantenimientos=1".
            string WhereCentro = FkCentro != null ? string.Format("AND Fk_centro={0}", FkCentro) : string.Empty;
            if (SoloOperacionesMantenimiento.ToBool() == true) { WhereCentro = WhereCentro + " AND Crm_mantenimientos=1"; }

            frmConsulta frmConsulta = new frmConsulta();

            // The two arrays give field names and their headers for "Operaciones", and only the
            // first returned element, the code, is used.
            string[] columnas = frmConsulta.consulta(new string[] { "Codigo", "Descripcion" }, new string[] { "Código", "Descripcion" }, "Operaciones", WhereCentro);
            // A null or empty first element is written as an empty string.
            txtOperacion.Text = !string.IsNullOrEmpty(columnas[0])? columnas[0]: string.Empty;

            // Focus returns to the code box before the host is notified, so a handler can still
            // move focus elsewhere.
            txtOperacion.Foco();
            if (OperacionChangedByButton != null)
            {
                OperacionChangedByButton(sender, e);
            }
        }

        private void txtOperacion_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.Key)
            {
                case Key.Return:
                    if (IntroEnOperacionPressed != null)
                    {
                        IntroEnOperacionPressed(sender, e);
                    }
                    break;

                case Key.F12:
                    // F12 reuses the button path with the key handler's sender and arguments, so
                    // in this case OperacionChangedByButton arrives with KeyEventArgs.
                    btnConsultaOperacion_Click(sender, e);
                    break;
                case Key.Tab:
                    // Modifiers must equal Shift exactly, so plain Tab or Ctrl+Shift+Tab raise
                    // nothing. The key is not marked handled, so normal focus movement still
                    // happens.
                    if (e.KeyboardDevice.Modifiers == ModifierKeys.Shift && OperacionMayusTabPressed != null)
                    {
                        OperacionMayusTabPressed(sender, e);
                    }
                    break;
            }
        }

        private void Operacion_ValueChanged(object sender, EventArgs e)
        {
            // The typed code is matched exactly and case-sensitively, and the first match wins. No
            // match clears the description.
            OperacionesDto operacion = OAS.colOperaciones.FirstOrDefault(x => x.Codigo == txtOperacion.Text);

            if (operacion != null)
            {
                // With the maintenance filter on, a known code that is not a maintenance operation
                // shows an empty description, just as an unknown code does.
                if (SoloOperacionesMantenimiento.ToBool() == true)
                {
                    if (operacion.Crm_mantenimientos == true)
                    {
                        txtNombreOperacion.Text = operacion.Descripcion;
                    }
                    else
                    {
                        txtNombreOperacion.Text = "";
                    }
                }
                else
                {
                    txtNombreOperacion.Text = operacion.Descripcion;
                }
            }
            else
            { 
                txtNombreOperacion.Text = "";
            }

            // This is raised on every change, whether or not a description was found, so
            // subscribers must check the code themselves.
            if (OperacionCodigoChangued != null)
            {
                OperacionCodigoChangued(sender, e);
            }
        }

        public void SetFocus()
        {
            txtOperacion.Focus();
        }
        private void txtOperacion_OnPreviewKeyDown(object sender, KeyEventArgs e)
        {
        }

        private void txtOperacion_LostKeyboardFocus(object sender, System.Windows.Input.KeyboardFocusChangedEventArgs e)
        {
            if (OperacionCodigoLostFocus != null)
            {
                // It fires only once focus has left the editor and all its inner parts, and not
                // while the editor is disabled, so moving focus inside the editor does not trigger
                // it.
                if (txtOperacion.IsKeyboardFocusWithin == false && txtOperacion.IsEnabled)
                {
                    OperacionCodigoLostFocus(sender, e);
                }
            }
        }
    }
}
