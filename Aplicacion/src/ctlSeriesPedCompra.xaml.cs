/*
 * Maintains purchase-order series records in a WPF user control. The grid lists the records and
 * the grdCampos form edits the current one. Both come from one RestColModelV2, which keeps the
 * list and the active entity. Toolbar commands arrive through the explicit IFormControl methods.
 * Save and delete go through the model, and on success they reload the grid, refresh
 * OAS.colSeriesPedidosCompra and start a blank entity. The ESTADO flags track whether the form is
 * browsing or creating. IniciaDatos binds the data contexts, and OnClose releases the model and
 * unhooks the handlers.
 */
using BelteFen;
using Aplicacion.Extensions;
using Aplicacion.Interfaces;
using Aplicacion.Model;
using MilaRo.RepositoryV2;
using Globales;
using GlobalesClientes;
using Infragistics.Windows.DataPresenter;
using Infragistics.Windows.DataPresenter.Events;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace Aplicacion
{
    public partial class ctlSeriesPedCompra : UserControl, IFormDatos
	{
        /// <summary>
        /// Holds both the grid's list and the entity being edited; _DatoActivo and _colDatos read
        /// through it on every access.
        /// </summary>
        private RestColModelV2<Series_pedidos_compraDto> _restColModel;        
        /// <summary>
        /// The constructor resets Flag to NULO, and CambiaAEstado moves it as records are
        /// activated, created or cancelled.
        /// </summary>
        private FlagEstadoMantenimiento ESTADO = new(true, true, false, false, true, true, false);

        private string _menuName;
        /// <summary>
        /// Assigning a menu name also notifies ESTADO, so state-dependent toolbar behaviour is
        /// re-evaluated.
        /// </summary>
        public string MenuName { 
            get => _menuName; 
            set 
            { 
                _menuName = value;
                ESTADO.EstadoCambiado();
            } 
        }

        /// <summary>
        /// MenuName is set first, which already raises EstadoCambiado, before the security rules
        /// for that menu are applied.
        /// </summary>
        public void AplicaSeguridad(string menuName)
        {
            MenuName = menuName;
            ESTADO.AplicaSeguridad(menuName);
        }

        /// <summary>
        /// The model is created only after InitializeComponent, which builds the XAML elements such
        /// as BB that its constructor receives.
        /// </summary>
        public ctlSeriesPedCompra()
		{
            ESTADO.Flag = EnumFlagsEstadoMantenimiento.NULO;
            ESTADO.EsMantenimientoSimple = true;
            InitializeComponent();

            _restColModel = new RestColModelV2<Series_pedidos_compraDto>(BB, OAS.Uow.SeriesPedidosCompra);
        }
        /// <summary>
        /// This getter returns whatever the model currently holds, so after NewEntity or GetEntity
        /// it returns a different object than before.
        /// </summary>
        private Series_pedidos_compraDto _DatoActivo 
            { get => _restColModel.Entity; }
        private List<Series_pedidos_compraDto> _colDatos
            { get => _restColModel.ColDatos; }

        #region Implementacion de Interfaces
        void IFormControl.Guardar(object sender, ExecutedRoutedEventArgs e)
        {
            GuardarDato();
        }
        /// <summary>
        /// Cancel discards the edit like Nuevo but leaves txtCodigo disabled instead of focusing it
        /// for a new key.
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
        /// The toolbar is configured before the form and grid are bound to the model's current
        /// entity and list.
        /// </summary>
        void IFormControl.IniciaDatos()
        {
            ConfiguraBarraHerramientas();
            RefrescaContextos();
        }
        /// <summary>
        /// A DataContext keeps the object it was given, so this must run again after anything that
        /// replaces the entity or the list.
        /// </summary>
        private void RefrescaContextos()
        {
            grdCampos.DataContext = _DatoActivo;
            xamDataGrid1.DataContext = _colDatos;
        }
        void IFormControl.ControlActivado()
        {
            ESTADO.EstadoCambiado();
            BB.txtFiltro.Focus();
        }
        #endregion
        #region Eventos
        private void BB_BusquedaClick(object sender, System.EventArgs e)
        {
            Busqueda();
        }
        public void Busqueda()
        {
            _restColModel.RefreshColDatos(xamDataGrid1);
        }
        public void SetStringEstado(ushort nPag)
        {
            BB.SetStringEstado(nPag);
        }
        /// <summary>
        /// Only a real data record loads an entity. Its DataItem is passed to GetEntity, and the
        /// code field is locked so an existing key cannot be edited before the form is rebound.
        /// </summary>
        private void xamDataGrid1_RecordActivated(object sender, RecordActivatedEventArgs e)
        {
            if (OAS.EsDataRecord(xamDataGrid1.ActiveRecord))
            {
                txtCodigo.IsEnabled = false;
                Series_pedidos_compraDto art = (Series_pedidos_compraDto)((DataRecord)xamDataGrid1.ActiveRecord).DataItem;
                _restColModel.GetEntity(art);
                ESTADO.CambiaAEstado(EnumFlagsEstadoMantenimiento.CONSULTA | EnumFlagsEstadoMantenimiento.CONSULTA);
                RefrescaContextos();
            }
        }
        private
            void GuardarDato()
        {
            // The series is validated for "Ped_compra" with its company, and a null Cerrada counts
            // as false. On failure the method returns before saving and without calling
            // ShowMessages.
            if (!ControlEmpresaSeries.ValidarSerieAlGuardar("Ped_compra", _DatoActivo.Serie
                , _DatoActivo.Fk_empresa_habitual, _DatoActivo.Cerrada.GetValueOrDefault()))
            {
                return;
            }
            _restColModel.SaveEntity();

            // On success the shared OAS collection is refreshed as well, so other lists of these
            // series see the change. Then a blank record is started.
            if (!LiteralManager.HasErrors())
            {
                _restColModel.RefreshColDatos(xamDataGrid1);
                OAS.colSeriesPedidosCompra.Refresh();
                NuevoDato();
            }
            // Queued messages are shown whether or not the save produced errors.
            MyAppCommands.ShowMessages();
        }
        /// <summary>
        /// Starts a blank entity with the code field editable and focused, ready to type a new key.
        /// </summary>
        private void NuevoDato()
        {
            _restColModel.NewEntity();
            txtCodigo.IsEnabled = true;
            txtCodigo.Focus();
            ESTADO.CambiaAEstado(EnumFlagsEstadoMantenimiento.CONSULTA);
            RefrescaContextos();
        }
        private void NuevoDatoTotal()
        {
            _restColModel.NewEntity();
            txtCodigo.IsEnabled = false;
            ESTADO.CambiaAEstado(EnumFlagsEstadoMantenimiento.CONSULTA);
            RefrescaContextos();
        }
        private void BorrarDato()
        {
            // Uses the same success path as GuardarDato: reload the grid, refresh the shared
            // collection and start a new record.
            _restColModel.DeleteEntity();

            if (!LiteralManager.HasErrors())
            {
                _restColModel.RefreshColDatos(xamDataGrid1);
                OAS.colSeriesPedidosCompra.Refresh();
                NuevoDato();
            }
            MyAppCommands.ShowMessages();
        }
        public void ConfiguraBarraHerramientas()
        {
            MyAppCommands.ConfiguraBarraHerramientas(this);
        }
        /// <summary>
        /// The handlers are removed with new delegate instances, which works because delegate
        /// equality compares target and method. The contexts are then cleared.
        /// </summary>
        public void OnClose()
        {
            _restColModel.OnClose();
            xamDataGrid1.RecordActivated -= new System.EventHandler<RecordActivatedEventArgs>(this.xamDataGrid1_RecordActivated);
            BB.BusquedaClick -= new System.EventHandler(this.BB_BusquedaClick);
            xamDataGrid1.ViewSettings = null;
            xamDataGrid1.DataContext = null;
            this.grdCampos.DataContext = null;
            this.DataContext = null;
        }
        #endregion

        private void xamNumericEditor1_LostFocus(object sender, RoutedEventArgs e)
        {
            MessageBox.Show(_DatoActivo.Ultimo_numero.ToString());
        }

        /// <summary>
        /// Puts the cursor in the search bar's filter box when the control loads.
        /// </summary>
        private void UserControl_Loaded(object sender, RoutedEventArgs e)
        {
            BB.txtFiltro.Focus();
        }

        private void btnBuscar_Click(object sender, RoutedEventArgs e)
        {
            // Only the chosen file name of a Crystal Reports file is written to
            // txtRutaDocumentacion.
            txtRutaDocumentacion.Text = Funciones.DialogoBuscarFicheroSoloNombreReturn(".rpt", "Archivos de crystal reports |*.rpt;", false);
        }
    }
}
