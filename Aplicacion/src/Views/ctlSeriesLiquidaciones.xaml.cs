/*
 * Maintains liquidation series as a grid-plus-form screen around one RestColModelV2. The model
 * holds both the listed rows (ColDatos) and the record being edited (Entity), and the toolbar
 * commands drive it. Activating a grid row loads that row and locks the code field. Nuevo, and the
 * end of each successful save or delete, start a blank entity with the code unlocked. A save must
 * pass a company-series check and an empty-code check, and all messages collected in
 * LiteralManager are shown together through MyAppCommands.ShowAllMessages.
 */
using MilaRo.RepositoryV2;
using Aplicacion.Extensions;
using Aplicacion.Interfaces;
using Aplicacion.Model;
using GlobalesClientes;
using Infragistics.Windows.Editors;
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using BelteFen;
using Globales;
using Infragistics.Windows.DataPresenter;

namespace Aplicacion.Views
{
    public partial class ctlSeriesLiquidaciones : UserControl, IFormDatos, IFormControlBarraPrincipal
    {
        /// <summary>
        /// Built in the constructor after InitializeComponent, because it needs the BB bar created
        /// by the XAML. Every data operation of the control goes through it.
        /// </summary>
        private RestColModelV2<Series_liquidacionesDto> _restColModel;

        #region IFormDatos
        #endregion

        #region IFormControlBarraPrincipal
        private string _menuName;
        /// <summary>
        /// Each assignment also calls ESTADO.EstadoCambiado, so setting the menu name refreshes the
        /// maintenance state.
        /// </summary>
        public string MenuName { get => _menuName; set { _menuName = value; ESTADO.EstadoCambiado(); } }

        public void AplicaSeguridad(string menuName)
        {
            // MenuName is set before security is applied, so EstadoCambiado has already run with
            // the new name when ESTADO.AplicaSeguridad receives it.
            MenuName = menuName;
            ESTADO.AplicaSeguridad(menuName);
        }
        #endregion

        /// <summary>
        /// Reads the model's current Entity on every access. After NewEntity or GetEntity, any
        /// DataContext taken from it earlier must be reassigned to show the new object.
        /// </summary>
        private Series_liquidacionesDto _DatoActivo
        {
            get
            {
                return _restColModel.Entity;
            }
        }

        /// <summary>
        /// Toolbar state, with the seven constructor flags passed as they stand. NuevoDato,
        /// Busqueda and row activation move it between NUEVO, CONSULTA and EDITANDO.
        /// </summary>
        private FlagEstadoMantenimiento ESTADO = new FlagEstadoMantenimiento(true, true, false, false, true, false, false);

        public ctlSeriesLiquidaciones()
        {

            ESTADO.EsMantenimientoSimple = true;
            InitializeComponent();

            _restColModel = new RestColModelV2<Series_liquidacionesDto>(this.BB, OAS.Uow.SeriesLiquidaciones);
        }

        #region IFormControlBarraPrincipal
        public void Guardar(object sender, ExecutedRoutedEventArgs e)
        {
            GuardarDato();
        }

        public void Cancelar(object sender, ExecutedRoutedEventArgs e)
        {
        }
        public void Nuevo(object sender, ExecutedRoutedEventArgs e)
        {
            NuevoDato();
            this.BB.MostrarEstado("NUEVO");
        }
        public void Duplicar(object sender, System.Windows.Input.ExecutedRoutedEventArgs e)
        {
        }

        public void Editar(object sender, System.Windows.Input.ExecutedRoutedEventArgs e)
        {
        }

        public void Imprimir(object sender, System.Windows.Input.ExecutedRoutedEventArgs e)
        {
        }

        /// <summary>
        /// NuevoDato runs here whatever BorrarDato reported, so even after a failed delete the form
        /// ends on a blank entity marked NUEVO.
        /// </summary>
        public void Borrar(object sender, ExecutedRoutedEventArgs e)
        {
            BorrarDato();
            NuevoDato();
            this.BB.MostrarEstado("NUEVO");
        }
        public void ExportarExcel(object sender, ExecutedRoutedEventArgs e)
        {
            // Exports the grid's rows with the application-wide options in OAS.OpcionesExcel.
            ExtensoresUtiles.ExportaExcel(this.xamDataGrid1, OAS.OpcionesExcel);
        }
        public void ExportarXPS(object sender, ExecutedRoutedEventArgs e)
        {
            ExtensoresUtiles.ExportaXPS(this.xamDataGrid1);
        }
        public void ImprimirGrid(object sender, ExecutedRoutedEventArgs e)
        {
            this.xamDataGrid1.ImprimirGrid("");
        }
        #endregion

        #region IFormDatos
        /// <summary>
        /// The blank entity from NuevoDato must exist before the form is bound. The grid is bound
        /// to ColDatos without calling RefreshColDatos, which happens only in Busqueda.
        /// </summary>
        public void IniciaDatos()
        {
            ConfiguraBarraHerramientas();
            NuevoDato();
            this.xamDataGrid1.DataContext = _restColModel.ColDatos;
            setDataContext();
        }

        public void ControlActivado()
        {
            ESTADO.EstadoCambiado();
        }

        public void OnClose()
        {
            // Closes the model first, then removes the grid and search-bar handlers and clears
            // every binding, so neither the grid nor the form keeps referring to the model's data.
            _restColModel.OnClose();
            this.xamDataGrid1.RecordActivated -= new EventHandler<Infragistics.Windows.DataPresenter.Events.RecordActivatedEventArgs>(xamDataGrid1_RecordActivated);
            this.BB.BusquedaClick -= BB_BusquedaClick;
            this.xamDataGrid1.ViewSettings = null;
            this.xamDataGrid1.DataContext = null;
            this.grdCampos.DataContext = null;
            this.DataContext = null;
        }

        void BB_BusquedaClick(object sender, EventArgs e)
        {
            Busqueda();
        }

        public void Busqueda()
        {
            // The grid is detached while RefreshColDatos refills ColDatos and reattached
            // afterwards, so it rebinds to the refreshed collection.
            this.xamDataGrid1.DataContext = null;

            _restColModel.RefreshColDatos(this.xamDataGrid1, null);

            // After a search the state is CONSULTA and the form is disabled. Only activating a row
            // or NuevoDato enables it again.
            ESTADO.Flag = EnumFlagsEstadoMantenimiento.CONSULTA;

            this.xamDataGrid1.DataContext = _restColModel.ColDatos;

            grdCampos.IsEnabled = false;
        }

        public void ConfiguraBarraHerramientas()
        {
            MyAppCommands.ConfiguraBarraHerramientas(this);
        }

        public void SetStringEstado(ushort nPag)
        {
            BB.SetStringEstado(nPag);
        }

        void xamDataGrid1_RecordActivated(object sender, Infragistics.Windows.DataPresenter.Events.RecordActivatedEventArgs e)
        {
            // ActiveRecord can be null or a record that is not a data row. The cast to DataRecord
            // below relies on OAS.EsDataRecord having accepted it.
            if (this.xamDataGrid1.ActiveRecord != null && OAS.EsDataRecord(this.xamDataGrid1.ActiveRecord))
            {
                var Dato = (Series_liquidacionesDto)((Infragistics.Windows.DataPresenter.DataRecord)(this.xamDataGrid1.ActiveRecord)).DataItem;

                // The row goes to the model, and the form is then bound to the model's Entity
                // rather than to the grid item itself.
                _restColModel.GetEntity(Dato);

                // The code stays locked while an existing row is edited, and only NuevoDato
                // unlocks it.
                txtCodigo.IsEnabled = false;
                this.grdCampos.IsEnabled = true;
                this.grdCampos.DataContext = _DatoActivo;
                ESTADO.CambiaAEstado(EnumFlagsEstadoMantenimiento.EDITANDO);
                this.BB.MostrarEstado("EDITANDO");
            }
        }

        private void RefrescaCabecera()
        {
            if (OAS.EsDataRecord(this.xamDataGrid1.ActiveRecord))
            {
                OAS.BotonesBarraPrincipal(true, true, true, false, false, true);
            }
            else
            {
                OAS.BotonesBarraPrincipal(true, false, false, false, false, false);
            }
        }



        /// <summary>
        /// Replaces the entity with a blank one, marks the state NUEVO, enables the code and form,
        /// rebinds the form and focuses the code box. Callers that want the bar to read NUEVO call
        /// MostrarEstado themselves.
        /// </summary>
        private void NuevoDato()
        {
            _restColModel.NewEntity();

            ESTADO.CambiaAEstado(EnumFlagsEstadoMantenimiento.NUEVO);

            txtCodigo.IsEnabled = true;
            this.grdCampos.IsEnabled = true;

            this.grdCampos.DataContext = _DatoActivo;
            txtCodigo.Focus();
        }



        private void setDataContext()
        {
            this.grdCampos.DataContext = _DatoActivo;
        }

        private void GuardarDato()
        {
            // Checks the entity's Serie and Fk_empresa_habitual, treating a null Cerrada as false.
            // On failure the method returns before ShowAllMessages and before any save.
            if(!ControlEmpresaSeries.ValidarSerieAlGuardar("Liquidaciones",
                _DatoActivo.Serie,
                _DatoActivo.Fk_empresa_habitual,
                _DatoActivo.Cerrada ?? false))
            { return; }

            // Only exactly empty text is rejected. Any other text, spaces included, goes on to
            // SaveEntity.
            if (this.txtCodigo.Text == string.Empty)
            {
                Aplicacion.Extensions.LiteralManager.LiteralList.AddError("Inserte un código");
            }
            else
            {
                _restColModel.SaveEntity();

                // SaveEntity records problems in LiteralManager. Only when none were recorded is
                // the grid re-queried, the shared OAS.colSeriesLiquidacion list refreshed and a
                // new record started.
                if (!Aplicacion.Extensions.LiteralManager.HasErrors())
                {
                    this.Busqueda();
                    OAS.colSeriesLiquidacion.Refresh();
                    NuevoDato();
                }
            }

            // Reached from both branches, so the missing-code error or any save messages appear
            // together.
            MyAppCommands.ShowAllMessages();
        }

        private void BorrarDato()
        {
            // Follows the same pattern as saving: only a delete with no recorded errors
            // re-queries, refreshes the shared list and resets the form, while messages are shown
            // either way.
            _restColModel.DeleteEntity();

            if (!Aplicacion.Extensions.LiteralManager.HasErrors())
            {
                this.Busqueda();
                OAS.colSeriesLiquidacion.Refresh();
                NuevoDato();
            }
            MyAppCommands.ShowAllMessages();
        }

        #endregion
    }
}
