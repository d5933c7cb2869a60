/*
 * A WPF user control that maintains SerieTipoDoc_paramDto records, pairing an edit panel
 * (grdCampos) with a result grid (xamDataGrid1). Both views read from one RestColModelV2, which
 * holds the active entity and the loaded collection. Toolbar commands arrive through IFormControl
 * and reach the CRUD methods. Each method changes the model, then either rebinds grdCampos to the
 * model's current entity or reruns the search to reload the grid. ESTADO tracks the maintenance
 * state (NULO, NUEVO, EDITANDO, CONSULTA). OnClose detaches the handlers and clears the bindings.
 */
using GlobalesClientes;
using Globales;
using BelteFen;
using MilaRo.RepositoryV2;
using Aplicacion;
using Aplicacion.Extensions;
using Aplicacion.Interfaces;
using Aplicacion.Model;
using Infragistics.Windows.DataPresenter;
using Infragistics.Windows.DataPresenter.Events;
using Infragistics.Windows.Editors;
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace Aplicacion
{
    /// <summary>
    /// Lógica de interacción para ctlSerieTipoDocParams.xaml
    /// </summary>
    public partial class ctlSerieTipoDocParams : UserControl, IFormDatos
    {
        /// <summary>
        /// _DatoActivo and _colDatos both read through this model, so any call that replaces the
        /// entity must be followed by rebinding grdCampos.
        /// </summary>
        private RestColModelV2<SerieTipoDoc_paramDto> _restColModel;

        public string MenuName
        {
            get { return _menuName; }
            // Setting the name makes ESTADO re-evaluate its state, so a later AplicaSeguridad sees
            // an already refreshed state.
            set
            {
                _menuName = value;
                ESTADO.EstadoCambiado();
            }
        }
        private string _menuName;

        public void AplicaSeguridad(string menuName)
        {
            MenuName = menuName;
            ESTADO.AplicaSeguridad(menuName);
        }

        /// <summary>
        /// Built with seven boolean flags whose meaning lies in FlagEstadoMantenimiento.
        /// </summary>
        private FlagEstadoMantenimiento ESTADO = new FlagEstadoMantenimiento(true, true, false, false, true, true, false);

        public ctlSerieTipoDocParams()
        {
            // The state is set before InitializeComponent, so it is already in place when the
            // controls are built.
            ESTADO.Flag = EnumFlagsEstadoMantenimiento.NULO; ESTADO.EsMantenimientoSimple = true;
            InitializeComponent();

            // This runs after InitializeComponent because BB, the search bar passed to the model,
            // exists only once the XAML has been loaded.
            _restColModel = new RestColModelV2<SerieTipoDoc_paramDto>(BB, OAS.Uow.SerieTipoDocParam);
        }

        /// <summary>
        /// This is computed on each access, so it always returns whatever entity the model holds at
        /// that moment.
        /// </summary>
        private SerieTipoDoc_paramDto _DatoActivo => _restColModel.Entity;
        private List<SerieTipoDoc_paramDto> _colDatos => _restColModel.ColDatos;
        #region IDatos _IDFormDatos
        void IFormControl.Guardar(object sender, ExecutedRoutedEventArgs e)
        {
            GuardarDato();
        }

        /// <summary>
        /// Cancel throws away the current edit by loading a blank entity and returning to the
        /// CONSULTA state.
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

        void IFormControl.IniciaDatos() {
            grdCampos.DataContext = _DatoActivo;
            xamDataGrid1.DataContext = _colDatos;
        }
        void IFormControl.ControlActivado()
        {
            // Activating the control puts keyboard focus on the search filter and refreshes
            // ESTADO.
            BB.txtFiltro.Focus();
            ESTADO.EstadoCambiado();
        }
        #endregion
            #region BarraBusqueda
        private void BB_BusquedaClick(object sender, EventArgs e)
        {
            Busqueda();

        }
        public void Busqueda()
        {
            // The model reloads its collection and pushes it to the grid; the second argument is
            // passed as null.
            _restColModel.RefreshColDatos(xamDataGrid1, null);
        }

        public void SetStringEstado(ushort nPag)
        {
            BB.SetStringEstado(nPag);
        }
        #endregion
        #region XamDataGrid

        private void xamDataGrid1_RecordActivated(object sender, RecordActivatedEventArgs e)
        {
            // The cast to DataRecord below relies on this check.
            if (OAS.EsDataRecord(xamDataGrid1.ActiveRecord))
            {
                // The document type stays locked while an existing record is edited; only
                // NuevoDato unlocks it.
                cboTipoDocumentoGrid.IsEnabled = false;

                var oSelected = ((DataRecord)xamDataGrid1.ActiveRecord).DataItem as SerieTipoDoc_paramDto;

                _restColModel.GetEntity(oSelected);
                ESTADO.CambiaAEstado(EnumFlagsEstadoMantenimiento.EDITANDO);

                // GetEntity replaces the model's entity, so the panel must be rebound to show it.
                grdCampos.DataContext = _DatoActivo;
            }
        }
        #endregion
        #region CRUD
        private void GuardarDato()
        {
            // After saving, the search runs again so the grid reflects the stored data, and then
            // any queued messages are shown.
            _restColModel.SaveEntity();
            Busqueda();

            MyAppCommands.ShowMessages();
        }

        /// <summary>
        /// NuevoDato and NuevoDatoTotal both load a blank entity. NuevoDato unlocks the document
        /// type and enters NUEVO, while NuevoDatoTotal locks it and enters CONSULTA.
        /// </summary>
        private void NuevoDato()
        {
            _restColModel.NewEntity();

            cboTipoDocumentoGrid.IsEnabled = true;
            cboTipoDocumentoGrid.Focus();

            ESTADO.CambiaAEstado(EnumFlagsEstadoMantenimiento.NUEVO);

            grdCampos.DataContext = _DatoActivo;
        }
        private void NuevoDatoTotal()
        {
            _restColModel.NewEntity();

            cboTipoDocumentoGrid.IsEnabled = false;

            ESTADO.CambiaAEstado(EnumFlagsEstadoMantenimiento.CONSULTA);

            grdCampos.DataContext = _DatoActivo;
        }
        private void BorrarDato()
        {
            // The active entity is deleted, then the grid is reloaded and the messages are shown,
            // in the same order as GuardarDato.
            _restColModel.DeleteEntity();
            Busqueda();

            MyAppCommands.ShowMessages();
        }
        #endregion
        #region Barra de herramientas
        public void ConfiguraBarraHerramientas()
        {
            MyAppCommands.ConfiguraBarraHerramientas(this);
        }
        #endregion
        #region OnClose y Dispose
        public void OnClose()
        {
            _restColModel.OnClose();

            // Unhooking the handlers stops later grid or search-bar events from reaching a closed
            // control.
            this.xamDataGrid1.RecordActivated -= this.xamDataGrid1_RecordActivated;
            this.BB.BusquedaClick -= BB_BusquedaClick;

            // Clearing the view settings and data contexts releases the bindings to the model's
            // objects.
            xamDataGrid1.ViewSettings = null;
            xamDataGrid1.DataContext = null;
            grdCampos.DataContext = null;
            this.DataContext = null;
        }

        #endregion

        private void cboTipoDocumentoGrid_OnSelectionChanged(object sender, Infragistics.Controls.Editors.SelectionChangedEventArgs e)
        {

        }
    }

}
