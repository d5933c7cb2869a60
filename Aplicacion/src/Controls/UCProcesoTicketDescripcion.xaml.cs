/*
 * A WPF user control for entering a process code in txtProceso and showing the matching
 * description from OAS.colProcesosTickets in txtNombreProceso. The code can be typed, or picked
 * through a lookup opened by the consult button or F12. When SoloProcesosAbiertos is true, the
 * lookup is limited to processes whose Fecha_completado is null. For Enter, Tab, Shift+Tab, focus
 * loss, value changes, lookup picks and the recover-ticket button, the control only raises events
 * and leaves the work to the hosting form. Most of its dependency properties just store values for
 * XAML bindings.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using Aplicacion.ViewModel;
using Globales;
using Infragistics.Windows.Editors;

namespace Aplicacion.Controls
{
    /// <summary>
    /// Interaction logic for UCProcesoTicketDescripcion.xaml
    /// </summary>

    public partial class UCProcesoTicketDescripcion
    {
        #region Dependency Properties

        public static readonly DependencyProperty FontSizeTextBoxProperty =
            DependencyProperty.Register("FontSizeTextBox", typeof (int), typeof (UCProcesoTicketDescripcion));


        public static readonly DependencyProperty CodigoWidthProperty =
            DependencyProperty.Register("CodigoWidth", typeof(int), typeof(UCProcesoTicketDescripcion));
        /// <summary>
        /// Obtiene o establece un valor mayor o igual a 90. Cuando se define inferior a 90 pasa a valer 90
        /// </summary>
        public int CodigoWidth
        {
            get
            {
                // An unset int dependency property reads as 0, so an unset width comes back as 90.
                // Values set through SetValue or a binding bypass the CLR setter, which is why the
                // getter clamps as well.
                if ((int) GetValue(CodigoWidthProperty) < 90)
                {
                    //Cuando el control lo crea duro y da errores en el diseñador
                    return 90;
                }
                return (int) GetValue(CodigoWidthProperty);
            }
            set
            {
                // Example: setting 40 stores 90; setting 120 stores 120.
                if (value <90)
                {
                    SetValue(CodigoWidthProperty, 90);
                    return;
                }
                SetValue(CodigoWidthProperty, value);
            }
        }

        #region LabelWidthProperty


        public static readonly DependencyProperty LabelWidthProperty =
            DependencyProperty.Register("LabelWidth", typeof (int), typeof (UCProcesoTicketDescripcion));

        public int LabelWidth
        {
            get { return (int) GetValue(LabelWidthProperty); }
            set { SetValue(LabelWidthProperty, value); }
        }
        #endregion

        #region LabelContentProperty


        public static readonly DependencyProperty LabelContentProperty =
            DependencyProperty.Register("LabelContent", typeof (string), typeof (UCProcesoTicketDescripcion));

        public string LabelContent
        {
            get { return (string) GetValue(LabelContentProperty); }
            set { SetValue(LabelContentProperty, value); }
        }
        #endregion

        public int FontSizeTextBox
        {
            get { return (int) GetValue(FontSizeTextBoxProperty); }
            set { SetValue(FontSizeTextBoxProperty, value); }
        }

        #region DependencyProperty ProcesoCodigoProperty Resuelve bidireccionalidad



/// <summary>
/// Obtiene o establece para binding INTERNO
/// </summary>
public long? ProcesoCodigo
        {
            get { return (long?) GetValue(ProcesoCodigoProperty); }
	        set
	        {
				SetValue(ProcesoCodigoProperty, value);
			}
        }

		public static readonly DependencyProperty ProcesoCodigoProperty =
			DependencyProperty.Register("ProcesoCodigo", typeof(long?), typeof(UCProcesoTicketDescripcion));


        #endregion
		/// <summary>
		/// Cuando se establece un proceso desde el codigo C#, due al botón o al evento LostFocus
		/// </summary>
		public event EventHandler ProcesoCodigoChangued;

		/// <summary>
		/// Cuando el usuario pierda el foco en el txtProceso, se ejecuta este evento.
		/// </summary>
		public event EventHandler ProcesoCodigoLostFocus;
		public event EventHandler IntroEnProcesoPressed;
        public event KeyEventHandler ProcesoMayusTabPressed;

		public event EventHandler ProcesoChangedByButton;

		public event EventHandler RecuperarTiquetClick;

        public event KeyEventHandler TabPressed;

        #region DependencyProperty FkCentroProperty

        public int? FkCentro
        {
            get { return (int?)GetValue(FkCentroProperty); }
            set  { SetValue(FkCentroProperty, value);} 
        }

        public static readonly DependencyProperty FkCentroProperty =
            DependencyProperty.Register("FkCentro", typeof(int?), typeof(UCProcesoTicketDescripcion), null);
        #endregion

        #region DependencyProperty SoloProcesosAbiertosProperty

        public bool? SoloProcesosAbiertos
        {
            get { return (bool?)GetValue(SoloProcesosAbiertosProperty); }
            set { SetValue(SoloProcesosAbiertosProperty, value); }
        }

        public static readonly DependencyProperty SoloProcesosAbiertosProperty =
            DependencyProperty.Register("SoloProcesosAbiertos", typeof(bool?), typeof(UCProcesoTicketDescripcion), null);
        #endregion
        #endregion

        /// <summary>
        /// Constructor
        /// </summary>
        public UCProcesoTicketDescripcion()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The extra condition is added to the lookup only when SoloProcesosAbiertos converts to
        /// true through ToBool.
        /// </summary>
        private void btnConsultaProceso_Click(object sender, RoutedEventArgs e)
        {
            var condi = "";
            if (SoloProcesosAbiertos.ToBool())
            {
                condi += " AND Fecha_completado IS NULL";
            }
            // The lookup receives two column lists, the table name Procesos_tiquets and the
            // condition. Its first returned value becomes the code; a null or empty value empties
            // the box.
            var f = new frmConsulta();
            var aa = f.consulta(new[] { "Numero",  "Descripcion" }, new[] { "Numero",  "Descripcion" },
                "Procesos_tiquets", condi);

            txtProceso.Text = !String.IsNullOrEmpty(aa[0]) ? aa[0] : string.Empty;
            txtProceso.Foco();

	        // Raised after the text is set and focus is requested, even when the lookup returned
	        // nothing. With F12 the sender is the key event's sender, not the button.
	        if (ProcesoChangedByButton != null)
		        ProcesoChangedByButton(sender, e);
		}

        private void btnRecuperarTiquet_Click(object sender, RoutedEventArgs e)
        {
            if (RecuperarTiquetClick != null)
                RecuperarTiquetClick(sender, e);
        }

        /// <summary>
        /// Enter and Tab only raise events and this handler never sets Handled, so default key
        /// handling still applies unless a subscriber sets e.Handled.
        /// </summary>
        private void txtProceso_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.Key)
            {
                    case Key.Return:
                    if (IntroEnProcesoPressed != null)
                    {
                        IntroEnProcesoPressed(sender, e);
                        break;
                    }
                    break;

                    case Key.F12:
                    // F12 reuses the button's click handler; KeyEventArgs is passed as the
                    // RoutedEventArgs it derives from.
                    btnConsultaProceso_Click(sender, e);
                    break;

                    case Key.Tab:
                    // The test is for Shift alone: Ctrl+Shift+Tab has other modifiers as well and
                    // falls into the plain Tab branch.
                    if (e.KeyboardDevice.Modifiers == ModifierKeys.Shift)
                    {
                        if (ProcesoMayusTabPressed != null)
                        {
                            ProcesoMayusTabPressed(sender, e);
                            break;
                        }
                    }
                    else
                    {
                        if (TabPressed == null)
                            break;

                        TabPressed(sender, e);
                    }
                    break;
            }
        }

        private void Proceso_ValueChanged(object sender, EventArgs e)
        {
            // Compares the typed text, converted with ToIntNullable, against Numero. When no
            // process matches, the description is emptied.
            var proceso =
                   OAS.colProcesosTickets.FirstOrDefault(
                       x =>
                       x.Numero ==  txtProceso.Text.ToIntNullable());
            if (proceso != null)
            {
                // With the open-only restriction, the description shows only when Fecha_completado
                // is null; otherwise it is blanked while the code stays.
                if (SoloProcesosAbiertos.ToBool())
                {
                    if (proceso.Fecha_completado == null)
                    {
                        txtNombreProceso.Text = proceso.Descripcion;
                    }
                    else
                    {
                        txtNombreProceso.Text = "";
                    }
                }
                else
                {
                    txtNombreProceso.Text = proceso.Descripcion;
                }
            }
            else
            {
                txtNombreProceso.Text = "";
            }

            // Raised on every value change, whether or not a process matched.
            if (ProcesoCodigoChangued != null)
                ProcesoCodigoChangued(sender, e);
        }

        public void SetFocus()
        {
            txtProceso.Focus();
        }

        private void txtProceso_OnPreviewKeyDown(object sender, KeyEventArgs e)
        {

        }

        /// <summary>
        /// IsKeyboardFocusWithin stops the event while focus is still inside txtProceso itself, and
        /// a disabled box never raises it.
        /// </summary>
        private void txtProceso_LostKeyboardFocus(object sender, KeyboardFocusChangedEventArgs e)
        {
            if (ProcesoCodigoLostFocus != null && !txtProceso.IsKeyboardFocusWithin && this.txtProceso.IsEnabled)
                ProcesoCodigoLostFocus(sender, e);
        }
    }
}
