/*
 * Maintains Series_otros_documentosDto records through a grid and an edit form that share one
 * RestColModelV2. The grid lists ColDatos, and the form is bound to the model's Entity, which is
 * replaced whenever a row is activated or a new record is started. Toolbar commands call the
 * private save, delete and new-record steps, which report through LiteralManager. Only error-free
 * operations re-query the grid and refresh OAS.colSeriesOtrosDoc.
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
    public partial class ctlSeriesOtrosDocumentos : UserControl, IFormDatos, IFormControlBarraPrincipal
    {
        /// <summary>
        /// Needs the BB bar from the XAML, so it is created after InitializeComponent. All loading,
        /// saving and deleting go through it.
        /// </summary>
        private RestColModelV2<Series_otros_documentosDto> _restColModel;

        #region IFormDatos
        #endregion

        #region IFormControlBarraPrincipal
        private string _menuName;
        /// <summary>
        /// Setting the name also refreshes the maintenance state through EstadoCambiado.
        /// </summary>
        public string MenuName { get => _menuName; set { _menuName = value; ESTADO.EstadoCambiado(); } }

        public void AplicaSeguridad(string menuName)
        {
            // Storing the name first means EstadoCambiado has seen it before
            // ESTADO.AplicaSeguridad runs for the same menu.
            MenuName = menuName;
            ESTADO.AplicaSeguridad(menuName);
        }
        #endregion

        /// <summary>
        /// Reads the model's Entity on each access. A DataContext assigned from it does not follow
        /// later NewEntity or GetEntity calls by itself.
        /// </summary>
        private Series_otros_documentosDto _DatoActivo
        {
            get
            {
                return _restColModel.Entity;
            }
        }

        /// <summary>
        /// Toolbar state built from seven flags as given. The methods below switch it between
        /// NUEVO, CONSULTA and EDITANDO.
        /// </summary>
        private FlagEstadoMantenimiento ESTADO = new FlagEstadoMantenimiento(true, true, false, false, true, false, false);

        public ctlSeriesOtrosDocumentos()
        {

            ESTADO.EsMantenimientoSimple = true;
            InitializeComponent();

            _restColModel = new RestColModelV2<Series_otros_documentosDto>(this.BB, OAS.Uow.SeriesOtrosDocumentos);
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
        /// BorrarDato is followed by NuevoDato unconditionally, so a failed delete also leaves a
        /// blank entity on the form with status NUEVO.
        /// </summary>
        public void Borrar(object sender, ExecutedRoutedEventArgs e)
        {
            BorrarDato();
            NuevoDato();
            this.BB.MostrarEstado("NUEVO");
        }
        public void ExportarExcel(object sender, ExecutedRoutedEventArgs e)
        {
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
        /// A blank entity is created before the form is bound. The grid is attached to ColDatos
        /// here but filled only by Busqueda.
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
            // Closes the model, then drops the handlers and clears the grid, form and control
            // bindings.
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
            // The grid is unbound during RefreshColDatos and bound again to the refilled
            // collection.
            this.xamDataGrid1.DataContext = null;

            _restColModel.RefreshColDatos(this.xamDataGrid1, null);

            ESTADO.Flag = EnumFlagsEstadoMantenimiento.CONSULTA;

            this.xamDataGrid1.DataContext = _restColModel.ColDatos;

            // Searching leaves the form disabled in CONSULTA until a row is chosen or a new record
            // begins.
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
            // Non-data or missing active records are ignored. The DataRecord cast assumes
            // OAS.EsDataRecord returned true.
            if (this.xamDataGrid1.ActiveRecord != null && OAS.EsDataRecord(this.xamDataGrid1.ActiveRecord))
            {
                var Dato = (Series_otros_documentosDto)((Infragistics.Windows.DataPresenter.DataRecord)(this.xamDataGrid1.ActiveRecord)).DataItem;

                // After the model takes the selected row, the form is rebound to the model's
                // Entity, not to the grid item.
                _restColModel.GetEntity(Dato);

                setDataContext();

                // The code cannot be changed on an existing row, and only NuevoDato enables it
                // again.
                txtCodigo.IsEnabled = false;
                this.grdCampos.IsEnabled = true;
                this.grdCampos.DataContext = _DatoActivo;
                ESTADO.CambiaAEstado(EnumFlagsEstadoMantenimiento.EDITANDO);
                this.BB.MostrarEstado("EDITANDO");
            }
        }

        #region IFormDatos
        /// <summary>
        /// Creates the blank entity, sets NUEVO, enables the code and form, binds the form and
        /// focuses the code box. Nuevo and Borrar add the NUEVO status text.
        /// </summary>
        private void NuevoDato()
        {
            _restColModel.NewEntity();


            ESTADO.CambiaAEstado(EnumFlagsEstadoMantenimiento.NUEVO);

            txtCodigo.IsEnabled = true;
            this.grdCampos.IsEnabled = true;
            this.grdCampos.DataContext = _DatoActivo;
            txtCodigo.Focus();

            setDataContext();
        }

        private void setDataContext()
        {
            this.grdCampos.DataContext = _DatoActivo;
        }

        private void GuardarDato()
        {
            // Text that is exactly empty queues the error and skips saving, while anything else is
            // passed to SaveEntity.
            if (this.txtCodigo.Text == string.Empty)
            {
                Aplicacion.Extensions.LiteralManager.LiteralList.AddError("Inserte un código de Serie");
            }
            else
            {
                _restColModel.SaveEntity();

                // With no errors from SaveEntity, the grid is re-queried, the shared
                // OAS.colSeriesOtrosDoc list is refreshed and a new record is started.
                if (!Aplicacion.Extensions.LiteralManager.HasErrors())
                {
                    this.Busqueda();
                    OAS.colSeriesOtrosDoc.Refresh();
                    NuevoDato();
                }
            }

            // Runs whichever branch was taken, so every queued message is displayed once here.
            MyAppCommands.ShowAllMessages();
        }

        private void BorrarDato()
        {
            // Follows the save pattern: only an error-free delete re-queries, refreshes the shared
            // list and resets the form, and messages are shown regardless.
            _restColModel.DeleteEntity();

            if (!Aplicacion.Extensions.LiteralManager.HasErrors())
            {
                this.Busqueda();
                OAS.colSeriesOtrosDoc.Refresh();
                NuevoDato();
            }
            MyAppCommands.ShowAllMessages();
        }

        #endregion
        #endregion
    }
}
