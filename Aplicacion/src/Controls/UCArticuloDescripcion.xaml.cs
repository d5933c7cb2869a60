/*
 * Implements the code-behind of a WPF control where the user enters or looks up an article code,
 * sees its description, and may edit that description when the article allows it. Dependency
 * properties carry the layout settings, the lookup filters (TPV only, harvest only, article state,
 * section) and the chosen code and description. Codes come from typing, from a lookup dialog
 * opened by the button or F12, from a barcode, or from a per-person reference prefixed with "*".
 * The same filters are applied again by cambioCodigoArticulo on every value change to accept or
 * reject the typed code. The results are reported to the host through events.
 */
using BelteFen;
using MilaRo.RepositoryV2;
using Globales;
using Infragistics.Windows.Editors;
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.ServiceModel;
using System.Threading;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Interop;
using System.Windows.Media;
using System.Windows.Markup;
using System.Windows.Threading;
using MMLib.Extensions;

namespace Aplicacion.Controls
{
    public partial class UCArticuloDescripcion
    {
        /// <summary>
        /// Read through the TouchScreen wrapper and copied to each lookup dialog this control
        /// opens.
        /// </summary>
        public static readonly DependencyProperty TouchScreenProperty =
            DependencyProperty.Register("TouchScreen", typeof(bool), typeof(UCArticuloDescripcion),
                new PropertyMetadata(null));

        /// <summary>
        /// True only while ConsultaArticulo has its lookup dialog open, so that
        /// lngArticulo_LostKeyboardFocus ignores the focus loss the dialog causes.
        /// </summary>
        private bool _consultaAbierta;
        private const string __ARTICULO_STRING = "Artículo";

        public bool TouchScreen
        {
            get { return (bool)GetValue(TouchScreenProperty); }
            set { SetValue(TouchScreenProperty, value); }
        }

        public static readonly DependencyProperty CodigoWidthProperty =
            DependencyProperty.Register("CodigoWidth", typeof(int), typeof(UCArticuloDescripcion));

        public static readonly DependencyProperty FontSizeTextBoxProperty =
            DependencyProperty.Register("FontSizeTextBox", typeof(int), typeof(UCArticuloDescripcion));

        public static readonly DependencyProperty LabelWidthProperty =
            DependencyProperty.Register("LabelWidth", typeof(int), typeof(UCArticuloDescripcion));

        public static readonly DependencyProperty LabelContentProperty =
            DependencyProperty.Register("LabelContent", typeof(string), typeof(UCArticuloDescripcion));

        /// <summary>
        /// Raised instead of opening a lookup or accepting a key when CodigoReadOnly is true.
        /// </summary>
        public event EventHandler CodigoBloqueadoIntentoCambio;

        public static readonly DependencyProperty LabelAlineamientoProperty =
            DependencyProperty.Register("LabelAlineamiento", typeof(HorizontalAlignment),
                typeof(UCArticuloDescripcion));

        public static readonly DependencyProperty CampoDescripcionReadOnlyProperty =
            DependencyProperty.Register("CampoDescripcionReadOnly", typeof(bool), typeof(UCArticuloDescripcion));

        public static readonly DependencyProperty CampoDescripcionSiempreModificableProperty =
            DependencyProperty.Register("CampoDescripcionSiempreModificable", typeof(bool),
                typeof(UCArticuloDescripcion));

        public static readonly DependencyProperty CampoDescripcionActivadoProperty =
            DependencyProperty.Register("CampoDescripcionActivado", typeof(bool), typeof(UCArticuloDescripcion));

        public static readonly DependencyProperty CodigoReadOnlyProperty =
            DependencyProperty.Register("CodigoReadOnly", typeof(bool), typeof(UCArticuloDescripcion));

        public static readonly DependencyProperty TipoEstadoConsultaArticulosProperty =
            DependencyProperty.Register("TipoEstadoConsultaArticulos", typeof(TiposEstadosConsultaArticulosEnum),
                typeof(UCArticuloDescripcion));

        public static readonly DependencyProperty CentroCodigoProperty =
            DependencyProperty.Register("CentroCodigo", typeof(int?), typeof(UCArticuloDescripcion));

        /// <summary>
        /// Nullable int wrapper; the getter checks for null before converting, so an unset value
        /// comes back as null.
        /// </summary>
        public int? CentroCodigo
        {
            get
            {
                if (GetValue(CentroCodigoProperty) != null)
                    return GetValue(CentroCodigoProperty).ToIntNullable();
                return null;
            }
            set
            {
                SetValue(CentroCodigoProperty, value);
            }
        }

        public static readonly DependencyProperty PersonaCodigoProperty =
            DependencyProperty.Register("PersonaCodigo", typeof(string), typeof(UCArticuloDescripcion));

        public string PersonaCodigo
        {
            get { return (string)GetValue(PersonaCodigoProperty); }
            set { SetValue(PersonaCodigoProperty, value); }
        }


        public static readonly DependencyProperty EsTpvProperty
           = DependencyProperty.Register("EsTpv", typeof(bool), typeof(UCArticuloDescripcion));

        public static readonly DependencyProperty SoloTPVProperty =
            DependencyProperty.Register("SoloTPV", typeof(bool), typeof(UCArticuloDescripcion));

        public static readonly DependencyProperty SoloCosechasYLiquidacionesProperty =
            DependencyProperty.Register("SoloCosechasYLiquidaciones", typeof(bool),
                typeof(UCArticuloDescripcion));

        public static readonly DependencyProperty ArticuloCodigoProperty
            = DependencyProperty.Register("ArticuloCodigo", typeof(string), typeof(UCArticuloDescripcion));

        /// <summary>
        /// Width and max width of the description field are kept as strings, with the defaults
        /// "Auto" and "Infinity".
        /// </summary>
        public static DependencyProperty DescripcionWidthProperty =
            DependencyProperty.Register("DescripcionWidth", typeof(string), typeof(UCArticuloDescripcion),
                new PropertyMetadata("Auto"));

        public static DependencyProperty DescripcionMaxWidthProperty =
            DependencyProperty.Register("DescripcionMaxWidth", typeof(string), typeof(UCArticuloDescripcion),
                new PropertyMetadata("Infinity"));

        /// <summary>
        /// Section filter passed unchanged to both article lookups; it defaults to the string
        /// "Auto".
        /// </summary>
        public static DependencyProperty TipoSeccionProperty =
            DependencyProperty.Register("TipoSeccion", typeof(string), typeof(UCArticuloDescripcion),
                new PropertyMetadata("Auto"));

        /// <summary>
        /// Null-safe getter: a null stored value reads as false.
        /// </summary>
        public bool EsTpv
        {
            get { return GetValue(EsTpvProperty) != null && GetValue(EsTpvProperty).ToBool(); }
            set { SetValue(EsTpvProperty, value); }
        }

        public static readonly DependencyProperty UsarListaDirectaProperty =
            DependencyProperty.Register("UsarListaDirecta", typeof(bool), typeof(UCArticuloDescripcion));

        public bool UsarListaDirecta
        {
            get { return (bool)GetValue(UsarListaDirectaProperty); }
            set { SetValue(UsarListaDirectaProperty, value); }
        }

        /// <summary>
        /// Read-only wrapper. CampoDescripcionReadOnly sets it to the opposite of its own value and
        /// CampoDescripcionSiempreModificable sets it to its value, so whichever of those two
        /// setters ran last decides it.
        /// </summary>
        public bool CampoDescripcionActivado
        {
            get
            {
                return
                    (bool)GetValue(CampoDescripcionActivadoProperty);
            }
        }

        /// <summary>
        /// Focuses the code box twice: a deferred call through PutFocusOnControl, then an immediate
        /// Keyboard.Focus.
        /// </summary>
        public void autofoco()
        {
            PutFocusOnControl(lngArticulo);
            Keyboard.Focus(lngArticulo);
        }

        /// <summary>
        /// The "*" shortcut for a text line counts only when the host subscribes to
        /// LineaTextoSolicitada; surrounding spaces are trimmed, so " * " also matches.
        /// </summary>
        private bool EsAsteriscoLineaTexto()
        {
            if (LineaTextoSolicitada == null) return false;
            return (this.lngArticulo.Text ?? "").Trim() == "*";
        }

        /// <summary>
        /// The "*" is cleared before the event is raised, so it does not stay in the box as an
        /// article code.
        /// </summary>
        private void SolicitaLineaTexto()
        {
            this.lngArticulo.Text = string.Empty;
            LineaTextoSolicitada?.Invoke(this, EventArgs.Empty);
        }

        public string LabelContent
        {
            get
            {
                return
                    (string)GetValue(LabelContentProperty);
            }
            set { SetValue(LabelContentProperty, value); }
        }

        public HorizontalAlignment LabelAlineamiento
        {
            get { return (HorizontalAlignment)GetValue(LabelAlineamientoProperty); }
            set { SetValue(LabelAlineamientoProperty, value); }
        }

        public int CodigoWidth
        {
            get { return (int)GetValue(CodigoWidthProperty); }
            set { SetValue(CodigoWidthProperty, value); }
        }

        public int FontSizeTextBox
        {
            get { return (int)GetValue(FontSizeTextBoxProperty); }
            set { SetValue(FontSizeTextBoxProperty, value); }
        }

        public int LabelWidth
        {
            get { return (int)GetValue(LabelWidthProperty); }
            set { SetValue(LabelWidthProperty, value); }
        }

        public bool SoloTPV
        {
            get { return (bool)GetValue(SoloTPVProperty); }
            set { SetValue(SoloTPVProperty, value); }
        }

        public TiposEstadosConsultaArticulosEnum TipoEstadoConsultaArticulos
        {
            get { return (TiposEstadosConsultaArticulosEnum)GetValue(TipoEstadoConsultaArticulosProperty); }
            set { SetValue(TipoEstadoConsultaArticulosProperty, value); }
        }

        public bool SoloCosechasYLiquidaciones
        {
            get { return (bool)GetValue(SoloCosechasYLiquidacionesProperty); }
            set { SetValue(SoloCosechasYLiquidacionesProperty, value); }
        }

        /// <summary>
        /// Besides storing the flag, also sets CampoDescripcionActivado to its opposite;
        /// cambioCodigoArticulo uses this setter on every code change.
        /// </summary>
        public bool CampoDescripcionReadOnly
        {
            get { return (bool)GetValue(CampoDescripcionReadOnlyProperty); }
            set { SetValue(CampoDescripcionReadOnlyProperty, value);
                SetValue(CampoDescripcionActivadoProperty, !value);
            }
        }

        public bool CodigoReadOnly
        {
            get { return (bool)GetValue(CodigoReadOnlyProperty); }
            set { SetValue(CodigoReadOnlyProperty, value); }
        }

        /// <summary>
        /// When true, Articulo_ValueChanged makes the description editable again after each code
        /// change, whatever the article allows.
        /// </summary>
        public bool CampoDescripcionSiempreModificable
        {
            get { return (bool)GetValue(CampoDescripcionSiempreModificableProperty); }
            set { SetValue(CampoDescripcionSiempreModificableProperty, value);
                SetValue(CampoDescripcionActivadoProperty, value);
            }
        }

        public string ArticuloCodigo
        {
            get { return (string)GetValue(ArticuloCodigoProperty); }
            set { SetValue(ArticuloCodigoProperty, value); }
        }

        /// <summary>
        /// Holds the scanned barcode after Enter resolves one; LngArticulo_OnPreviewKeyDown clears
        /// it at the start of each key it does not block.
        /// </summary>
        public string Gtin { get; set; }

        /// <summary>
        /// Source for lookups and validation when UsarListaDirecta is true; the backing field
        /// starts as an empty collection.
        /// </summary>
        public ObservableCollection<ArticulosNombreDto> ListaDirecta
        {
            get { return _ListaDirecta; }
            set { _ListaDirecta = value; }
        }
        
        public string TipoSeccion
        {
            get { return (string)GetValue(TipoSeccionProperty); }
            set { SetValue(TipoSeccionProperty, value); }
        }

        /// <summary>
        /// Returns an empty string rather than null when no description is set.
        /// </summary>
        public string ArticuloDescripcion
        {
            get
            {
                var valor = GetValue(ArticuloDescripcionProperty);
                if (valor == null) return string.Empty;
                return valor.ToString();
            }
            set { SetValue(ArticuloDescripcionProperty, value); }
        }

        public string DescripcionWidth
        {
            get { return (string)GetValue(DescripcionWidthProperty); }
            set { SetValue(DescripcionWidthProperty, value); }
        }

        public string DescripcionMaxWidth
        {
            get { return (string)GetValue(DescripcionMaxWidthProperty); }
            set { SetValue(DescripcionMaxWidthProperty, value); }
        }

        public event EventHandler ArticuloChangued;
        public event EventHandler EnterEnArticulo;
        public event KeyboardFocusChangedEventHandler CodigoArticuloLostKeyboardFocus;
        public event EventHandler IntroEnArticuloPressed;
        public event KeyEventHandler ArticuloMayusTabPressed;
        public event KeyEventHandler EscapePressed;
        public event EventHandler ArticuloSeleccionadoEnConsulta;
        public event EventHandler LineaTextoSolicitada;

        /// <summary>
        /// The "Artículo" default is applied only when the label is still empty after
        /// InitializeComponent. Attribute values set by the host's XAML are applied after the
        /// constructor, so they still replace it.
        /// </summary>
        public UCArticuloDescripcion()
        {
            this.InitializeComponent();
            this.LabelContent = string.IsNullOrEmpty(this.LabelContent) ? __ARTICULO_STRING : LabelContent;
        }

        /// <summary>
        /// Disabling the code box also stops lngArticulo_LostKeyboardFocus from acting, since both
        /// of its branches require IsEnabled.
        /// </summary>
        public void ActivaDesactivaCampoCodigo(bool activado)
        {
            this.lngArticulo.IsEnabled = activado;
            this.btnConsultaArticulo.IsEnabled = activado;
        }

        public void Foco()
        {
            this.lngArticulo.Foco();
        }

        private ObservableCollection<ArticulosNombreDto> _ListaDirecta =
            new ObservableCollection<ArticulosNombreDto>();

        public static readonly DependencyProperty ArticuloDescripcionProperty =
            DependencyProperty.Register("ArticuloDescripcion", typeof(string), typeof(UCArticuloDescripcion));

        /// <summary>
        /// Also called from the F12 key handler with the key's event args, which are routed event
        /// args too.
        /// </summary>
        private void btnConsultaArticulo_Click(object sender, RoutedEventArgs e)
        {
            e.Handled = true;
            Funciones.DoEvents();
            ConsultaArticulo();
        }


        /// <summary>
        /// Opens the article lookup dialog and applies the chosen code. A read-only code blocks it
        /// and raises CodigoBloqueadoIntentoCambio instead. With UsarListaDirecta the dialog lists
        /// ListaDirecta's codes and descriptions with diacritics removed. Otherwise the dialog runs
        /// its own article query with the state, TPV, harvest and section filters.
        /// </summary>
        private void ConsultaArticulo()
        {
            if (CodigoReadOnly)
            {
                if (CodigoBloqueadoIntentoCambio != null)
                {
                    CodigoBloqueadoIntentoCambio(this, EventArgs.Empty);
                }
                return;
            }

            var frmConsulta = new frmConsulta();
            frmConsulta.TouchScreen = this.TouchScreen;
            _consultaAbierta = true;
            string[] valor;
            // The finally clears _consultaAbierta even when the dialog throws, so later focus
            // losses are handled again.
            try
            {
                if (UsarListaDirecta)
                {
                    var q = ListaDirecta.Select(x => new {
                        Codigo = x.Codigo,
                        Descripcion = x.Descripcion.RemoveDiacritics() }).ToList();
                    var campos = new[] { "Codigo", "Descripcion" };
                    valor = frmConsulta.consulta(campos, campos, q.ToDataSet());
                }
                else
                {
                    valor = frmConsulta.ConsultaArticulos(TipoEstadoConsultaArticulos, SoloTPV,
                        SoloCosechasYLiquidaciones, TipoSeccion);
                }
            }
            finally
            {
                _consultaAbierta = false;
            }
            Funciones.DoEvents();
            // A selection counts only when the first returned value is non-null and not empty.
            // Anything else, such as a cancelled dialog, clears the code box.
            if (valor.Any() == true && valor[0] != null && valor[0].ToString() != "")
            {
                this.lngArticulo.Text = valor[0].ToString();
                Funciones.DoEvents();
                this.lngArticulo.BringIntoView();
                this.lngArticulo.Foco();
                Funciones.DoEvents();
                // ArticuloCodigo is set after the text box has been filled and focused;
                // ArticuloSeleccionadoEnConsulta is raised only after both.
                this.ArticuloCodigo = valor[0].ToString();

                if (ArticuloSeleccionadoEnConsulta != null)
                {
                    ArticuloSeleccionadoEnConsulta(this, EventArgs.Empty);
                }
            }
            else
            {
                this.lngArticulo.Text = string.Empty;
            }
        }

        /// <summary>
        /// Order matters: the code is validated first, which may make the description read-only,
        /// then the host is told. Last, CampoDescripcionSiempreModificable can undo the read-only
        /// state.
        /// </summary>
        private void Articulo_ValueChanged(object sender, EventArgs e)
        {
            this.cambioCodigoArticulo();

            if (ArticuloChangued != null)
            {
                this.ArticuloChangued(sender, e);
            }

            if (CampoDescripcionSiempreModificable)
            {
                CampoDescripcionReadOnly = false;
            }
        }

        /// <summary>
        /// Looks up the typed code in ListaDirecta or in OAS.colArticulos and applies the filters
        /// set on the control. A found article fills the description, sets a black border and makes
        /// the description editable only if Perm_modif_desc_docs is true. Otherwise the description
        /// is cleared and made read-only, and the border turns red.
        /// </summary>
        private void cambioCodigoArticulo()
        {
            var trobat = true;

            ArticulosNombreDto art = null;
            if (UsarListaDirecta)
            {
                art = ListaDirecta.FirstOrDefault(x => x.Codigo == this.lngArticulo.Text);
            }
            else
            {
                // If OAS.colArticulos is null, art stays null and the code is treated as not
                // found.
                art = OAS.colArticulos?.FirstOrDefault(x => x.Codigo == this.lngArticulo.Text);
            }

            if (art == null)
            {
                trobat = false;
            }
            else
            {
                // Each filter can only reject the article. For example, with SoloTPV true and
                // ActivoEnTPV false the code is refused even if every other check passes.
                if (SoloTPV && !art.ActivoEnTPV)
                {
                    trobat = false;
                }

                if (SoloCosechasYLiquidaciones && !art.Articulo_cosecha)
                {
                    trobat = false;
                }

                // Activos and AltaYObsoleto both reject articles in the Baja state. BajaYAlta
                // rejects Obsoleto. Any other state setting accepts all states.
                if (TipoEstadoConsultaArticulos == TiposEstadosConsultaArticulosEnum.Activos
                    && art.Estado == (int)ArticuloEstadoEnum.Baja)
                {
                    trobat = false;
                }

                if (TipoEstadoConsultaArticulos == TiposEstadosConsultaArticulosEnum.AltaYObsoleto
                    && art.Estado == (int)ArticuloEstadoEnum.Baja)
                {
                    trobat = false;
                }

                if (TipoEstadoConsultaArticulos == TiposEstadosConsultaArticulosEnum.BajaYAlta
                    && art.Estado == (int)ArticuloEstadoEnum.Obsoleto)
                {
                    trobat = false;
                }
            }

            if (trobat)
            {
                this.txtNombreArticulo.Text = art.Descripcion;
                CampoDescripcionReadOnly = !art.Perm_modif_desc_docs;

                this.lngArticulo.BorderBrush = Brushes.Black;
            }
            else
            {
                this.txtNombreArticulo.Text = "";
                CampoDescripcionReadOnly = true;
                this.lngArticulo.BorderBrush = Brushes.Red;
            }
        }

        /// <summary>
        /// Enter is reported to the host and F12 opens the lookup. Shift+Tab is raised only when
        /// Shift is the sole modifier, because the modifiers are compared for equality.
        /// </summary>
        private void lngArticulo_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.Key)
            {
                case Key.Return:
                    if (IntroEnArticuloPressed != null)
                        IntroEnArticuloPressed(sender, e);
                    break;
                case Key.F12:
                    e.Handled = true;
                    btnConsultaArticulo_Click(sender, e);
                    break;
                case Key.Tab:
                    if (e.KeyboardDevice.Modifiers == ModifierKeys.Shift && ArticuloMayusTabPressed != null)
                    {
                        ArticuloMayusTabPressed(sender, e);
                    }
                    break;
            }
        }

        /// <summary>
        /// Enter in the description box is marked handled only when a host listens to
        /// IntroEnArticuloPressed; otherwise it passes through unchanged.
        /// </summary>
        private void txtNombreArticulo_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            switch (e.Key)
            {
                case Key.Return:
                    {
                        if (IntroEnArticuloPressed != null)
                        {
                            e.Handled = true;
                            IntroEnArticuloPressed(sender, e);
                        }
                    }
                    break;
            }
        }

        public void SetFocus()
        {
            this.lngArticulo.Focus();
        }

        /// <summary>
        /// Runs when focus leaves the code box, and is also called directly with null arguments
        /// after a per-person reference resolves. Both actions require that focus has really left
        /// the box and that it is enabled.
        /// </summary>
        private void lngArticulo_LostKeyboardFocus(object sender, KeyboardFocusChangedEventArgs e)
        {
            if (_consultaAbierta) return;

            if (EsAsteriscoLineaTexto() && !this.lngArticulo.IsKeyboardFocusWithin && this.lngArticulo.IsEnabled)
            {
                // e is null when this method is called from the Enter handler, hence the check
                // before marking it handled.
                if (e != null) e.Handled = true;
                SolicitaLineaTexto();
                return;
            }

            if (CodigoArticuloLostKeyboardFocus != null && !this.lngArticulo.IsKeyboardFocusWithin &&
                this.lngArticulo.IsEnabled)
            {
                e.Handled = true;
                this.CodigoArticuloLostKeyboardFocus(sender, e);
            }
        }

        /// <summary>
        /// Handles keys in the code box before it processes them. With a read-only code, F12 and
        /// the keys that OAS.EsTeclaDeEscritura accepts are swallowed and reported through
        /// CodigoBloqueadoIntentoCambio. Enter resolves the code, Escape is reported and consumed,
        /// and all other keys go to OAS.TratarKeySoloLetrasYNumeros with the EsTpv setting.
        /// </summary>
        private void LngArticulo_OnPreviewKeyDown(object sender, KeyEventArgs e)
        {
            if (CodigoReadOnly)
            {
                if (e.Key == Key.F12 || OAS.EsTeclaDeEscritura(e))
                {
                    e.Handled = true;
                    CodigoBloqueadoIntentoCambio?.Invoke(this, EventArgs.Empty);
                    return;
                }
            }
            Gtin = "";
            OAS.GetCharFromKey(e.Key);
            switch (e.Key)
            {
                case Key.Return:

                    if (EsAsteriscoLineaTexto())
                    {
                        e.Handled = true;
                        SolicitaLineaTexto();
                        return;
                    }

                    // A "*" prefix with a known person means a customer or supplier reference. For
                    // example, "*AB12" looks up reference "AB12" for PersonaCodigo in the
                    // per-person reference repository.
                    if (PersonaCodigo.HasValue() && Funciones.Left(ArticuloCodigo, 1) == "*")
                    {
                        var ff = OAS.Uow.Articulos_referencia_persona.GetCreadorFiltres();
                        ff.NewParameter("Fk_persona", PersonaCodigo);
                        ff.NewParameter("Ref_articulo_persona", ArticuloCodigo.Substring(1));
                        var resultado =
                            OAS.Uow.Articulos_referencia_persona.GetAll(ff).FirstOrDefault();
                        if (resultado != null)
                        {
                            // The article code replaces the reference and the lost-focus logic
                            // runs with null arguments. EnterEnArticulo is raised with true as its
                            // sender, and focus moves to the description. If no reference matches,
                            // nothing is raised and the key continues to other handlers.
                            ArticuloCodigo = resultado.Fk_articulo;
                            this.lngArticulo_LostKeyboardFocus(null, null);
                            if (EnterEnArticulo != null)
                            {
                                this.EnterEnArticulo(true, EventArgs.Empty);
                            }

                            this.txtNombreArticulo.Foco();
                            return;
                        }
                    }
                    else
                    {
                        // Without a "*" reference, the code is looked up as a barcode. On a match
                        // the description and code are taken from the linked article and the
                        // barcode is kept in Gtin.
                        var cod = OAS.colArticulosCodigosBarras.FirstOrDefault(x => x.Codigo == ArticuloCodigo);
                        if (cod != null)
                        {
                            var art = OAS.colArticulos.FirstOrDefault(x => x.Codigo == cod.Fk_articulo);
                            this.txtNombreArticulo.Text = art != null ? art.Descripcion : "";
                            this.ArticuloCodigo = cod.Fk_articulo;
                            Gtin = cod?.Codigo;
                            if (EnterEnArticulo != null)
                            {
                                // EnterEnArticulo passes a boxed bool as its sender: true when a
                                // barcode was resolved, false otherwise. The key is left unhandled
                                // on these paths.
                                this.EnterEnArticulo(true, EventArgs.Empty);
                            }
                        }
                        else
                        {
                            if (EnterEnArticulo != null)
                            {
                                this.EnterEnArticulo(false, EventArgs.Empty);
                            }
                        }
                    }

                    break;

                case Key.Escape:
                    if (EscapePressed != null)
                    {
                        this.EscapePressed(sender, e);
                    }

                    // Escape is always consumed, whether or not a host listens to EscapePressed.
                    e.Handled = true;

                    break;
                default:
                    OAS.TratarKeySoloLetrasYNumeros(e, this.EsTpv);
                    break;
            }
        }

        /// <summary>
        /// Focus is queued on the dispatcher at Input priority rather than set at once, so it is
        /// applied after the dispatcher handles the work already waiting ahead of it.
        /// </summary>
        private void PutFocusOnControl(Control element)
        {
            if ((element != null))
            {
                this.Dispatcher.BeginInvoke(DispatcherPriority.Input, (ThreadStart)(() => element.Focus()));
            }
        }

        private void UCOpcionesArticulo_ConsultaCodigosProveedor_Clicked(object sender, EventArgs e)
        {
            Funciones.DoEvents();
            ConsultaArticulosProveedor();
        }

        /// <summary>
        /// Same selection handling as ConsultaArticulo, but the dialog queries supplier codes and
        /// receives the current text and PersonaCodigo. Unlike ConsultaArticulo, it does not set
        /// _consultaAbierta, so focus-loss handling is not suspended while this dialog is open.
        /// </summary>
        private void ConsultaArticulosProveedor()
        {
            if (CodigoReadOnly)
            {
                if (CodigoBloqueadoIntentoCambio != null)
                {
                    CodigoBloqueadoIntentoCambio(this, EventArgs.Empty);
                }
                return;
            }
            var frmConsulta = new frmConsulta();
            frmConsulta.TouchScreen = this.TouchScreen;
            var valor = frmConsulta.ConsultaArticulosProveedor(TipoEstadoConsultaArticulos, SoloTPV,
                SoloCosechasYLiquidaciones, TipoSeccion, this.lngArticulo.Text, PersonaCodigo);
            Funciones.DoEvents();
            // As in ConsultaArticulo, an empty or null first value clears the code box, and a
            // valid one is written, focused and then reported through
            // ArticuloSeleccionadoEnConsulta.
            if (valor.Any() == true && valor[0] != null && valor[0].ToString() != "")
            {
                this.lngArticulo.Text = valor[0].ToString();
                Funciones.DoEvents();
                this.lngArticulo.BringIntoView();
                this.lngArticulo.Foco();
                Funciones.DoEvents();
                this.ArticuloCodigo = valor[0].ToString();

                if (ArticuloSeleccionadoEnConsulta != null)
                {
                    ArticuloSeleccionadoEnConsulta(this, EventArgs.Empty);
                }
            }
            else
            {
                this.lngArticulo.Text = string.Empty;
            }
        }
    }
}
