/*
 * A WPF user control for maintaining bulletin-series records. A grid lists the collection, and a
 * field panel shows the active entity. Both come from a RestColModelV2, which loads, creates,
 * saves and deletes the records. Toolbar commands arrive through explicit IFormControl members and
 * map onto private helpers. Each helper calls the model first, then rebinds grdCampos to the
 * model's current entity and moves ESTADO into NUEVO or CONSULTA. OnClose detaches the event
 * handlers and clears the bindings.
 */
using Aplicacion.Extensions;
using Aplicacion.Interfaces;
using Aplicacion.Model;
using BelteFen;
using MilaRo.RepositoryV2;
using Globales;
using GlobalesClientes;
using Infragistics.Windows.DataPresenter;
using Infragistics.Windows.DataPresenter.Events;
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace Aplicacion.Views
{
    /// <summary>
    /// Lógica de interacción para ctlseriesboletines.xaml
    /// </summary>
    public partial class ctlSeriesBoletines : System.Windows.Controls.UserControl, IFormDatos
    {
     

        /// <summary>
        /// Shared by every helper; its Entity and ColDatos back the two computed properties below.
        /// </summary>
        private RestColModelV2<Series_boletinesDto> _restColModel;
        private string _menuName;
        public string MenuName
        {
            get => _menuName;
            set
            {
                _menuName = value;
                // Notifies ESTADO on every assignment, even when the same name is set again.
                ESTADO.EstadoCambiado();
            }
        }

        public void AplicaSeguridad(string menuName)
        {
            // MenuName is assigned first, so EstadoCambiado runs before ESTADO.AplicaSeguridad
            // receives the name.
            MenuName = menuName;
            ESTADO.AplicaSeguridad(menuName);
        }


        /// <summary>
        /// Initialized with the field, so it already exists when the constructor sets Flag and
        /// EsMantenimientoSimple.
        /// </summary>
        private readonly FlagEstadoMantenimiento ESTADO = new FlagEstadoMantenimiento(true, true, false, false, true, true, false);


        public ctlSeriesBoletines()
        {
            ESTADO.Flag = 0;
            this.ESTADO.EsMantenimientoSimple = true;
            InitializeComponent();
            // Must follow InitializeComponent, because BB is a named element that is only created
            // there.
            _restColModel = new RestColModelV2<Series_boletinesDto>(BB, OAS.Uow.SeriesBoletines);
        }

        /// <summary>
        /// Read from the model on each access, so after NewEntity or GetEntity the panel shows the
        /// new entity only once grdCampos is rebound.
        /// </summary>
        private Series_boletinesDto _DatoActivo => _restColModel.Entity;


        private List<Series_boletinesDto> _colDatos => _restColModel.ColDatos;


      

        #region IFormControl Members

        void IFormControl.Guardar(object sender, ExecutedRoutedEventArgs e) => GuardarDato();

        /// <summary>
        /// Cancel starts a blank entity but stays in CONSULTA with the code locked, unlike Nuevo.
        /// </summary>
        void IFormControl.Cancelar(object sender, ExecutedRoutedEventArgs e) => NuevoDatoTotal();

        void IFormControl.Nuevo(object sender, ExecutedRoutedEventArgs e) => NuevoDato();

        void IFormControl.Duplicar(object sender, ExecutedRoutedEventArgs e) => MessageBox.Show("No implementado");

        void IFormControl.Editar(object sender, ExecutedRoutedEventArgs e) => MessageBox.Show("No implementado");

        void IFormControl.Borrar(object sender, ExecutedRoutedEventArgs e) => BorrarDato();

        void IFormControl.Imprimir(object sender, ExecutedRoutedEventArgs e) => MessageBox.Show("No hay nada que imprimir");

        void IFormControl.ExportarExcel(object sender, ExecutedRoutedEventArgs e) => GlobalesClientes.ExtensoresUtiles.ExportaExcel(xamDataGrid1, OAS.OpcionesExcel) ;

        void IFormControl.ExportarXPS(object sender, ExecutedRoutedEventArgs e) => GlobalesClientes.ExtensoresUtiles.ExportaXPS(xamDataGrid1);

        void IFormControl.ImprimirGrid(object sender, ExecutedRoutedEventArgs e) => xamDataGrid1.ImprimirGrid("");

        void IFormControl.IniciaDatos()
        {
            grdCampos.DataContext = _DatoActivo;
            xamDataGrid1.DataContext = _colDatos;
        }

        void IFormControl.ControlActivado()
        {
            BB.txtFiltro.Focus();
            ESTADO.EstadoCambiado();
        }

        #endregion





        private void BB_BusquedaClick(object sender, EventArgs e) => Busqueda();

        public void Busqueda() => _restColModel.RefreshColDatos(xamDataGrid1, null);

        public void SetStringEstado(UInt16 nPag) =>       BB.SetStringEstado(nPag);

        private void xamDataGrid1_RecordActivated(object sender, RecordActivatedEventArgs e)
        {
            // The cast below is reached only when OAS.EsDataRecord accepts the active record.
            if(OAS.EsDataRecord(xamDataGrid1.ActiveRecord))
            {
                // The code of an existing record stays locked; only NuevoDato enables it.
                txtCodigo.IsEnabled = false;
                var dto = (Series_boletinesDto) ((DataRecord)xamDataGrid1.ActiveRecord).DataItem;
                _restColModel.GetEntity(dto);
                ESTADO.CambiaAEstado(EnumFlagsEstadoMantenimiento.CONSULTA);
                grdCampos.DataContext = _DatoActivo;
            }
        }


        private void GuardarDato()
        {
            _restColModel.SaveEntity();
            // The grid is reloaded after every save attempt, and any messages are shown
            // afterwards.
            Busqueda();
            MyAppCommands.ShowMessages();
        }



        private void NuevoDato()
        {

            _restColModel.NewEntity();
            txtCodigo.IsEnabled = true;
            // The code is enabled before Focus is called, so the box can take focus.
            txtCodigo.Focus();
            ESTADO.CambiaAEstado(EnumFlagsEstadoMantenimiento.NUEVO);
            grdCampos.DataContext = _DatoActivo;

        }
        private void NuevoDatoTotal()
        {

            _restColModel.NewEntity();
            txtCodigo.IsEnabled = false;
            ESTADO.CambiaAEstado(EnumFlagsEstadoMantenimiento.CONSULTA);
            grdCampos.DataContext = _DatoActivo;

        }
        private void BorrarDato()
        {
            _restColModel.DeleteEntity();
            // The list is refreshed and the form cleared only when no errors were recorded;
            // messages are shown either way.
            if (!LiteralManager.HasErrors())
            {
                Busqueda();
                NuevoDatoTotal();
            }
            MyAppCommands.ShowMessages();
        }


        #region IFormControlBarraPrincipal Members

        public void ConfiguraBarraHerramientas()
        {
            MyAppCommands.ConfiguraBarraHerramientas(this);
        }

        #endregion




        #region IFormDatos Members

        public void OnClose()
        {
            _restColModel.OnClose();
            // Handlers are detached so the grid and BB stop calling into this control after it
            // closes.
            this.xamDataGrid1.RecordActivated -= new System.EventHandler<RecordActivatedEventArgs>(xamDataGrid1_RecordActivated);
            this.BB.BusquedaClick -= new System.EventHandler(this.BB_BusquedaClick);
            this.xamDataGrid1.ViewSettings = null;
            this.xamDataGrid1.DataContext = null;
            grdCampos.DataContext = null;
            this.DataContext = null;
        }


        #endregion
    }
}
