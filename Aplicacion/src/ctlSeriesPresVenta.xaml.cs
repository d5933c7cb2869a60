/*
 * Three WPF maintenance screens for series records (ctlSeriesPresVenta, ctlSeriesSafata and
 * ctlSeriesTraspasos), each pairing a searchable Infragistics grid with an edit form. In each
 * screen a RestColModelV2 owns both the list shown in xamDataGrid1 and the single entity bound to
 * grdCampos; the _colDatos and _DatoActivo properties only read through to it. Control flows from
 * the BB search bar into Busqueda, and from row activation into the form in EDITANDO state.
 * Toolbar commands reach the model's save, new and delete calls, after which
 * LiteralManager.HasErrors decides whether the screen resets and MyAppCommands.ShowMessages
 * reports the outcome. Each save or delete also reloads a shared OAS series collection (in
 * ctlSeriesPresVenta only on success), and OnClose detaches handlers and bindings when the screen
 * closes.
 */
using BelteFen;
using System.Windows.Controls;
using System.Windows;
using Infragistics.Windows.DataPresenter;
using System.Windows.Input;
using static Aplicacion.ControlEmpresaSeries;
using Aplicacion.Model;
using Aplicacion.Extensions;
using System.Collections.Generic;
using System.Linq;
using Infragistics.Windows.DataPresenter.Events;
using MilaRo.RepositoryV2;

namespace Aplicacion
{
    public partial class ctlSeriesPresVenta : UserControl, Aplicacion.Interfaces.IFormDatos
    {
        /// <summary>
        /// Owns the record list and the active entity; it is created in the constructor because it
        /// needs BB, which exists only after InitializeComponent.
        /// </summary>
        Aplicacion.Model.RestColModelV2<Series_presupuestos_ventaDto> colDatosModel;
        string _menuName;
        public string MenuName
        {
            get => _menuName;
            set
            {
                _menuName = value;
                // Changing the menu name makes ESTADO recompute its state for the new name.
                ESTADO.EstadoCambiado();
            }
        }

        /// <summary>
        /// Setting MenuName first means ESTADO has already re-evaluated under the new name before
        /// its security rules for that menu are applied.
        /// </summary>
        public void AplicaSeguridad(string menuName)
        {
            MenuName = menuName;
            ESTADO.AplicaSeguridad(menuName);
        }
        /// <summary>
        /// Shared by every handler below: each state change (NUEVO, EDITANDO, CONSULTA) goes
        /// through CambiaAEstado on this instance.
        /// </summary>
        FlagEstadoMantenimiento ESTADO = new FlagEstadoMantenimiento(true, true, false, false, true, true, false);
        public ctlSeriesPresVenta()
        {
            ESTADO.Flag = 0; //sin estado inicial
            ESTADO.EsMantenimientoSimple = true;

            // InitializeComponent must run before the model is built, since named XAML elements
            // such as BB are assigned there and would otherwise still be null.
            InitializeComponent();
            colDatosModel = new Aplicacion.Model.RestColModelV2<Series_presupuestos_ventaDto>(BB, OAS.Uow.SeriesPresupuestosVenta);
        }

        /// <summary>
        /// grdCampos keeps the object it was given, so the handlers below reassign its DataContext
        /// after NewEntity or GetEntity to pick up whatever Entity now returns.
        /// </summary>
        Series_presupuestos_ventaDto _DatoActivo
        {
            get { return colDatosModel.Entity; }
        }

        /// <summary>
        /// xamDataGrid1 is bound to this list object in IniciaDatos; when reloading,
        /// RefreshColDatos receives the grid itself.
        /// </summary>
        List<Series_presupuestos_ventaDto> _colDatos
        {
            get { return colDatosModel.ColDatos; }
        }

        #region IFormControl

        void IFormControl.Guardar(object sender, ExecutedRoutedEventArgs e) { GuardarDato(); }
        /// <summary>
        /// Cancelar starts a blank entity in CONSULTA state with the code field locked, unlike
        /// Nuevo, which opens the blank entity for typing in NUEVO state.
        /// </summary>
        void IFormControl.Cancelar(object sender, ExecutedRoutedEventArgs e) { NuevoDatoTotal(); }
        void IFormControl.Nuevo(object sender, ExecutedRoutedEventArgs e) { NuevoDato(); }
        void IFormControl.Duplicar(object sender, ExecutedRoutedEventArgs e) { MessageBox.Show("No implementado"); }
        void IFormControl.Editar(object sender, System.Windows.Input.ExecutedRoutedEventArgs e) { MessageBox.Show("No implementado"); }
        void IFormControl.Borrar(object sender, ExecutedRoutedEventArgs e) { BorrarDato(); }
        void IFormControl.Imprimir(object sender, ExecutedRoutedEventArgs e) { MessageBox.Show("No hay nada que imprimir"); }
        void IFormControl.ExportarExcel(object sender, ExecutedRoutedEventArgs e)
        {
            // Exports the grid using the application-wide Excel options held in OAS.
            GlobalesClientes.ExtensoresUtiles.ExportaExcel(xamDataGrid1, OAS.OpcionesExcel);
        }

        void IFormControl.ExportarXPS(object sender, ExecutedRoutedEventArgs e)
        {
            GlobalesClientes.ExtensoresUtiles.ExportaXPS(xamDataGrid1);
        }

        void IFormControl.ImprimirGrid(object sender, ExecutedRoutedEventArgs e)
        {
            xamDataGrid1.ImprimirGrid("");
        }

        /// <summary>
        /// Binds the form to the current entity and the grid to the current list, as they stand at
        /// this moment.
        /// </summary>
        void IFormControl.IniciaDatos()
        {
            ConfiguraBarraHerramientas();
            grdCampos.DataContext = _DatoActivo;
            xamDataGrid1.DataContext = _colDatos;
        }

        void IFormControl.ControlActivado()
        {
            // Puts the cursor in the search bar's filter box whenever the screen becomes active,
            // and lets ESTADO refresh its state.
            BB.txtFiltro.Focus();
            ESTADO.EstadoCambiado();
        }

        #endregion



        #region RestForm
        private void BB_BusquedaClick(object sender, System.EventArgs e)
        {
            Busqueda();
        }

        /// <summary>
        /// Reloads the grid through the model; it is used by the search button and after a
        /// successful delete.
        /// </summary>
        public void Busqueda()
        {
            colDatosModel.RefreshColDatos(xamDataGrid1);
        }

        /// <summary>
        /// Forwards the page number to the search bar's status text.
        /// </summary>
        public void SetStringEstado(ushort nPag)
        {
            BB.SetStringEstado(nPag);
        }
        #endregion



        #region Form
        private void xamDataGrid1_RecordActivated(object sender, RecordActivatedEventArgs e)
        {
            // The cast to DataRecord below runs only when OAS.EsDataRecord accepts the active
            // record; otherwise activation leaves the form unchanged.
            if (OAS.EsDataRecord(xamDataGrid1.ActiveRecord))
            {
                // An existing record's code cannot be edited; only NuevoDato re-enables the field.
                txtCodigo.IsEnabled = false;
                Series_presupuestos_ventaDto data = (Series_presupuestos_ventaDto)((DataRecord)xamDataGrid1.ActiveRecord).DataItem;
                // Loads the grid row into the model as the active entity before the form is
                // rebound to it.
                colDatosModel.GetEntity(data);
                ESTADO.CambiaAEstado(Globales.EnumFlagsEstadoMantenimiento.EDITANDO);
                grdCampos.DataContext = _DatoActivo;
            }
        }
        private void GuardarDato()
        {
            // Validation comes before any save: if ValidarSerieAlGuardar rejects the series for
            // its company, the method returns without saving and without calling ShowMessages. A
            // null Cerrada is passed as false.
            if (!ValidarSerieAlGuardar("Pres_venta", _DatoActivo.Serie, _DatoActivo.Fk_empresa_habitual, _DatoActivo.Cerrada.GetValueOrDefault())) return;

            colDatosModel.SaveEntity();
            // The screen resets only when the save left no errors; on failure the form keeps the
            // entered values so they can be corrected.
            if (!Aplicacion.Extensions.LiteralManager.HasErrors())
            {
                colDatosModel.RefreshColDatos(xamDataGrid1);
                // The shared series collection in OAS is reloaded as well as this grid.
                OAS.colSeriesPresupuestosVenta.Refresh();
                NuevoDato();
            }
            // Runs on both outcomes once the save has been attempted.
            MyAppCommands.ShowMessages();
        }

        /// <summary>
        /// Starts a blank entity and opens it for input: the code field is enabled and focused, the
        /// state becomes NUEVO, and the form is rebound to the new entity.
        /// </summary>
        private void NuevoDato()
        {
            colDatosModel.NewEntity();
            txtCodigo.IsEnabled = true;
            txtCodigo.Focus();
            ESTADO.CambiaAEstado(Globales.EnumFlagsEstadoMantenimiento.NUEVO);
            grdCampos.DataContext = _DatoActivo;
        }

        /// <summary>
        /// Starts a blank entity but keeps the code field disabled and the state in CONSULTA, the
        /// resting state after Cancelar or a successful delete.
        /// </summary>
        private void NuevoDatoTotal()
        {
            colDatosModel.NewEntity();
            txtCodigo.IsEnabled = false;
            ESTADO.CambiaAEstado(Globales.EnumFlagsEstadoMantenimiento.CONSULTA);
        }

        /// <summary>
        /// On success the grid and the shared OAS collection are reloaded and the screen returns to
        /// CONSULTA; messages are shown on both outcomes.
        /// </summary>
        private void BorrarDato()
        {
            colDatosModel.DeleteEntity();
            if (!Aplicacion.Extensions.LiteralManager.HasErrors())
            {
                Busqueda();
                OAS.colSeriesPresupuestosVenta.Refresh();
                NuevoDatoTotal();
            }

            MyAppCommands.ShowMessages();
        }
        #endregion



        /// <summary>
        /// Lets MyAppCommands set up the toolbar for this control.
        /// </summary>
        public void ConfiguraBarraHerramientas()
        {
            MyAppCommands.ConfiguraBarraHerramientas(this);
        }

        /// <summary>
        /// Runs when the screen closes: handlers are detached and every binding is cleared, so the
        /// grid, the form and the model no longer reference one another.
        /// </summary>
        public void OnClose()
        {
            xamDataGrid1.RecordActivated -= xamDataGrid1_RecordActivated;
            BB.BusquedaClick -= BB_BusquedaClick;
            xamDataGrid1.ViewSettings = null;
            xamDataGrid1.DataContext = null;
            grdCampos.DataContext = null;
            this.DataContext = null;
            colDatosModel.OnClose();
            // After this, every method that reads colDatosModel would throw a
            // NullReferenceException, so nothing may call into the control after OnClose.
            colDatosModel = null;
        }
    }

    public partial class ctlSeriesSafata : UserControl, Aplicacion.Interfaces.IFormDatos
    {
        #region campos
        /// <summary>
        /// Same role as colDatosModel in ctlSeriesPresVenta: the source of both the grid list and
        /// the active entity.
        /// </summary>
        Aplicacion.Model.RestColModelV2<Series_safataDto> _restColModel;
        string _menuName;
        public string MenuName
        {
            get => _menuName;
            set
            {
                _menuName = value;
                // Keeps ESTADO in step with the menu name, as in the other screens.
                ESTADO.EstadoCambiado();
            }
        }

        public void AplicaSeguridad(string menuName)
        {
            MenuName = menuName;
            ESTADO.AplicaSeguridad(menuName);
        }
        /// <summary>
        /// Maintenance state for this screen, created with the same flags as in ctlSeriesPresVenta.
        /// </summary>
        FlagEstadoMantenimiento ESTADO = new FlagEstadoMantenimiento(true, true, false, false, true, true, false);


        #endregion
        public ctlSeriesSafata()
        {
            ESTADO.Flag = 0; //sin estado inicial
            ESTADO.EsMantenimientoSimple = true;


            InitializeComponent();
            // BB is only assigned by InitializeComponent, so the model must be built after it.
            _restColModel = new Model.RestColModelV2<Series_safataDto>(BB, OAS.Uow.SeriesSafata);
        }


        #region private members

        /// <summary>
        /// grdCampos is rebound to this value after each NewEntity or GetEntity.
        /// </summary>
        Series_safataDto _DatoActivo
        {
            get { return _restColModel.Entity; }
        }
        List<Series_safataDto> _colDatos
        {
            get { return _restColModel.ColDatos; }
        }
        #endregion

        #region IFormControl

        void IFormControl.Guardar(object sender, ExecutedRoutedEventArgs e) { GuardarDato(); }
        void IFormControl.Cancelar(object sender, ExecutedRoutedEventArgs e) { NuevoDatoTotal(); }
        void IFormControl.Nuevo(object sender, ExecutedRoutedEventArgs e) { NuevoDato(); }
        void IFormControl.Duplicar(object sender, ExecutedRoutedEventArgs e) { MessageBox.Show("No implementado"); }
        void IFormControl.Editar(object sender, System.Windows.Input.ExecutedRoutedEventArgs e) { MessageBox.Show("No implementado"); }
        void IFormControl.Borrar(object sender, ExecutedRoutedEventArgs e) { BorrarDato(); }
        void IFormControl.Imprimir(object sender, ExecutedRoutedEventArgs e) { MessageBox.Show("No hay nada que imprimir"); }
        void IFormControl.ExportarExcel(object sender, ExecutedRoutedEventArgs e)
        {
            GlobalesClientes.ExtensoresUtiles.ExportaExcel(xamDataGrid1, OAS.OpcionesExcel);
        }

        void IFormControl.ExportarXPS(object sender, ExecutedRoutedEventArgs e)
        {
            GlobalesClientes.ExtensoresUtiles.ExportaXPS(xamDataGrid1);
        }

        void IFormControl.ImprimirGrid(object sender, ExecutedRoutedEventArgs e)
        {
            xamDataGrid1.ImprimirGrid("");
        }

        void IFormControl.IniciaDatos()
        {
            ConfiguraBarraHerramientas();
            grdCampos.DataContext = _DatoActivo;
            xamDataGrid1.DataContext = _colDatos;
        }

        void IFormControl.ControlActivado()
        {
            BB.txtFiltro.Focus();
            ESTADO.EstadoCambiado();
        }


        #endregion


        #region RestForm
        private void BB_BusquedaClick(object sender, System.EventArgs e)
        {
            Busqueda();
        }

        public void Busqueda()
        {
            _restColModel.RefreshColDatos(xamDataGrid1);
        }

        /// <summary>
        /// Forwards the page count and the current page to the search bar.
        /// </summary>
        public void SetVisibilityBB(int nPags, ushort nPag)
        {
            BB.SetVisibilityBB(nPags, nPag);
        }
        /// <summary>
        /// Page 0 is reported as a record total: with 25 top-level grid records, BB.SetValueZero
        /// receives "25 registros". Any other page number moves BB's progress bar to that value and
        /// updates the status text.
        /// </summary>
        public void SetBBValue(ushort nPag)
        {
            if (nPag == 0)
            {
                string sTotalRegistros = xamDataGrid1.Records.Count().ToString() + " registros";
                BB.SetValueZero(sTotalRegistros);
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



        #region Form
        private void xamDataGrid1_RecordActivated(object sender, RecordActivatedEventArgs e)
        {
            // Same guard as in ctlSeriesPresVenta: the DataRecord cast only runs for records that
            // OAS.EsDataRecord accepts.
            if (OAS.EsDataRecord(xamDataGrid1.ActiveRecord))
            {
                txtCodigo.IsEnabled = false;
                Series_safataDto data = (Series_safataDto)((DataRecord)xamDataGrid1.ActiveRecord).DataItem;
                _restColModel.GetEntity(data);
                ESTADO.CambiaAEstado(Globales.EnumFlagsEstadoMantenimiento.EDITANDO);
                grdCampos.DataContext = _DatoActivo;
            }

        }

        /// <summary>
        /// There is no validation step here; SaveEntity runs directly.
        /// </summary>
        private void GuardarDato()
        {
            _restColModel.SaveEntity();
            // The grid and the shared OAS collection are reloaded even when the save reported
            // errors; only a clean save moves on to a new blank record.
            Busqueda();
            OAS.colSeriesSafata.Refresh();
            if (!Aplicacion.Extensions.LiteralManager.HasErrors())
                NuevoDato();

            MyAppCommands.ShowMessages();
        }

        private void NuevoDato()
        {
            _restColModel.NewEntity();
            txtCodigo.IsEnabled = true;
            txtCodigo.Focus();
            ESTADO.CambiaAEstado(Globales.EnumFlagsEstadoMantenimiento.NUEVO);
            grdCampos.DataContext = _DatoActivo;
        }

        /// <summary>
        /// Resting state after Cancelar: a blank entity, the code field locked, and CONSULTA.
        /// </summary>
        private void NuevoDatoTotal()
        {
            _restColModel.NewEntity();
            txtCodigo.IsEnabled = false;
            ESTADO.CambiaAEstado(Globales.EnumFlagsEstadoMantenimiento.CONSULTA);
        }

        /// <summary>
        /// As with saving, a delete reloads the grid and the shared collection on both outcomes. On
        /// success the screen opens a new record in NUEVO state rather than CONSULTA.
        /// </summary>
        private void BorrarDato()
        {
            _restColModel.DeleteEntity();
            Busqueda();
            OAS.colSeriesSafata.Refresh();
            if (!Aplicacion.Extensions.LiteralManager.HasErrors())
                NuevoDato();

            MyAppCommands.ShowMessages();
        }
        #endregion

        public void ConfiguraBarraHerramientas()
        {
            MyAppCommands.ConfiguraBarraHerramientas(this);
        }

        /// <summary>
        /// The model is closed first, then handlers and bindings are released; the model reference
        /// itself is kept.
        /// </summary>
        public void OnClose()
        {
            _restColModel.OnClose();
            xamDataGrid1.RecordActivated -= xamDataGrid1_RecordActivated;
            BB.BusquedaClick -= BB_BusquedaClick;
            xamDataGrid1.ViewSettings = null;
            xamDataGrid1.DataContext = null;
            grdCampos.DataContext = null;
            this.DataContext = null;
        }



        private void xamNumericEditor1_LostFocus(object sender, RoutedEventArgs e)
        {
            MessageBox.Show(_DatoActivo.Ultimo_numero.ToString());
        }
    }
    public partial class ctlSeriesTraspasos : UserControl, Aplicacion.Interfaces.IFormDatos
    {
        #region campos
        /// <summary>
        /// Source of the grid list and the active entity, built after InitializeComponent because
        /// it needs BB.
        /// </summary>
        Aplicacion.Model.RestColModelV2<Series_traspasosDto> _restColModel;
        string _menuName;
        public string MenuName
        {
            get => _menuName;
            set
            {
                _menuName = value;
                ESTADO.EstadoCambiado();
            }
        }

        public void AplicaSeguridad(string menuName)
        {
            MenuName = menuName;
            ESTADO.AplicaSeguridad(menuName);
        }
        /// <summary>
        /// Maintenance state, created with the same constructor flags as the other two screens.
        /// </summary>
        FlagEstadoMantenimiento ESTADO = new FlagEstadoMantenimiento(true, true, false, false, true, true, false);


        #endregion
        public ctlSeriesTraspasos()
        {
            ESTADO.Flag = 0; //sin estado inicial
            ESTADO.EsMantenimientoSimple = true;


            InitializeComponent();
            _restColModel = new Model.RestColModelV2<Series_traspasosDto>(BB, OAS.Uow.SeriesTraspasos);
        }


        #region private members

        Series_traspasosDto _DatoActivo
        {
            get { return _restColModel.Entity; }
        }
        List<Series_traspasosDto> _colDatos
        {
            get { return _restColModel.ColDatos; }
        }
        #endregion

        #region IFormControl

        void IFormControl.Guardar(object sender, ExecutedRoutedEventArgs e) { GuardarDato(); }
        void IFormControl.Cancelar(object sender, ExecutedRoutedEventArgs e) { NuevoDatoTotal(); }
        void IFormControl.Nuevo(object sender, ExecutedRoutedEventArgs e) { NuevoDato(); }
        void IFormControl.Duplicar(object sender, ExecutedRoutedEventArgs e) { MessageBox.Show("No implementado"); }
        void IFormControl.Editar(object sender, System.Windows.Input.ExecutedRoutedEventArgs e) { MessageBox.Show("No implementado"); }
        void IFormControl.Borrar(object sender, ExecutedRoutedEventArgs e) { BorrarDato(); }
        void IFormControl.Imprimir(object sender, ExecutedRoutedEventArgs e) { MessageBox.Show("No hay nada que imprimir"); }
        void IFormControl.ExportarExcel(object sender, ExecutedRoutedEventArgs e)
        {
            GlobalesClientes.ExtensoresUtiles.ExportaExcel(xamDataGrid1, OAS.OpcionesExcel);
        }

        void IFormControl.ExportarXPS(object sender, ExecutedRoutedEventArgs e)
        {
            GlobalesClientes.ExtensoresUtiles.ExportaXPS(xamDataGrid1);
        }

        void IFormControl.ImprimirGrid(object sender, ExecutedRoutedEventArgs e)
        {
            xamDataGrid1.ImprimirGrid("");
        }

        /// <summary>
        /// Binds the form and the grid to the model's current entity and list.
        /// </summary>
        void IFormControl.IniciaDatos()
        {
            grdCampos.DataContext = _DatoActivo;
            xamDataGrid1.DataContext = _colDatos;
        }

        void IFormControl.ControlActivado()
        {
            BB.txtFiltro.Focus();
            ESTADO.EstadoCambiado();
        }


        #endregion



        #region RestForm
        private void BB_BusquedaClick(object sender, System.EventArgs e)
        {
            Busqueda();
        }

        public void Busqueda()
        {
            _restColModel.RefreshColDatos(xamDataGrid1);
        }

        public void SetVisibilityBB(int nPags, ushort nPag)
        {
            BB.SetVisibilityBB(nPags, nPag);
        }
        /// <summary>
        /// Page 0 shows the grid's record total, for example "12 registros"; any other page sets
        /// BB's progress bar and status text.
        /// </summary>
        public void SetBBValue(ushort nPag)
        {
            if (nPag == 0)
            {
                string sTotalRegistros = xamDataGrid1.Records.Count().ToString() + " registros";
                BB.SetValueZero(sTotalRegistros);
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



        #region Form
        /// <summary>
        /// Activating a grid row that OAS.EsDataRecord accepts loads it into the model, locks the
        /// code field and switches to EDITANDO.
        /// </summary>
        private void xamDataGrid1_RecordActivated(object sender, RecordActivatedEventArgs e)
        {
            if (OAS.EsDataRecord(xamDataGrid1.ActiveRecord))
            {
                txtCodigo.IsEnabled = false;
                Series_traspasosDto data = (Series_traspasosDto)((DataRecord)xamDataGrid1.ActiveRecord).DataItem;
                _restColModel.GetEntity(data);
                ESTADO.CambiaAEstado(Globales.EnumFlagsEstadoMantenimiento.EDITANDO);
                grdCampos.DataContext = _DatoActivo;
            }
        }

        /// <summary>
        /// Saving reloads the grid and the shared OAS.colSeriesTraspaso collection on both
        /// outcomes; only a save without errors starts a new record.
        /// </summary>
        private void GuardarDato()
        {
            _restColModel.SaveEntity();
            Busqueda();
            OAS.colSeriesTraspaso.Refresh();
            if (!Aplicacion.Extensions.LiteralManager.HasErrors())
                NuevoDato();
            MyAppCommands.ShowMessages();
        }

        private void NuevoDato()
        {
            _restColModel.NewEntity();
            txtCodigo.IsEnabled = true;
            txtCodigo.Focus();
            ESTADO.CambiaAEstado(Globales.EnumFlagsEstadoMantenimiento.NUEVO);
            grdCampos.DataContext = _DatoActivo;
        }

        private void NuevoDatoTotal()
        {
            _restColModel.NewEntity();
            // Rebinding here makes the form show the blank entity as soon as Cancelar runs.
            grdCampos.DataContext = _DatoActivo;
            txtCodigo.IsEnabled = false;
            ESTADO.CambiaAEstado(Globales.EnumFlagsEstadoMantenimiento.CONSULTA);
        }

        /// <summary>
        /// On a successful delete the screen opens a new record in NUEVO state; the reloads run
        /// regardless of the outcome.
        /// </summary>
        private void BorrarDato()
        {
            _restColModel.DeleteEntity();
            Busqueda();
            OAS.colSeriesTraspaso.Refresh();
            if (!Aplicacion.Extensions.LiteralManager.HasErrors())
                NuevoDato();

            MyAppCommands.ShowMessages();
        }
        #endregion

        public void ConfiguraBarraHerramientas()
        {
            MyAppCommands.ConfiguraBarraHerramientas(this);
        }

        /// <summary>
        /// Closes the model first, then detaches the grid and search-bar handlers and clears every
        /// DataContext.
        /// </summary>
        public void OnClose()
        {
            _restColModel.OnClose();
            xamDataGrid1.RecordActivated -= xamDataGrid1_RecordActivated;
            BB.BusquedaClick -= BB_BusquedaClick;
            xamDataGrid1.ViewSettings = null;
            xamDataGrid1.DataContext = null;
            grdCampos.DataContext = null;
            this.DataContext = null;
        }



        private void xamNumericEditor1_LostFocus(object sender, RoutedEventArgs e)
        {
            MessageBox.Show(_DatoActivo.Ultimo_numero.ToString());
        }
    }
}
