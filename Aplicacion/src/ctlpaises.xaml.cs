/*
 * A WPF user control for maintaining country records. A grid lists the countries, and selecting
 * one, or typing the code of an existing one, loads it into the edit fields. A second grid shows
 * the groups assigned to that country. A RestColModelV2 built over OAS.Uow.Paises holds both the
 * active entity and the loaded list, and the IFormControl toolbar commands create, save, delete
 * and search through it before rebinding the data contexts. Group membership is changed directly
 * through OAS.Uow.PaisesGrupos, and paises_grupos is reloaded after each change. ESTADO keeps the
 * maintenance state.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;

using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Aplicacion.Extensions;
using Aplicacion.Interfaces;
using Aplicacion.Model;
using System.ServiceModel;
using Globales;
using CalreNix;
using GlobalesClientes;
using Infragistics.Windows.DataPresenter;
using Infragistics.Controls.Editors;
using Infragistics.Windows.DataPresenter.Events;
using BelteFen;
using MilaRo.RepositoryV2;

namespace Aplicacion
{
    public partial class ctlPaises : UserControl, IFormDatos
    {
        /// <summary>
        /// Single source for the active entity and the listed collection; _DatoActivo and _colDatos
        /// only read from it, so they follow every GetEntity, NewEntity or RefreshColDatos call.
        /// </summary>
        RestColModelV2<PaisesDto> _restColModel;
        string _menuName;
        /// <summary>
        /// Setting the menu name also calls ESTADO.EstadoCambiado so the state is re-evaluated.
        /// </summary>
        public string MenuName { get => _menuName; set { _menuName = value; ESTADO.EstadoCambiado(); } }
        public void AplicaSeguridad(string menuName)
        {
            MenuName = menuName;
            ESTADO.AplicaSeguridad(menuName);
        }

        private PaisesDto _DatoActivo { get => _restColModel.Entity; }

        List<PaisesDto> _colDatos { get => _restColModel.ColDatos; }

        /// <summary>
        /// Bound as the groups grid's data source in RefrescaContextos; it is cleared and refilled
        /// in place, so the grid keeps the same collection.
        /// </summary>
        public ObservableCollection<Paises_gruposDto> paises_grupos = new ObservableCollection<Paises_gruposDto>();

        FlagEstadoMantenimiento ESTADO = new FlagEstadoMantenimiento(true, true, false,
            false, true, false, false);

        public ctlPaises()
        {
            InitializeComponent();
            ESTADO.EsMantenimientoSimple = true;
            // Starts with every group from the service; cboGrupoPais_GotFocus later swaps the
            // source for OAS.ColPaisesGrupos.
            cboGrupoPais.ItemsSource = OAS.Uow.PaisesGrupos.GetAll();
            // Built last in the constructor; every member that reads _DatoActivo or _colDatos
            // depends on it.
            _restColModel = new RestColModelV2<PaisesDto>(BB, OAS.Uow.Paises);
        }

        public bool IsSearching { get => this.BB.FLAG_BUSCANDO; }

        private void xamDataGrid1_RecordActivated(object sender, RecordActivatedEventArgs e)
        {
            this.RefrescaCabecera();
        }
        /// <summary>
        /// Reloads the groups of the active country by its Id_isonum, so callers must have loaded
        /// an entity into the model first.
        /// </summary>
        private void GetGruposPais()
        {
            paises_grupos.Clear();
            paises_grupos.AddRange<Paises_gruposDto>(OAS.Uow.PaisesGrupos.GetPaisesGruposFromPais(_DatoActivo.Id_isonum));
        }

        private void RefrescaCabecera()
        {
            // The cast to DataRecord below relies on this check passing.
            if (OAS.EsDataRecord(this.xamDataGrid1.ActiveRecord))
            {
                PaisesDto dtoPais = ((DataRecord)this.xamDataGrid1.ActiveRecord).DataItem as PaisesDto;
                // Loads the selected row into the model, which then becomes _DatoActivo.
                _restColModel.GetEntity(dtoPais);
                GetGruposPais();
                this.txtDescripcion.Focus();
                // The code is the key of the loaded record, so it is locked while editing; Nuevo
                // unlocks it again.
                lngCodigo.IsEnabled = false;
                ESTADO.CambiaAEstado(EnumFlagsEstadoMantenimiento.EDITANDO | EnumFlagsEstadoMantenimiento.CONSULTA | EnumFlagsEstadoMantenimiento.CONSULTA);
                RefrescaContextos();
            }
        }

        private void _model_GetWPagCompleted(object sender, SolrelorService.GetWPagCompletedEventArgs e)
        {


        }

      
        /// <summary>
        /// On leaving the code field with a value, looks for a country with that Id_isonum. If one
        /// exists, it is loaded and the form switches to editing it. Otherwise the new entity being
        /// typed stays in place. The contexts are refreshed in both cases.
        /// </summary>
        private void lngCodigo_LostFocus(object sender, RoutedEventArgs e)
        {
            if ((lngCodigo.Value?.ToString() ?? string.Empty) != "")
            {
                CreadorFiltres<PaisesDto> filtre = OAS.Uow.Paises.GetCreadorFiltres();
                filtre.NewParameter("Id_isonum", lngCodigo.Value.ToString());
                if (OAS.Uow.Paises.Exist(filtre))
                {
                    _restColModel.GetEntity(filtre);
                    GetGruposPais();
                    lngCodigo.IsEnabled = false;
                    ESTADO.CambiaAEstado(EnumFlagsEstadoMantenimiento.EDITANDO | EnumFlagsEstadoMantenimiento.CONSULTA | EnumFlagsEstadoMantenimiento.CONSULTA);
                }
            }
            RefrescaContextos();
        }

        /// <summary>
        /// Returns without rebinding while no entity is loaded, so the earlier bindings stay in
        /// place.
        /// </summary>
        private void RefrescaContextos()
        {
            if (_DatoActivo == null) return;
            grdCampos.DataContext = _DatoActivo;
            XamDataGridGruposPaises.DataSource = paises_grupos;
            xamDataGrid1.DataContext = _colDatos;
        }


        #region IFormControlBarraPrincipal Members

        private void txtDescripcion_GotFocus(object sender, RoutedEventArgs e)
        {
        }
        public void Enfoca()
        {
        }
        /// <summary>
        /// Re-runs the search after saving so the grid shows the stored data before the messages
        /// appear and the bindings are rebuilt.
        /// </summary>
        void IFormControl.Guardar(object sender, ExecutedRoutedEventArgs e)
        {
            _restColModel.SaveEntity();
            this.Busqueda();
            MyAppCommands.ShowAllMessages();
            RefrescaContextos();
        }

        void IFormControl.Cancelar(object sender, ExecutedRoutedEventArgs e)
        {
            MessageBox.Show("No implementado");
        }

        void IFormControl.Nuevo(object sender, ExecutedRoutedEventArgs e)
        {
            // Starts a blank entity and clears its groups; the code field is unlocked and emptied
            // so lngCodigo_LostFocus can detect a code that already exists.
            _restColModel.NewEntity();
            paises_grupos.Clear();
            RefrescaContextos();
            lngCodigo.IsEnabled = true;
            lngCodigo.Value = "";
            lngCodigo.Focus();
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
            MyAppCommands.ShowAllMessages();
        }

        void IFormControl.Imprimir(object sender, ExecutedRoutedEventArgs e)
        {
            MessageBox.Show("No hay anda que imprimir");
        }

        void IFormControl.ExportarExcel(object sender, ExecutedRoutedEventArgs e)
        {
            this.xamDataGrid1.ExportaExcel(OAS.OpcionesExcel);
        }

        void IFormControl.ExportarXPS(object sender, ExecutedRoutedEventArgs e)
        {
            this.xamDataGrid1.ExportaXPS();
        }

        void IFormControl.ImprimirGrid(object sender, ExecutedRoutedEventArgs e)
        {
            this.xamDataGrid1.ImprimirGrid("");
        }
        public void OnClose()
        {

        }
        public void IniciaDatos()
        {
            RefrescaContextos();
        }
        public void Busqueda()
        {
            // Reloads the model's list into xamDataGrid1.
            _restColModel.RefreshColDatos(this.xamDataGrid1);
        }
        private void BB_BusquedaClick(object sender, EventArgs e)
        {
            Busqueda();
        }

        public void ConfiguraBarraHerramientas() => MyAppCommands.ConfiguraBarraHerramientas(this);

        private void BorrarDato()
        {
            // Deletes the active entity and then reloads the list; the edit fields are not rebound
            // here.
            _restColModel.DeleteEntity();
            this.Busqueda();
        }

        void IFormControl.ControlActivado() => ESTADO.EstadoCambiado();

        public void SetStringEstado(UInt16 nPag)
        {
            BB.SetStringEstado(nPag);
        }

        public void SetVisibilityBB(int nPags, UInt16 nPag)
        {
            BB.SetVisibilityBB(nPags, nPag);
        }

        #endregion

        /// <summary>
        /// Adds the group chosen in the combo to the active country only when a group is selected
        /// and a country with a code is loaded, then reloads and rebinds the group list.
        /// </summary>
        private void btnGuardarGrupo_Click(object sender, RoutedEventArgs e)
        {
            Paises_gruposDto grupo = (Paises_gruposDto)cboGrupoPais.SelectedItem;
            if (grupo != null && this._DatoActivo!=null && this._DatoActivo.Id_isonum != null )
            {
                OAS.Uow.PaisesGrupos.AddPaisGrupo(_DatoActivo.Id_isonum, grupo.Codigo);
                this.GetGruposPais();
                this.RefrescaContextos();
            }
        }

        private void cboGrupoPais_GotFocus(object sender, RoutedEventArgs e)
        {
            cboGrupoPais.ItemsSource = OAS.ColPaisesGrupos;
        }

        /// <summary>
        /// Removes the group on the row whose button was clicked. The button's DataContext is that
        /// row's DataRecord, whose DataItem is the group. The groups are then reloaded into the
        /// same bound collection.
        /// </summary>
        private void btnBorrarGrupo(object sender, RoutedEventArgs e)
        {
            Paises_gruposDto pg = (Paises_gruposDto)((sender as FrameworkElement).DataContext as DataRecord).DataItem;
            OAS.Uow.PaisesGrupos.BorrarGrupoPais(this._DatoActivo.Id_isonum, pg.Codigo);
            this.GetGruposPais();
        }
    }
}
