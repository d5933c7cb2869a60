/*
 * Maintains Series_calidadDto records, with a grid showing the list held by a RestColModelV2 and a
 * field panel bound to that model's current entity. Toolbar commands arrive through explicit
 * IFormControl members and go to helpers that create, save or delete the entity. Save and delete
 * then re-query the grid and refresh OAS.colSeriesCalidad. ESTADO moves between NUEVO, EDITANDO
 * and CONSULTA as these helpers run. Each helper that changes the entity also reassigns
 * grdCampos.DataContext. OnClose detaches the handlers and clears every binding.
 */
using Aplicacion.Extensions;
using Globales;
using Infragistics.Windows.DataPresenter;
using MilaRo.RepositoryV2;
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using BelteFen;
using MilaRo;
using Aplicacion.Model;
using Aplicacion.Interfaces;
using Aplicacion.Controls;


namespace Aplicacion.Views
{
    /// <summary>
    /// Mantenimiento de ctlSeriesCalidad
    /// </summary>
    public partial class ctlSeriesCalidad : UserControl, IFormDatos
    {
        #region Miembros

        /// <summary>
        /// Holds both the current entity and the loaded list; _DatoActivo and _colDatos only read
        /// through to it.
        /// </summary>
        private RestColModelV2<Series_calidadDto> _restColModel;
        private string _menuName;

        /// <summary>
        /// Every assignment, including the one made by AplicaSeguridad, also calls
        /// ESTADO.EstadoCambiado.
        /// </summary>
        public string MenuName
        {
            get => _menuName;
            set
            {
                _menuName = value;
                ESTADO.EstadoCambiado();
            }
        }

        /// <summary>
        /// The name is stored first, so the setter signals a state change before ESTADO applies the
        /// security for that menu.
        /// </summary>
        public void AplicaSeguridad(string menuName)
        {
            MenuName = menuName;
            ESTADO.AplicaSeguridad(menuName);
        }

        #endregion

        /// <summary>
        /// Estado del mantenimiento
        /// </summary>
        private readonly FlagEstadoMantenimiento ESTADO = new FlagEstadoMantenimiento(true, true, false, false, true, true, false);
        
        /// <summary>
        /// Constructor
        /// </summary>
        public ctlSeriesCalidad()
        {
            // The form starts in NULO. InitializeComponent must run before the model is built,
            // because the model is given BB, which the markup creates.
            ESTADO.Flag = EnumFlagsEstadoMantenimiento.NULO;
            ESTADO.EsMantenimientoSimple = true;
            InitializeComponent();
            _restColModel = new RestColModelV2<Series_calidadDto>(BB, OAS.Uow.SeriesCalidad);
        }

        /// <summary>
        /// Read on each call. Every method that calls NewEntity or GetEntity rebinds grdCampos from
        /// it afterwards.
        /// </summary>
        private Series_calidadDto _DatoActivo
        {
            get { return _restColModel.Entity; }
        }

        private List<Series_calidadDto> _colDatos
        {
            get { return _restColModel.ColDatos; }
        }

        #region Los eventos de los comandos
        /*
        * Aquí los comandos que dispara la barra principal por defecto y deben ser tratados previamente al Enrutado
        */
        void IFormControl.Guardar(object sender, ExecutedRoutedEventArgs e) { GuardarDato(); }
        /// <summary>
        /// Cancel does not restore the previous record. It starts a blank entity in CONSULTA with
        /// the code box locked.
        /// </summary>
        void IFormControl.Cancelar(object sender, ExecutedRoutedEventArgs e) { NuevoDatoTotal(); }
        void IFormControl.Nuevo(object sender, ExecutedRoutedEventArgs e) { NuevoDato(); }
        void IFormControl.Duplicar(object sender, ExecutedRoutedEventArgs e) { MessageBox.Show("No implementado"); }
        void IFormControl.Editar(object sender, ExecutedRoutedEventArgs e) { MessageBox.Show("No implementado"); }
        void IFormControl.Borrar(object sender, ExecutedRoutedEventArgs e) { BorrarDato(); }
        void IFormControl.Imprimir(object sender, ExecutedRoutedEventArgs e) { MessageBox.Show("No hay nada que imprimir"); }
        void IFormControl.ExportarExcel(object sender, ExecutedRoutedEventArgs e) { GlobalesClientes.ExtensoresUtiles.ExportaExcel(xamDataGrid1, OAS.OpcionesExcel); }
        void IFormControl.ExportarXPS(object sender, ExecutedRoutedEventArgs e) { GlobalesClientes.ExtensoresUtiles.ExportaXPS(xamDataGrid1); }
        void IFormControl.ImprimirGrid(object sender, ExecutedRoutedEventArgs e) { xamDataGrid1.ImprimirGrid(); }
        #endregion


        /// <summary>
        /// Esto es para cargar datos iniciales
        /// </summary>
        void IFormControl.IniciaDatos()
        {
            // Binds the panel and grid to the model's objects without running a query.
            grdCampos.DataContext = _DatoActivo;
            xamDataGrid1.DataContext = _colDatos;
        }

        void IFormControl.ControlActivado()
        {
            // Focuses BB.txtFiltro and signals ESTADO again each time the control becomes active.
            BB.txtFiltro.Focus();
            ESTADO.EstadoCambiado();
        }

        #region Los eventos de los controles
        private void BB_BusquedaClick(object sender, EventArgs e)
        {
            Busqueda();
        }

        public void Busqueda()
        {
            // The model is handed the grid so it can refresh the list shown there.
            _restColModel.RefreshColDatos(xamDataGrid1);
        }

        public void SetStringEstado(ushort nPag)
        {
            BB.SetStringEstado(nPag);
        }

        private void xamDataGrid1_RecordActivated(object sender, Infragistics.Windows.DataPresenter.Events.RecordActivatedEventArgs e)
        {
            // Only records that OAS.EsDataRecord accepts load an entity; any other active record
            // leaves the form as it was.
            if (OAS.EsDataRecord(xamDataGrid1.ActiveRecord))
            {
                //No dejo que cambie la llave
                txtCodigo.IsEnabled = false;
                // The row's DataItem is passed to GetEntity, and the panel is rebound to the
                // model's entity afterwards.
                Series_calidadDto Item = (Series_calidadDto)((DataRecord)xamDataGrid1.ActiveRecord).DataItem;
                _restColModel.GetEntity(Item);

                ESTADO.CambiaAEstado(EnumFlagsEstadoMantenimiento.EDITANDO);
                grdCampos.DataContext = _DatoActivo;
            }
        }

        private void GuardarDato()
        {
            // The grid is re-queried and the shared list refreshed after every save, whatever
            // messages the save produced. ShowMessages runs last.
            _restColModel.SaveEntity();
            Busqueda();
            OAS.colSeriesCalidad.Refresh();
            MyAppCommands.ShowMessages();
        }

        private void NuevoDato()
        {
            // This is the only place the code box is enabled, so the key can be typed for a new
            // entity but not for one chosen in the grid.
            _restColModel.NewEntity();
            txtCodigo.IsEnabled = true;
            txtCodigo.Focus();
            ESTADO.CambiaAEstado(EnumFlagsEstadoMantenimiento.NUEVO);
            grdCampos.DataContext = _DatoActivo;

        }

        /// <summary>
        /// Shared by Cancel and by a successful delete. It leaves a blank entity the user cannot
        /// key until Nuevo is run.
        /// </summary>
        private void NuevoDatoTotal()
        {
            _restColModel.NewEntity();
            txtCodigo.IsEnabled = false;
            ESTADO.CambiaAEstado(EnumFlagsEstadoMantenimiento.CONSULTA);
            grdCampos.DataContext = _DatoActivo;

        }

        private void BorrarDato()
        {
            // Re-query, refresh and reset happen only when LiteralManager reports no errors, but
            // messages are shown in both cases.
            _restColModel.DeleteEntity();
            if (!LiteralManager.HasErrors())
            {
                Busqueda();
                OAS.colSeriesCalidad.Refresh();
                NuevoDatoTotal();
            }
            MyAppCommands.ShowMessages();
        }
        #endregion

        //Por defecto todos los botones de mantenimientos están configurados, para cambiar hay que sobreescribir este método en los forms quieran unos botones y eventos determinados.
        public void ConfiguraBarraHerramientas()
        {
            //Habilitar comandos / Deshabilitar comandos
            MyAppCommands.ConfiguraBarraHerramientas(this);
        }

        /// <summary>
        /// Releases the model, then unhooks the grid and search handlers and clears the grid
        /// settings and all bindings. Call it last.
        /// </summary>
        public void OnClose()
        {
            _restColModel.OnClose();
            //Un saludo a los eventos
            xamDataGrid1.RecordActivated -= xamDataGrid1_RecordActivated;
            BB.BusquedaClick -= BB_BusquedaClick;
            xamDataGrid1.ViewSettings = null;
            xamDataGrid1.DataContext = null;
            grdCampos.DataContext = null;
            DataContext = null;
        }
    }
}
