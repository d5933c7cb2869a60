/*
 * Maintenance screen for groups of analysis parameters. The master grid xamDataGrid1 lists the
 * groups loaded through a RestColModelV2. Activating a row loads the group into grdCampos and, if
 * the checkbox is ticked, fills GridArticulos with the parameters in it. Save and delete go
 * through the model and check LiteralManager for errors. On success they refresh
 * OAS.ColParamAnalisisGrupos, reload the grid and start a new blank entity. ESTADO tracks the
 * NUEVO, EDITANDO and CONSULTA modes.
 */
using Aplicacion.Controls;
using Aplicacion.Extensions;
using Aplicacion.Interfaces;
using Aplicacion.Model;
using BelteFen;
using MilaRo;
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
    public partial class CtlGruposParametrosAnalisis : UserControl, IMantenimientos {
        #region Variables de instancia
        /// <summary>
        /// Holds the current entity and the grid's collection. OnClose sets it to null, so no data
        /// member can be used afterwards.
        /// </summary>
        RestColModelV2<Param_analisis_gruposDto> _restColModel;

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
        /// Reads the model's current entity on each access, following NewEntity and GetEntity.
        /// </summary>
        private Param_analisis_gruposDto _DatoActivo => _restColModel.Entity;
        #endregion

        /// <summary>
        /// Mode tracker shared by every command. The constructor marks it as a simple maintenance
        /// before the components load.
        /// </summary>
        FlagEstadoMantenimiento ESTADO = new FlagEstadoMantenimiento(true, true, false, false, true, false, false);
        public CtlGruposParametrosAnalisis() {
            this.ESTADO.EsMantenimientoSimple = true;
            InitializeComponent();
            // BB is a named element available only after InitializeComponent, so the model is
            // built after that call.
            _restColModel = new RestColModelV2<Param_analisis_gruposDto>(BB, OAS.Uow.ParamAnalisisGrupos);
        }

        public void Guardar(object sender, ExecutedRoutedEventArgs e) {
            GuardarDato();
        }

        public void Cancelar(object sender, ExecutedRoutedEventArgs e) {

        }

        public void Nuevo(object sender, ExecutedRoutedEventArgs e) {
            NuevoDato();
            // NuevoDato does not update BB, so the status text is set here.
            BB.MostrarEstado("NUEVO");
        }

        public void Duplicar(object sender, ExecutedRoutedEventArgs e) {
        }

        public void Editar(object sender, ExecutedRoutedEventArgs e) {
        }

        public void Borrar(object sender, ExecutedRoutedEventArgs e) {
            // BorrarDato already resets on success. The NuevoDato that follows also resets after a
            // failed delete, so the screen always ends in NUEVO.
            BorrarDato(); //Ejemplo de borrado de 1
            NuevoDato();
            BB.MostrarEstado("NUEVO");
        }

        public void Imprimir(object sender, ExecutedRoutedEventArgs e) {
        }

        public void ExportarExcel(object sender, ExecutedRoutedEventArgs e) {
            // Exports the groups and then the parameters of the selected group; XPS export covers
            // only the master grid.
            ExtensoresUtiles.ExportaExcel(xamDataGrid1, OAS.OpcionesExcel);
            ExtensoresUtiles.ExportaExcel(GridArticulos, OAS.OpcionesExcel);
        }

        public void ExportarXPS(object sender, ExecutedRoutedEventArgs e) {
            ExtensoresUtiles.ExportaXPS(xamDataGrid1);
        }

        public void ImprimirGrid(object sender, ExecutedRoutedEventArgs e) {
            xamDataGrid1.ImprimirGrid();
            GridArticulos.ImprimirGrid();
        }

        public void Enfoca() {
        }

        public void IniciaDatos() {
            // Opens with a blank entity and editable fields, then binds the grid to the model's
            // collection.
            NuevoDato();
            xamDataGrid1.DataContext = _restColModel.ColDatos;
            this.setDataContext();
        }

        public void ControlActivado() {
            ESTADO.EstadoCambiado();
        }

        public void OnClose() {
            // The model is released first; then the handlers and bindings are detached.
            _restColModel.OnClose();
            this.xamDataGrid1.RecordActivated -= new System.EventHandler<RecordActivatedEventArgs>(xamDataGrid1_RecordActivated);
            BB.BusquedaClick -= new System.EventHandler(BB_BusquedaClick);
            xamDataGrid1.ViewSettings = null;
            xamDataGrid1.DataContext = null;
            grdCampos.DataContext = null;
            this.DataContext = null;
            _restColModel = null;
        }

        private void BB_BusquedaClick(object sender, System.EventArgs e) {
            Busqueda();
        }

        public void Busqueda() {
            // Reloads the collection, forces CONSULTA, rebinds the grid and locks the fields until
            // a row is activated.
            _restColModel.RefreshColDatos(xamDataGrid1);
            this.ESTADO.Flag = EnumFlagsEstadoMantenimiento.CONSULTA;
            xamDataGrid1.DataContext = _restColModel.ColDatos;
            grdCampos.IsEnabled = false;
        }

        public void ConfiguraBarraHerramientas() {
            MyAppCommands.ConfiguraBarraHerramientas(this);
        }

        public void SetVisibilityBB(int nPags, ushort nPag) {
            BB.SetVisibilityBB(nPags, nPag);
        }

        public void SetBBValue(ushort nPag) {
            // A page of zero shows the record count, for example 12 rows gives "12 registros".
            // Other values go to the progress bar and the status text.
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
                this.ESTADO.CambiaAEstado(EnumFlagsEstadoMantenimiento.EDITANDO);
                Param_analisis_gruposDto dato = (Param_analisis_gruposDto)((DataRecord)xamDataGrid1.ActiveRecord).DataItem;
                // Loads the activated row's entity into the model. setDataContext then binds the
                // fields to it through _DatoActivo.
                _restColModel.GetEntity(dato);
                setDataContext();
                // The code identifies an existing group and stays locked while editing; NuevoDato
                // unlocks it.
                txtCodigo.IsEnabled = false;
                grdCampos.IsEnabled = true;
                this.ESTADO.CambiaAEstado(EnumFlagsEstadoMantenimiento.EDITANDO);
                BB.MostrarEstado("EDITANDO");
                // Runs last, after the entity is loaded, because it uses _DatoActivo.Codigo for
                // the member query.
                BusquedaArticulosGrupoSeleccionado();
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
            txtCodigo.IsEnabled = true;
            grdCampos.IsEnabled = true;
            // Focus goes to the code, since a new group needs one before it can be saved.
            Globales.Extensores.Foco(txtCodigo);
            setDataContext();
            // A new group has no members, so the member grid is emptied.
            GridArticulos.DataContext = null;
        }
        private void setDataContext() {
            grdCampos.DataContext = _DatoActivo;
        }

        private void GuardarDato() {
            //vuelvo a obtener los datos del formulario
            if (txtCodigo.Text == string.Empty)
                LiteralManager.LiteralList.AddError("Inserte un código de Entidad");
            else {
                // Copies the typed code into the entity right before saving, so the saved code
                // matches the text box.
                _DatoActivo.Codigo = txtCodigo.Text;
                _restColModel.SaveEntity();
                // After a clean save, the shared collection is refreshed, the grid reloads in
                // CONSULTA and the screen returns to a blank NUEVO entity.
                if (!LiteralManager.HasErrors()) {
                    OAS.ColParamAnalisisGrupos.Refresh();
                    Busqueda();
                    NuevoDato();
                }
            }
            MyAppCommands.ShowAllMessages();
        }
        private void BorrarDato() {
            // Deletes the model's current entity, meaning the last activated row or the blank one.
            _restColModel.DeleteEntity();
            if (!LiteralManager.HasErrors()) {
                OAS.ColParamAnalisisGrupos.Refresh();
                Busqueda();
                NuevoDato();
            }
            MyAppCommands.ShowAllMessages();
        }

        private void chkBuscarArticulos_Click(object sender, RoutedEventArgs e) {
            BusquedaArticulosGrupoSeleccionado();
        }
        private void BusquedaArticulosGrupoSeleccionado() {
            GridArticulos.DataContext = null;
            // The list is cleared first, so unticking the checkbox leaves GridArticulos empty.
            if (chkBuscarArticulos.IsChecked.ToBool())
                GridArticulos.DataContext = OAS.Uow.ParamAnalisisGrupos.GetParametrosPertenecientesAGrupo(this._DatoActivo.Codigo);
        }

        private void Button_Click(object sender, RoutedEventArgs e) {
            // Counts only the records that pass the grid's filter, so the user narrows the list
            // before removing.
            int cuantos = GridArticulos.RecordManager.GetFilteredInDataRecords().Count();
            if (cuantos == 0) {
                MessageBox.Show("No hay ningún registro filtrado.", "Sin registros.", MessageBoxButton.OK, MessageBoxImage.Asterisk);
                return;
            }
            // Cancel is the default result, so the removal needs an explicit OK.
            if (MessageBox.Show(string.Format("¿Está seguro de quitar del grupo los {0} registros?", cuantos), "Quitar del grupo", MessageBoxButton.OKCancel,
                MessageBoxImage.Question, MessageBoxResult.Cancel) == MessageBoxResult.OK) {
                // The button is disabled and DoEvents repaints the UI before the loop, which makes
                // one repository call per parameter.
                btnDelRegsGrupo.IsEnabled = false;
                Funciones.DoEvents();
                foreach (DataRecord dr in GridArticulos.RecordManager.GetFilteredInDataRecords()) {
                    Parametros_analisisDto parametroGrupo = (Parametros_analisisDto)dr.DataItem;
                    // Each call passes only the parameter's Codigo; the group code is not sent.
                    OAS.Uow.ParamAnalisisGrupos.QuitarParametroDelGrupo(parametroGrupo.Codigo);
                }
                Funciones.DoEvents();
                // Reloads the member list so that it shows the parameters still in the group.
                BusquedaArticulosGrupoSeleccionado();
                Funciones.DoEvents();
                btnDelRegsGrupo.IsEnabled = true;
            }
        }

    }
}
