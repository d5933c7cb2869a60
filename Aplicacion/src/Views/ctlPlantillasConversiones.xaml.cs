/*
 * A WPF maintenance screen for conversion templates. A search fills a list grid, and picking a row
 * loads that template and its lines into an edit area, where the toolbar commands save, delete,
 * cancel or create a new one. All data work goes through a presenter that the constructor builds
 * around this control. After each presenter call the control rebinds ColDatos, Lineas and Entitat
 * so the grids show what the presenter now holds. A FlagEstadoMantenimiento object follows the
 * edit state, and OnClose releases everything, after which Presenter is null and no member that
 * uses it may run.
 */
using Aplicacion.Extensions;
using Aplicacion.Interfaces;
using Aplicacion.Presenters;
using BelteFen;
using GlobalesClientes;
using Infragistics.Windows.DataPresenter;
using Infragistics.Windows.DataPresenter.Events;
using PresentationControls;
using System;
using System.Dynamic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Globales;
#nullable enable

namespace Aplicacion.Views
{
    /// <summary>
    /// Interaction logic for ctlPlantillasConversiones.xaml
    /// </summary>
    public partial class ctlPlantillasConversiones : UserControl, IMantenimientos
    {


        #region [Seguridad]
        /// <summary>
        /// Backing field for the menu name; the setter also calls ESTADO.EstadoCambiado on every
        /// assignment.
        /// </summary>
        string _menuName;
        public string MenuName
        {
            get
            {
                return _menuName;
            }
            set
            {
                _menuName = value;
                ESTADO.EstadoCambiado();
            }
        }

        /// <summary>
        /// Setting MenuName already raises EstadoCambiado; ESTADO then applies the security rules
        /// for the same menu.
        /// </summary>
        public void AplicaSeguridad(string menuName)
        {
            MenuName = menuName;
            ESTADO.AplicaSeguridad(menuName);
        }
        #endregion

        /// <summary>
        /// Nullable because OnClose sets it to null; it is created in the constructor before
        /// InitializeComponent.
        /// </summary>
        PlantillasConversionesPresenter? Presenter;


        /// <summary>
        /// Read from the presenter on each access rather than cached, so rebinding grdCampos after
        /// RefreshEntity or NuevoDato picks up the new object; reading it after OnClose throws
        /// because Presenter is null.
        /// </summary>
        Plantilla_conversionDto? _DatoActivo
        {
            get
            {
                return Presenter.Entitat;
            }
        }

        FlagEstadoMantenimiento ESTADO = new FlagEstadoMantenimiento();

        #region [Control EventHandler]
        public ctlPlantillasConversiones()
        {
            // Built before InitializeComponent, so the presenter already exists while the XAML
            // loads.
            Presenter = new PlantillasConversionesPresenter(this);
            InitializeComponent();
            ESTADO.Flag = EnumFlagsEstadoMantenimiento.sinDatos;
        }

        public void Guardar(object sender, ExecutedRoutedEventArgs e)
        {
            GuardarDato();
        }

        /// <summary>
        /// Only clears the grid selection, returns the state to sinDatos and locks both edit
        /// panels; the presenter's entity is left as it is.
        /// </summary>
        public void Cancelar(object sender, ExecutedRoutedEventArgs e)
        {
            xamDataGrid1.ActiveRecord = null;
            ESTADO.Flag = EnumFlagsEstadoMantenimiento.sinDatos;
            grdCampos.IsEnabled = grdDesglose.IsEnabled = false;
        }

        public void Nuevo(object sender, ExecutedRoutedEventArgs e)
        {
            // The new entity is created and bound before the state flag switches to Nuevo.
            NuevoDato();
            ESTADO.Flag = EnumFlagsEstadoMantenimiento.Nuevo;
        }

        public void Duplicar(object sender, ExecutedRoutedEventArgs e)
        {
        }

        public void Editar(object sender, ExecutedRoutedEventArgs e)
        {
        }

        public void Borrar(object sender, ExecutedRoutedEventArgs e)
        {
            BorrarDato();
        }

        public void Imprimir(object sender, ExecutedRoutedEventArgs e)
        {
        }

        public void ExportarExcel(object sender, ExecutedRoutedEventArgs e)
        {
            ExtensoresUtiles.ExportaExcel(xamDataGrid1, OAS.OpcionesExcel);
        }

        public void ExportarXPS(object sender, ExecutedRoutedEventArgs e)
        {
            ExtensoresUtiles.ExportaXPS(xamDataGrid1);
        }

        public void ImprimirGrid(object sender, ExecutedRoutedEventArgs e)
        {
            xamDataGrid1.ImprimirGrid(string.Empty);
        }

        /// <summary>
        /// Panels are locked, the presenter loads its data, and only then are the grids bound, so
        /// they bind the loaded collections.
        /// </summary>
        public void IniciaDatos()
        {
            grdCampos.IsEnabled = grdDesglose.IsEnabled = false;
            Presenter.IniciaDatos();
            xamDataGrid1.DataContext = Presenter.ColDatos;
            xamGrdOpciones.DataContext = Presenter.Lineas;
            grdCampos.DataContext = _DatoActivo;
        }

        public void ControlActivado()
        {
            ESTADO.EstadoCambiado();
        }

        /// <summary>
        /// Unhooks the grid and search-bar handlers, clears ViewSettings and every DataContext,
        /// then drops the presenter; a new EventHandler with the same target and method removes the
        /// earlier subscription.
        /// </summary>
        public void OnClose()
        {
            Presenter.OnClose();
            xamDataGrid1.RecordActivated -= xamDataGrid1_RecordActivated;
            BB.BusquedaClick -= new EventHandler(BB_BusquedaClick);
            xamGrdOpciones.ViewSettings = null;
            xamGrdOpciones.DataContext = null;
            xamDataGrid1.ViewSettings = null;
            xamDataGrid1.DataContext = null;
            grdCampos.DataContext = null;
            DataContext = null;
            Presenter = null;
        }
        #endregion
        #region [Eventos]

        private void BB_BusquedaClick(object? sender, EventArgs e)
        {
            Busqueda();
        }
        #endregion


        #region [Metodos]

        public void Busqueda()
        {
            Presenter.BusquedaTotal(BB.txtFiltro.Text);
            // Reset to null first because assigning the same collection instance again would not
            // change the property and the grid would not refresh.
            xamDataGrid1.DataContext = null;
            xamDataGrid1.DataContext = Presenter.ColDatos;
            // After a new search no row is selected, so the state returns to sinDatos and editing
            // is locked.
            ESTADO.Flag = EnumFlagsEstadoMantenimiento.sinDatos;
            grdCampos.IsEnabled = grdDesglose.IsEnabled = false;
        }

        public void ConfiguraBarraHerramientas()
        {
            MyAppCommands.ConfiguraBarraHerramientas(this);
        }

        public void SetVisibilityBB(int nPags, ushort nPag)
        {
            BB.SetVisibilityBB(nPags, nPag);
        }

        /// <summary>
        /// Page 0 shows the record count, e.g. 25 rows gives "25 registros"; any other page moves
        /// the progress bar to that page and updates the status text.
        /// </summary>
        public void SetBBValue(ushort nPag)
        {
            if (nPag == 0)
            {
                string sRegistros = xamDataGrid1.Records.Count().ToString() + " registros";
                BB.SetValueZero(sRegistros);
            }
            else
            {
                BB.PB.Value = nPag;
                SetStringEstado(nPag);
            }
        }

        public void SetStringEstado(ushort nPag)
        {
            BB.SetStringEstado(nPag);
        }

        #endregion

        #region [Miembros]

        #endregion

        #region [Eventos XamDataGrid]
        /// <summary>
        /// Only rows that OAS.EsDataRecord accepts load an entity; the state is BuscaDato while
        /// loading and becomes Mostrar once the panels are bound.
        /// </summary>
        private void xamDataGrid1_RecordActivated(object? sender, RecordActivatedEventArgs e)
        {
            if (xamDataGrid1.ActiveRecord != null && OAS.EsDataRecord(xamDataGrid1.ActiveRecord) == true)
            {
                ESTADO.Flag = EnumFlagsEstadoMantenimiento.BuscaDato;
                Plantilla_conversionDto? objrecs = ((DataRecord)xamDataGrid1.ActiveRecord).DataItem as Plantilla_conversionDto;
                if (objrecs != null)
                {
                    Presenter.RefreshEntity(objrecs.Codigo);
                    grdCampos.DataContext = _DatoActivo;
                    xamGrdOpciones.DataContext = null;
                    xamGrdOpciones.DataContext = Presenter.Lineas;
                    ESTADO.Flag = EnumFlagsEstadoMantenimiento.Mostrar;
                    grdCampos.IsEnabled = grdDesglose.IsEnabled = true;
                    // An existing template keeps its code, so the code box stays disabled while
                    // the other fields are editable.
                    txtCodigo.IsEnabled = false;
                }
            }
        }

        #endregion
        #region [CRUD]
        /// <summary>
        /// Passes one set of six toolbar flags when the active record is a data record and another
        /// set otherwise.
        /// </summary>
        private void RefrescaCabecera()
        {
            if (OAS.EsDataRecord(xamDataGrid1.ActiveRecord))
            {
                OAS.BotonesBarraPrincipal(true, true, true, false, false, true);
            }
            else
            {
                OAS.BotonesBarraPrincipal(true, false, false, false, false, false);
            }
        }

        private void NuevoDato()
        {
            Presenter.NuevoDato();
            grdCampos.DataContext = _DatoActivo;
            // Nulled before rebinding so the lines grid refreshes even when Lineas is the same
            // instance.
            xamGrdOpciones.DataContext = null;
            xamGrdOpciones.DataContext = Presenter.Lineas;
            // A new template needs a code, so txtCodigo is enabled here, unlike after
            // RecordActivated.
            txtCodigo.IsEnabled = grdCampos.IsEnabled = grdDesglose.IsEnabled = true;
        }

        private void GuardarDato()
        {
            Presenter.Guardar();
            // The list is reloaded only when the save raised no errors, so a failed save keeps the
            // current edit; messages are shown in both cases.
            if (!LiteralManager.HasErrors())
            {
                Busqueda();
            }
            MyAppCommands.ShowAllMessages();
        }

        private void BorrarDato()
        {
            Presenter.Borrar();
            // Same pattern as GuardarDato, but it shows messages through ShowMessages.
            if (!LiteralManager.HasErrors())
            {
                Busqueda();
            }
            MyAppCommands.ShowMessages();
        }
        #endregion

        #region [Eventos formulario]
        private void btnNuevaOpcion_Click(object sender, RoutedEventArgs e)
        {
            // Nothing happens unless both the origin and destination codes are filled in; the
            // extra code may be empty.
            if (!string.IsNullOrEmpty(txtCodigoOrigen.Text) && !string.IsNullOrEmpty(txtCodigoDestino.Text))
            {
                Presenter.AddLinea(txtCodigoOrigen.Text, txtCodigoDestino.Text, txtCodigoExtra.Text);
                if (!LiteralManager.HasErrors())
                {
                    xamGrdOpciones.DataContext = null;
                    xamGrdOpciones.DataContext = Presenter.Lineas;
                    // Focus goes back to the origin box to enter the next line.
                    txtCodigoOrigen.Focus();
                }
                else
                {
                    MyAppCommands.ShowAllMessages();
                }
            }
        }

        private void btnDelete_Click(object sender, RoutedEventArgs e)
        {
            // In the lines grid, the button's DataContext is the row's DataRecord; only rows whose
            // item is a line DTO are removed.
            if (((Button)sender).DataContext is DataRecord)
            {
                DataRecord? Dr = (DataRecord?)((Button)sender).DataContext;
                if (Dr != null)
                {
                    if (Dr.DataItem is Plantilla_conversion_lineaDto obj)
                    {
                        Presenter.DeleteLinea(obj);
                        xamGrdOpciones.DataContext = null;
                        xamGrdOpciones.DataContext = Presenter.Lineas;
                    }
                }
            }
            // Messages appear only when an error was recorded, so a successful delete is silent.
            if (LiteralManager.HasErrors())
            {
                MyAppCommands.ShowMessages();
            }
        }
        #endregion
    }

}
