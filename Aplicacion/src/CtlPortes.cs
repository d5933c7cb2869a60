/*
 * Maintenance screen for PortesDto records, built on a RestColModelV2 that is tied to the search
 * bar BB and to OAS.Uow.Portes and holds both the active entity and the loaded list. The form grid
 * grdCampos is bound to that entity and xamDataGrid1 to that list. Toolbar commands arrive through
 * the explicit IFormControl methods and lead to save, new, delete or reset, while activating a
 * grid row loads that record into the entity. ESTADO is moved to NUEVO, EDITANDO or NULO at each
 * of these steps. OnClose unhooks the handlers and drops the bindings and the model, so it must be
 * the last call made on the control.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Globales;
using Infragistics.Windows.DataPresenter;
using Infragistics.Windows.DataPresenter.Events;
using Aplicacion.Model;
using BelteFen;
using Aplicacion.Extensions;
using Aplicacion.Controls;
using GlobalesClientes;

namespace Aplicacion
{
    /// <summary>
    /// Control para el mantenimiento de Portes.
    /// </summary>
    public partial class CtlPortes : IFormControlBarraPrincipal
    {
        private RestColModelV2<PortesDto> _restColModel;
        private string _menuName;

        public string MenuName
        {
            get => _menuName;
            // Setting the name also notifies ESTADO through EstadoCambiado.
            set { _menuName = value; ESTADO.EstadoCambiado(); }
        }

        public void AplicaSeguridad(string menuName)
        {
            // The name is assigned first, which raises EstadoCambiado, and only then does ESTADO
            // apply security for that same menu.
            MenuName = menuName;
            ESTADO.AplicaSeguridad(menuName);
        }

        private FlagEstadoMantenimiento ESTADO = new FlagEstadoMantenimiento(true, true, false, false, true, true, false);

        /// <summary>
        /// Constructor.
        /// </summary>
        public CtlPortes()
        {
            // The flag is reset to the enum's default value and simple maintenance is set before
            // the XAML is loaded.
            ESTADO.Flag = default(EnumFlagsEstadoMantenimiento);
            ESTADO.EsMantenimientoSimple = true;
            InitializeComponent();

            // The model is built after InitializeComponent because BB is a XAML-named element and
            // is null until that call assigns it.
            _restColModel = new RestColModelV2<PortesDto>(BB, OAS.Uow.Portes);
        }

        /// <summary>
        /// These properties read through to the model on every access, which is why the code
        /// rebinds grdCampos after each NewEntity or GetEntity call.
        /// </summary>
        private PortesDto _DatoActivo => _restColModel.Entity;
        private System.Collections.Generic.List<PortesDto> _colDatos => _restColModel.ColDatos;

        void IFormControl.Guardar(object sender, ExecutedRoutedEventArgs e) => GuardarDato();
        /// <summary>
        /// Cancel differs from Nuevo: it creates a blank entity but leaves txtCodigo disabled and
        /// moves ESTADO to NULO instead of NUEVO.
        /// </summary>
        void IFormControl.Cancelar(object sender, ExecutedRoutedEventArgs e) => NuevoDatoTotal();
        void IFormControl.Nuevo(object sender, ExecutedRoutedEventArgs e) => NuevoDato();
        void IFormControl.Duplicar(object sender, ExecutedRoutedEventArgs e) => MessageBox.Show("No implementado");
        void IFormControl.Editar(object sender, ExecutedRoutedEventArgs e) => MessageBox.Show("No implementado");
        void IFormControl.Borrar(object sender, ExecutedRoutedEventArgs e) => BorrarDato();
        void IFormControl.Imprimir(object sender, ExecutedRoutedEventArgs e) => MessageBox.Show("No hay nada que imprimir");
        void IFormControl.ExportarExcel(object sender, ExecutedRoutedEventArgs e) => GlobalesClientes.ExtensoresUtiles.ExportaExcel(xamDataGrid1, OAS.OpcionesExcel);
        void IFormControl.ExportarXPS(object sender, ExecutedRoutedEventArgs e) => GlobalesClientes.ExtensoresUtiles.ExportaXPS(xamDataGrid1);
        void IFormControl.ImprimirGrid(object sender, ExecutedRoutedEventArgs e) => xamDataGrid1.ImprimirGrid("");
        void IFormControl.IniciaDatos()
        {
            // Binds the form and grid to the model's current entity and list, so it needs the
            // constructor to have created _restColModel.
            grdCampos.DataContext = _DatoActivo;
            xamDataGrid1.DataContext = _colDatos;
        }

        void IFormControl.ControlActivado()
        {
            BB.txtFiltro.Focus();
            ESTADO.EstadoCambiado();
        }

        private void BB_BusquedaClick(object sender, EventArgs e) => Busqueda();

        public void Busqueda()
        {
            // Reloads the model's list and shows it in xamDataGrid1.
            _restColModel.RefreshColDatos(xamDataGrid1, null);
        }

        public void SetStringEstado(ushort nPag)
        {
            BB.SetStringEstado(nPag);
        }

        private void xamDataGrid1_RecordActivated(object sender, RecordActivatedEventArgs e)
        {
            // This check guards the DataRecord cast below, and for any other kind of record
            // nothing changes.
            if (OAS.EsDataRecord(xamDataGrid1.ActiveRecord))
            {
                // txtCodigo is editable only after NuevoDato, so the code of an existing record
                // stays locked while it is being edited.
                txtCodigo.IsEnabled = false;
                PortesDto d = (PortesDto)((DataRecord)xamDataGrid1.ActiveRecord).DataItem;
                _restColModel.GetEntity(d);
                ESTADO.CambiaAEstado(EnumFlagsEstadoMantenimiento.EDITANDO);
                grdCampos.DataContext = _DatoActivo;
            }
        }

        private void GuardarDato()
        {
            // The grid is reloaded after every save, but a new blank record starts only when
            // LiteralManager reports no errors, so a failed entity stays in the form for
            // correction. Messages are shown in both cases.
            _restColModel.SaveEntity();
            Busqueda();
            if (!Extensions.LiteralManager.HasErrors()) NuevoDato();
            MyAppCommands.ShowMessages();
        }

        private void NuevoDato()
        {
            _restColModel.NewEntity();
            txtCodigo.IsEnabled = true;
            txtCodigo.Focus();
            ESTADO.CambiaAEstado(EnumFlagsEstadoMantenimiento.NUEVO);
            grdCampos.DataContext = _DatoActivo;
        }

        private void NuevoDatoTotal()
        {
            _restColModel.NewEntity();
            txtCodigo.IsEnabled = false;
            ESTADO.CambiaAEstado(EnumFlagsEstadoMantenimiento.NULO);
        }

        private void BorrarDato()
        {
            // Unlike saving, a delete always ends in NuevoDato, whether or not errors were
            // reported.
            _restColModel.DeleteEntity();
            Busqueda();
            NuevoDato();
            MyAppCommands.ShowMessages();
        }

        public void ConfiguraBarraHerramientas() => MyAppCommands.ConfiguraBarraHerramientas(this);

        public void OnClose()
        {
            _restColModel.OnClose();
            xamDataGrid1.RecordActivated -= new EventHandler<RecordActivatedEventArgs>(xamDataGrid1_RecordActivated);
            BB.BusquedaClick -= new EventHandler(BB_BusquedaClick);

            xamDataGrid1.ViewSettings = null;

            xamDataGrid1.DataContext = null;
            grdCampos.DataContext = null;
            this.DataContext = null;
            // After this line any call that uses _restColModel, such as Busqueda, would throw
            // NullReferenceException.
            _restColModel = null;
        }
    }
}
