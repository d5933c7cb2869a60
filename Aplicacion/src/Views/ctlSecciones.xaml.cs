/*
 * Maintains SeccionesDto records with a grid listing them and a field panel, grdCampos, for
 * editing the active one. Toolbar commands arrive through IMantenimientos and are routed to the
 * private new, save, cancel and delete routines. The shared state is _restColModel: its Entity
 * backs grdCampos and its ColDatos backs the grid. Whenever the model swaps the entity or reloads
 * the list, the matching DataContext is reassigned. ESTADO tracks the edit mode (NULO, NUEVO,
 * EDITANDO, CONSULTA) alongside these steps, and OnClose detaches handlers and bindings when the
 * control closes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using Aplicacion.Interfaces;
using Globales;
using Aplicacion.Extensions;
using GlobalesClientes;
using Infragistics.Windows.DataPresenter.Events;
using Infragistics.Windows.DataPresenter;
using Aplicacion.Model;
using BelteFen;

namespace Aplicacion.Views
{
    /// <summary>
    /// Lógica de interacción para ctlSecciones.xaml
    /// </summary>
    public partial class ctlSecciones : UserControl, IMantenimientos
    {
        /// <summary>
        /// Created in the constructor rather than here because it needs BB, which is only assigned
        /// once InitializeComponent has run.
        /// </summary>
        RestColModelV2<SeccionesDto> _restColModel = null;

        private string _menuName;
        public string MenuName {
            get { return _menuName; }
            // Every assignment notifies ESTADO, so the state object re-evaluates itself with the
            // new menu name.
            set { _menuName = value; ESTADO.EstadoCambiado(); }
        }

        public void AplicaSeguridad(string menuName)
        {
            this.MenuName = menuName;
            ESTADO.AplicaSeguridad(menuName);
        }
        /// <summary>
        /// As a field initializer it runs before the constructor body, so ESTADO exists before
        /// MenuName or the constructor touch it.
        /// </summary>
        private FlagEstadoMantenimiento ESTADO = new FlagEstadoMantenimiento(true, true, false, false, true, false, false);

        /// <summary>
        /// Not cached: it returns whatever Entity the model holds now, so after NewEntity or
        /// GetEntity the field panel must be rebound to see the new object.
        /// </summary>
        private SeccionesDto _DatoActivo
        {
            get { return _restColModel.Entity; }
        }

        private List<SeccionesDto> _colDatos {
            get { return _restColModel.ColDatos; }
        }

        /// <summary>
        /// ESTADO is configured first, and the model is built last because it depends on the named
        /// element BB.
        /// </summary>
        public ctlSecciones()
        {
            ESTADO.Flag = EnumFlagsEstadoMantenimiento.NULO;
            ESTADO.EsMantenimientoSimple = true;
            InitializeComponent();
            _restColModel = new RestColModelV2<SeccionesDto>(BB, OAS.Uow.Secciones);
        }

        #region IMantenimientos
        public void Guardar(object sender, ExecutedRoutedEventArgs e)
        {
            GuardarDato();

        }

        /// <summary>
        /// Unlike Nuevo, cancelling blanks the entity and locks the fields in CONSULTA mode instead
        /// of opening them for input.
        /// </summary>
        public void Cancelar(object sender, ExecutedRoutedEventArgs e)
        {
            NuevoDatoTotal();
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
            xamDataGrid1.ExportaExcel(OAS.OpcionesExcel);
        }
        public void ExportarXPS(object sender, ExecutedRoutedEventArgs e)
        {
            xamDataGrid1.ExportaXPS();
        }

        public void ImprimirGrid(object sender, ExecutedRoutedEventArgs e)
        {
            xamDataGrid1.ImprimirGrid(""); ;
        }
        public void Enfoca()
        {
        }

        public void IniciaDatos()
        {
            ConfiguraBarraHerramientas();

            cboTipoReparto.ItemsSource = OAS.colTiposSeccion;
            grdCampos.DataContext = _DatoActivo;
            xamDataGrid1.DataContext = _colDatos;
        }

        public void ControlActivado()
        {

            BB.txtFiltro.Focus();
            ESTADO.EstadoCambiado();
        }

        /// <summary>
        /// Unsubscribes the grid and search-bar handlers and clears every DataContext so nothing
        /// keeps referencing this control or its data after closing.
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
        #endregion

        #region DataGrid
        private void xamDataGrid1_RecordActivated(object sender, RecordActivatedEventArgs e)
        {
                        // Only a data record carries a SeccionesDto DataItem, so any other active
                        // record returns before the cast.
                        if (!OAS.EsDataRecord(xamDataGrid1.ActiveRecord))
                return;

            var Dato = (SeccionesDto)((DataRecord)xamDataGrid1.ActiveRecord).DataItem;


            // The model loads the chosen item, then grdCampos is rebound; the code box is disabled
            // because the key of an existing record is not edited.
            _restColModel.GetEntity(Dato);
            grdCampos.DataContext = _DatoActivo;
            
            grdCampos.IsEnabled = true;            
            txtCodigo.IsEnabled = false;                      
            ESTADO.CambiaAEstado(EnumFlagsEstadoMantenimiento.EDITANDO);
            BB.MostrarEstado("EDITANDO");            
        }

        public void Busqueda()
        {
            // The grid is unbound while RefreshColDatos runs and rebound afterwards so it picks up
            // the reloaded ColDatos list.
            xamDataGrid1.DataContext = null;
            _restColModel.RefreshColDatos(xamDataGrid1, null);
            xamDataGrid1.DataContext = _colDatos;
            ESTADO.Flag = EnumFlagsEstadoMantenimiento.CONSULTA;            
        }

        public void ConfiguraBarraHerramientas()
        {
            MyAppCommands.ConfiguraBarraHerramientas(this);
        }

        private void BB_BusquedaClick(object sender, EventArgs e)
        {
            Busqueda();
        }

        public void SetVisibilityBB(int nPags, ushort nPag)
        {
            BB.SetVisibilityBB(nPags, nPag);
        }

        /// <summary>
        /// Page 0 shows a record count instead of progress, e.g. 25 grid records display "25
        /// registros"; any other page sets the progress bar to that page.
        /// </summary>
        public void SetBBValue(ushort nPag)
        {
            if (nPag == 0)
            {
                var num = xamDataGrid1.Records.Count().ToString() + " registros";
                BB.SetValueZero(num);
            }
            else
            {
                BB.PB.Value = nPag;
                SetStringEstado(nPag);
            }
        }

        public void SetStringEstado(ushort nPag)
        {
            BB.SetStringEstado(nPag);
        }

        #endregion

        #region MANTENIMIENTO
        private void GuardarDato()
        {
            // Codes that ToInt turns into zero or less, e.g. "0" or "-3", are rejected before
            // anything is sent; "12" passes.
            if (txtCodigo.Text == null || txtCodigo.Text.ToInt() <= 0)
            {
                MessageBox.Show("El código debe ser mayor que cero", "Error", MessageBoxButton.OK, MessageBoxImage.Hand);
                return;
            }

            // The list is reloaded after saving; the form resets to a new entry only when
            // LiteralManager reports no errors, so a failed save keeps the typed values, and
            // messages are shown either way.
            _restColModel.SaveEntity();
            Busqueda();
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
            grdCampos.IsEnabled = true;
            grdCampos.DataContext = _DatoActivo;
        }

        private void NuevoDatoTotal()
        {
            _restColModel.NewEntity();
            txtCodigo.IsEnabled = false;
            ESTADO.CambiaAEstado(EnumFlagsEstadoMantenimiento.CONSULTA);
            grdCampos.IsEnabled = false;
            grdCampos.DataContext = _DatoActivo;
        }

        private void BorrarDato()
        {
            // Follows the save pattern: reload, reset only without errors, then show messages.
            _restColModel.DeleteEntity();
            Busqueda();
            if (!LiteralManager.HasErrors())
                NuevoDato();
            MyAppCommands.ShowMessages();
        }
        #endregion

        #region Foto
        private void btnBuscarImagen_Click(object sender, RoutedEventArgs e)
        {
            // The result of the image picker replaces the active entity's image directly.
            _DatoActivo.Imagen_pie_cosecha = Funciones.BuscarImagenYRetornar();
        }

        private void btnImagenGuardar_Click(object sender, RoutedEventArgs e)
        {
            // Writes the active entity's image to disk under the given name.
            Funciones.GuardarImagenEnDisco(_DatoActivo.Imagen_pie_cosecha, "Imagen_pie_cosecha");
        }

        private void btnBorrarImagen_Click(object sender, RoutedEventArgs e)
        {
            // Clearing the image only changes the in-memory entity; it persists on the next save.
            _DatoActivo.Imagen_pie_cosecha = null;
        }
        #endregion

        
    }
}
