/*
 * Maintains Series_albaranes_ventaDto records through a RestColModelV2 that holds both the listed
 * collection and the record being edited. Activating a grid row loads that record into the model.
 * Toolbar commands arriving through IFormControl start a new record, cancel, save or delete, and
 * each one sets a state in ESTADO and rebinds grdCampos to the model's current Entity. Saving and
 * deleting reload the grid and refresh OAS.colSeriesAlbaranesVenta before showing queued messages.
 */
using BelteFen;
using MilaRo;
using Aplicacion.Controls;
using Aplicacion.Extensions;
using Aplicacion.Interfaces;
using Aplicacion.Model;
using GalaSoft.MvvmLight.Messaging;
using GlobalesClientes;
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Infragistics.Windows.DataPresenter;
using Infragistics.Windows.DataPresenter.Events;
using Infragistics.Windows.Editors;
using Infragistics.Controls.Editors;
using Globales;

namespace Aplicacion
{
    /// <summary>
    /// Lógica de interacción para ctlSeriesAlbVenta.xaml
    /// </summary>
    public partial class ctlSeriesAlbVenta : UserControl, IFormDatos, IFormControlBarraPrincipal
    {
        /// <summary>
        /// Owns the data: ColDatos feeds the grid and Entity feeds the edit fields. The two
        /// properties below read through it on each access, so rebinding after NewEntity or
        /// GetEntity picks up whatever Entity the model then holds.
        /// </summary>
        Model.RestColModelV2<Series_albaranes_ventaDto> colDatosModel;

        string _menuName;

        public string MenuName
        {
            get { return _menuName; }
            set
            {
                _menuName = value;
                ESTADO.EstadoCambiado();
            }
        }

        public void AplicaSeguridad(string menuName)
        {
            // Assigning through the property makes ESTADO.EstadoCambiado run before
            // ESTADO.AplicaSeguridad receives the same menu name.
            this.MenuName = menuName;
            ESTADO.AplicaSeguridad(menuName);
        }

        FlagEstadoMantenimiento ESTADO = new FlagEstadoMantenimiento(true, true, false, false, true, true);


        public ctlSeriesAlbVenta()
        {
            ESTADO.Flag = EnumFlagsEstadoMantenimiento.NULO;
            ESTADO.EsMantenimientoSimple = true;

            InitializeComponent();
            // BB is a named XAML element that InitializeComponent assigns, so the model can only
            // be built after that call.
            colDatosModel = new Model.RestColModelV2<Series_albaranes_ventaDto>(BB, OAS.Uow.SeriesAlbaranesVenta);

        }

        private Series_albaranes_ventaDto _DatoActivo { get { return colDatosModel.Entity; } }
        private List<Series_albaranes_ventaDto> _colDatos { get { return colDatosModel.ColDatos; } }

        #region Métodos Interface IFormControl

        void IFormControl.Guardar(object sender, ExecutedRoutedEventArgs e)
        { GuardarDato(); }
        /// <summary>
        /// Cancel discards edits by starting a blank entity, but in CONSULTA state with the code
        /// box locked, unlike Nuevo.
        /// </summary>
        void IFormControl.Cancelar(object sender, ExecutedRoutedEventArgs e)
        { NuevoDatoTotal(); }

        void IFormControl.Nuevo(object sender, ExecutedRoutedEventArgs e)
        { NuevoDato(); }

        void IFormControl.Duplicar(object sender, ExecutedRoutedEventArgs e)
        {
            MessageBox.Show("No implementado");
        }

        void IFormControl.Editar(object sender, ExecutedRoutedEventArgs e)
        {
            MessageBox.Show("No implementado");
        }

        void IFormControl.Borrar(object sender, ExecutedRoutedEventArgs e)
        { BorrarDato(); }

        void IFormControl.Imprimir(object sender, ExecutedRoutedEventArgs e)
        {
            MessageBox.Show("No hay nada que imprimir");
        }

        void IFormControl.ExportarExcel(object sender, ExecutedRoutedEventArgs e)
        { xamDataGrid1.ExportaExcel(OAS.OpcionesExcel); }

        void IFormControl.ExportarXPS(object sender, ExecutedRoutedEventArgs e)
        { xamDataGrid1.ExportaXPS(); }

        void IFormControl.ImprimirGrid(object sender, ExecutedRoutedEventArgs e)
        { xamDataGrid1.ImprimirGrid(); }
        /// <summary>
        /// Binds the edit fields to the current entity, the grid to the collection and the
        /// invoice-series combo to OAS.colSeriesFacturasVenta, after the toolbar is configured.
        /// </summary>
        void IFormControl.IniciaDatos()
        {
            ConfiguraBarraHerramientas();
            grdCampos.DataContext = _DatoActivo;
            xamDataGrid1.DataContext = _colDatos;
            cboSerieFacVenta.ItemsSource = OAS.colSeriesFacturasVenta;
        }

        void IFormControl.ControlActivado()
        {
            BB.txtFiltro.Focus();
            ESTADO.EstadoCambiado();
        }
        #endregion

        private void BB_BusquedaClick(object sender, EventArgs e)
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
        /// The DataRecord cast is only reached for records that OAS.EsDataRecord accepts. The code
        /// box is locked for an existing record, and only NuevoDato unlocks it again; grdCampos is
        /// rebound after GetEntity so it shows the loaded row.
        /// </summary>
        private void xamDataGrid1_RecordActivated(object sender, RecordActivatedEventArgs e)
        {
            if (OAS.EsDataRecord(xamDataGrid1.ActiveRecord))
            {
                txtCodigo.IsEnabled = false;
                Series_albaranes_ventaDto drv = (Series_albaranes_ventaDto)((DataRecord)xamDataGrid1.ActiveRecord).DataItem;
                colDatosModel.GetEntity(drv);

                ESTADO.CambiaAEstado(EnumFlagsEstadoMantenimiento.EDITANDO);
                grdCampos.DataContext = _DatoActivo;
            }
        }

        /// <summary>
        /// Saving is gated by ControlEmpresaSeries for the "Alb_venta" kind, using the entity's
        /// series, usual company and closed flag, where a null Cerrada counts as false. A rejected
        /// series returns before saving, refreshing or showing messages. Otherwise the grid is
        /// reloaded and the shared series collection refreshed, and the saved entity stays on
        /// screen.
        /// </summary>
        private void GuardarDato()
        {
            // Validar existencia de serie en EmpresaDto
            if (!ControlEmpresaSeries.ValidarSerieAlGuardar("Alb_venta", _DatoActivo.Serie, _DatoActivo.Fk_empresa_habitual, _DatoActivo.Cerrada.GetValueOrDefault()))
                return;

            colDatosModel.SaveEntity();
            colDatosModel.RefreshColDatos(xamDataGrid1);
            OAS.colSeriesAlbaranesVenta.Refresh();

            MyAppCommands.ShowMessages();
        }
        private void NuevoDato()
        {
            colDatosModel.NewEntity();
            txtCodigo.IsEnabled = true;
            txtCodigo.Focus();
            ESTADO.CambiaAEstado(EnumFlagsEstadoMantenimiento.NUEVO);
            grdCampos.DataContext = _DatoActivo;

        }
        private void NuevoDatoTotal()
        {
            colDatosModel.NewEntity();
            txtCodigo.IsEnabled = false;
            ESTADO.CambiaAEstado(EnumFlagsEstadoMantenimiento.CONSULTA);
            grdCampos.DataContext = _DatoActivo;
        }

        /// <summary>
        /// After deleting and refreshing, a blank entity is always started in NUEVO state, whether
        /// or not the delete logged errors, before messages are shown.
        /// </summary>
        private void BorrarDato()
        {
            colDatosModel.DeleteEntity();
            colDatosModel.RefreshColDatos(xamDataGrid1);
            OAS.colSeriesAlbaranesVenta.Refresh();

            NuevoDato();

            MyAppCommands.ShowMessages();
        }
        public void ConfiguraBarraHerramientas()
        {
            MyAppCommands.ConfiguraBarraHerramientas(this);
        }
        /// <summary>
        /// Disposes the model, unhooks the grid and search events and clears the data contexts, so
        /// a closed control stops reacting to those events and releases its bound data.
        /// </summary>
        public void OnClose()
        {
            colDatosModel.OnClose();
            xamDataGrid1.RecordActivated -= xamDataGrid1_RecordActivated;
            BB.BusquedaClick -= BB_BusquedaClick;
            xamDataGrid1.ViewSettings = null;
            xamDataGrid1.DataContext = null;
            grdCampos.DataContext = null;
            this.DataContext = null;
        }

        // Esto está para que carguen las series, y las deje ya de última vez. Alguna cosa sin acabar en MultiColum o similar
        private void cboSerie_GotFocus(object sender, RoutedEventArgs e)
        {
            cboSerieFacVenta.ItemsSource = OAS.colSeriesFacturasVenta;
        }

    }
}
