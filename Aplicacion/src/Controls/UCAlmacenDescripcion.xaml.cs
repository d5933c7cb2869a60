/*
 * Shows a warehouse code text box beside its looked-up name, plus a button that opens a search
 * dialog. The dialog's filter is built from the FkCentro, SoloAlbaranesCosecha and FkSeccion
 * dependency properties. When the code box loses focus, a code is cleared if it belongs to another
 * centre. Changes to the code refresh the name and raise AlmacenCodigoChangued. Key presses in the
 * box raise events so a host form can move focus: Enter, Shift+Tab, and F12, which opens the
 * search.
 */
using System;
using Globales;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Data;
using Infragistics.Windows.DataPresenter;
using Entities;
using System.Windows.Threading;

namespace Aplicacion.Controls
{
    /// <summary>
    /// Interaction logic for UCAlmacenDescripcion.xaml
    /// </summary>
    public partial class UCAlmacenDescripcion : System.Windows.Controls.UserControl
    {

        /// <summary>
        /// Backing dependency properties, all registered in the static constructor so they exist
        /// before any instance is built.
        /// </summary>
        public static readonly System.Windows.DependencyProperty CodigoWidthAlmacenProperty;         
        public static readonly System.Windows.DependencyProperty LabelWidthAlmacenProperty;
        public static readonly System.Windows.DependencyProperty LabelAlineamientoProperty;
        public static readonly System.Windows.DependencyProperty LabelContentAlmacenProperty;
        public static readonly DependencyProperty AlmacenCodigoProperty;
        public static readonly DependencyProperty FkCentroProperty;
        public static readonly DependencyProperty SoloAlbaranesCosechaProperty;
        public static readonly DependencyProperty FkSeccionProperty;        

        public int CodigoWidthAlmacen
        {
            get
            {
                // A floor of 90 is applied on read as well as on write, because the property is
                // registered without metadata and its default of 0 must still read as 90.
                if ((int)this.GetValue(CodigoWidthAlmacenProperty) < 90)
                    return 90;
                else
                    return (int)this.GetValue(CodigoWidthAlmacenProperty);
            }
            set
            {
                // Clamped on write, so setting 50 stores 90 and setting 120 stores 120.
                if (value < 90)                    
                    this.SetValue(CodigoWidthAlmacenProperty, 90);
                else
                    this.SetValue(CodigoWidthAlmacenProperty, value);
            }

        }

        public int LabelWidthAlmacen
        {
            get
            {
                return (int)this.GetValue(LabelWidthAlmacenProperty);
            }
            set
            {
                this.SetValue(LabelWidthAlmacenProperty, value);
            }
        }

        public string LabelContentAlmacen
        {
            get
            {
                return (string)this.GetValue(LabelContentAlmacenProperty); 
            }
            set
            {
                this.SetValue(LabelContentAlmacenProperty, value);                 
            }
        }

        public System.Windows.HorizontalAlignment LabelAlineamiento
        {
            get
            {
                return (System.Windows.HorizontalAlignment)this.GetValue(LabelAlineamientoProperty);
            }
            set
            {
                this.SetValue(LabelAlineamientoProperty, value); 
            }
        }


        public String AlmacenCodigo
        {
            get
            {
                return (string)this.GetValue(AlmacenCodigoProperty);
            }
            set
            {
                this.SetValue(AlmacenCodigoProperty, value);                
            }
        }

        public int? FkCentro
        {
            get
            {
                return (int?)this.GetValue(FkCentroProperty);
            }
            set
            {
                this.SetValue(FkCentroProperty, value); 
            }
        }

        public bool SoloAlbaranesCosecha
        {
            get
            {
                return (bool)this.GetValue(SoloAlbaranesCosechaProperty);
            }
            set
            {
                this.SetValue(SoloAlbaranesCosechaProperty, value);
            }
        }

        public int? FkSeccion
        {
            get
            {
                return (int?)this.GetValue(FkSeccionProperty);
            }
            set
            {
                this.SetValue(FkSeccionProperty, value);
            }
        }
        

        public event System.EventHandler AlmacenCodigoChangued;
        public event System.EventHandler AlmacenCodigoLostFocus;
        public event System.EventHandler IntroEnAlmacenPressed;
        public event System.Windows.Input.KeyEventHandler AlmacenMayusTabPressed;
        public event System.EventHandler AlmacenChangedByButton;


        /// <summary>
        /// Only SoloAlbaranesCosecha gets an explicit default of false; the others keep the type
        /// default, so FkCentro and FkSeccion start as null and AlmacenCodigo as null.
        /// </summary>
        static UCAlmacenDescripcion()
        {
            CodigoWidthAlmacenProperty = DependencyProperty.Register("CodigoWidthAlmacen", typeof(int), typeof(UCAlmacenDescripcion));
            LabelWidthAlmacenProperty = DependencyProperty.Register("LabelWidthAlmacen", typeof(int), typeof(UCAlmacenDescripcion));
            LabelAlineamientoProperty = DependencyProperty.Register("LabelAlineamiento", typeof(System.Windows.HorizontalAlignment), typeof(UCAlmacenDescripcion));
            LabelContentAlmacenProperty = DependencyProperty.Register("LabelContentAlmacen", typeof(string), typeof(UCAlmacenDescripcion));
            FkCentroProperty = DependencyProperty.Register("FkCentro", typeof(int?), typeof(UCAlmacenDescripcion), null);      
			SoloAlbaranesCosechaProperty = DependencyProperty.Register("SoloAlbaranesCosecha", typeof(bool), typeof(UCAlmacenDescripcion),new PropertyMetadata(false));
			FkSeccionProperty = DependencyProperty.Register("FkSeccion", typeof(int?), typeof(UCAlmacenDescripcion), null);            
            AlmacenCodigoProperty = DependencyProperty.Register("AlmacenCodigo", typeof(String), typeof(UCAlmacenDescripcion));
        }        
			
        public UCAlmacenDescripcion()
        {
            this.InitializeComponent();
            // Validation is attached to focus loss, not to each text change, so a partly typed
            // code is not rejected.
            this.txtAlmacen.LostKeyboardFocus += new System.Windows.Input.KeyboardFocusChangedEventHandler(txtAlmacen_LostKeyboardFocus);
        }

        private void txtAlmacen_LostKeyboardFocus(object sender, System.Windows.Input.KeyboardFocusChangedEventArgs e)
        {
            // The event can fire while focus is still inside the text box, for example when it
            // moves between the box's own parts; only a real exit from the box is validated.
            if (txtAlmacen.IsKeyboardFocusWithin)
                return;
            // Centre checking applies only when a positive centre is set and the control is not
            // limited to harvest delivery notes.
            if (!FkCentro.HasValue || FkCentro <= 0 || SoloAlbaranesCosecha)
                return;

            // A null result means the code is acceptable for this centre; any other string is the
            // message to show.
            String strError = OAS.ErrorAlmacenCentro(txtAlmacen.Text, FkCentro, null);
            if (strError == null)
                return;

            // The first character of the message is upper-cased before display, and the code is
            // then cleared so a warehouse from another centre cannot stay entered.
            Aplicacion.Mensajes.Dialogos.Aviso(char.ToUpper(strError[0]).ToString() + strError.Substring(1), "Almacén de otro centro");
            txtAlmacen.Text = string.Empty;
        }

        private void btnConsultaAlmacen_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            // Marked handled so a click, or an F12 key routed here, is not processed further.
            e.Handled = true;
            // Rows in the retired (BAJA) state are excluded; a null state is compared as 0.
            string strNoBajas = string.Format("AND ISNULL(Estado_almacen,0)<>{0}", (Byte)Constantes.ESTADO_ALMACEN.BAJA);
            // For example, with FkCentro 3, SoloAlbaranesCosecha true and FkSeccion 5, the filter
            // becomes the retired-state test, then " AND Fk_centro=3 AND
            // Mostrar_en_albaranes_cosecha=1 AND (Fk_seccion IS NULL OR Fk_seccion=5)".
            String strWhere = strNoBajas + (FkCentro.HasValue && FkCentro > 0 ? string.Format(" AND Fk_centro={0}", FkCentro) : string.Empty);
            if (SoloAlbaranesCosecha)
            {
                strWhere += " AND Mostrar_en_albaranes_cosecha=1";
                if (FkSeccion.HasValue && FkSeccion > 0)
                    strWhere += string.Format(" AND (Fk_seccion IS NULL OR Fk_seccion={0})", FkSeccion);
            }
            frmConsulta consulta = new frmConsulta();            
            // The first element of the returned array is taken as the chosen warehouse code.
            System.String[] otxt = consulta.consulta(new string[] { "Codigo", "Descripcion", "Capacidad" }, new string[] { "Código", "Nombre", "Capacidad" }, "Almacenes", strWhere);

            // An empty or null choice clears the box, so cancelling the search also removes any
            // previous code.
            txtAlmacen.Text = !string.IsNullOrEmpty(otxt[0]) ? otxt[0] : string.Empty;
            
            // Raised after every search, whether or not a warehouse was chosen.
            if (AlmacenChangedByButton != null)
                AlmacenChangedByButton(sender, e);
        }

        private void txtAlmacen_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.Key)
            {
                case Key.Return:
                    {
                        if (IntroEnAlmacenPressed != null)
                            IntroEnAlmacenPressed(sender,e);
                        break;
                    }
                case Key.F12:
                    {
                        // F12 runs the same search as the button. It passes the key arguments,
                        // which are marked handled there.
                        btnConsultaAlmacen_Click(sender, e);
                        break;
                    }

                case Key.Tab:
                    {
                        // Only Shift alone counts, so Ctrl+Shift+Tab raises nothing; a plain Tab
                        // is left to normal focus handling.
                        if (e.KeyboardDevice.Modifiers == System.Windows.Input.ModifierKeys.Shift)
                        {
                            if (AlmacenMayusTabPressed != null)
                                AlmacenMayusTabPressed(sender, e);
                        }
                    }
                    break;                
            }
        }

        private void Almacen_ValueChanged(object sender, EventArgs e)
        {
            // The name is looked up only for a non-empty code; an empty code clears the name
            // without a lookup.
            txtNombreAlmacen.Text = !string.IsNullOrEmpty(txtAlmacen.Text) ? OAS.GetNombreAlmacen(txtAlmacen.Text) : string.Empty;
            if (AlmacenCodigoChangued != null)
                AlmacenCodigoChangued(sender, e);
        }

        public void SetFocus()
        {
            txtAlmacen.Focus();
        }

    }


}
