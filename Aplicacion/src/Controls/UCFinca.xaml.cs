/*
 * Lets the user pick a farm either by its numeric code or by its Id_finca string, shows the
 * matching description, and reports changes to the hosting form through events. Lookups use
 * ListaFincasDirecta when UsarListaFincasDirecta is true, otherwise
 * OAS.colVFincasProductoresDescripciones, with the code lookup still trying ListaFincasDirecta
 * first. A checkbox decides which of the two editors is enabled, and its state is written with
 * Funciones.SaveSetting and read back when the control loads. Farms created through
 * ucOpcionesFinca or chosen in the F12/button lookup dialog are written into the editors, which
 * then run the same ValueChanged path as typing.
 */
using Aplicacion.EventsArgs;
using BelteFen;
using Globales;
using Infragistics.Windows.Editors;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using Aplicacion.Controls;

namespace Aplicacion.Controls
{
    /// <summary>
    /// Lógica de interacción para UCFincaDescripcion.xaml
    /// </summary>
    public partial class UCFinca : UserControl
    {
        /// <summary>
        /// Finca_ValueChanged sets this after every code change to the inverse of
        /// CampoDescripcionSiempreModificable, so it ends up false only when that flag is true.
        /// </summary>
        public static readonly DependencyProperty CampoDescripcionReadOnlyProperty = DependencyProperty.Register("CampoDescripcionReadOnly", typeof(bool), typeof(UCFinca));
        public bool CampoDescripcionReadOnly
        {
            get { return (bool)GetValue(CampoDescripcionReadOnlyProperty); }
            set { SetValue(CampoDescripcionReadOnlyProperty, value); }
        }
        public static readonly DependencyProperty CampoDescripcionSiempreModificableProperty = DependencyProperty.Register("CampoDescripcionSiempreModificable", typeof(bool), typeof(UCFinca));
        public bool CampoDescripcionSiempreModificable
        {
            get { return (bool)GetValue(CampoDescripcionSiempreModificableProperty); }
            set { SetValue(CampoDescripcionSiempreModificableProperty, value); }
        }

        public static readonly DependencyProperty CodigoWidthProperty = DependencyProperty.Register("CodigoWidth", typeof(Int32), typeof(UCFinca));
        /// <summary>
        /// Both accessors clamp to a minimum of 90: writing 60 stores 90, and a smaller value
        /// stored through SetValue directly still reads back as 90.
        /// </summary>
        public Int32 CodigoWidth
        {
            get
            {
                if ((int)GetValue(CodigoWidthProperty) < 90)
                    return 90;
                else
                    return (int)GetValue(CodigoWidthProperty);
            }
            set
            {
                if (value < 90)
                    SetValue(CodigoWidthProperty, 90);
                else
                    SetValue(CodigoWidthProperty, value);
            }
        }
        /// <summary>
        /// Farms searched besides the OAS collection, or instead of it when UsarListaFincasDirecta
        /// is true; farms created through ucOpcionesFinca are appended here too.
        /// </summary>
        private List<V_FincasProductoresDescripcionesDto> _ListaFincasDirecta = new List<V_FincasProductoresDescripcionesDto>();
        public List<V_FincasProductoresDescripcionesDto> ListaFincasDirecta
        {
            get { return _ListaFincasDirecta; }
            set { _ListaFincasDirecta = value; }
        }

        //EventHandler de evento Codigo.LostKeyboardFocus
        public event EventHandler CodigoLostKeyboardFocus;
        //EventHandler de evento Id_finca.LostKeyboardFocus
        public event EventHandler Id_fincaLostKeyboardFocus;

        /// <summary>
        /// When true, the lookup dialog, the Id_finca search and the description lookup use only
        /// ListaFincasDirecta; the constructor sets it to false.
        /// </summary>
        public static readonly DependencyProperty UsarListaFincasDirectaProperty = DependencyProperty.Register("UsarListaFincasDirecta", typeof(bool), typeof(UCFinca));
        public bool UsarListaFincasDirecta
        {
            get { return (bool)GetValue(UsarListaFincasDirectaProperty); }
            set { SetValue(UsarListaFincasDirectaProperty, value); }
        }

        /// <summary>
        /// Forms part of the settings key for the checkbox state, together with this control's
        /// Name, so each form and control pair keeps its own choice.
        /// </summary>
        public static readonly DependencyProperty NombreFormularioProperty = DependencyProperty.Register("NombreFormulario", typeof(string), typeof(UCFinca));
        public string NombreFormulario
        {
            get { return (string)GetValue(NombreFormularioProperty); }
            set { SetValue(NombreFormularioProperty, value); }
        }

        public static readonly DependencyProperty LabelWidthProperty = DependencyProperty.Register("LabelWidth", typeof(Int32), typeof(UCFinca));
        public Int32 LabelWidth
        {
            get { return (int)GetValue(LabelWidthProperty); }
            set { SetValue(LabelWidthProperty, value); }
        }
        public static readonly DependencyProperty LabelContentProperty = DependencyProperty.Register("LabelContent", typeof(string), typeof(UCFinca));
        public string LabelContent
        {
            get { return (string)GetValue(LabelContentProperty); }
            set { SetValue(LabelContentProperty, value); }
        }

        public static readonly DependencyProperty FincaCodigoProperty = DependencyProperty.Register("FincaCodigo", typeof(String), typeof(UCFinca));
        public String FincaCodigo
        {
            get { return (String)GetValue(FincaCodigoProperty); ; }
            // Skips SetValue when the new string equals the current one, so an unchanged value is
            // not written again.
            set
            {
                if (FincaCodigo != value)
                    SetValue(FincaCodigoProperty, value);
            }
        }
        public static readonly DependencyProperty Id_fincaCodigoProperty = DependencyProperty.Register("Id_fincaCodigo", typeof(string), typeof(UCFinca));

        public string Id_fincaCodigo
        {
            get { return (string)GetValue(Id_fincaCodigoProperty); ; }
            set
            {
                if (Id_fincaCodigo != value)
                    SetValue(Id_fincaCodigoProperty, value);
            }
        }
        public static readonly DependencyProperty FincaDescripcionProperty = DependencyProperty.Register("FincaDescripcion", typeof(string), typeof(UCFinca));
        public string FincaDescripcion
        {
            // Returns an empty string instead of null, since the registered default is null until
            // something is set.
            get
            {
                var valor = GetValue(FincaDescripcionProperty);
                if (valor == null)
                    return string.Empty;
                return valor.ToString();
            }
            set { SetValue(FincaDescripcionProperty, value); }
        }

        //evento para notificar de cambios en Finca
        public event EventHandler FincaCodigoChangued;
        //evento para notificar de cambios en Id_finca
        public event EventHandler Id_fincaCodigoChangued;
        //evento para notificar boton de Consulta Finca
        public event EventHandler FincaChangedByButton;


        public string ValorOriginal = "";

        public UCFinca()
        {
            InitializeComponent();
            UsarListaFincasDirecta = false;
            // A farm created in the options control is loaded into this control through this
            // handler.
            ucOpcionesFinca.NuevaFincaEvent += new UCOpcionesFinca.NuevaFincaCompleted(UcOpcionesFinca_NuevaFincaEvent);
        }

        private void UcOpcionesFinca_NuevaFincaEvent(object sender, ObjGlobalEventArgs e)
        {

            // Only a result whose Estado is true carries a farm to deserialize.
            if (e.obj.Estado)
            {

                var finca = e.obj.DeSerializa<V_FincasProductoresDescripcionesDto>();

                if (finca != null)
                {
                    // The farm is added to both lists before the editors change, so the lookups
                    // triggered by the new values can find it whichever source
                    // UsarListaFincasDirecta selects.
                    ListaFincasDirecta.Add(finca);
                    OAS.colVFincasProductoresDescripciones.Add(finca);
                    lngFinca.Value = finca.Codigo;
                    lngId_finca.Value = finca.Id_finca;

                    Funciones.DoEvents();
                    Find_Finca_by_Id_finca();
                }
            }
        }




        public void btnConsultaFinca_Click(object sender, RoutedEventArgs e)
        {
            frmConsulta frm = new frmConsulta();


            // Only farms with Estado 0 are offered; each is projected to the eleven columns listed
            // in nombres, in the same order.
            var t = (UsarListaFincasDirecta ? ListaFincasDirecta : OAS.colVFincasProductoresDescripciones.ToList())
                    .Where(x => x.Estado == 0)
                    .Select(x => new { x.Codigo, x.Descripcion, x.Id_finca, x.Poligono, x.Parcela, x.Paraje, x.DescMunicipio, x.Codigo_postal, x.Nombres_persona, x.Identificadores_persona, x.Codigos_persona }).ToList();
            var nombres = new[] { "Codigo", "Descripcion", "Id_finca", "Poligono", "Parcela", "Paraje", "DescMunicipio", "Codigo_postal", "Nombres_persona", "Identificadores_persona", "Codigos_persona" };

            // resultado[0] is taken as the chosen code, matching Codigo being the first column,
            // and is written as text into the code editor.
            string[] resultado = frm.consulta(nombres, nombres, t.ToDataSet());

            if (resultado != null && resultado.Any() && resultado[0] != null)
                lngFinca.Text = (!string.IsNullOrEmpty(resultado[0])) ? resultado[0] : string.Empty;
            // FincaChangedByButton is raised even when the dialog returned nothing, so handlers
            // should check the current value themselves.
            if (FincaChangedByButton != null)
            {
                FincaChangedByButton(sender, e);
            }
        }

        /// <summary>
        /// Shift+Tab is reported through CodigoMayusTabPressed without marking the key handled, and
        /// F12 opens the same lookup as the button; plain Tab and other keys pass through.
        /// </summary>
        private void lngFinca_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.Key)
            {
                case Key.Tab:
                    if (e.KeyboardDevice.Modifiers == ModifierKeys.Shift)
                    {
                        if (CodigoMayusTabPressed != null)
                            CodigoMayusTabPressed(sender, e);

                    }
                    break;
                case Key.F12:
                    btnConsultaFinca_Click(sender, e);
                    break;
            }
        }

        /// <summary>
        /// Same key handling as the code editor, raising CodigoMayusTabPressed rather than a
        /// separate event.
        /// </summary>
        private void lngId_finca_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.Key)
            {
                case Key.Tab:
                    if (e.KeyboardDevice.Modifiers == ModifierKeys.Shift)
                    {
                        if (CodigoMayusTabPressed != null)
                            CodigoMayusTabPressed(sender, e);
                    }
                    break;
                case Key.F12:
                    btnConsultaFinca_Click(sender, e);
                    break;
            }
        }

        public event KeyEventHandler CodigoMayusTabPressed;

        /// <summary>
        /// Focuses whichever editor the checkbox left enabled; if both are disabled, nothing gets
        /// focus.
        /// </summary>
        public void SetFocus()
        {
            if (lngFinca.IsEnabled)
            {
                lngFinca.Focus();
            }
            else
            {
                if (lngId_finca.IsEnabled)
                    lngId_finca.Focus();
            }
        }

        private void LngFinca_LostFocus(object sender, RoutedEventArgs e)
        {
            // The event is raised only when the editor is enabled and keyboard focus has really
            // left it, not when it is still somewhere inside the editor.
            if (CodigoLostKeyboardFocus != null && lngFinca.IsEnabled && !lngFinca.IsKeyboardFocusWithin)
            {
                CodigoLostKeyboardFocus(sender, e);
            }

        }

        private void lngId_finca_LostFocus(object sender, RoutedEventArgs e)
        {
            if (Id_fincaLostKeyboardFocus != null && lngId_finca.IsEnabled && !lngId_finca.IsKeyboardFocusWithin)
            {
                Id_fincaLostKeyboardFocus(sender, e);
            }
        }

        /// <summary>
        /// Builds "Id_finca - Descripcion" for the farm whose Codigo equals the given text as an
        /// integer, e.g. Codigo 7 with Id_finca F07 and Descripcion Huerta gives "F07 - Huerta";
        /// returns an empty string when no farm matches.
        /// </summary>
        private string BuscaDescripcionFinca(string Finca)
        {

            // With the direct list in use, the OAS collection is never consulted.
            if (UsarListaFincasDirecta)
            {
                var descri = ListaFincasDirecta.FirstOrDefault<V_FincasProductoresDescripcionesDto>(x => x.Codigo == Finca.ToInt());
                if (descri == null)
                    return "";
                return descri?.Id_finca + " - " + descri?.Descripcion;

            }
            else
            {

                // Otherwise the direct list still wins and the OAS collection is the fallback.
                var descri = ListaFincasDirecta.FirstOrDefault(x => x.Codigo == Finca.ToInt());
                if (descri == null)
                    descri = OAS.colVFincasProductoresDescripciones.FirstOrDefault(x => x.Codigo == Finca.ToInt());
                if (descri == null)
                    return "";
                return descri?.Id_finca + " - " + descri?.Descripcion;
            }



        }



        /// <summary>
        /// Maps Id_fincaCodigo back to a code: the first farm with that Id_finca sets FincaCodigo
        /// to its Codigo, or to an empty string if none matches; nothing changes while
        /// Id_fincaCodigo is null.
        /// </summary>
        private void Find_Finca_by_Id_finca()
        {
            if (Id_fincaCodigo != null)
            {
                IEnumerable<V_FincasProductoresDescripcionesDto> fincas = UsarListaFincasDirecta ? ListaFincasDirecta : OAS.colVFincasProductoresDescripciones;
                var codigoFincaBuscado = fincas.FirstOrDefault(x => x.Id_finca == Id_fincaCodigo.ToString());
                FincaCodigo = codigoFincaBuscado != null ? codigoFincaBuscado.Codigo.ToString() : "";
            }
        }










        private void Finca_ValueChanged(object sender, RoutedPropertyChangedEventArgs<string> e)
        {
            // Id_fincaCodigo is cleared only while the user is editing inside the code editor, so
            // code values set from elsewhere, such as by the Id_finca search, leave it in place.
            if (lngFinca.IsKeyboardFocusWithin && Id_fincaCodigo != "")
            {
                //Control prendido de la cual está cambiándo el valor
                Id_fincaCodigo = "";
            }
            // The description is refreshed before FincaCodigoChangued is raised, so listeners read
            // the new text.
            FincaDescripcion = BuscaDescripcionFinca(e.NewValue);

            if (FincaCodigoChangued != null)
            {
                FincaCodigoChangued(sender, e);
            }
            CampoDescripcionReadOnly = !CampoDescripcionSiempreModificable;
        }

        private void lngId_finca_ValueChanged(object sender, RoutedPropertyChangedEventArgs<string> e)
        {
            // The event is raised before the search, so listeners see the new Id_finca before
            // FincaCodigo is updated from it.
            if (Id_fincaCodigoChangued != null)
            {
                Id_fincaCodigoChangued(sender, e);
            }
            Find_Finca_by_Id_finca();
        }

        /// <summary>
        /// Exactly one editor ends up enabled: the code editor when valor is true, the Id_finca
        /// editor otherwise; the checkbox state is then saved under NombreFormulario and
        /// "chkCodigoIsEnabled" plus this control's Name.
        /// </summary>
        private void RefreshchkCodigoIsEnabled(bool valor)
        {
            if (valor)
            {
                lngFinca.IsEnabled = true;
                lngId_finca.IsEnabled = false;
            }
            else
            {
                lngFinca.IsEnabled = false;
                lngId_finca.IsEnabled = true;
            }
            Funciones.SaveSetting("Solrelor", NombreFormulario, "chkCodigoIsEnabled" + this.Name, chkCodigoIsEnabled.IsChecked.ToBool().ToString());
        }

        private void chkCodigoIsEnabled_Checked(object sender, RoutedEventArgs e)
        {
            RefreshchkCodigoIsEnabled(true);
        }

        private void chkCodigoIsEnabled_Unchecked(object sender, RoutedEventArgs e)
        {
            RefreshchkCodigoIsEnabled(false);
        }

        private void UCFincas_Loaded(object sender, RoutedEventArgs e)
        {
            // The saved state defaults to "false", which enables the Id_finca editor.
            chkCodigoIsEnabled.IsChecked = Funciones.GetSetting("Solrelor", NombreFormulario, "chkCodigoIsEnabled" + this.Name, "false").ToBool();
            // The explicit refresh covers the case where IsChecked keeps its value, because then
            // neither Checked nor Unchecked fires.
            RefreshchkCodigoIsEnabled(chkCodigoIsEnabled.IsChecked.ToBool());

        }
    }
}
