/*
 * A maintenance screen for Familias_activosDto records, with a grid (xamDataGrid1), an edit panel
 * (grdCampos) and a toolbar (BB), all driven by one RestColModelV2 that holds both the listed
 * collection and the entity being edited. IniciaDatos starts a new entity and binds both views.
 * Activating a grid record loads it into the panel for editing with the code locked. Saving or
 * deleting, when no errors are reported, reloads the list and starts a fresh entity. OnClose
 * detaches everything and drops the model, so it must be the last call.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using BelteFen;
using Aplicacion.Extensions;
using Aplicacion.Interfaces;

namespace Aplicacion.Views {
    /// <summary>
    /// Lógica de interacción para ctlFamiliasActivos.xaml
    /// </summary>
    public partial class ctlFamiliasActivos : UserControl, IMantenimientos, IFormDatos, IFormControlBarraPrincipal, IFormControl
    {

        /// <summary>
        /// Created in the constructor and set to null in OnClose; every member that touches it must
        /// run between those two points.
        /// </summary>
        private Model.RestColModelV2<Familias_activosDto> _restColModel;
        #region PROPIEDADES INTERFACES
        private string _menuName;
        /// <summary>
        /// Reads Entity on each access, so it follows whatever NewEntity or GetEntity last set;
        /// that is why grdCampos is rebound after each of those calls.
        /// </summary>
        private Familias_activosDto _DatoActivo { get { return _restColModel.Entity; } }
        private FlagEstadoMantenimiento ESTADO = new FlagEstadoMantenimiento(true, true, false, false, true, false, false);
        #region IMenuAccesosDirectos
        public string MenuName
        {
            get { return _menuName; }
            // Setting the menu name also notifies ESTADO that the state changed.
            set { _menuName = value; ESTADO.EstadoCambiado(); }
        }
        public void AplicaSeguridad(string menuName)
        {
            MenuName = menuName;
            ESTADO.AplicaSeguridad(menuName);
        }
        #endregion
        #endregion PROPIEDADES INTERFACES
        public ctlFamiliasActivos()
        {
            ESTADO.EsMantenimientoSimple = true;
            InitializeComponent();
            // Built after InitializeComponent because it needs BB, the toolbar element created by
            // the XAML.
            _restColModel = new Model.RestColModelV2<Familias_activosDto>(BB, OAS.Uow.Familias_activos);
        }

        #region interface IMantenimientos
        public void Guardar(object sender, ExecutedRoutedEventArgs e)
        {
            GuardarDato();
        }
        public void Cancelar(object sender, ExecutedRoutedEventArgs e)
        {
            // Only the selection, state and panel are reset; the model's entity is kept, so the
            // disabled fields still show the last data.
            xamDataGrid1.ActiveRecord = null;
            ESTADO.Flag = Globales.EnumFlagsEstadoMantenimiento.CONSULTA;
            BB.MostrarEstado("CONSULTA");
            grdCampos.IsEnabled = false;
        }
        public void Nuevo(object sender, ExecutedRoutedEventArgs e)
        {
            NuevoDato();
        }
        public void Duplicar(object sender, ExecutedRoutedEventArgs e)
        {
            MessageBox.Show("No implementado");
        }
        public void Editar(object sender, ExecutedRoutedEventArgs e)
        {
        }
        public void Borrar(object sender, ExecutedRoutedEventArgs e)
        {
            BorrarDato();
        }
        public void Imprimir(object sender, ExecutedRoutedEventArgs e)
        {
        }
        public void ExportarExcel(object sender, ExecutedRoutedEventArgs e)
        {
            GlobalesClientes.ExtensoresUtiles.ExportaExcel(xamDataGrid1, OAS.OpcionesExcel);
        }
        public void ExportarXPS(object sender, ExecutedRoutedEventArgs e)
        {
            GlobalesClientes.ExtensoresUtiles.ExportaXPS(xamDataGrid1);
        }
        public void ImprimirGrid(object sender, ExecutedRoutedEventArgs e)
        {
            xamDataGrid1.ImprimirGrid("");
        }
        public void Enfoca()
        {
        }
        #endregion interface IMantenimientos

        #region interface IFormDatos
        /// <summary>
        /// NuevoDato already binds grdCampos; the grid is bound to the current collection without
        /// reloading it here, which Busqueda does.
        /// </summary>
        public void IniciaDatos()
        {
            NuevoDato();
            grdCampos.DataContext = _DatoActivo;
            xamDataGrid1.DataContext = _restColModel.ColDatos;
        }
        public void ControlActivado()
        {
            ESTADO.EstadoCambiado();
        }
        public void OnClose()
        {
            // The model is closed first, then handlers and bindings are cleared so the views keep
            // no references, and the model is dropped last.
            _restColModel.OnClose();
            xamDataGrid1.RecordActivated -= xamDataGrid1_RecordActivated;
            BB.BusquedaClick -= BB_BusquedaClick;
            xamDataGrid1.ViewSettings = null;
            xamDataGrid1.DataContext = null;
            grdCampos.DataContext = null;
            this.DataContext = null;
            _restColModel = null;
        }
        #endregion interface IFormDatos

        #region manejadores eventos
        private void xamDataGrid1_RecordActivated(object sender, Infragistics.Windows.DataPresenter.Events.RecordActivatedEventArgs e)
        {
            // Guards the cast below; any other active record, including none, leaves the panel and
            // state unchanged.
            if (OAS.EsDataRecord(xamDataGrid1.ActiveRecord))
            {
                var entidad = (Familias_activosDto)((Infragistics.Windows.DataPresenter.DataRecord)xamDataGrid1.ActiveRecord).DataItem;
                _restColModel.GetEntity(entidad);
                grdCampos.DataContext = _DatoActivo;
                grdCampos.IsEnabled = true;
                // The code field stays locked while editing an existing record; only NuevoDato
                // enables it again.
                txtCodigo.IsEnabled = false;
                ESTADO.CambiaAEstado(Globales.EnumFlagsEstadoMantenimiento.EDITANDO);
                BB.MostrarEstado("EDITANDO");
            }
        }
        #endregion

        #region métodos auxiliares
        public void Busqueda()
        {
            // After the refresh, the grid is rebound in case ColDatos now refers to a new
            // collection.
            _restColModel.RefreshColDatos(xamDataGrid1, null);
            xamDataGrid1.DataContext = _restColModel.ColDatos;
            ESTADO.Flag = Globales.EnumFlagsEstadoMantenimiento.CONSULTA;
            BB.MostrarEstado("CONSULTA");
        }
        #endregion métodos auxiliares

        public void ConfiguraBarraHerramientas()
        {
            MyAppCommands.ConfiguraBarraHerramientas(this);
        }
        private void BB_BusquedaClick(object sender, EventArgs e)
        {
            Busqueda();
        }

        #region IFormControlBarraDirecciones
        public void SetVisibilityBB(int nPags, ushort nPag)
        {
            BB.SetVisibilityBB(nPags, nPag);
        }
        public void SetBBValue(ushort nPag)
        {
            // Page 0 shows a record count instead of a page, for example 12 grid records give "12
            // registros".
            if (nPag == 0)
            {
                var recuentoReg = xamDataGrid1.Records.Count().ToString() + " registros";
                BB.SetValueZero(recuentoReg);
            }
            else
            {
                BB.PB.Value = nPag;
                this.SetStringEstado(nPag);
            }
        }
        public void SetStringEstado(ushort nPag)
        {
            BB.SetStringEstado(nPag);
        }
        #endregion
        #region helpers

        private void GuardarDato()
        {
            // An empty code only queues an error and skips the save; the messages are shown in
            // both branches.
            if (txtCodigo.Text == string.Empty) LiteralManager.LiteralList.AddError("Inserte un código");
            else
            {
                _restColModel.SaveEntity();
                // On success the list is reloaded and a fresh entity is started; on error the
                // entity stays in the panel for correction.
                if (!LiteralManager.HasErrors())
                {
                    Busqueda();
                    NuevoDato();
                }
            }
            MyAppCommands.ShowAllMessages();
        }

        private void NuevoDato()
        {
            _restColModel.NewEntity();
            grdCampos.DataContext = _DatoActivo;
            txtCodigo.Focus();
            ESTADO.CambiaAEstado(Globales.EnumFlagsEstadoMantenimiento.NUEVO);
            grdCampos.IsEnabled = true;
            txtCodigo.IsEnabled = true;
            BB.MostrarEstado("NUEVO");
        }

        private void BorrarDato()
        {
            _restColModel.DeleteEntity();
            // Same pattern as GuardarDato: reload and reset only when the delete reported no
            // errors, and show messages either way.
            if (!LiteralManager.HasErrors())
            {
                Busqueda();
                NuevoDato();
            }
            MyAppCommands.ShowAllMessages();
        }
        #endregion
    }
}
