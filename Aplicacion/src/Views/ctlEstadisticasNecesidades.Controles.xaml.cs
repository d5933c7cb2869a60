/*
 * Holds references to the controls of a needs-statistics view and wires their events to handlers
 * in the same partial class. The fields are grouped by panel: the mode selectors, date and filter
 * inputs, the production-list editor, and result grids for the several calculation modes.
 * ConectarEventosControles only subscribes handlers and does not change control state. Many
 * subscriptions share one handler across several controls, so each shared handler has to work out
 * from the sender or the current control state which case it is handling.
 */
using Aplicacion.Controls;
using Aplicacion.Interfaces;
using Infragistics.Windows.DataPresenter;
using Infragistics.Windows.Editors;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;

namespace Aplicacion.Views
{
    public partial class ctlEstadisticasNecesidades : UserControl, IImportacionesIncidencias, IImportaciones, IFormControl, IFormControlBarraPrincipal
    {
        #region Controles
        /// <summary>
        /// None of these fields has an initialiser, so each one is null until it is assigned.
        /// ConectarEventosControles reads many of them, and calling it before they are set throws a
        /// NullReferenceException.
        /// </summary>
        internal TabControl TabControl1;
        internal Grid grid;
        internal Grid grdCampos;
        internal RadioButton rbEstadisticaNecesidades;
        internal RadioButton rbCuadroMandoProduccion;
        internal RadioButton rbPlanificacionModelo3;
        internal RadioButton rbNecesidadesTotales;
        internal RadioButton rbNecesidadesListaArticulosFichaTecnica;
        internal CheckBox chkMultiNivel;
        internal GroupBox grpFechas;
        internal StackPanel stackFechasModelo1_2;
        internal Label lblFechaDesde;
        internal UCFechaAviso dateFechaDesde;
        internal UCFechaAviso dateFechaHasta;
        internal StackPanel stackFechaCorte;
        internal UCFechaAviso dateFechaEstocActual;
        internal StackPanel stackFechasModelo3;
        internal UCFechaAviso dteFechaModelo3Desde;
        internal UCFechaAviso dteFechaModelo3Hasta;
        internal XamComboEditor cboVersionPrevision;
        internal TextBlock txtPrevision;
        internal StackPanel stackPrevisionModelo3;
        internal XamComboEditor cboVersionPrevisionPersonalizada;
        internal Button btnQuitarVersionPersonalizada;
        internal XamTextEditor txtIdFiltroColumnaDiferida;
        internal UGMultiColum cboCentrosModelo3;
        internal GroupBox grpFiltrosControlMandoProduccion;
        internal UCFechaAviso dateFechaDesdeOpControlProd;
        internal UCFechaAviso dateFechaHastaOpControlProd;
        internal XamTextEditor txtCampoFiltroOpControlMando;
        internal UGMultiColum cboTipoOp;
        internal UCFechaAviso dateFechaDesdePrevisionesControlProd;
        internal UCFechaAviso dateFechaHastaPrevisionesControlProd;
        internal UCFechaAviso dateFechaDesdeAlbVentaControlProd;
        internal UCFechaAviso dateFechaHastaAlbVentaControlProd;
        internal UCFechaAviso dateFechaEstocControlProd;
        internal UCFechaAviso dateFechaDesdeContratosCompraControlProd;
        internal UCFechaAviso dateFechaDesdeContratosVentaControlProd;
        internal UCArticulosTags2 UCTags;
        internal Grid grdListaArticulosFichaCantidad;
        internal ComboBox cboListasProduccion;
        internal Button btnCargarListaProduccion;
        internal Button btnGuardarListaProduccion;
        internal Button btnBorrarListaProduccion;
        internal UCArticuloDescripcion uCArticuloDescripcion1;
        internal UCFichaTecnicaDescripcion UCFichaTecnicaCabecera;
        internal UGMultiColum cboCentro;
        internal UGMultiColum cboTipoOpLista;
        internal XamCurrencyEditor dblCantidad;
        internal UCFechaAviso dateFechaFabricacion;
        internal Button btnAñadirArticuloFichaALista;
        internal XamDataGridExtension xamDataGridArticulosFichaTecnicaLista;
        internal ProgressBar PBProgreso;
        internal Label PBText;
        internal Button btnSiguiente;
        internal RadioButton rbTripleFila;
        internal RadioButton rbUnaFila;
        internal RadioButton rbCuadroMando;
        internal CheckBox chkMarcarDesmarcarFiltrados;
        internal CheckBox chkVer;
        internal TextBox txtNumMarcadosGrid;
        internal Grid grdLiquidaciones;
        internal XamDataGridExtension DataGridNecesidades;
        /// <summary>
        /// These four FieldLayout fields let code refer to a specific layout of DataGridNecesidades
        /// directly. TripleFila, UnaFila and CuadroMando have the same names as the rbTripleFila,
        /// rbUnaFila and rbCuadroMando selectors.
        /// </summary>
        internal FieldLayout TripleFila;
        internal FieldLayout UnaFila;
        internal FieldLayout CuadroMando;
        internal FieldLayout Resumido;
        internal ComboBox cboTipoCalculo;
        /// <summary>
        /// Each item of the calculation-type combo is kept as its own field. Code can then compare
        /// the selected item by reference instead of by index or content, and the same applies to
        /// the Modelo3 and Mod3Pantalla item groups below.
        /// </summary>
        internal ComboBoxItem cboTipoCalculo0;
        internal ComboBoxItem cboTipoCalculo1;
        internal ComboBoxItem cboTipoCalculo2;
        internal Button btnCaclcular;
        internal Button btnAnterior;
        internal Grid grdNecesidadesTotales;
        internal Label lblProductosSegun;
        internal XamDataGridExtension DataGridNecesidadesTotalesPropuestas;
        internal XamDataGridExtension DataGridNecesidadesTotalesProduccion;
        internal XamDataGridExtension DataGridNecesidadesTotalesCompras;
        internal Button btnAnteriorNecTotales;
        internal Grid grdCuadroMandoProduccion;
        internal XamDataGridExtension DataGridCuadroMandoProduccion;
        internal XamDataGridExtension DataGridCuadroMandoProduccionPorCodSecundario;
        internal XamDataGridExtension DataGridCuadroMandoProduccionPorCodAgrupacion;
        internal Button btnAnteriorDesdeCuadroMandoProd;
        internal TabControl tabControlModelo3;
        internal CheckBox chkMarcarDesmarcarFiltrados1;
        internal CheckBox chkVer1;
        internal TextBox txtNumMarcadosGrid1;
        internal CheckBox chkAgruparSinCentro;
        internal Grid grdPlanificacionModelo3;
        internal XamDataGridExtension DataGridPlanificacionModelo3;
        internal XamDataGridExtension DataGridPlanificacionModelo3SinCentro;
        internal ComboBox cboTipoCalculoModelo3;
        internal ComboBoxItem cboTipoCalculoModelo3_0;
        internal ComboBoxItem cboTipoCalculoModelo3_1;
        internal ComboBoxItem cboTipoCalculoModelo3_2;
        internal XamCurrencyEditor lngDiasCoberturaModelo3;
        internal Button btnCaclcularModelo3;
        internal Button btnAnteriorDesdePlanificacionModelo3;
        internal Grid grdPlanificacionMod3Pantalla;
        internal XamDataGridExtension DataGridPlanificacionMod3Pantalla;
        internal ComboBox cboTipoCalculoMod3Pantalla;
        internal ComboBoxItem cboTipoCalculoMod3Pantalla_0;
        internal ComboBoxItem cboTipoCalculoMod3Pantalla_1;
        internal ComboBoxItem cboTipoCalculoMod3Pantalla_2;
        internal ComboBox cboSobreEstocMod3Pantalla;
        internal ComboBoxItem cboSobreEstoc_disponible;
        internal ComboBoxItem cboSobreEstoc_futuro;
        internal XamCurrencyEditor lngCantidadDisponibleMod3Pantalla;
        internal Button btnRefrescarDisponibleMod3Pantalla;
        internal Button btnCaclcularModelo3SimulacionPantalla;
        internal CheckBox chkAgruparSinCentroAUX;
        internal Button btnAnteriorDesdePlanificacionMod3Pantalla;
        #endregion

        #region Eventos Controles
        /// <summary>
        /// Subscribes each handler with +=, so calling this method a second time attaches every
        /// handler again, and each event then runs its handler twice. The method has to run once,
        /// after all the fields it reads have been assigned. For the article-list grid, AddHandler
        /// catches every ButtonBase.Click that bubbles up from any button inside the grid and has
        /// not already been handled. That handler must therefore tell the per-row delete button
        /// apart from any other button in the grid.
        /// </summary>
        private void ConectarEventosControles()
        {
            // All five mode radio buttons share one handler. RadioButton.Checked fires only for
            // the button that becomes checked, not for the one that is cleared, so switching modes
            // calls the handler once.
            rbEstadisticaNecesidades.Checked += RefrescaOpcionChecked;
            rbCuadroMandoProduccion.Checked += RefrescaOpcionChecked;
            rbPlanificacionModelo3.Checked += RefrescaOpcionChecked;
            rbNecesidadesTotales.Checked += RefrescaOpcionChecked;
            rbNecesidadesListaArticulosFichaTecnica.Checked += RefrescaOpcionChecked;

            // These subscriptions cover the forecast-version inputs. The combo and the text editor
            // react as soon as their value changes, while the custom version is only cleared
            // through the button.
            cboVersionPrevision.SelectedItemChanged += cboVersionPrevision_SelectedItemChanged;
            btnQuitarVersionPersonalizada.Click += btnQuitarVersionPersonalizada_Click;
            txtIdFiltroColumnaDiferida.ValueChanged += TxtIdFiltroColumnaDiferida_ValueChanged;

            // Changing the selected list and loading it are separate events. Selecting an entry in
            // cboListasProduccion does not go through the load button's handler.
            cboListasProduccion.SelectionChanged += CboListasProduccion_SelectionChanged;
            btnCargarListaProduccion.Click += BtnCargarListaProduccion_Click;
            btnGuardarListaProduccion.Click += BtnGuardarListaProduccion_Click;
            btnBorrarListaProduccion.Click += BtnBorrarListaProduccion_Click;
            // A KeyDown handler on the quantity editor lets the add-article step respond to the
            // keyboard as well as to btnAñadirArticuloFichaALista.
            dblCantidad.KeyDown += dblCantidad_KeyDown;
            btnAñadirArticuloFichaALista.Click += btnAñadirArticuloFichaALista_Click;

            // botón de borrado de cada línea de la lista de artículos de ficha técnica
            xamDataGridArticulosFichaTecnicaLista.AddHandler(ButtonBase.ClickEvent, new RoutedEventHandler(BotonBorrarArticuloFichaTecnicaPropuestas_Click));

            // The three layout radio buttons share RefrescaFormularioSeleccion. As with the mode
            // selectors, only the newly checked button raises the event.
            btnSiguiente.Click += btnSiguiente_Click;
            rbTripleFila.Checked += RefrescaFormularioSeleccion;
            rbUnaFila.Checked += RefrescaFormularioSeleccion;
            rbCuadroMando.Checked += RefrescaFormularioSeleccion;
            // Checking and unchecking the filter box go to two different handlers, one for marking
            // and one for unmarking.
            chkMarcarDesmarcarFiltrados.Checked += DataGridActivos_MarcarFiltrados;
            chkMarcarDesmarcarFiltrados.Unchecked += DataGridActivos_DesMarcarFiltrados;
            // chkVer sends both Checked and Unchecked to the same handler. That handler has to
            // read IsChecked to know which state it is in.
            chkVer.Checked += DataGridActivos_ComprobarCheck;
            chkVer.Unchecked += DataGridActivos_ComprobarCheck;

            // btnAnteriorNecTotales has a handler of its own. btnAnteriorDesdeCuadroMandoProd
            // reuses btnAnterior_Click.
            btnCaclcular.Click += btnCaclcular_Click;
            btnAnterior.Click += btnAnterior_Click;
            btnAnteriorNecTotales.Click += btnAnteriorNecTotales_Click;
            // This is the first of three back buttons on different result panels that share
            // btnAnterior_Click. The handler is written without knowing which panel raised the
            // event.
            btnAnteriorDesdeCuadroMandoProd.Click += btnAnterior_Click;

            // TabControl.SelectionChanged is a bubbling routed event. Selection changes in a
            // Selector nested inside tabControlModelo3 also reach this handler unless they have
            // already been marked handled.
            tabControlModelo3.SelectionChanged += tabControlModelo3_Changued;
            chkMarcarDesmarcarFiltrados1.Checked += DataGrid_MarcarFiltrados1;
            chkMarcarDesmarcarFiltrados1.Unchecked += DataGrid_DesMarcarFiltrados1;
            chkVer1.Checked += DataGrid_ComprobarCheck1;
            chkVer1.Unchecked += DataGrid_ComprobarCheck1;
            // Unlike chkVer1, the group-without-centre checkbox uses separate handlers for Checked
            // and Unchecked.
            chkAgruparSinCentro.Checked += ChkAgruparSinCentro_Checked;
            chkAgruparSinCentro.Unchecked += ChkAgruparSinCentro_Unchecked;

            // This Modelo3 calculate button has its own handler. The on-screen simulation below
            // uses a separate one, btnCaclcularModelo3SimulacionPantalla_Click.
            btnCaclcularModelo3.Click += btnCaclcularModelo3_Click;
            btnAnteriorDesdePlanificacionModelo3.Click += btnAnterior_Click;

            // The two combo boxes on the on-screen simulation panel each get their own
            // SelectionChanged handler. The available-quantity refresh and the calculation are
            // triggered only by their buttons.
            cboTipoCalculoMod3Pantalla.SelectionChanged += CboTipoCalculoMod3Pantalla_SelectionChanged;
            cboSobreEstocMod3Pantalla.SelectionChanged += cboSobreEstocMod3Pantalla_SelectionChanged;
            btnRefrescarDisponibleMod3Pantalla.Click += BtnRefrescarDisponibleMod3Pantalla_Click;
            btnCaclcularModelo3SimulacionPantalla.Click += btnCaclcularModelo3SimulacionPantalla_Click;
            // This is the third back button that uses the shared btnAnterior_Click.
            btnAnteriorDesdePlanificacionMod3Pantalla.Click += btnAnterior_Click;
        }
        #endregion
    }
}
