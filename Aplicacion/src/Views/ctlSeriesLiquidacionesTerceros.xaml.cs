/*
 * Maintains Series_liquidaciones_tercerosDto records with a data grid for browsing and a bound
 * form for one record, both fed by one RestColModelV2. Activating a row loads it into the model,
 * binds the form to the model's Entity and locks the code. Nuevo and each successful save or
 * delete create a blank entity instead. Saving only requires a non-empty code, and a save or
 * delete with no errors re-queries the grid and refreshes OAS.colSeriesLiquidacionesTerceros.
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
    public partial class ctlSeriesLiquidacionesTerceros : UserControl, IFormDatos, IFormControlBarraPrincipal
    {
        /// <summary>
        /// Created after InitializeComponent because it takes the BB bar from the XAML. It owns
        /// both the listed rows and the edited entity.
        /// </summary>
        private RestColModelV2<Series_liquidaciones_tercerosDto> _restColModel;

        #region IFormDatos
        #endregion

        #region IFormControlBarraPrincipal
        private string _menuName;
        /// <summary>
        /// Assigning the name also calls ESTADO.EstadoCambiado.
        /// </summary>
        public string MenuName { get => _menuName; set { _menuName = value; ESTADO.EstadoCambiado(); } }

        public void AplicaSeguridad(string menuName)
        {
            // The name is stored first, so the state has been refreshed with it before security
            // for that menu is applied.
            MenuName = menuName;
            ESTADO.AplicaSeguridad(menuName);
        }
        #endregion

        /// <summary>
        /// Always reads the model's current Entity, so bindings taken from it go stale after
        /// NewEntity or GetEntity until reassigned.
        /// </summary>
        private Series_liquidaciones_tercerosDto _DatoActivo
        {
            get
            {
                return _restColModel.Entity;
            }
        }

        /// <summary>
        /// Toolbar state, with its flags passed as they stand. It moves between NUEVO, CONSULTA and
        /// EDITANDO as records are created, searched or selected.
        /// </summary>
        private FlagEstadoMantenimiento ESTADO = new FlagEstadoMantenimiento(true, true, false, false, true, false, false);

        public ctlSeriesLiquidacionesTerceros()
        {

            ESTADO.EsMantenimientoSimple = true;
            InitializeComponent();

            _restColModel = new RestColModelV2<Series_liquidaciones_tercerosDto>(this.BB, OAS.Uow.SeriesLiquidacionesTerceros);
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
        /// The extra NuevoDato runs even when the delete reported errors, so the form always ends
        /// blank and marked NUEVO.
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
        /// The toolbar is set up and a blank entity created before any binding. The grid gets
        /// ColDatos without a query, and Busqueda fills it.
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
            // After closing the model, removes the handlers and clears all bindings so the views
            // stop referring to its data.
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
            // Detaching first makes the grid rebind to ColDatos once RefreshColDatos has refilled
            // it.
            this.xamDataGrid1.DataContext = null;

            _restColModel.RefreshColDatos(this.xamDataGrid1, null);

            ESTADO.Flag = EnumFlagsEstadoMantenimiento.CONSULTA;

            this.xamDataGrid1.DataContext = _restColModel.ColDatos;

            // The form stays disabled in CONSULTA until a row is activated or a new record is
            // started.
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
            // Skips a null or non-data active record. The cast below depends on OAS.EsDataRecord
            // accepting it.
            if (this.xamDataGrid1.ActiveRecord != null && OAS.EsDataRecord(this.xamDataGrid1.ActiveRecord))
            {
                var Dato = (Series_liquidaciones_tercerosDto)((Infragistics.Windows.DataPresenter.DataRecord)(this.xamDataGrid1.ActiveRecord)).DataItem;

                _restColModel.GetEntity(Dato);

                // Rebinding right after GetEntity makes the form show whatever the model now holds
                // as Entity.
                setDataContext();

                // Existing rows keep their code, and NuevoDato re-enables the field.
                txtCodigo.IsEnabled = false;
                this.grdCampos.IsEnabled = true;
                ESTADO.CambiaAEstado(EnumFlagsEstadoMantenimiento.EDITANDO);
                this.BB.MostrarEstado("EDITANDO");
            }
        }

        #region IFormDatos
        /// <summary>
        /// Starts a blank entity, switches to NUEVO, enables the code and form and binds the form
        /// to the new entity. The status text is set by the caller.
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
            // Only exactly empty text counts as missing. In that case nothing is saved and the
            // error is queued for ShowAllMessages.
            if (this.txtCodigo.Text == string.Empty)
            {
                Aplicacion.Extensions.LiteralManager.LiteralList.AddError("Inserte un código");
            }
            else
            {
                _restColModel.SaveEntity();

                // The refresh of the grid and of the shared OAS.colSeriesLiquidacionesTerceros
                // list, and the reset to a new record, happen only if SaveEntity left no errors in
                // LiteralManager.
                if (!Aplicacion.Extensions.LiteralManager.HasErrors())
                {
                    this.Busqueda();
                    OAS.colSeriesLiquidacionesTerceros.Refresh();
                    NuevoDato();
                }
            }

            // Runs after both branches, so validation and save messages are shown in one place.
            MyAppCommands.ShowAllMessages();
        }

        private void BorrarDato()
        {
            // Mirrors GuardarDato: a delete with no recorded errors leads to a re-query, a
            // shared-list refresh and a new record, and messages are shown in every case.
            _restColModel.DeleteEntity();

            if (!Aplicacion.Extensions.LiteralManager.HasErrors())
            {
                this.Busqueda();
                OAS.colSeriesLiquidacionesTerceros.Refresh();
                NuevoDato();
            }
            MyAppCommands.ShowAllMessages();
        }

        #endregion
        #endregion
    }
}
