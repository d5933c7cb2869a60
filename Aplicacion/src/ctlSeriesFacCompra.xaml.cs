/*
 * A WPF user control for maintaining Series_facturas_compraDto records, using the same
 * grid-plus-form pattern over a RestColModelV2. Toolbar commands reach GuardarDato, NuevoDato,
 * NuevoDatoTotal and BorrarDato through explicit IFormControl members. Each entity change goes
 * through RefrescaContextos, which rebinds both the form and the grid. Saving first passes the
 * series through ControlEmpresaSeries.ValidarSerieAlGuardar and does nothing if that returns
 * false.
 */
using Aplicacion.Controls;
using Aplicacion.Extensions;
using Aplicacion.Model;
using BelteFen;
using Globales;
using GlobalesClientes;
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;

namespace Aplicacion
{
    /// <summary>
    /// Lógica de interacción para ctlSeriesFacCompra.xaml
    /// </summary>
    public partial class ctlSeriesFacCompra : UserControl, Interfaces.IFormDatos, IFormControlBarraPrincipal
    {
        /// <summary>
        /// Holds the active entity and the list read by _DatoActivo and _colDatos.
        /// </summary>
        private RestColModelV2<Series_facturas_compraDto> _restColModel;

        /// <summary>
        /// Maintenance-state tracker that starts in NULO and moves among NULO, NUEVO and EDITANDO.
        /// </summary>
        private FlagEstadoMantenimiento ESTADO = new FlagEstadoMantenimiento(true, true, false, false, true, true, false);

        public ctlSeriesFacCompra()
        {
            ESTADO.Flag = EnumFlagsEstadoMantenimiento.NULO;
            ESTADO.EsMantenimientoSimple = true;
            InitializeComponent();
            // Built after InitializeComponent, which assigns the BB element the model receives.
            _restColModel = new RestColModelV2<Series_facturas_compraDto>(this.BB, OAS.Uow.SeriesFacturasCompra);
        }


        private Series_facturas_compraDto _DatoActivo => _restColModel.Entity;

        private List<Series_facturas_compraDto> _colDatos => _restColModel.ColDatos;

        #region IFormControl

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

        void IFormControl.Guardar(object sender, System.Windows.Input.ExecutedRoutedEventArgs e) => GuardarDato();

        void IFormControl.Cancelar(object sender, System.Windows.Input.ExecutedRoutedEventArgs e) => NuevoDatoTotal();

        void IFormControl.Nuevo(object sender, System.Windows.Input.ExecutedRoutedEventArgs e) => NuevoDato();

        void IFormControl.Duplicar(object sender, System.Windows.Input.ExecutedRoutedEventArgs e)
        {
            MessageBox.Show("No implementado");
        }

        void IFormControl.Editar(object sender, System.Windows.Input.ExecutedRoutedEventArgs e)
        {
            MessageBox.Show("No implementado");
        }

        void IFormControl.Borrar(object sender, System.Windows.Input.ExecutedRoutedEventArgs e) => BorrarDato();

        void IFormControl.Imprimir(object sender, System.Windows.Input.ExecutedRoutedEventArgs e)
        {
            MessageBox.Show("No hay nada que imprimir");
        }

        void IFormControl.ExportarExcel(object sender, System.Windows.Input.ExecutedRoutedEventArgs e) => xamDataGrid1.ExportaExcel(OAS.OpcionesExcel);

        void IFormControl.ExportarXPS(object sender, System.Windows.Input.ExecutedRoutedEventArgs e) => xamDataGrid1.ExportaXPS();

        void IFormControl.ImprimirGrid(object sender, System.Windows.Input.ExecutedRoutedEventArgs e) => xamDataGrid1.ImprimirGrid("");

        /// <summary>
        /// The toolbar is configured before the form and grid are bound.
        /// </summary>
        void IFormControl.IniciaDatos()
        {
            ConfiguraBarraHerramientas();
            RefrescaContextos();
        }

        /// <summary>
        /// Rebinds both panels, so the grid's DataContext is reassigned after every entity change
        /// as well as the form's.
        /// </summary>
        private void RefrescaContextos()
        {
            grdCampos.DataContext = _DatoActivo;
            xamDataGrid1.DataContext = _colDatos;
        }

        void IFormControl.ControlActivado()
        {
            ESTADO.EstadoCambiado(); // Solicitar que la barra refresque sus botones
            BB.txtFiltro.Focus();
        }

        private void BB_BusquedaClick(object sender, EventArgs e)
        {
            Busqueda();
        }

        public void Busqueda()
        {
            _restColModel.RefreshColDatos(xamDataGrid1);
        }

        #endregion

        public void SetStringEstado(ushort nPag) => BB.SetStringEstado(nPag);

        private void xamDataGrid1_RecordActivated(object sender, Infragistics.Windows.DataPresenter.Events.RecordActivatedEventArgs e)
        {
            // Rows that OAS.EsDataRecord rejects are skipped before the DataRecord cast.
            if (OAS.EsDataRecord(xamDataGrid1.ActiveRecord))
            {
                // The code field stays locked while editing an existing record; only NuevoDato
                // enables it.
                txtCodigo.IsEnabled = false;
                var datoact = (Series_facturas_compraDto)((Infragistics.Windows.DataPresenter.DataRecord)xamDataGrid1.ActiveRecord).DataItem;
                _restColModel.GetEntity(datoact);
                ESTADO.CambiaAEstado(EnumFlagsEstadoMantenimiento.EDITANDO);
                RefrescaContextos();
            }
        }

        #region Funciones carga de datos

        private void GuardarDato()
        {
            // Validation gets the "Fac_compra" kind, the series, the usual company key and the
            // closed flag, with a null Cerrada read as false. On failure the method returns before
            // saving and before ShowMessages, leaving the entity in the form.
            if (!ControlEmpresaSeries.ValidarSerieAlGuardar("Fac_compra", _DatoActivo.Serie, _DatoActivo.Fk_empresa_habitual, _DatoActivo.Cerrada.GetValueOrDefault()))
            {
                return;
            }

            _restColModel.SaveEntity();

            if (!LiteralManager.HasErrors())
            {
                // Reloads the grid directly, the same call Busqueda makes, then refreshes the
                // shared OAS.colSeriesFacturasCompra.
                _restColModel.RefreshColDatos(xamDataGrid1);
                OAS.colSeriesFacturasCompra.Refresh();
                NuevoDato();
            }

            MyAppCommands.ShowMessages();
        }

        private void NuevoDato()
        {
            _restColModel.NewEntity();
            txtCodigo.IsEnabled = true;
            txtCodigo.Focus();

            ESTADO.CambiaAEstado(EnumFlagsEstadoMantenimiento.NUEVO);
            RefrescaContextos();
        }

        /// <summary>
        /// Cancel leaves a blank entity in NULO with the code field disabled.
        /// </summary>
        private void NuevoDatoTotal()
        {
            _restColModel.NewEntity();
            txtCodigo.IsEnabled = false;
            ESTADO.CambiaAEstado(EnumFlagsEstadoMantenimiento.NULO);
            RefrescaContextos();
        }

        private void BorrarDato()
        {
            // Deletion is not validated; the refresh and new record happen only when no errors
            // were logged.
            _restColModel.DeleteEntity();

            if (!LiteralManager.HasErrors())
            {
                _restColModel.RefreshColDatos(xamDataGrid1);
                OAS.colSeriesFacturasCompra.Refresh();
                NuevoDato();
            }

            MyAppCommands.ShowMessages();
        }

        #endregion

        public void ConfiguraBarraHerramientas()
        {
            MyAppCommands.ConfiguraBarraHerramientas(this);
        }

        public void OnClose()
        {
            // Closes the model, then detaches handlers and clears contexts so the grid and form
            // release the model's data.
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

        private void UserControl_Loaded(object sender, RoutedEventArgs e)
        {
            // On load, focus goes to the search filter box, as it does in ControlActivado.
            BB.txtFiltro.Focus();
        }
    }
}
