/*
 * Maintains Series_carga_descargaDto records with the same structure: a RestColModelV2 holds the
 * listed collection and the edited entity, activating a grid row loads a record in EDITANDO state,
 * and IFormControl toolbar commands create, cancel, save or delete, rebinding grdCampos to the
 * model's Entity each time. Saving and deleting reload the grid through Busqueda and refresh
 * OAS.colSeriesCargaDescarga. They move to a blank new record only when LiteralManager reports no
 * errors. No series validation runs before saving.
 */
using BelteFen;
using MilaRo;
using Aplicacion.Controls;
using Aplicacion.Extensions;
using Aplicacion.Interfaces;
using Aplicacion.Model;
using GalaSoft.MvvmLight.Messaging;
using GlobalesClientes;
using Infragistics.Windows.DataPresenter;
using Infragistics.Windows.DataPresenter.Events;
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using Globales;
using Infragistics.Windows.Editors;
using System.Windows.Input;

namespace Aplicacion
{
    /// <summary>
    /// Lógica de interacción para ctlSeriesCargaDescarga.xaml
    /// </summary>
    public partial class ctlSeriesCargaDescarga : UserControl, IFormDatos, IFormControlBarraPrincipal
    {
        RestColModelV2<Series_carga_descargaDto> _restColModel;
        string _menuName;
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
            // Going through the property makes ESTADO.EstadoCambiado run before
            // ESTADO.AplicaSeguridad.
            MenuName = menuName;
            ESTADO.AplicaSeguridad(menuName);
        }

        FlagEstadoMantenimiento ESTADO = new FlagEstadoMantenimiento(true, true, false, false, true, true);


        public ctlSeriesCargaDescarga()
        {
            // The state stays NULO until a row is activated or a new, cancel, save or delete path
            // changes it.
            ESTADO.Flag = EnumFlagsEstadoMantenimiento.NULO;
            ESTADO.EsMantenimientoSimple = true;

            InitializeComponent();

            // Needs BB, which InitializeComponent assigns, so it must follow that call.
            _restColModel = new RestColModelV2<Series_carga_descargaDto>(BB, OAS.Uow.SeriesCargaDescarga);
        }

        #region acces rapids a datos
        private Series_carga_descargaDto _DatoActivo { get { return _restColModel.Entity; } }
        private List<Series_carga_descargaDto> _colDatos { get { return _restColModel.ColDatos; } }
        #endregion

        #region Métodos Interface IFormControl

        void IFormControl.Guardar(object sender, ExecutedRoutedEventArgs e)
        { GuardarDato(); }
        /// <summary>
        /// Cancel leaves a blank entity in CONSULTA state with the code box locked, while Nuevo
        /// unlocks and focuses it.
        /// </summary>
        void IFormControl.Cancelar(object sender, ExecutedRoutedEventArgs e)
        { NuevoDatoTotal(); }

        void IFormControl.Nuevo(object sender, ExecutedRoutedEventArgs e)
        { NuevoDato(); }

        void IFormControl.Duplicar(object sender, ExecutedRoutedEventArgs e)
        {
            MessageBox.Show("No implementado");
        }

        void IFormControl.Editar(object sender, ExecutedRoutedEventArgs e)
        {
            MessageBox.Show("No implementado");
        }

        void IFormControl.Borrar(object sender, ExecutedRoutedEventArgs e)
        { BorrarDato(); }

        void IFormControl.Imprimir(object sender, ExecutedRoutedEventArgs e)
        {
            MessageBox.Show("No hay nada que imprimir");
        }

        void IFormControl.ExportarExcel(object sender, ExecutedRoutedEventArgs e)
        { xamDataGrid1.ExportaExcel(OAS.OpcionesExcel); }

        void IFormControl.ExportarXPS(object sender, ExecutedRoutedEventArgs e)
        { xamDataGrid1.ExportaXPS(); }

        void IFormControl.ImprimirGrid(object sender, ExecutedRoutedEventArgs e)
        { xamDataGrid1.ImprimirGrid(); }
        /// <summary>
        /// Binds the edit fields to the current entity and the grid to the collection once the
        /// toolbar is configured.
        /// </summary>
        void IFormControl.IniciaDatos()
        {
            ConfiguraBarraHerramientas();
            grdCampos.DataContext = _DatoActivo;
            xamDataGrid1.DataContext = _colDatos;
        }

        void IFormControl.ControlActivado()
        {
            BB.txtFiltro.Focus();
            ESTADO.EstadoCambiado();
        }
        #endregion

        private void BB_BusquedaClick(object sender, EventArgs e)
        {
            Busqueda();
        }

        public void Busqueda()
        {
            _restColModel.RefreshColDatos(xamDataGrid1);
        }

        #region Carga y asigno mi EL activo
        public void SetStringEstado(ushort nPag)
        {
            BB.SetStringEstado(nPag);
        }
        /// <summary>
        /// The cast is only reached for records OAS.EsDataRecord accepts. An activated record's
        /// code is locked, and the edit fields are rebound after GetEntity so they show the loaded
        /// row through Entity.
        /// </summary>
        private void xamDataGrid1_RecordActivated(object sender, RecordActivatedEventArgs e)
        {
            if (OAS.EsDataRecord(xamDataGrid1.ActiveRecord))
            {
                txtCodigo.IsEnabled = false;
                Series_carga_descargaDto drv = (Series_carga_descargaDto)((DataRecord)xamDataGrid1.ActiveRecord).DataItem;
                _restColModel.GetEntity(drv);

                ESTADO.CambiaAEstado(EnumFlagsEstadoMantenimiento.EDITANDO);
                grdCampos.DataContext = _DatoActivo;
            }
        }
        #endregion

        /// <summary>
        /// SaveEntity's outcome is only seen through LiteralManager below, which decides whether
        /// the entity stays on screen for correction or is replaced by a blank one.
        /// </summary>
        private void GuardarDato()
        {
            _restColModel.SaveEntity();
            Busqueda();
            OAS.colSeriesCargaDescarga.Refresh();

            // Se prefiere enterarse de los errores, si procede, a que se perdieran datos
            if (!LiteralManager.HasErrors())
                NuevoDato();

            MyAppCommands.ShowMessages();
        }
        private void NuevoDato()
        {
            _restColModel.NewEntity();
            txtCodigo.IsEnabled = true;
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

        /// <summary>
        /// Follows the same order as saving: reload the grid, refresh the shared series, then keep
        /// the entity if errors were logged and otherwise start a new one, showing messages last.
        /// </summary>
        private void BorrarDato()
        {
            _restColModel.DeleteEntity();
            Busqueda();
            OAS.colSeriesCargaDescarga.Refresh();

            if (!LiteralManager.HasErrors())
                NuevoDato();

            MyAppCommands.ShowMessages();
        }
        public void ConfiguraBarraHerramientas()
        {
            MyAppCommands.ConfiguraBarraHerramientas(this);
        }
        /// <summary>
        /// Disposes the model, unhooks the grid and search events and clears the data contexts, so
        /// the closed control stops reacting to those events and releases its bound data.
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
        }

        private void xamNumericEditor1_LostFocus(object sender, RoutedEventArgs e)
        {
            MessageBox.Show(_DatoActivo.Ultimo_numero.ToString());
        }

    }
}
