/*
 * Lets the user search for operation-order inconsistencies by a date range, a centre and a series,
 * shows the resulting rows in a grid and summarises them in a label. Activating a grid row
 * remembers it, and double-clicking then opens a ctlOpsRest panel for that row's Serie and Numero.
 * ESTADO holds the maintenance state and is refreshed whenever MenuName changes or the control is
 * activated. Of the toolbar commands, only Excel export does anything.
 */
using Aplicacion.Mensajes;
using Globales;
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace Aplicacion.Views
{
    public partial class ctlOpsCuadre : UserControl, IFormControlBarraPrincipal, IFormControl
    {
        private string _menuName;
        /// <summary>
        /// Set by RecordActivated and read by the double-click handler; null means no usable row is
        /// selected.
        /// </summary>
        private BelteFen.OpCuadreFila _filaActiva;

        public string MenuName
        {
            get { return _menuName; }
            set
            {
                // The field is assigned before ESTADO is notified, so the refresh sees the new
                // menu name.
                _menuName = value;
                ESTADO.EstadoCambiado();
            }
        }

        public void ConfiguraBarraHerramientas()
        {
            MyAppCommands.ConfiguraBarraHerramientas(this);
        }

        public void AplicaSeguridad(string menuName)
        {
            MenuName = menuName;
            ESTADO.AplicaSeguridad(menuName);
        }

        private FlagEstadoMantenimiento ESTADO = new FlagEstadoMantenimiento(
                true,
                true,
                false,
                false,
                true,
                false,
                false);

        public ctlOpsCuadre()
        {
            InitializeComponent();
            // The default search range runs from January 1 of the current year to today.
            dtDesde.Value = new DateTime(DateTime.Today.Year, 1, 1);
            dtHasta.Value = DateTime.Today;
            OAS.BotonesBarraPrincipalVisibles(false, false, false, false, false, false);
            ESTADO.Flag = EnumFlagsEstadoMantenimiento.CONSULTA;
        }

        private void btnBuscar_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                Mouse.OverrideCursor = Cursors.Wait;
                // The "as" casts give null when a control holds no value of the expected type, and
                // that null is passed on to Cuadre.
                var desde = dtDesde.Value as DateTime?;
                var hasta = dtHasta.Value as DateTime?;
                var centro = txtCentro.Value as int?;
                var serie = txtSerie.Text;
                var filas = OAS.Uow.Op.Cuadre(desde, hasta, centro, serie);
                xamDataGrid1.DataSource = filas;
                // The label counts rows and distinct Fk_op values, so 5 rows spread over 3 orders
                // read "5 incoherencias en 3 OP".
                lblResultado.Text = filas.Count == 0
                    ? "Sin incoherencias"
                    : string.Format("{0} incoherencias en {1} OP",
                        filas.Count, filas.Select(x => x.Fk_op).Distinct().Count());
            }
            catch (Exception ex)
            {
                Dialogos.Error(ex, "Cuadre de OP");
            }
            finally
            {
                // This runs in finally so the wait cursor is cleared even when the query throws.
                Mouse.OverrideCursor = null;
            }
        }

        private void xamDataGrid1_RecordActivated(
            object sender,
            Infragistics.Windows.DataPresenter.Events.RecordActivatedEventArgs e)
        {
            // A record that is not a DataRecord, or an item that is not an OpCuadreFila, leaves
            // the field null.
            _filaActiva = (e.Record as Infragistics.Windows.DataPresenter.DataRecord)?.DataItem
                          as BelteFen.OpCuadreFila;
        }

        private void xamDataGrid1_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            // A double-click with no row activated does nothing.
            if (_filaActiva == null)
                return;
            var control = new ctlOpsRest(TipoPantllaOpOSat.Ordenes_produccion, _filaActiva.Serie, _filaActiva.Numero);
            OASView.principal.AddPanel(
                OASView.principal.Presenter.MenuName(control), control, "OP (nueva)", false);
        }
        /// <summary>
        /// This handler and the other empty command handlers do nothing.
        /// </summary>
        public void Borrar(object sender, ExecutedRoutedEventArgs e) { }
        public void Cancelar(object sender, ExecutedRoutedEventArgs e) { }
        public void ControlActivado()
        {
            ESTADO.EstadoCambiado();
        }

        public void Duplicar(object sender, ExecutedRoutedEventArgs e) { }
        public void Editar(object sender, ExecutedRoutedEventArgs e) { }

        public void ExportarExcel(object sender, ExecutedRoutedEventArgs e)
        {
            GlobalesClientes.ExtensoresUtiles.ExportaExcel(xamDataGrid1, OAS.OpcionesExcel);
        }

        public void ExportarXPS(object sender, ExecutedRoutedEventArgs e) { }
        public void Guardar(object sender, ExecutedRoutedEventArgs e) { }
        public void Imprimir(object sender, ExecutedRoutedEventArgs e) { }
        public void ImprimirGrid(object sender, ExecutedRoutedEventArgs e) { }
        public void IniciaDatos() { }
        public void Nuevo(object sender, ExecutedRoutedEventArgs e) { }
        public void OnClose() { }
    }
}
