/*
 * Maintains sales-order series records in a WPF user control with the same structure as the
 * purchase-order control. A RestColModelV2 supplies the grid list and the active entity edited in
 * grdCampos. Toolbar commands reach it through the explicit IFormControl methods. This control
 * also fills cboSerieAlbVenta from OAS.colSeriesAlbaranesVenta. IniciaDatos binds the grid and
 * then starts a blank entity. Later steps rebind only the form, and save or delete refresh
 * OAS.colSeriesPedidosVenta on success.
 */
using Aplicacion.Extensions;
using Aplicacion.Interfaces;
using Aplicacion.Model;
using Infragistics.Windows.DataPresenter;
using Infragistics.Windows.DataPresenter.Events;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using BelteFen;
using MilaRo.RepositoryV2;
using Globales;
using GlobalesClientes;

namespace Aplicacion
{
    public partial class ctlSeriesPedVenta : UserControl, IFormDatos
    {
        /// <summary>
        /// Owns the grid's list and the entity being edited; _DatoActivo and _colDatos read through
        /// it.
        /// </summary>
        private RestColModelV2<Series_pedidos_ventaDto> colDatosModel;

        /// <summary>
        /// The constructor resets Flag to NULO, and CambiaAEstado changes it as records are
        /// activated or created.
        /// </summary>
        private FlagEstadoMantenimiento ESTADO = new(true, true, false, false, true, true, false);

        private string _menuName;
        /// <summary>
        /// The setter notifies ESTADO, so assigning a menu name re-evaluates state-dependent
        /// behaviour.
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

        public void AplicaSeguridad(string menuName)
        {
            MenuName = menuName;
            ESTADO.AplicaSeguridad(menuName);
        }

        /// <summary>
        /// The combo source and the model are set only after InitializeComponent has created
        /// cboSerieAlbVenta and BB.
        /// </summary>
        public ctlSeriesPedVenta()
		{
            ESTADO.Flag = EnumFlagsEstadoMantenimiento.NULO;
            ESTADO.EsMantenimientoSimple = true;
            InitializeComponent();
			cboSerieAlbVenta.ItemsSource = OAS.colSeriesAlbaranesVenta;

            colDatosModel = new RestColModelV2<Series_pedidos_ventaDto>(BB, OAS.Uow.Series_pedidos_venta);
        }
        /// <summary>
        /// Returns the model's current entity, which changes after NewEntity or GetEntity, so
        /// grdCampos must be rebound after either.
        /// </summary>
        private Series_pedidos_ventaDto _DatoActivo 
            { get => colDatosModel.Entity; }
        private List<Series_pedidos_ventaDto> _colDatos
            { get => colDatosModel.ColDatos; }

        #region Implementacion de Interfaces
        void IFormControl.Guardar(object sender, ExecutedRoutedEventArgs e)
        {
            GuardarDato();
        }
        /// <summary>
        /// Clears the edit with a blank entity but keeps txtCodigo disabled, unlike Nuevo.
        /// </summary>
        void IFormControl.Cancelar(object sender, ExecutedRoutedEventArgs e)
        {
            NuevoDatoTotal();
        }
        void IFormControl.Nuevo(object sender, ExecutedRoutedEventArgs e)
        {
            NuevoDato();
        }
        void IFormControl.Duplicar(object sender, ExecutedRoutedEventArgs e)
        {
            MessageBox.Show("No implementado");
        }
        void IFormControl.Editar(object sender, ExecutedRoutedEventArgs e)
        {
            MessageBox.Show("No implementado");
        }
        void IFormControl.Borrar(object sender, ExecutedRoutedEventArgs e)
        {
            BorrarDato();
        }
        void IFormControl.Imprimir(object sender, ExecutedRoutedEventArgs e)
        {
            MessageBox.Show("No hay nada que imprimir");
        }
        void IFormControl.ExportarExcel(object sender, ExecutedRoutedEventArgs e)
        {
            xamDataGrid1.ExportaExcel(OAS.OpcionesExcel);
        }
        void IFormControl.ExportarXPS(object sender, ExecutedRoutedEventArgs e)
        {
            xamDataGrid1.ExportaXPS();
        }
        void IFormControl.ImprimirGrid(object sender, ExecutedRoutedEventArgs e)
        {
            xamDataGrid1.ImprimirGrid("");
        }
        /// <summary>
        /// The grid is bound once here, and NuevoDato then rebinds grdCampos to a fresh blank
        /// entity.
        /// </summary>
        void IFormControl.IniciaDatos()
        {
            ConfiguraBarraHerramientas();
            grdCampos.DataContext = _DatoActivo;
            xamDataGrid1.DataContext = _colDatos;
            NuevoDato();
        }
        void IFormControl.ControlActivado()
        {
            BB.txtFiltro.Focus();
            ESTADO.EstadoCambiado();
        }
        #endregion
        #region Eventos
        private void BB_BusquedaClick(object sender, System.EventArgs e)
        {
            Busqueda();
        }
        public void Busqueda()
        {
            colDatosModel.RefreshColDatos(xamDataGrid1);
        }
        public void SetStringEstado(ushort nPag)
        {
            BB.SetStringEstado(nPag);
        }
        /// <summary>
        /// Only data records load an entity, and the code field is locked for existing keys. Only
        /// grdCampos is rebound, because the grid keeps its context.
        /// </summary>
        private void xamDataGrid1_RecordActivated(object sender, RecordActivatedEventArgs e)
        {
            if (OAS.EsDataRecord(xamDataGrid1.ActiveRecord))
            {
                txtCodigo.IsEnabled = false;
                Series_pedidos_ventaDto art = (Series_pedidos_ventaDto)((DataRecord)xamDataGrid1.ActiveRecord).DataItem;
                colDatosModel.GetEntity(art);
                ESTADO.CambiaAEstado(EnumFlagsEstadoMantenimiento.CONSULTA | EnumFlagsEstadoMantenimiento.CONSULTA);
                grdCampos.DataContext = _DatoActivo;
            }
        }
        private void GuardarDato()
        {
			// The series is validated for "Ped_venta", and a null Cerrada counts as false. On
			// failure nothing is saved and no messages are shown.
			if (!ControlEmpresaSeries.ValidarSerieAlGuardar("Ped_venta", _DatoActivo.Serie
				, _DatoActivo.Fk_empresa_habitual, _DatoActivo.Cerrada.GetValueOrDefault()))
            {
                return;
            }
            colDatosModel.SaveEntity();

            // On success the grid is reloaded through Busqueda, the shared OAS collection is
            // refreshed and a blank record is started.
            if (!LiteralManager.HasErrors())
            {
                Busqueda();
                OAS.colSeriesPedidosVenta.Refresh();
                NuevoDato();
            }
            // Messages are shown on both success and error.
            MyAppCommands.ShowMessages();
        }
        /// <summary>
        /// Starts a blank entity with the code field editable and focused for a new key.
        /// </summary>
        private void NuevoDato()
        {
            colDatosModel.NewEntity();
            txtCodigo.IsEnabled = true;
            txtCodigo.Focus();
            ESTADO.CambiaAEstado(EnumFlagsEstadoMantenimiento.CONSULTA);
            grdCampos.DataContext = _DatoActivo;
        }
        private void NuevoDatoTotal()
        {
            colDatosModel.NewEntity();
            txtCodigo.IsEnabled = false;
            ESTADO.CambiaAEstado(EnumFlagsEstadoMantenimiento.CONSULTA);
            grdCampos.DataContext = _DatoActivo;
        }
        private void BorrarDato()
        {
            // Follows the same success path as saving, with messages shown in every case.
            colDatosModel.DeleteEntity();

            if (!LiteralManager.HasErrors())
            {
                Busqueda();
                OAS.colSeriesPedidosVenta.Refresh();
                NuevoDato();
            }
            MyAppCommands.ShowMessages();
        }
        public void ConfiguraBarraHerramientas()
        {
            MyAppCommands.ConfiguraBarraHerramientas(this);
        }
        /// <summary>
        /// Releases the model, then removes the handlers using equal delegates (same target and
        /// method) and clears every context.
        /// </summary>
        public void OnClose()
        {
            colDatosModel.OnClose();
            xamDataGrid1.RecordActivated -= new System.EventHandler<RecordActivatedEventArgs>(this.xamDataGrid1_RecordActivated);
            BB.BusquedaClick -= new System.EventHandler(this.BB_BusquedaClick);
            xamDataGrid1.ViewSettings = null;
            xamDataGrid1.DataContext = null;
            this.grdCampos.DataContext = null;
            this.DataContext = null;
        }
        #endregion
        /// <summary>
        /// Reassigns the source on each focus so the combo uses the object
        /// OAS.colSeriesAlbaranesVenta holds at that moment.
        /// </summary>
        private void cboSerie_GotFocus(object sender, RoutedEventArgs e)
        {
            cboSerieAlbVenta.ItemsSource = OAS.colSeriesAlbaranesVenta;
        }
    }
}
