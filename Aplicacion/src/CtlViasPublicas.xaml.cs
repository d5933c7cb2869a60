/*
 * Provides a WPF maintenance screen for vias_publicasDto records, linking a grid of the collection
 * and an editable field panel through a RestColModelV2 built over the BB search bar. A single
 * FlagEstadoMantenimiento, ESTADO, receives the menu name, security and every state change. Unlike
 * a plain rebind, grdCampos is enabled only while creating or editing, and disabled on search and
 * cancel. Saving checks that the code text box is not empty and copies its text into the entity
 * before persisting. A successful save or delete reruns the search so the grid shows the change.
 * OnClose unhooks events and drops the model, so it must come last.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Aplicacion.Interfaces;
using Aplicacion.Extensions;
using BelteFen;
using MilaRo.RepositoryV2;
using Aplicacion.Model;

namespace Aplicacion
{
    /// <summary>
    /// Interaction logic for CtlViasPublicas.xaml
    /// </summary>


    public partial class CtlViasPublicas : UserControl, IMantenimientos
    {

        #region requeridos
        /// <summary>
        /// Each assignment also calls ESTADO.EstadoCambiado.
        /// </summary>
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
            this.MenuName = menuName;
            ESTADO.AplicaSeguridad(menuName);
        }
        /// <summary>
        /// The seven booleans are interpreted by FlagEstadoMantenimiento. This one instance is used
        /// for security, the menu name and all state transitions.
        /// </summary>
        private FlagEstadoMantenimiento ESTADO = new FlagEstadoMantenimiento(true, true, false, false, true, true,false);
        #endregion

        private RestColModelV2<vias_publicasDto> _restColModel;
        private string _menuName;
        /// <summary>
        /// The model is built after InitializeComponent, because BB is only assigned once the XAML
        /// has loaded.
        /// </summary>
        public CtlViasPublicas()
        {
            ESTADO.Flag = Globales.EnumFlagsEstadoMantenimiento.NULO;
            ESTADO.EsMantenimientoSimple = true;
           

            this.InitializeComponent();
            _restColModel = new RestColModelV2<vias_publicasDto>(BB, OAS.Uow.ViasPublicas);
        }

        /// <summary>
        /// Reads through to the model, so it returns a new object after NewEntity or GetEntity, and
        /// setDataContext must then be called again.
        /// </summary>
        private vias_publicasDto _DatoActivo => _restColModel.Entity;

    
        void IFormControl.Guardar(object sender, ExecutedRoutedEventArgs e) { GuardarDato(); }
        /// <summary>
        /// Cancel creates a blank entity and returns to CONSULTA. The panel is disabled rather than
        /// rebound.
        /// </summary>
        void IFormControl.Cancelar(object sender, ExecutedRoutedEventArgs e) { NuevoDatoTotal(); }
        void IFormControl.Nuevo(object sender, ExecutedRoutedEventArgs e) { NuevoDato(); }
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
        void IFormControl.ExportarExcel(object sender, ExecutedRoutedEventArgs e) { GlobalesClientes.ExtensoresUtiles.ExportaExcel(xamDataGrid1, OAS.OpcionesExcel); }
        void IFormControl.ExportarXPS(object sender, ExecutedRoutedEventArgs e) { GlobalesClientes.ExtensoresUtiles.ExportaXPS(xamDataGrid1); }
        void IFormControl.ImprimirGrid(object sender, ExecutedRoutedEventArgs e) { xamDataGrid1.ImprimirGrid(); }


        /// <summary>
        /// The panel starts disabled and only becomes editable after a row is activated or New is
        /// chosen.
        /// </summary>
        void IFormControl.IniciaDatos()
        {
            grdCampos.IsEnabled = false;
            xamDataGrid1.DataContext = _restColModel.ColDatos;
            setDataContext();
        }
        void IFormControl.ControlActivado()
        {

            BB.txtFiltro.Focus();
            ESTADO.EstadoCambiado();
        }


        private void BB_BusquedaClick(object sender, EventArgs e)
        {
            Busqueda();
        }

        /// <summary>
        /// Reloads the list, returns to CONSULTA, locks the panel and rebinds the grid to the
        /// refreshed collection.
        /// </summary>
        public void Busqueda()
        {
            _restColModel.RefreshColDatos(xamDataGrid1);
            ESTADO.Flag = Globales.EnumFlagsEstadoMantenimiento.CONSULTA;
            grdCampos.IsEnabled = false;
            xamDataGrid1.DataContext = _restColModel.ColDatos;
        }

        public void SetVisibilityBB(int nPags, ushort nPag)
        {
            BB.SetVisibilityBB(nPags, nPag);
        }
        /// <summary>
        /// Page 0 shows the record count, for example "7 registros", and skips the status string.
        /// Any other page sets the progress bar to the page number and updates the status.
        /// </summary>
        public void SetBBValue(ushort nPag)
        {
            if (nPag == 0)
            {
                string mensaje = xamDataGrid1.Records.Count().ToString() + " registros";
                BB.SetValueZero(mensaje);
                return;
            }
            else BB.PB.Value = (float)((nPag));
            SetStringEstado(nPag);
        }
        public void SetStringEstado(ushort nPag)
        {
            BB.SetStringEstado(nPag);
        }

        /// <summary>
        /// Acts only on data records. The flag is set straight to CONSULTA, the row is loaded and
        /// bound, and the flag is then set to EDITANDO, with the panel enabled and the code locked.
        /// </summary>
        private void xamDataGrid1_RecordActivated(object sender, Infragistics.Windows.DataPresenter.Events.RecordActivatedEventArgs e)
        {
            if (OAS.EsDataRecord(xamDataGrid1.ActiveRecord))
            {
                ESTADO.Flag = Globales.EnumFlagsEstadoMantenimiento.CONSULTA;
                vias_publicasDto dto = (vias_publicasDto)((Infragistics.Windows.DataPresenter.DataRecord)xamDataGrid1.ActiveRecord).DataItem;
               
                _restColModel.GetEntity(dto);
                setDataContext();
                ESTADO.Flag = Globales.EnumFlagsEstadoMantenimiento.EDITANDO;
                grdCampos.IsEnabled = true;
                txtCodigo.IsEnabled = false;
            }
        }

        /// <summary>
        /// An empty code adds an error and skips saving. Otherwise the typed code is copied into
        /// the entity, which is then saved. On a clean save the list is reloaded and a new blank
        /// record is started. ShowAllMessages runs on every path, so everything LiteralManager
        /// collected is shown.
        /// </summary>
        private void GuardarDato()
        {

            if  (String.IsNullOrEmpty(txtCodigo.Text))
              {
                LiteralManager.LiteralList.AddError("Inserte un código de vía pública");
            }
            else
            {
                _DatoActivo.Codigo = txtCodigo.Text;
                _restColModel.SaveEntity();
                if (LiteralManager.HasErrors() == false)
                {
                    Busqueda();
                    NuevoDato();
                }
            }
            MyAppCommands.ShowAllMessages();

        }

        /// <summary>
        /// Binds the panel directly to the fresh entity and enables it, with the code box focused
        /// for typing.
        /// </summary>
        private void NuevoDato()
        {
            _restColModel.NewEntity();
            txtCodigo.IsEnabled = true;
            txtCodigo.Focus();
            ESTADO.CambiaAEstado(Globales.EnumFlagsEstadoMantenimiento.NUEVO);
            grdCampos.DataContext = _DatoActivo;
            grdCampos.IsEnabled = true;
        }

        private void NuevoDatoTotal()
        {
            _restColModel.NewEntity();
            txtCodigo.IsEnabled = false;
            ESTADO.CambiaAEstado(Globales.EnumFlagsEstadoMantenimiento.CONSULTA);
            grdCampos.IsEnabled = false;
        }

        /// <summary>
        /// The list is reloaded only when the delete left no errors. Messages are shown in both
        /// cases.
        /// </summary>
        private void BorrarDato()
        {
            
           _restColModel.DeleteEntity();
            if (LiteralManager.HasErrors() == false)
            {
                Busqueda();
            }
            MyAppCommands.ShowMessages();
        }


        public void ConfiguraBarraHerramientas()
        {
            MyAppCommands.ConfiguraBarraHerramientas(this);
        }


        /// <summary>
        /// Afterwards _restColModel is null, so no other member that uses it may run after this.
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
            _restColModel = null;
        }

        /// <summary>
        /// Rebinds only the field panel. The grid's binding is set separately in IniciaDatos and
        /// Busqueda.
        /// </summary>
        private void setDataContext()
        {
            grdCampos.DataContext = _DatoActivo;
        }
    }
}
