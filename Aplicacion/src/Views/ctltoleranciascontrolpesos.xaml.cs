/*
 * Maintains weight-control tolerance records through a WPF user control that pairs an edit form
 * (grdCampos) with a paged results grid (xamDataGrid1). The model holds the active entity and the
 * collection, and Refresca rebinds both views to whatever objects the model holds after each
 * operation. Toolbar commands arrive through explicit IFormControl methods that delegate to the
 * model. A search resets paging and starts an asynchronous page load, and its completion event
 * updates the search bar. OnClose releases event handlers and bindings.
 */
using Aplicacion.SolrelorService;
using Aplicacion.Extensions;
using Aplicacion.Model;
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using CalreNix;
using GlobalesClientes;
using Aplicacion.Interfaces;

namespace Aplicacion.Views
{
    /// <summary>
    /// Interaction logic for ctlToleranciasControlPesos.xaml
    /// </summary>
    public partial class  ctlToleranciasControlPesos : UserControl, IMantenimientos, IFormDatos
    {
        /// <summary>
        /// Created in the constructor and set to null in OnClose; every data operation goes through
        /// it.
        /// </summary>
        private Aplicacion.Model.ToleranciasControlPesosModel _model;
        private string _menuName = null;

        /// <summary>
        /// The setter notifies ESTADO so the toolbar state is re-evaluated whenever the menu name
        /// changes.
        /// </summary>
        public string MenuName { get { return _menuName; } set { _menuName = value; ESTADO.EstadoCambiado(); } }


        /// <summary>
        /// Assigning MenuName already triggers EstadoCambiado; security for the menu is then
        /// applied on ESTADO.
        /// </summary>
        public void AplicaSeguridad(string menuName)
        {
            this.MenuName = menuName;
            ESTADO.AplicaSeguridad(menuName);
        }


        /// <summary>
        /// Read from the model on every access rather than cached, so after NuevoDato or
        /// RefreshEntity it returns the entity the model now holds.
        /// </summary>
        private  Tolerancias_control_pesos _DatoActivo { get { return _model.Entitat; } }
        private  ObservableCollection<Tolerancias_control_pesos> _colDatos { get { return _model.ColDatos; } }
        private FlagEstadoMantenimiento ESTADO = new FlagEstadoMantenimiento(true, true, false, false, true, false, false);
  
        /// <summary>
        /// The grid and search-bar handlers attached here are detached again in OnClose.
        /// </summary>
        public ctlToleranciasControlPesos()
        {
            InitializeComponent();
            _model = new ToleranciasControlPesosModel();
            _model.GetWPagCompleted += new BaseModel<Tolerancias_control_pesos, Tolerancias_control_pesos>.Proxi_GetWPagCompleted(_model_GetWPagCompleted);
            xamDataGrid1.RecordActivated += xamDataGrid1_RecordActivated;
            BB.BusquedaClick += BB_BusquedaClick;
        }

        /// <summary>
        /// Runs when an asynchronous page request finishes and passes the model's current page
        /// number to the search bar.
        /// </summary>
        private void _model_GetWPagCompleted(object sender, SolrelorService.GetWPagCompletedEventArgs e)
        {
            SetBBValue(_model._nPag);

        }


        #region implements IMantenimientos
        void IFormControl.Guardar(object sender, ExecutedRoutedEventArgs e)
        {
            GuardarDato();
        }        
       
        void IFormControl.Cancelar(object sender, ExecutedRoutedEventArgs e)
        {
            MessageBox.Show("No implementado");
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
            ExtensoresUtiles.ExportaExcel(xamDataGrid1, OAS.OpcionesExcel);
        }

        void IFormControl.ExportarXPS(object sender, ExecutedRoutedEventArgs e)
        {
            ExtensoresUtiles.ExportaXPS(xamDataGrid1);
        }

        void IFormControl.ImprimirGrid(object sender, ExecutedRoutedEventArgs e)
        {
            XamDataGridExtensores.ImprimirGrid(xamDataGrid1,"");
        }

        void IFormControl.IniciaDatos()
        {
            NuevoDato();
            grdCampos.DataContext = _DatoActivo;
            xamDataGrid1.DataContext = _colDatos;
        }

        void IFormControl.ControlActivado()
        {
            ESTADO.EstadoCambiado();   
        }


        #endregion implements IMantenimientos

        /// <summary>
        /// On success, the messages are shown and a new blank record replaces the saved one. On
        /// error, every message is shown and the current entity stays in the form so it can be
        /// corrected.
        /// </summary>
        private void GuardarDato()
        {
            _model.Guardar();
            
            if (!LiteralManager.HasErrors())
            {
                MyAppCommands.ShowMessages();
                NuevoDato();
            }
            else
            {
                MyAppCommands.ShowAllMessages();
            }
        }

       
        /// <summary>
        /// The model creates a blank entity, Refresca binds the form to it, and focus moves to
        /// lngCantidadLote for entry.
        /// </summary>
        private void NuevoDato()
        {
            _model.NuevoDato();
            Refresca();           
            lngCantidadLote.Focus();
        }

        private void BorrarDato()
        {
            _model.BorrarDato();            
            MyAppCommands.ShowMessages();
        }

        /// <summary>
        /// The model is closed first, while it is still referenced. Then the handlers are detached
        /// and the grid settings and every DataContext are cleared, so the views drop their
        /// references to the data before the model is released.
        /// </summary>
        public void OnClose()
        {
            _model.OnClose();
            xamDataGrid1.RecordActivated -= xamDataGrid1_RecordActivated;
            BB.BusquedaClick -= BB_BusquedaClick;
            xamDataGrid1.ViewSettings = null;
            this.xamDataGrid1.DataContext = null;
            this.grdCampos.DataContext = null;
            this.DataContext = null;            
            this._model = null;
        }

        public void ConfiguraBarraHerramientas()
        {
            MyAppCommands.ConfiguraBarraHerramientas(this);
        }

        #region Barra Busqueda
        public void SetVisibilityBB(int nPags, ushort nPag)
        {
            BB.SetVisibilityBB(nPags, nPag);
        }

        /// <summary>
        /// Page 0 is shown as a record count taken from the grid, for example "25 registros",
        /// followed by a re-sort. Any other page sets the progress bar and the status text to that
        /// page number.
        /// </summary>
        public void SetBBValue(ushort nPag)
        {
            if (nPag == 0)
            {
                string zero = xamDataGrid1.Records.Count().ToString() + " registros";
                BB.SetValueZero(zero);
                xamDataGrid1.Records.RefreshSort();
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

        private void BB_BusquedaClick(object sender, EventArgs e)
        {
            Busqueda();
        }

        /// <summary>
        /// The filter text is copied and the paging state is reset. The total page count is
        /// computed before the search bar is shown, and the fetch then runs asynchronously, with
        /// results reported through _model_GetWPagCompleted.
        /// </summary>
        public void Busqueda()
        {
            _model._busqueda = BB.txtFiltro.Text;
            _model.ColDatos.Clear();
            _model._nPag = 0; // reiniciamos
            _model.sqlAnd = String.Empty;
            _model._nPagTotal = _model.GetNumPages();
            SetVisibilityBB(_model._nPagTotal, _model._nPag);
            _model.GetWPagAsync();
        }


        #endregion


        /// <summary>
        /// Only an active record that passes OAS.EsDataRecord is cast to a DataRecord. The model
        /// refreshes its entity from the row's Id, change tracking starts on that entity, and the
        /// form is rebound to it.
        /// </summary>
        private void xamDataGrid1_RecordActivated(object sender, Infragistics.Windows.DataPresenter.Events.RecordActivatedEventArgs e)
        {
            if (OAS.EsDataRecord(xamDataGrid1.ActiveRecord))
            {
                Tolerancias_control_pesos ent = (Tolerancias_control_pesos)((Infragistics.Windows.DataPresenter.DataRecord)xamDataGrid1.ActiveRecord).DataItem;
                _model.RefreshEntity(ent.Id);           
                _DatoActivo.StartTracking();
                Refresca();
            }
        }

        /// <summary>
        /// Both DataContexts are reassigned because _DatoActivo and _colDatos return the model's
        /// current objects, which can differ after each operation.
        /// </summary>
        private void Refresca()
        {
            grdCampos.DataContext = _DatoActivo;
            xamDataGrid1.DataContext = _colDatos;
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
}
