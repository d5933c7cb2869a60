/*
 * Maintenance screen for country groups. The master grid xamDataGrid1 lists the groups loaded
 * through a RestColModelV2. Activating a row loads that group into the edit fields of grdCampos
 * and, if the checkbox is ticked, fills GridPaises with the countries in the group. Toolbar
 * commands reach private helpers that save or delete through the model and check LiteralManager
 * for errors. On success they refresh the shared OAS group collection, reload the grid and reset
 * to a blank entity. ESTADO tracks the mode (NUEVO, EDITANDO, CONSULTA) that is also shown on BB.
 */
using Aplicacion.Controls;
using Aplicacion.Extensions;
using Aplicacion.Interfaces;
using Aplicacion.Model;
using BelteFen;
using MilaRo.RepositoryV2;
using Globales;
using GlobalesClientes;
using Infragistics.Windows.DataPresenter;
using Infragistics.Windows.DataPresenter.Events;
using Infragistics.Windows.Editors;
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace Aplicacion.Views {
    public partial class ctlGruposPaises : UserControl, IMantenimientos, IMailing {
        #region Variables de instancia
        /// <summary>
        /// Holds the current entity and the grid's collection, and every data operation goes
        /// through it. OnClose sets it to null, so no data member can be used after closing.
        /// </summary>
        RestColModelV2<Paises_gruposDto> _restColModel;

        #endregion

        #region Propiedades
        /// <summary>
        /// Setting the name notifies ESTADO so that state-dependent UI can update.
        /// </summary>
        public string MenuName {
            get => _menuName; set {
                _menuName = value;
                ESTADO.EstadoCambiado();
            }
        }
        public void AplicaSeguridad(string menuName) {
            MenuName = menuName;
            ESTADO.AplicaSeguridad(menuName);
        }
        string _menuName;
        /// <summary>
        /// Reads the model's current entity on each access, so it follows NewEntity and GetEntity
        /// without being reassigned.
        /// </summary>
        private Paises_gruposDto _DatoActivo => _restColModel.Entity;
        #endregion

        /// <summary>
        /// Mode tracker shared by every command. The constructor marks it as a simple maintenance
        /// before the components load.
        /// </summary>
        FlagEstadoMantenimiento ESTADO = new FlagEstadoMantenimiento(true, true, false, false, true, false, false);
        public ctlGruposPaises() {
            this.ESTADO.EsMantenimientoSimple = true;
            InitializeComponent();
            // BB is a named element, so it exists only after InitializeComponent, which is why the
            // model is built after that call.
            _restColModel = new RestColModelV2<Paises_gruposDto>(BB, OAS.Uow.PaisesGrupos);
        }

        public void Guardar(object sender, ExecutedRoutedEventArgs e) {
            GuardarDato();
        }

        public void Cancelar(object sender, ExecutedRoutedEventArgs e) {
            // Clearing the active record deselects the grid row. Disabling grdCampos then locks
            // the fields while the mode returns to CONSULTA.
            this.xamDataGrid1.ActiveRecord = null;
            this.ESTADO.Flag = EnumFlagsEstadoMantenimiento.CONSULTA;
            BB.MostrarEstado("CONSULTA");
            grdCampos.IsEnabled = false;
        }

        public void Nuevo(object sender, ExecutedRoutedEventArgs e) {
            NuevoDato();
        }

        public void Duplicar(object sender, ExecutedRoutedEventArgs e) {
        }

        public void Editar(object sender, ExecutedRoutedEventArgs e) {
        }

        public void Borrar(object sender, ExecutedRoutedEventArgs e) {
            BorrarDato(); //Ejemplo de borrado de 1
        }

        public void Imprimir(object sender, ExecutedRoutedEventArgs e) {
        }

        public void ExportarExcel(object sender, ExecutedRoutedEventArgs e) {
            // Exports both grids, the groups first and then the member countries; XPS export and
            // printing differ, with XPS covering only the master grid.
            ExtensoresUtiles.ExportaExcel(xamDataGrid1, OAS.OpcionesExcel);
            ExtensoresUtiles.ExportaExcel(GridPaises, OAS.OpcionesExcel);
        }

        public void ExportarXPS(object sender, ExecutedRoutedEventArgs e) {
            ExtensoresUtiles.ExportaXPS(xamDataGrid1);
        }

        public void ImprimirGrid(object sender, ExecutedRoutedEventArgs e) {
            xamDataGrid1.ImprimirGrid();
            GridPaises.ImprimirGrid();
        }

        public void Enfoca() {
        }

        public void IniciaDatos() {
            grdCampos.IsEnabled = false;
            // NuevoDato enables grdCampos again, so the screen opens ready for a new group.
            NuevoDato();
            xamDataGrid1.DataContext = _restColModel.ColDatos;
            this.setDataContext();
        }

        public void ControlActivado() {
            ESTADO.EstadoCambiado();
        }

        public void OnClose() {
            // The model is released first; then the handlers and bindings are detached so the
            // grids stop referencing the data.
            _restColModel.OnClose();
            this.xamDataGrid1.RecordActivated -= new System.EventHandler<RecordActivatedEventArgs>(xamDataGrid1_RecordActivated);
            BB.BusquedaClick -= new System.EventHandler(BB_BusquedaClick);
            xamDataGrid1.ViewSettings = null;
            xamDataGrid1.DataContext = null;
            GridPaises.DataContext = null;
            grdCampos.DataContext = null;
            this.DataContext = null;
            _restColModel = null;
        }

        private void BB_BusquedaClick(object sender, System.EventArgs e) {
            Busqueda();
        }

        public void Busqueda() {
            // Reloads the collection through the model, forces CONSULTA and locks the fields until
            // a row is activated.
            _restColModel.RefreshColDatos(xamDataGrid1);
            this.ESTADO.Flag = EnumFlagsEstadoMantenimiento.CONSULTA;
            BB.MostrarEstado("CONSULTA");
            grdCampos.IsEnabled = false;
            // Rebinding after the refresh makes the grid show the reloaded collection.
            xamDataGrid1.DataContext = _restColModel.ColDatos;
        }

        public void ConfiguraBarraHerramientas() {
            MyAppCommands.ConfiguraBarraHerramientas(this);
        }

        public void SetVisibilityBB(int nPags, ushort nPag) {
            BB.SetVisibilityBB(nPags, nPag);
        }

        public void SetBBValue(ushort nPag) {
            // A page of zero shows the record count instead of progress, for example 25 rows gives
            // "25 registros". Any other value goes to the progress bar and the status text.
            if ((nPag) == 0) {
                var cadTmp1 = xamDataGrid1.Records.Count().ToString() + " registros";
                BB.SetValueZero(cadTmp1);
            }
            else {
                this.BB.PB.Value = nPag;
                this.SetStringEstado(nPag);
            }
        }

        public void SetStringEstado(ushort nPag) {
            BB.SetStringEstado(nPag);
        }

        private void xamDataGrid1_RecordActivated(object sender, RecordActivatedEventArgs e) {
            // Only records accepted by OAS.EsDataRecord reach the DataRecord cast below.
            if (xamDataGrid1.ActiveRecord != null && OAS.EsDataRecord(xamDataGrid1.ActiveRecord)) {
                Paises_gruposDto dato = (Paises_gruposDto)((DataRecord)xamDataGrid1.ActiveRecord).DataItem;
                // Loads the entity for the activated row into the model, after which _DatoActivo
                // points at it and setDataContext rebinds the fields.
                _restColModel.GetEntity(dato);
                setDataContext();
                // The code identifies an existing group, so it is locked while editing; NuevoDato
                // unlocks it.
                txtCodigo.IsEnabled = false;
                grdCampos.IsEnabled = true;
                BusquedaPaisesGrupoSeleccionado();
                this.ESTADO.CambiaAEstado(EnumFlagsEstadoMantenimiento.EDITANDO);
                BB.MostrarEstado("EDITANDO");
            }
        }

        /// <summary>
        /// Enables the extra toolbar buttons only when a data row is active.
        /// </summary>
        private void RefrescaCabecera() {
            if (OAS.EsDataRecord(xamDataGrid1.ActiveRecord))
                OAS.BotonesBarraPrincipal(true, true, true, false, false, true);
            else
                OAS.BotonesBarraPrincipal(true, false, false, false, false, false);
        }
        private void NuevoDato() {
            _restColModel.NewEntity();
            this.ESTADO.CambiaAEstado(EnumFlagsEstadoMantenimiento.NUEVO);
            // Binds the fields to the fresh blank entity so the user types into it.
            grdCampos.DataContext = _DatoActivo;
            txtCodigo.IsEnabled = true;
            grdCampos.IsEnabled = true;
            txtDescripcion.Focus();
            BB.MostrarEstado("NUEVO");
        }
        private void setDataContext() {
            grdCampos.DataContext = _DatoActivo;
        }
        private void GuardarDato() {
            // An empty code adds an error without calling the model. In both branches
            // ShowAllMessages reports whatever messages were collected.
            if (txtCodigo.Text == string.Empty)
                LiteralManager.LiteralList.AddError("Inserte un código de Entidad");
            else {
                _restColModel.SaveEntity();
                // After a clean save, the shared group collection is refreshed and the grid
                // reloads in CONSULTA. NuevoDato then switches to NUEVO, so the screen ends on a
                // blank entity.
                if (!LiteralManager.HasErrors()) {
                    OAS.ColPaisesGrupos.Refresh();
                    Busqueda();
                    NuevoDato();
                }
            }
            MyAppCommands.ShowAllMessages();
        }
        private void BorrarDato() {
            // Deletes the model's current entity, that is the last activated row or the blank one.
            _restColModel.DeleteEntity();
            if (!LiteralManager.HasErrors()) {
                OAS.ColPaisesGrupos.Refresh();
                Busqueda();
                NuevoDato();
            }
            MyAppCommands.ShowAllMessages();
        }

        private void chkBuscarArticulos_Click(object sender, RoutedEventArgs e) {
            BusquedaPaisesGrupoSeleccionado();
        }
        private void BusquedaPaisesGrupoSeleccionado() {
            GridPaises.DataContext = null;
            // The member list is cleared first, so unticking the checkbox leaves GridPaises empty.
            if (chkBuscarArticulos.IsChecked.ToBool())
                GridPaises.DataContext = OAS.Uow.PaisesGrupos.GetPaisesPertenecientesAGrupo(this._DatoActivo.Codigo);
        }

        private void btnDelRegsGrupo_Click(object sender, RoutedEventArgs e) {
            // Counts only the records that pass the grid's filter, so the user narrows the list
            // before removing.
            int cuantos = GridPaises.RecordManager.GetFilteredInDataRecords().Count();
            if (cuantos == 0) {
                MessageBox.Show("No hay ningún registro filtrado.", "Sin registros.", MessageBoxButton.OK, MessageBoxImage.Asterisk);
                return;
            }
            // Cancel is the default result, so the removal needs an explicit OK.
            if (MessageBox.Show(string.Format("¿Está seguro de quitar del grupo los {0} registros?", cuantos), "Quitar del grupo", MessageBoxButton.OKCancel,
                MessageBoxImage.Question, MessageBoxResult.Cancel) == MessageBoxResult.OK) {
                // The button is disabled and DoEvents lets the UI repaint before the loop, which
                // makes one repository call per country.
                btnDelRegsGrupo.IsEnabled = false;
                Funciones.DoEvents();
                foreach (DataRecord dr in GridPaises.RecordManager.GetFilteredInDataRecords()) {
                    PaisesDto paisGrupo = (PaisesDto)dr.DataItem;
                    // Each call removes one country, identified by its Id_isonum, from the active
                    // group's Codigo.
                    OAS.Uow.PaisesGrupos.BorrarGrupoPais(paisGrupo.Id_isonum, this._DatoActivo.Codigo);
                }
                Funciones.DoEvents();
                // Reloads the member list so that it shows the countries that remain.
                BusquedaPaisesGrupoSeleccionado();
                Funciones.DoEvents();
                btnDelRegsGrupo.IsEnabled = true;
            }
        }

        public void Mailing(object sender, ExecutedRoutedEventArgs e) {
            // Passes the records currently viewable in GridPaises, so filtering there limits what
            // the mailing window receives.
            frmEmailMasivo frm = new frmEmailMasivo(this.GridPaises.ViewableRecords, "Codigo");
            frm.Show();
        }
    }
}
