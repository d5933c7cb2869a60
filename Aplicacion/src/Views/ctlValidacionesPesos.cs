/*
 * A WPF user control for maintaining Validacion_control_pesos records, with an editable field
 * panel (grdCampos) and a results grid. A ValidacionesPesosModel holds the active entity and the
 * record collection. The toolbar commands arrive through the explicit IFormControl methods and are
 * passed on to the model. A search in the bar resets the model's paging state and starts an
 * asynchronous page load. When that load completes, the page indicator is updated and Refresca
 * rebinds both data contexts. OnClose detaches the handlers and drops the model, so nothing that
 * reaches the model may run after it.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Threading;
using Aplicacion.SolrelorService;
using Aplicacion.Extensions;
using System.Collections.ObjectModel;
using CalreNix;
using Infragistics.Windows.DataPresenter;
using Aplicacion.Model;
using Aplicacion.Interfaces;
using Infragistics.Documents.Excel;
using System.ServiceModel;
using System.Data.SqlClient;
using GlobalesClientes;
using Infragistics.Windows.Editors;
using Globales;
using Aplicacion.Clases;
using System.Resources;
using BelteFen;
using Aplicacion.Controls;
using System.Data.SqlTypes;
using DocumentFormat.OpenXml.Spreadsheet;

namespace Aplicacion.Views
{
    /// <summary>
    /// Interaction logic for ctlValidacionesPesos.xaml
    /// </summary>
    public partial class ctlValidacionesPesos : UserControl, IMantenimientos
    {
        private string _menuName;
        /// <summary>
        /// Setting the menu name makes ESTADO recompute its state, so anything bound to that state
        /// reflects the new menu.
        /// </summary>
        public string MenuName { get { return _menuName; } set { _menuName = value; ESTADO.EstadoCambiado(); } }
        public void AplicaSeguridad(string menuName)
        {
            MenuName = menuName;
            ESTADO.AplicaSeguridad(menuName);
        }
        private ValidacionesPesosModel _model;
        /// <summary>
        /// This reads through to the model on each access, so after NuevoDato or RefreshEntity
        /// replaces the entity, the panel still shows the old object until Refresca rebinds it.
        /// </summary>
        private CalreNix.Validacion_control_pesos _DatoActivo { get { return _model.Entitat; } }
        private ObservableCollection<CalreNix.Validacion_control_pesos> _colDatos { get { return _model.ColDatos; } }
        private FlagEstadoMantenimiento ESTADO = new FlagEstadoMantenimiento(true, true, false, false, true, false,false);
        /// <summary>
        /// Constructor del control
        /// </summary>
        public ctlValidacionesPesos()
        {
            InitializeComponent();
            _model = new ValidacionesPesosModel();
            // This handler runs when GetWPagAsync finishes, and it is the point where loaded pages
            // reach the grid.
            _model.GetWPagCompleted += new BaseModel<CalreNix.Validacion_control_pesos, CalreNix.Validacion_control_pesos>.Proxi_GetWPagCompleted(_model_GetWPagCompleted);
            Refresca();
        }
        private void _model_GetWPagCompleted(object sender, SolrelorService.GetWPagCompletedEventArgs e)
        {
            // The indicator is set from the model's current page number before rebinding, so a
            // zero page shows the record count of the grid.
            SetBBValue(_model._nPag);
            Refresca();
        }
        #region Funciones de control comunes
        void IFormControl.Guardar(object sender,ExecutedRoutedEventArgs e)
        {
            GuardarDato();
        }
        void IFormControl.Cancelar(object sender, ExecutedRoutedEventArgs e)
        {
            MessageBox.Show("No implementado");
        }
        void IFormControl.Nuevo(object sender,ExecutedRoutedEventArgs e)
        {
            NuevoDato();
        }
        void IFormControl.Duplicar(object sender, ExecutedRoutedEventArgs e)
        {
            MessageBox.Show("No implementado");
        }
        void IFormControl.Editar(object sender, ExecutedRoutedEventArgs e)
        {
        }           // no hay que implementar nada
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
            ExtensoresUtiles.ExportaExcel(xamDataGrid1, OAS.OpcionesExcel);
        }
        void IFormControl.ExportarXPS(object sender, ExecutedRoutedEventArgs e)
        {
            ExtensoresUtiles.ExportaXPS(xamDataGrid1);
        }
        void IFormControl.ImprimirGrid(object sender, ExecutedRoutedEventArgs e)
        {
            this.xamDataGrid1.ImprimirGrid("");
        }
        /// <summary>
        /// This has the same effect as NuevoDato followed by Refresca. It creates a fresh entity
        /// and binds it directly.
        /// </summary>
        void IFormControl.IniciaDatos() {   ///  Para cuando no se llama a NuevoDato para nuevos registros
            NuevoDato();
            this.grdCampos.DataContext = _DatoActivo;
            this.xamDataGrid1.DataContext = _colDatos;

        }
        void IFormControl.ControlActivado()
        {
            ESTADO.EstadoCambiado();
        }
        public void OnClose()
        {
            _model.OnClose();
            // A new delegate instance still removes the subscription, because delegate equality
            // compares the target and the method.
            this.xamDataGrid1.RecordActivated -= new EventHandler<Infragistics.Windows.DataPresenter.Events.RecordActivatedEventArgs>(xamDataGrid1_RecordActivated);
            BB.BusquedaClick -= new EventHandler(BB_BusquedaClick);
            xamDataGrid1.ViewSettings = null;
            this.xamDataGrid1.DataContext = null;
            this.grdCampos.DataContext = null;
            DataContext = null;
            // Once the model is null, _DatoActivo, _colDatos and every command handler throw
            // NullReferenceException, so this must be the last call on the control.
            _model = null;
        }
        #endregion
        #region Funciones de Menu
        // Aqui se guefican las procedimientos de guardar, incluida la validacion de datos
        private void GuardarDato()
        {
            _model.Guardar();
            MyAppCommands.ShowMessages();
            // The grid is re-sorted only when LiteralManager reports information messages after
            // the save.
            if (LiteralManager.HasInformation())
            {
                xamDataGrid1.Records.RefreshSort();
            }
        }
        private void NuevoDato()
        {
            _model.NuevoDato();
            // Focus moves to the lot quantity field so the user can start typing the new record at
            // once.
            this.lngCantidadLote.Focus();
            Refresca();
        }

        private void BorrarDato()
        {
            _model.BorrarDato();
            MyAppCommands.ShowMessages();

        }
        public void ConfiguraBarraHerramientas() { MyAppCommands.ConfiguraBarraHerramientas(this); }

        #endregion

        #region barra de busqueda

        public void SetVisibilityBB(int nPags, ushort nPag)
        {
            BB.SetVisibilityBB(nPags, nPag);
        }

        public void SetBBValue(ushort nPag)
        {
            // Page zero shows a count instead of a position. For example, 25 grid records give the
            // text "25 registros".
            if (nPag == 0)
            {
                string valor = xamDataGrid1.Records.Count().ToString() + " registros";
                BB.SetValueZero(valor);
                xamDataGrid1.Records.RefreshSort();
            }
            else
            {
                // Any other page number drives the progress bar value and the status text.
                BB.PB.Value = nPag;
                SetStringEstado(nPag);
            }
        }
        public void SetStringEstado(ushort nPag)
        {
            BB.SetStringEstado(nPag);
        }

        private void BB_BusquedaClick(object sender, EventArgs e)
        {
            Busqueda();
        }

        public void Busqueda()
        {
            // The order matters here: the filter is stored, the collection is emptied, and page
            // and sqlAnd are reset before GetNumPages, so the total reflects only the new filter.
            _model._busqueda = BB.txtFiltro.Text;
            _model.ColDatos.Clear();
            _model._nPag=0;
            _model.sqlAnd = string.Empty;
            _model._nPagTotal = _model.GetNumPages();
            SetVisibilityBB(_model._nPagTotal, _model._nPag);
            // The load is asynchronous, so the Refresca that follows binds the collection while it
            // is still empty. The completion handler refreshes again once data arrives.
            _model.GetWPagAsync();
            Refresca();
        }
        #endregion
        // Si se seleccciona un nuevo registro en el XAM se guarda en el formulario
        #region eventos
        private void xamDataGrid1_RecordActivated(object sender, Infragistics.Windows.DataPresenter.Events.RecordActivatedEventArgs e)
        {
            // The cast to DataRecord happens only when the active record passes OAS.EsDataRecord.
            if (OAS.EsDataRecord(this.xamDataGrid1.ActiveRecord))
            {
                var DataItem = (CalreNix.Validacion_control_pesos)((DataRecord)this.xamDataGrid1.ActiveRecord).DataItem;
                // The entity is reloaded by Id rather than taken from the grid row. StartTracking
                // then begins change tracking on the reloaded entity, which is what Guardar later
                // works with.
                _model.RefreshEntity(DataItem.Id);
                _DatoActivo.StartTracking();
                Refresca();
            }
        }
        #endregion
        private void Refresca()
        {
            this.grdCampos.DataContext = _DatoActivo;
            this.xamDataGrid1.DataContext = _colDatos;
        }

        private void lngCodigo_LostFocus(object sender, RoutedEventArgs e)
        {

        }

        private void lngCodigo_GotFocus(object sender, RoutedEventArgs e)
        {

        }

        private void lngCodigo_ValueChanged(object sender, RoutedPropertyChangedEventArgs<object> e)
        {

        }
    }

    /// <summary>
    /// A vencimiento description with an end date added, used to measure elapsed days and weight
    /// amounts by those days.
    /// </summary>
    class V_VencDescDias:BelteFen.V_VencimientosDescripcionesDto
    {
        public DateTime FechaFin { get; set; }
        /// <summary>
        /// The span starts at the document date and ends at the payment date when one exists,
        /// otherwise at FechaFin. TimeSpan.Days drops partial days, so a span of 30 days 20 hours
        /// counts as 30.
        /// </summary>
        public int DiasDif { get { return Fecha_cobro_pago.HasValue ? (Fecha_cobro_pago.ToDateTime() - fecha_documento.ToDateTime()).Days : (FechaFin - fecha_documento.ToDateTime()).Days; } }
        /// <summary>
        /// Paid items multiply the day span by importe_cobrado, and unpaid items multiply the span
        /// up to FechaFin by importe_vencimiento. For example, 30 days times 100 gives 3000.
        /// </summary>
        public decimal DiasImporte { get { return Fecha_cobro_pago.HasValue ? (decimal)(Fecha_cobro_pago.ToDateTime() - fecha_documento.ToDateTime()).Days * importe_cobrado.ToDecimal() : (decimal)(FechaFin - fecha_documento.ToDateTime()).Days * importe_vencimiento.ToDecimal(); }}


    }

}
