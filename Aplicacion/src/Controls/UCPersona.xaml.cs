/*
 * Composite input for a person code, which the user can type, pick from a lookup dialog (button or
 * F12), find by secondary code, or receive from the embedded new-person options control. Each
 * change of the code editor's value fills the name box from the cached person list or, for
 * contacts, from the service, filtered by TipoPersona, CodigosPermitidos and CodigoRepresentante.
 * It then raises PersonaCodigoChangued and recolours the editor. When keyboard focus leaves the
 * code editor, or after a dialog selection, the control raises CodigoLostKeyboardFocus with
 * hand-built event args. The secondary-code grid, new-person button and info icon are shown or
 * hidden on Loaded and again when their driving properties change.
 */
using Aplicacion.EventsArgs;
using BelteFen;
using CalreNix;
using Globales;
using Infragistics.Windows.DataPresenter;
using Infragistics.Windows.Editors;
using Microsoft.Win32;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;

namespace Aplicacion.Controls
{
    /// <summary>
    /// Lógica de interacción para UCPersona.xaml
    /// </summary>
    public partial class UCPersona : UserControl
    {
        #region DependencyProperty

        /// <summary>
        /// Unlike InfoToolTip and the two Mostrar properties further down, these registrations have
        /// no change callback, so setting them runs no code in this class.
        /// </summary>
        public static readonly DependencyProperty LabelContentAlignProperty =
               DependencyProperty.Register("LabelContentAlign", typeof(HorizontalAlignment), typeof(UCPersona));

        public static readonly DependencyProperty CampoDescripcionReadOnlyProperty =
               DependencyProperty.Register("CampoDescripcionReadOnly", typeof(bool), typeof(UCPersona));

        public static readonly DependencyProperty CampoDescripcionSiempreModificableProperty =
               DependencyProperty.Register("CampoDescripcionSiempreModificable", typeof(bool), typeof(UCPersona));

        /// <summary>
        /// Registered without metadata, so the stored default is 0; only the CLR wrapper below
        /// applies the 90 minimum, and a value set on the dependency property directly (XAML or
        /// binding) can still be lower.
        /// </summary>
        public static readonly DependencyProperty CodigoWidthProperty =
               DependencyProperty.Register("CodigoWidth", typeof(int), typeof(UCPersona));

        public static readonly DependencyProperty PersonaDescripcionProperty =
               DependencyProperty.Register("PersonaDescripcion", typeof(string), typeof(UCPersona));

        public static readonly DependencyProperty LabelWidthProperty =
               DependencyProperty.Register("LabelWidth", typeof(double), typeof(UCPersona), new PropertyMetadata(0.0));

        public static readonly DependencyProperty LabelContentProperty =
               DependencyProperty.Register("LabelContent", typeof(string), typeof(UCPersona));

        public static readonly DependencyProperty InfoToolTipProperty =
               DependencyProperty.Register("InfoToolTip", typeof(string), typeof(UCPersona),
                   new PropertyMetadata(null, OnInfoToolTipChanged));

        /// <summary>
        /// Not raised by WPF itself; PropagaCodigoLostKeyboardFocus raises it with the code editor
        /// as sender.
        /// </summary>
        public event KeyboardFocusChangedEventHandler CodigoLostKeyboardFocus;

        public int CodigoWidth
        {
            get
            {
                // Reads are clamped too, so an unset or small stored value reports 90: stored 0
                // gives 90, stored 120 gives 120.
                return ((int)GetValue(UCPersona.CodigoWidthProperty)) < 90
                    ? 90
                    : ((int)GetValue(UCPersona.CodigoWidthProperty));
            }
            set
            {
                if (value < 90)
                {
                    SetValue(UCPersona.CodigoWidthProperty, 90);
                }
                else
                {
                    SetValue(UCPersona.CodigoWidthProperty, value);
                }
            }
        }

        public HorizontalAlignment LabelContentAlign
        {
            get { return (HorizontalAlignment)GetValue(LabelContentAlignProperty); }
            set { SetValue(LabelContentAlignProperty, value); }
        }

        /// <summary>
        /// LengthConverter lets XAML give this width as a string with units such as px, in, cm or
        /// pt, or as "Auto".
        /// </summary>
        [TypeConverter(typeof(LengthConverter))]
        public double LabelWidth
        {
            get { return (double)GetValue(UCPersona.LabelWidthProperty); }
            set { SetValue(UCPersona.LabelWidthProperty, value); }
        }

        public string LabelContent
        {
            get { return (string)GetValue(UCPersona.LabelContentProperty); }
            set { SetValue(UCPersona.LabelContentProperty, value); }
        }

        public string InfoToolTip
        {
            get { return (string)GetValue(UCPersona.InfoToolTipProperty); }
            set { SetValue(UCPersona.InfoToolTipProperty, value); }
        }

        /// <summary>
        /// Shows the info icon only for a tooltip that has visible text; null, empty or whitespace
        /// collapses it. The null check covers calls made before the named element exists.
        /// </summary>
        private static void OnInfoToolTipChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            UCPersona control = d as UCPersona;
            if (control == null || control.imgInfo == null)
            {
                return;
            }

            control.imgInfo.Visibility =
                string.IsNullOrWhiteSpace(e.NewValue as string) ? Visibility.Collapsed : Visibility.Visible;
        }

        public static readonly DependencyProperty TipoPersonaProperty =
            DependencyProperty.Register("TipoPersona", typeof(TipoPersona), typeof(UCPersona));

        public TipoPersona TipoPersona
        {
            get { return (TipoPersona)GetValue(TipoPersonaProperty); }
            set { SetValue(TipoPersonaProperty, value); }
        }

        /// <summary>
        /// Plain property with no change notification. When non-empty it limits both the
        /// secondary-code search and the lookup dialog to these codes; changing it does not
        /// re-check a code already entered.
        /// </summary>
        public IEnumerable<string> CodigosPermitidos { get; set; }

        /// <summary>
        /// A null or empty CodigosPermitidos means no restriction at all.
        /// </summary>
        private bool HayCodigosPermitidos
        {
            get
            {
                return CodigosPermitidos != null && CodigosPermitidos.Any();
            }
        }

        public static readonly DependencyProperty PersonaCodigoProperty =
           DependencyProperty.Register("PersonaCodigo", typeof(string), typeof(UCPersona));

        public static readonly DependencyProperty PersonaCodigoDeContactosProperty =
           DependencyProperty.Register("PersonaCodigoDeContactos", typeof(string), typeof(UCPersona));

        /// <summary>
        /// The secondary-code grid appears only when this is true and the general parameter
        /// Usar_codigo_secundario_personas is also true.
        /// </summary>
        public static readonly DependencyProperty MostrarCodigoSecundarioProperty =
            DependencyProperty.Register(
                "MostrarCodigoSecundario",
                typeof(bool),
                typeof(UCPersona),
                new PropertyMetadata(false, OnMostrarCodigoSecundarioChanged));

        public bool MostrarCodigoSecundario
        {
            get { return (bool)GetValue(MostrarCodigoSecundarioProperty); }
            set { SetValue(MostrarCodigoSecundarioProperty, value); }
        }

        private static void OnMostrarCodigoSecundarioChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var control = d as UCPersona;
            control?.ActualizarVisibilidadCodigoSecundario();
        }

        public static readonly DependencyProperty MostrarBotonNuevaPersonaProperty =
            DependencyProperty.Register(
                "MostrarBotonNuevaPersona",
                typeof(bool),
                typeof(UCPersona),
                new PropertyMetadata(false, OnMostrarBotonNuevaPersonaChanged));

        public bool MostrarBotonNuevaPersona
        {
            get { return (bool)GetValue(MostrarBotonNuevaPersonaProperty); }
            set { SetValue(MostrarBotonNuevaPersonaProperty, value); }
        }

        private static void OnMostrarBotonNuevaPersonaChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var control = d as UCPersona;
            control?.ActualizarVisibilidadBotonNuevaPersona();
        }

        public string PersonaCodigo
        {
            get { return (string)GetValue(UCPersona.PersonaCodigoProperty); }
            set { SetValue(UCPersona.PersonaCodigoProperty, value); }
        }

        /// <summary>
        /// Owner whose contacts are listed when TipoPersona is Contacto; both the contact lookup
        /// and contact name resolution do nothing while it is empty.
        /// </summary>
        public string PersonaCodigoDeContactos
        {
            get { return (string)GetValue(UCPersona.PersonaCodigoDeContactosProperty); }
            set { SetValue(UCPersona.PersonaCodigoDeContactosProperty, value); }
        }

        public string PersonaDescripcion
        {
            // Never returns null: an unset value comes back as an empty string.
            get
            {
                object valor = GetValue(UCPersona.PersonaDescripcionProperty);
                return valor == null ? string.Empty : valor.ToString();
            }
            set { SetValue(UCPersona.PersonaDescripcionProperty, value); }
        }

        public bool CampoDescripcionReadOnly
        {
            get { return (bool)GetValue(UCPersona.CampoDescripcionReadOnlyProperty); }
            set { SetValue(UCPersona.CampoDescripcionReadOnlyProperty, value); }
        }

        /// <summary>
        /// Each code change sets CampoDescripcionReadOnly to the opposite of this flag, so false
        /// means the description becomes read-only again after every change.
        /// </summary>
        public bool CampoDescripcionSiempreModificable
        {
            get { return (bool)GetValue(UCPersona.CampoDescripcionSiempreModificableProperty); }
            set { SetValue(UCPersona.CampoDescripcionSiempreModificableProperty, value); }
        }

        /// <summary>
        /// Used only by the ClienteAsignadoARepresentante filter in PerteneceAlTipo.
        /// </summary>
        public string CodigoRepresentante { get; set; }
        /// <summary>
        /// When set, the name box is filled only while the typed code equals this value.
        /// </summary>
        public string CodigoPersonaConectada { get; set; }

        /// <summary>
        /// Raised on every code change, after the name box has been updated, so handlers can read
        /// the resolved name.
        /// </summary>
        public event EventHandler PersonaCodigoChangued;

        /// <summary>
        /// Raised after every lookup dialog closes, whether or not a code was chosen.
        /// </summary>
        public event EventHandler PersonaChangedByButton;

        /// <summary>
        /// Raised on Shift+Tab in the code editor; the key is not marked handled, so focus still
        /// moves.
        /// </summary>
        public event KeyEventHandler CodigoMayusTabPressed;

        #endregion DependencyProperty

        public string ValorOriginal = "";

        public UCPersona()
        {
            InitializeComponent();

            // The options control reports a created person through this event, and the handler
            // copies its code into PersonaCodigo.
            ucOpcionesPersona.NuevaPersonaEvent += NuevaPersonaEvent;
            // IsKeyboardFocusWithin turns false only when focus leaves the editor and all of its
            // inner parts, so moving between those parts does not count as leaving.
            lngPersona.IsKeyboardFocusWithinChanged += LngPersona_IsKeyboardFocusWithinChanged;
        }

        /// <summary>
        /// Change callbacks do not run for default values, so a property left at false would never
        /// update its element; Loaded applies all three visibilities once.
        /// </summary>
        private void UCPersona_Loaded(object sender, RoutedEventArgs e)
        {
            ActualizarVisibilidadCodigoSecundario();
            ActualizarVisibilidadBotonNuevaPersona();
            ActualizarVisibilidadIconoInfo();
        }

        private void ActualizarVisibilidadIconoInfo()
        {
            if (imgInfo == null)
            {
                return;
            }

            imgInfo.Visibility =
                string.IsNullOrWhiteSpace(InfoToolTip) ? Visibility.Collapsed : Visibility.Visible;
        }

        private void ActualizarVisibilidadBotonNuevaPersona()
        {
            if (btnNuevaPersona == null)
            {
                return;
            }

            btnNuevaPersona.Visibility = MostrarBotonNuevaPersona ? Visibility.Visible : Visibility.Collapsed;
        }

        private void btnNuevaPersona_Click(object sender, RoutedEventArgs e)
        {
            ucOpcionesPersona.AbrirNuevaPersonaPotencial();
        }

        private void ActualizarVisibilidadCodigoSecundario()
        {
            if (gridCodigoSecundario == null)
            {
                return;
            }
            // A missing general-parameters object is treated as not using secondary codes.
            var parametrosGenerales = OAS.ParametrosGenerales; 
            var usarCodigoSecundario = parametrosGenerales != null && parametrosGenerales.Usar_codigo_secundario_personas.ToBool();
            gridCodigoSecundario.Visibility = (MostrarCodigoSecundario && usarCodigoSecundario)
                ? Visibility.Visible
                : Visibility.Collapsed;
        }


        private void lngCodigoSecundario_KeyDown(object sender, KeyEventArgs e)
        {
            // Handled stops the Enter key from being processed further once the search has run.
            if (e.Key == Key.Return || e.Key == Key.Return)
            {
                BuscarPorCodigoSecundario();
                e.Handled = true;
            }
        }

        private void lngCodigoSecundario_LostKeyboardFocus(object sender, KeyboardFocusChangedEventArgs e)
        {
            // Si el foco se sigue moviendo dentro del control, no buscar todavía
            if (lngCodigoSecundario.IsKeyboardFocusWithin)
                return;

            BuscarPorCodigoSecundario();
        }
        

        /// <summary>
        /// Stops the search, and its message box, from running twice for the same text, for example
        /// on Enter followed by focus loss. Editing the text, clearing it or a successful match
        /// resets it.
        /// </summary>
        private bool _busquedaCodSecYaEjecutada;

        private void lngCodigoSecundario_TextChanged(object sender, RoutedPropertyChangedEventArgs<string> e)
        {
            // Cada vez que el texto cambia significa que el usuario ha tecleado → 
            // permitimos volver a buscar en un próximo cambio de foco
            _busquedaCodSecYaEjecutada = false;
        }

        /// <summary>
        /// Does nothing for blank text. Otherwise it searches the cached list once per text and
        /// writes the match into the code editor, or warns when nothing matches.
        /// </summary>
        private void BuscarPorCodigoSecundario()
        {
            if (lngCodigoSecundario == null)
                return;

            string texto = lngCodigoSecundario.Text;
            if (string.IsNullOrWhiteSpace(texto))
            {
                _busquedaCodSecYaEjecutada = false;
                return;
            }
            // Si ya se ejecutó para el texto actual, no repetir
            if (_busquedaCodSecYaEjecutada)
                return;

            // Marcamos que ya se ejecutó para esta salida de foco
            _busquedaCodSecYaEjecutada = true;

            // Exact, case-sensitive comparison on the secondary code; if several people share it,
            // the first in collection order that also passes the type and allowed-code checks
            // wins.
            var persona = OAS.colPersonasNombre.FirstOrDefault(p =>
                p.Codigo_secundario == texto &&
                PerteneceAlTipo(p) &&
                (!HayCodigosPermitidos || CodigosPermitidos.Contains(p.Codigo))
            );

            if (persona != null)
            {
                lngPersona.Text = persona.Codigo;         // propaga a PersonaCodigo
                // Clearing the text also fires TextChanged, which resets the flag.
                lngCodigoSecundario.Text = string.Empty; // ya no lo necesita
                _busquedaCodSecYaEjecutada = false;        // reset tras la propagación
            }
            else
            {
                // On no match the flag stays true, so leaving focus again with the same text shows
                // no second warning until the text is edited.
                MessageBox.Show(
                    "No existe ninguna persona con ese código secundario.",
                    "Atención",
                    MessageBoxButton.OK,
                    MessageBoxImage.Asterisk
                );
            }
        }

        /// <summary>
        /// Public, and also called from the code editor on F12. The Contacto type lists the
        /// contacts of PersonaCodigoDeContactos; every other type opens the person lookup.
        /// </summary>
        public void btnConsultaPersona_Click(object sender, RoutedEventArgs e)
        {
            #region Contacto
            if (TipoPersona == TipoPersona.Contacto)
            {
                if (PersonaCodigoDeContactos.HasValue())
                {
                    frmConsulta frm = new frmConsulta();
                    // Single quotes are doubled so a code like O'Neil stays inside the quoted
                    // literal as 'O''Neil'.
                    string queryA = "AND Fk_persona ='" + PersonaCodigoDeContactos.Replace("'", "''") + "'";

                    // The first element of the returned array is used as the chosen code.
                    string[] cod = frm.consulta(new string[] { "Codigo_contacto", "ContactoNombreCompleto" },
                        new string[] { "Código", "Nombre" }, null, "V_Contactos", queryA);
                    // A null result, an empty array or a null first element leaves the current
                    // code untouched, but PersonaChangedByButton is still raised below.
                    if (cod != null && cod.Any() && cod[0] != null)
                    {
                        lngPersona.Text = (!string.IsNullOrEmpty(cod[0])) ? cod[0] : string.Empty;
                        // Raised here explicitly so listeners see the chosen code right after the
                        // selection, as they would after the user tabs out.
                        PropagaCodigoLostKeyboardFocus();
                    }
                    if (PersonaChangedByButton != null) PersonaChangedByButton(sender, e);
                }
                else
                    MessageBox.Show("Seleccione una persona para poder mostrar sus contactos", "Atención",
                        MessageBoxButton.OK, MessageBoxImage.Asterisk);
            }
            #endregion Contacto
            #region Persona
            else
            {
                frmConsulta frm = new frmConsulta();
                // Allowed codes are passed only when there are some; null means no restriction.
                string[] cod = frm.ConsultaPersona(TipoPersona, "", HayCodigosPermitidos ? CodigosPermitidos : null);
                if (cod != null && cod.Any() && cod[0] != null)
                {
                    lngPersona.Text = (!string.IsNullOrEmpty(cod[0])) ? cod[0] : string.Empty;
                    PropagaCodigoLostKeyboardFocus();
                }
                if (PersonaChangedByButton != null) PersonaChangedByButton(sender, e);
            }
            #endregion Persona
        }

        private void lngPersona_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.Key)
            {
                case Key.Tab:
                    // Modifiers must be exactly Shift, so Ctrl+Shift+Tab does not raise the event.
                    if (e.KeyboardDevice.Modifiers == ModifierKeys.Shift && CodigoMayusTabPressed != null)
                    {
                        CodigoMayusTabPressed(sender, e);
                    }
                    break;
                case Key.F12:
                    btnConsultaPersona_Click(sender, e);
                    e.Handled = true;
                    break;
                default:
                    // Every key other than Tab and F12 is passed to
                    // OAS.TratarKeySoloLetrasYNumeros.
                    OAS.TratarKeySoloLetrasYNumeros(e, false);
                    break;
            }
        }

        private void NuevaPersonaEvent(object sender, ObjGlobalEventArgs e)
        {
            // Only a reply whose Estado is true carries a code, which is deserialized as a string
            // and written to PersonaCodigo.
            if (e.obj.Estado)
            {
                PersonaCodigo = e.obj.DeSerializa<string>();
            }
        }
        
        /// <summary>
        /// Nullable flags count as false. Types not listed, Contacto among them, accept every
        /// person. ClienteAsignadoARepresentante rejects everyone while CodigoRepresentante is
        /// empty.
        /// </summary>
        private bool PerteneceAlTipo(V_PersonasNombreDto persona)
        {
            switch (TipoPersona)
            {
                case TipoPersona.Todos: return true;
                case TipoPersona.Cliente: return persona.Cliente;
                case TipoPersona.Proveedor: return persona.Proveedor;
                case TipoPersona.Es_acreedor: return persona.Es_acreedor.GetValueOrDefault();
                case TipoPersona.Representante: return persona.Representante;
                case TipoPersona.Socio: return persona.Socio;
                case TipoPersona.Transportista: return persona.Transportista;
                case TipoPersona.Terceros: return persona.Tercero.GetValueOrDefault();
                case TipoPersona.Entidades: return persona.Entidad.GetValueOrDefault();
                case TipoPersona.ClienteProveedor: return persona.Proveedor || persona.Cliente;
                case TipoPersona.NoProveedor: return !persona.Proveedor;
                // A TPV client must also have both Estado_codigo and Estado_tpv equal to 0.
                case TipoPersona.ClienteTPV: return persona.Cliente && persona.Estado_codigo == 0 && persona.Estado_tpv == 0;
                case TipoPersona.ClienteGenerico: return persona.Cliente_generico_tpv.GetValueOrDefault();
                case TipoPersona.ClientePuntual: return persona.Cliente_puntual_tpv.GetValueOrDefault();
                case TipoPersona.SocioOProveedor: return persona.Socio || persona.Proveedor;
                case TipoPersona.SocioOProveedorOAcreedor: return (persona.Socio || persona.Proveedor || persona.Es_acreedor.GetValueOrDefault());
                case TipoPersona.ClienteAsignadoARepresentante:
                    // Matches when either of the two representative slots holds
                    // CodigoRepresentante.
                    return CodigoRepresentante.HasValue() && (persona.Fk_representante1 == CodigoRepresentante || persona.Fk_representante2 == CodigoRepresentante);
                default: return true;
            }
        }

        /// <summary>
        /// Returns an empty string when no name can be found. Contacts are fetched from the service
        /// by the code converted to an integer. Other types are looked up in the cached person
        /// list.
        /// </summary>
        private string GetNombrePersona(string txt)
        {
            string nombre = "";

            if (TipoPersona == TipoPersona.Contacto)
            {
                if (PersonaCodigoDeContactos.HasValue())
                {
                    nombre = OAS.Servicio.Proxi.Contacto_GetById_AutoClose(txt.ToInt()).Nombre_apellidos;
                }
            }
            else
            {
                // The empty fallback avoids a null result; a code that exists but fails the type
                // filter also yields an empty name.
                var persona = OAS.colPersonasNombre.FirstOrDefault(x => PerteneceAlTipo(x) && x.Codigo == txt) ??
                    new V_PersonasNombreDto() { NombreCompleto = "" };
                nombre = persona.NombreCompleto;
            }

            return nombre;
        }

        private void Persona_ValueChanged(object sender, EventArgs e)
        { }

        public void SetFocus()
        {
            lngPersona.Focus();
        }

        private void LngPersona_IsKeyboardFocusWithinChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            // Only the transition to false, focus leaving the editor, is of interest.
            if ((bool)e.NewValue) return;

            PropagaCodigoLostKeyboardFocus();
        }

        private void PropagaCodigoLostKeyboardFocus()
        {
            // Nothing is raised without subscribers or while the code editor is disabled.
            if (this.CodigoLostKeyboardFocus != null && this.lngPersona.IsEnabled)
            {
                // The old focus is the code editor and the new focus is whatever element has focus
                // now, possibly null. TickCount serves as the timestamp.
                KeyboardFocusChangedEventArgs _event = new KeyboardFocusChangedEventArgs(
                    Keyboard.PrimaryDevice,
                    Environment.TickCount,
                    this.lngPersona,
                    Keyboard.FocusedElement);
                // Handlers that inspect RoutedEvent see LostKeyboardFocus, as with a real focus
                // change.
                _event.RoutedEvent = LostKeyboardFocusEvent;

                this.CodigoLostKeyboardFocus(lngPersona, _event);
            }
        }

        private void Persona_ValueChanged(object sender, RoutedPropertyChangedEventArgs<string> e)
        {
            // With CodigoPersonaConectada "C01" and text "C02", codigoOk is false and the name box
            // is cleared.
            bool codigoOk = string.IsNullOrEmpty(CodigoPersonaConectada) || lngPersona.Text == CodigoPersonaConectada;
            txtNombrePersona.Text = (lngPersona != null && !string.IsNullOrEmpty(lngPersona.Text)) && codigoOk ? GetNombrePersona(lngPersona.Text) : string.Empty;

            if (PersonaCodigoChangued != null)
            {
                PersonaCodigoChangued(sender, e);
            }

            // Resets the description's editability on every change, whatever a caller set before.
            CampoDescripcionReadOnly = !CampoDescripcionSiempreModificable;
            //si tenemos color para ese código pintamos
            var brush = OAS.GetColorCodigoPersona(PersonaCodigo);
            if (brush != null)
            {
                lngPersona.Background = brush;
            }
            else
            {
                // ClearValue restores the style or inherited background instead of keeping the
                // previous person's colour.
                lngPersona.ClearValue(Control.BackgroundProperty);
            }
        }
    }
}
