/*
 * Holds the state of a data-entry control for wine and must records and keeps the record's derived
 * totals in step with what the user types. The constructor builds the model before
 * InitializeComponent, subscribes to the model's filtered page completion and stores any
 * direct-edit keys passed in. Completion results are forwarded to SetBBValue. Each totals handler
 * writes its sums onto the active record, the model's Entitat, and ends by calling
 * V_F_Totales_LostKeyboardFocus so the final totals follow the section totals.
 */
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using CalreNix;
using Aplicacion.Controls;
using Aplicacion.EventsArgs;
using Aplicacion.Interfaces;
using Aplicacion.Model;
using GlobalesClientes;
using Infragistics.Documents.Excel;
using Infragistics.Windows.DataPresenter;
using Infragistics.Windows.DataPresenter.ExcelExporter;
using Infragistics.Windows.Editors;
                                              
namespace Aplicacion.Views
{
    public partial class ctlObneroVinoMosto : UserControl, IMantenimientosPagFiltrado, IFormDatos
    , IFormControlBarraPrincipal, IReportePdfPorEmail, IMenuAccesosDirectos
    {
        string _menuName;
        ObneroVinoMostoModel Model;

        /// <summary>
        /// The setter calls EstadoCambiado on every assignment, even when the name does not change.
        /// </summary>
        public string MenuName
        {
            get => this._menuName;
            set
            {
                this._menuName = value;
                this.ESTADO.EstadoCambiado();
            }
        }
        /// <summary>
        /// MenuName is set first, so the state-change notification runs before security is applied
        /// for that menu.
        /// </summary>
        public void AplicaSeguridad(string menuName)
        {
            this.MenuName = menuName;
            this.ESTADO.AplicaSeguridad(menuName);
        }

        /// <summary>
        /// Null while Model is null; the totals handlers below use it without a check.
        /// </summary>
        private Obnero_vino_mosto _DatoActivo => this.Model?.Entitat;


        private ObservableCollection<Obnero_vino_mosto> _colDatos => this.Model.ColDatos;
        /// <summary>
        /// These direct-edit values stay null unless the constructor receives them.
        /// </summary>
        private string SerieEditarDirecto { get; set; } = null;
        private long? NumeroEditarDirecto { get; set; } = null;
        private Emcs EntitatEditarDirecto { get; set; } = null;


        private FlagEstadoMantenimiento ESTADO = new FlagEstadoMantenimiento(true, true, false, true, true, true, false);


        private Obnero_vino_mosto _LineaActiva = new Obnero_vino_mosto();
        public ctlObneroVinoMosto(string serie = null, long? numero = null, Emcs obj = null)
        {
            this.Model = new ObneroVinoMostoModel();

            ESTADO.EsMantenimientoSimple = true;

            InitializeComponent();

            Model.GetWPagCompletedFiltrado += Model_GetWPagCompletedFiltrado;
            // Serie and number are kept only as a pair: serie "A" with a null number stores
            // neither.
            if (!string.IsNullOrEmpty(serie) && numero.HasValue)
            {
                this.SerieEditarDirecto = serie;
                this.NumeroEditarDirecto = numero;
            }
            // The entity is stored on its own, whether or not the serie and number pair was given.
            if (obj != null)
            {
                this.EntitatEditarDirecto = obj;
            }

        }

        public ControlAccesoDirectoEnum TipoPantallaAccesosDirectos => ControlAccesoDirectoEnum.Personas;

        private void Model_GetWPagCompletedFiltrado(object sender, BooleanEventArgs e)
        {
            this.SetBBValue(e.VariableBooleana);
        }

  

        /// <summary>
        /// Forwards the completion flag to SetBBValue in the same way as the model handler above.
        /// </summary>
        private void LineasModel_GetWPagCompletedFiltrado(object sender, BooleanEventArgs e) => this.SetBBValue(e.VariableBooleana);


      

        /// <summary>
        /// Saving always goes through GuardarDato with the fixed arguments false and true.
        /// </summary>
        public void Guardar(object sender, ExecutedRoutedEventArgs e) => this.GuardarDato(false, true);



        private void V_A_Total_LostKeyboardFocus(object sender, KeyboardFocusChangedEventArgs e)
        {           
            // Section A total is the sum of its four columns: granel and envasado, tinto and
            // blanco. For example, 10 + 5 + 3 + 2 gives 20.
            _DatoActivo.V_A_Total = _DatoActivo.V_A_Tinto_Granel + _DatoActivo.V_A_Tinto_Envasado + _DatoActivo.V_A_Blanco_Granel + _DatoActivo.V_A_Blanco_Envasado;
            this.V_F_Totales_LostKeyboardFocus();
        }

        /// <summary>
        /// The B1 row total is computed first, because the section B totals read it. V_F is then
        /// reached twice: once through V_B_Totales_LostKeyboardFocus and once directly.
        /// </summary>
        private void V_B1_Totales_LostKeyboardFocus(object sender, KeyboardFocusChangedEventArgs e)
        {
            _DatoActivo.V_B1_Totales = _DatoActivo.V_B1_Tinto + _DatoActivo.V_B1_Blanco;
            this.V_B_Totales_LostKeyboardFocus();
            this.V_F_Totales_LostKeyboardFocus();
        }

        private void V_B2_Totales_LostKeyboardFocus(object sender, KeyboardFocusChangedEventArgs e)
        {            
            _DatoActivo.V_B2_Totales = _DatoActivo.V_B2_Tinto + _DatoActivo.V_B2_Blanco;
            this.V_B_Totales_LostKeyboardFocus();
            this.V_F_Totales_LostKeyboardFocus();
        }

        /// <summary>
        /// Section B totals add rows B1 and B2. For example, B1 tinto 4 and blanco 6, and B2 tinto
        /// 1 and blanco 2, give tinto 5, blanco 8 and a total of 10 + 3 = 13.
        /// </summary>
        private void V_B_Totales_LostKeyboardFocus()
        {
            _DatoActivo.V_B_Tinto_Total = _DatoActivo.V_B1_Tinto + _DatoActivo.V_B2_Tinto;
            _DatoActivo.V_B_Blanco_Total = _DatoActivo.V_B1_Blanco + _DatoActivo.V_B2_Blanco;
            _DatoActivo.V_B_Totales_Total = _DatoActivo.V_B1_Totales + _DatoActivo.V_B2_Totales;
            this.V_F_Totales_LostKeyboardFocus();
        }


        /// <summary>
        /// The row totals C1 to C3 are filled in before the column totals. This order matters
        /// because the grand total V_C_Totales_Total adds those row totals, so computing it earlier
        /// would use stale values.
        /// </summary>
        private void V_C_Totales_LostKeyboardFocus(object sender, KeyboardFocusChangedEventArgs e)
        {
            _DatoActivo.V_C1_Totales = _DatoActivo.V_C1_Tinto_Granel + _DatoActivo.V_C1_Tinto_Envasado + _DatoActivo.V_C1_Blanco_Granel + _DatoActivo.V_C1_Blanco_Envasado;
            _DatoActivo.V_C2_Totales = _DatoActivo.V_C2_Tinto_Granel + _DatoActivo.V_C2_Tinto_Envasado + _DatoActivo.V_C2_Blanco_Granel + _DatoActivo.V_C2_Blanco_Envasado;
            _DatoActivo.V_C3_Totales = _DatoActivo.V_C3_Tinto_Granel + _DatoActivo.V_C3_Tinto_Envasado + _DatoActivo.V_C3_Blanco_Granel + _DatoActivo.V_C3_Blanco_Envasado;
            _DatoActivo.V_C_Totales_Tinto_Granel = _DatoActivo.V_C1_Tinto_Granel + _DatoActivo.V_C2_Tinto_Granel + _DatoActivo.V_C3_Tinto_Granel;
            _DatoActivo.V_C_Tinto_Env = _DatoActivo.V_C1_Tinto_Envasado + _DatoActivo.V_C2_Tinto_Envasado + _DatoActivo.V_C3_Tinto_Envasado;
            _DatoActivo.V_C_Totales_Blanco_Granel = _DatoActivo.V_C1_Blanco_Granel + _DatoActivo.V_C2_Blanco_Granel + _DatoActivo.V_C3_Blanco_Granel;
            _DatoActivo.V_C_Totales_Blanco_Envasado = _DatoActivo.V_C1_Blanco_Envasado + _DatoActivo.V_C2_Blanco_Envasado + _DatoActivo.V_C3_Blanco_Envasado;
            _DatoActivo.V_C_Totales_Total = _DatoActivo.V_C1_Totales + _DatoActivo.V_C2_Totales + _DatoActivo.V_C3_Totales;
            this.V_F_Totales_LostKeyboardFocus();
        }
    }
}
