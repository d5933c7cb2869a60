/*
 * Lets the user build filter conditions for reports on due dates (vencimientos) and print them.
 * IniciaDatos fills the series and payment-form pickers from the shared OAS collections. Each
 * later read of the form goes through AñadirCodicion, which turns the current inputs into one
 * VencimientosCondicion and hands it to the presenter. btnCondicion keeps that condition and
 * clears the inputs. btnGenerar adds the current inputs as one more condition, prints every
 * checked report from the presenter's whole condition list, then removes the last entry. The
 * toolbar commands have empty bodies, and OnClose releases the presenter and both person-tag
 * controls.
 */
using Aplicacion.Presenters;
using BelteFen;
using Globales;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Aplicacion.Views.Impresion;
using Infragistics.Windows.DataPresenter;

namespace Aplicacion.Views
{
    public partial class ctlInformesVencimientos : UserControl, IFormControl, IFormControlBarraPrincipal
    {
        /// <summary>
        /// Backing field for MenuName; its setter also tells ESTADO that the state changed.
        /// </summary>
        private string _menuName;
        public string MenuName
        {
            get { return _menuName; }
            set { _menuName = value; ESTADO.EstadoCambiado(); }
        }

        /// <summary>
        /// Stores the menu name first, which fires ESTADO.EstadoCambiado, and only then applies
        /// that menu's security to ESTADO.
        /// </summary>
        public void AplicaSeguridad(string menuName)
        {
            MenuName = menuName;
            ESTADO.AplicaSeguridad(menuName);
        }

        /// <summary>
        /// State flags for this screen; changed through MenuName and AplicaSeguridad.
        /// </summary>
        private FlagEstadoMantenimiento ESTADO = new FlagEstadoMantenimiento();
        InformesVencimientosPresenter Presenter;
        /// <summary>
        /// The presenter gets this control before InitializeComponent runs, while every named XAML
        /// element is still null.
        /// </summary>
        public ctlInformesVencimientos()
        {
            Presenter = new InformesVencimientosPresenter(this);
            InitializeComponent();
        }

        /// <summary>
        /// The toolbar command handlers from here through ImprimirGrid, and Enfoca, have empty
        /// bodies, so those commands do nothing on this screen.
        /// </summary>
        public void Guardar(object sender, ExecutedRoutedEventArgs e)
        {
        }

        public void Cancelar(object sender, ExecutedRoutedEventArgs e)
        {
        }

        public void Nuevo(object sender, ExecutedRoutedEventArgs e)
        {
        }

        public void Duplicar(object sender, ExecutedRoutedEventArgs e)
        {
        }

        public void Editar(object sender, ExecutedRoutedEventArgs e)
        {
        }

        public void Borrar(object sender, ExecutedRoutedEventArgs e)
        {
        }

        public void Imprimir(object sender, ExecutedRoutedEventArgs e)
        {
        }

        public void ExportarExcel(object sender, ExecutedRoutedEventArgs e)
        {

        }

        public void ExportarXPS(object sender, ExecutedRoutedEventArgs e)
        {

        }

        public void ImprimirGrid(object sender, ExecutedRoutedEventArgs e)
        {
        }

        public void Enfoca()
        {
        }

        /// <summary>
        /// Must run before the user picks anything, because every Get* helper below reads
        /// SelectedItems from these pickers.
        /// </summary>
        public void IniciaDatos()
        {
            cboFormaPago.ItemsSource = OAS.colFormasPago;
            cboSeriesFactCompra.ItemsSource = OAS.colSeriesFacturasCompra;
            cboSeriesFactVenta.ItemsSource = OAS.colSeriesFacturasVenta;
            cboSeriesLiquidaciones.ItemsSource = OAS.colSeriesLiquidacion;
            cboSeriesPagosCuenta.ItemsSource = OAS.colSeriesDocumentosPago;
        }


        public void ConfiguraBarraHerramientas() => MyAppCommands.ConfiguraBarraHerramientas(this);

        /// <summary>
        /// Passes false for all six main-bar button flags when this control becomes active.
        /// </summary>
        public void ControlActivado()
        {
            OAS.BotonesBarraPrincipal(false, false, false, false, false, false);
        }

        /// <summary>
        /// Each tag control's OnClose runs before its field is set to null. After this,
        /// AñadirCodicion or clearDatosOpciones would throw a NullReferenceException.
        /// </summary>
        public void OnClose()
        {
            this.DataContext = null;
            Presenter.OnClose();
            UCPersonasTags.OnClose();
            UCPersonasTags = null;
            UCPersonasTagsRepresentantes.OnClose();
            UCPersonasTagsRepresentantes = null;
            this.DataContext = null;
        }

        private void btnGenerar_Click(object sender, RoutedEventArgs e)
        {
            // When the EF box is checked, any series selection is accepted, including none.
            // Otherwise at least one series, or the no-document option, must be chosen. Payment
            // forms and dates are never checked here.
            if (!chkSerieEF.IsChecked.GetValueOrDefault(false))
            {
                if (!chkSinDocumento.IsChecked.GetValueOrDefault(false) && cboSeriesFactCompra.SelectedItems.Count == 0 && cboSeriesFactVenta.SelectedItems.Count == 0 && cboSeriesLiquidaciones.SelectedItems.Count == 0 && cboSeriesPagosCuenta.SelectedItems.Count == 0)
                {
                    System.Windows.MessageBox.Show("Seleccione al menos una serie de facturas de compra, venta, liquidaciones o pagos a cuenta, los efectos o los vencimientos sin documento", "Series", MessageBoxButton.OK, MessageBoxImage.Asterisk);
                    return;
                }
            }
            string titulo = txtTitulo.Text;
            bool imprimirUsuario = chkImprimirUsuario.IsChecked.GetValueOrDefault(false);
            bool imprimirFecha = chkImprimirFecha.IsChecked.GetValueOrDefault(false);
            // Falls back to group type 0 when the combo's value is not a boxed byte, for example
            // when it is null.
            byte tipoGrupo = (cboTipoAgrupacionDiario.Value is byte) ? (byte)cboTipoAgrupacionDiario.Value : (byte)0;
            // The current form is added as a condition without clearing the inputs, so the report
            // also covers what is on screen and not only the saved conditions.
            AñadirCodicion(false);
            // Evaluated after the add, so it is true whenever the list is non-empty. The last
            // entry is then removed at the end of this method.
            bool hayQuitarUltimaCondicion = Presenter.FacturacionCondiciones.Any();
            // These four checks are independent if statements, so every report option that is
            // checked gets printed in this order.
            if (rbDiarioVencimientos.IsChecked.GetValueOrDefault(false))
            {
                titulo = titulo.HasValue() ? titulo : "DIARIO VENCIMIENTOS";
                var paramDiario = new DiarioGenericoParametros()
                {
                    Titulo = titulo,
                    ImprimirFecha = imprimirFecha,
                    ImprimirUsuario = imprimirUsuario,
                    TipoGrupo = tipoGrupo,
                    DetalleLineas = !chkOcultarDetalle.IsChecked.GetValueOrDefault()
                };
                // The same condition list and parameters serve both diary reports; only the
                // ListadosEnum value differs.
                var repParam = ImpresionDiarioVencimientosBehavior.GetDictionary(Presenter.FacturacionCondiciones, paramDiario, ListadosEnum.DiarioVencimientos);
                ImpresorDocumentos impresor = new ImpresorDocumentos(Impresion.TipoImpresionBehaviorEnum.DiarioVencimientos, repParam);
                impresor.Imprimir(false, false, false, "");
            }
            if (rbDiarioVencimientosCuentaPersona.IsChecked.GetValueOrDefault(false))
            {
                titulo = titulo.HasValue() ? titulo : "DIARIO VENCIMIENTOS (Cuenta)";
                var paramDiario = new DiarioGenericoParametros()
                {
                    Titulo = titulo,
                    ImprimirFecha = imprimirFecha,
                    ImprimirUsuario = imprimirUsuario,
                    TipoGrupo = tipoGrupo,
                    DetalleLineas = !chkOcultarDetalle.IsChecked.GetValueOrDefault()
                };
                var repParam = ImpresionDiarioVencimientosBehavior.GetDictionary(Presenter.FacturacionCondiciones, paramDiario, ListadosEnum.DiarioVencimientosCuentaCliente);
                ImpresorDocumentos impresor = new ImpresorDocumentos(Impresion.TipoImpresionBehaviorEnum.DiarioVencimientos, repParam);
                impresor.Imprimir(false, false, false, "");
            }
            if (rbReciboVencimientos.IsChecked.GetValueOrDefault(false))
            {
                titulo = titulo.HasValue() ? titulo : "RECIBO VENCIMIENTOS";
                var paramDiario = new DiarioGenericoParametros();
                paramDiario.Titulo = titulo;
                paramDiario.ImprimirFecha = imprimirFecha;
                paramDiario.ImprimirUsuario = imprimirUsuario;
                paramDiario.TipoGrupo = tipoGrupo;
                // Receipts are printed from the vencimiento ids that match the conditions, not
                // from the report dictionary used by the diary branches.
                var ids = Presenter.GetIdsVencimientosByCondiciones(Presenter.FacturacionCondiciones);
                DocPrinter.ReciboVencimientos(DocPrinter.TipoDocRecibo.Vencimiento, ids);
            }

            if (rbPagareLiqInmediata.IsChecked.GetValueOrDefault(false))
            {
                // Uses the same default title as the receipt branch; only the receipt type passed
                // to DocPrinter differs.
                titulo = titulo.HasValue() ? titulo : "RECIBO VENCIMIENTOS";
                var paramDiario = new DiarioGenericoParametros();
                paramDiario.Titulo = titulo;
                paramDiario.ImprimirFecha = imprimirFecha;
                paramDiario.ImprimirUsuario = imprimirUsuario;
                paramDiario.TipoGrupo = tipoGrupo;
                var ids = Presenter.GetIdsVencimientosByCondiciones(Presenter.FacturacionCondiciones);
                DocPrinter.ReciboVencimientos(DocPrinter.TipoDocRecibo.LiquidacionInmediata, ids);
            }
            
            // Removes the last condition and rebinds the grid, so the grid matches the presenter's
            // list after printing.
            if (hayQuitarUltimaCondicion)
            {
                Presenter.FacturacionCondiciones.Remove(Presenter.FacturacionCondiciones.Last());
                setDataContextCondiciones();
            }
        }

        private void btnAtras_Click(object sender, RoutedEventArgs e)
        {
            SetVisibility(false);

        }

        /// <summary>
        /// Switches between the options panel and the report panel. Hidden, not Collapsed, keeps
        /// each panel's layout space. While the report is shown, only Atrás stays enabled.
        /// </summary>
        private void SetVisibility(bool generado)
        {
            grpInforme.Visibility = (generado) ? System.Windows.Visibility.Visible : System.Windows.Visibility.Hidden;
            grpOpciones.Visibility = (generado) ? System.Windows.Visibility.Hidden : System.Windows.Visibility.Visible;
            btnAtras.IsEnabled = generado;
            btnCondicion.IsEnabled = !generado;
            btnGenerar.IsEnabled = !generado;
        }

        /// <summary>
        /// Reads every filter input and turns it into one condition for the presenter. An empty
        /// date box becomes an open bound: DateTime.MinValue for "from" and DateTime.MaxValue for
        /// "to".
        /// </summary>
        private void AñadirCodicion(bool clearDatos)
        {
            var fechaDesde = getFechaDesde();
            var fechaHasta = getFechaHasta();
            var fechaDocumentoDesde = (txtFechaDocumentoDesde.Value != null && txtFechaDocumentoDesde.Value != System.DBNull.Value && txtFechaDocumentoDesde.Value is DateTime) ? (DateTime)txtFechaDocumentoDesde.Value : DateTime.MinValue;
            var fechaDocumentoHasta = (txtFechaDocumentoHasta.Value != null && txtFechaDocumentoHasta.Value != System.DBNull.Value && txtFechaDocumentoHasta.Value is DateTime) ? (DateTime)txtFechaDocumentoHasta.Value : DateTime.MaxValue;
            // Extends the end date to 23:59:59, so a day picked at midnight covers that whole day.
            // MaxValue is skipped because adding time to it would throw
            // ArgumentOutOfRangeException.
            fechaHasta = (fechaHasta != DateTime.MaxValue) ? fechaHasta.Add(new TimeSpan(23, 59, 59)) : fechaHasta;
            var formasPago = GetFormasPago();
            var clientes = UCPersonasTags.ListCodigosPersona;
            var representantes = UCPersonasTagsRepresentantes.ListCodigosPersona;
            // Tags each selected series with its document type: FC for purchase invoices, FV for
            // sales invoices, LIQ for settlements and PAG for payments on account. An empty list
            // means no series was selected.
            List<TipoDocSerie> tiposSeries = GetSeriesFacturasCompra().Select(s => new TipoDocSerie { TipoDoc = "FC", Serie = s }).ToList();
            tiposSeries.AddRange(GetSeriesFacturasVenta().Select(s => new TipoDocSerie { TipoDoc = "FV", Serie = s }));
            tiposSeries.AddRange(GetSeriesLiquidaciones().Select(s => new TipoDocSerie { TipoDoc = "LIQ", Serie = s }));
            tiposSeries.AddRange(GetSeriesPagosCuenta().Select(s => new TipoDocSerie { TipoDoc = "PAG", Serie = s }));
            if (chkSerieEF.IsChecked.GetValueOrDefault(false))
            {
                // EF is added with no series, so it stands for all of them.
                tiposSeries.Add(new TipoDocSerie { TipoDoc = "EF" });
            }
            bool sinDocumento = chkSinDocumento.IsChecked.GetValueOrDefault(false);
            // Defaults to all types and switches to Cobro or Pago only when the matching radio is
            // checked. The state works the same way, and only Pendientes narrows it.
            TipoVencimientoCobroPagoEnum tipo = TipoVencimientoCobroPagoEnum.Todos;
            if (rbTipoCobros.IsChecked.GetValueOrDefault(false))
            {
                tipo = TipoVencimientoCobroPagoEnum.Cobro;
            }
            else if (rbTipoPagos.IsChecked.GetValueOrDefault(false))
            {
                tipo = TipoVencimientoCobroPagoEnum.Pago;
            }
            TipoVencimientoEnum estado = TipoVencimientoEnum.Todos;
            if (rbVencimientosPendientes.IsChecked.GetValueOrDefault(false))
            {
                estado = TipoVencimientoEnum.Pendientes;
            }

            var cond = GetCondicion(fechaDesde, fechaHasta, formasPago, clientes, representantes, tiposSeries, sinDocumento, tipo, estado, Funciones.FechaConHoraMinima(fechaDocumentoDesde), Funciones.FechaConHoraMaxima(fechaDocumentoHasta));
            Presenter.AddCondicion(cond);
            setDataContextCondiciones();
            // Only btnCondicion clears the inputs. btnGenerar passes false so the form stays as
            // typed.
            if (clearDatos)
            {
                clearDatosOpciones();
            }
        }

        /// <summary>
        /// Keeps the condition, then selects the tab at index 3, the fourth tab.
        /// </summary>
        private void btnCondicion_Click(object sender, RoutedEventArgs e)
        {
            AñadirCodicion(true);
            tabProductores.SelectedIndex = 3;
        }

        /// <summary>
        /// Resets the four series pickers and both person-tag controls. Dates, payment forms and
        /// check boxes keep their values.
        /// </summary>
        private void clearDatosOpciones()
        {
            cboSeriesFactCompra.SelectedItem = cboSeriesFactVenta.SelectedItem = cboSeriesLiquidaciones.SelectedItem = cboSeriesPagosCuenta.SelectedItem = null;
            UCPersonasTags.Clear();
            UCPersonasTagsRepresentantes.Clear();

        }

        /// <summary>
        /// The delete button sits inside a grid row, so its DataContext is the Infragistics
        /// DataRecord. The condition is removed by its Id, and the grid is rebound even when the
        /// row holds no FacturacionCondicion.
        /// </summary>
        private void deleteButton_Click(object sender, RoutedEventArgs e)
        {
            DataRecord rec = (sender as FrameworkElement).DataContext as DataRecord;
            if (rec != null)
            {
                var fC = rec.DataItem as FacturacionCondicion;
                if (fC != null)
                {
                    Presenter.DeleteCondicion(fC.Id);
                }
                setDataContextCondiciones();
            }
        }

        /// <summary>
        /// Setting null first forces WPF to rebind. Assigning the same list reference again would
        /// not count as a change, so edits made to the list would not show.
        /// </summary>
        private void setDataContextCondiciones()
        {
            xamDataGridCondiciones.DataContext = null;
            xamDataGridCondiciones.DataContext = Presenter.FacturacionCondiciones;
        }

        /// <summary>
        /// Returns the "from" date when the editor holds a DateTime. Null, DBNull or any other
        /// value gives DateTime.MinValue, which is an open lower bound.
        /// </summary>
        private DateTime getFechaDesde()
        {
            if (txtFechaDesde.Value != null && txtFechaDesde.Value != System.DBNull.Value
                && txtFechaDesde.Value is DateTime)
            {
                return (DateTime)txtFechaDesde.Value;
            }
            return DateTime.MinValue;
        }
        /// <summary>
        /// Same as getFechaDesde, but the fallback is DateTime.MaxValue, an open upper bound that
        /// AñadirCodicion leaves unextended.
        /// </summary>
        private DateTime getFechaHasta()
        {
            if (txtFechaHasta.Value != null && txtFechaHasta.Value != System.DBNull.Value
                && txtFechaHasta.Value is DateTime)
            {
                return (DateTime)txtFechaHasta.Value;
            }
            return DateTime.MaxValue;
        }

        /// <summary>
        /// Collects the Codigo of each selected Formas_de_pagoDto. Selected items of any other type
        /// are skipped, and with nothing selected the list is empty.
        /// </summary>
        private List<int> GetFormasPago()
        {
            var valor = new List<int>();

            foreach (var item in cboFormaPago.SelectedItems)
            {
                if (item is Formas_de_pagoDto)
                {
                    var elem = item as Formas_de_pagoDto;
                    if (elem != null)
                    {
                        valor.Add(elem.Codigo);
                    }
                }
            }

            return valor;
        }

        /// <summary>
        /// Same pattern for purchase-invoice series: only Series_facturas_compraDto items add their
        /// Serie.
        /// </summary>
        private List<string> GetSeriesFacturasCompra()
        {
            var valor = new List<string>();

            foreach (var item in cboSeriesFactCompra.SelectedItems)
            {
                if (item is Series_facturas_compraDto)
                {
                    var elem = item as Series_facturas_compraDto;
                    if (elem != null)
                    {
                        valor.Add(elem.Serie);
                    }
                }
            }

            return valor;
        }

        /// <summary>
        /// Same pattern for sales-invoice series, filtered to Series_facturas_ventaDto.
        /// </summary>
        private List<string> GetSeriesFacturasVenta()
        {
            var valor = new List<string>();

            foreach (var item in cboSeriesFactVenta.SelectedItems)
            {
                if (item is Series_facturas_ventaDto)
                {
                    var elem = item as Series_facturas_ventaDto;
                    if (elem != null)
                    {
                        valor.Add(elem.Serie);
                    }
                }
            }

            return valor;
        }

        /// <summary>
        /// Same pattern for settlement series, filtered to Series_liquidacionesDto.
        /// </summary>
        private List<string> GetSeriesLiquidaciones()
        {
            var valor = new List<string>();

            foreach (var item in cboSeriesLiquidaciones.SelectedItems)
            {
                if (item is Series_liquidacionesDto)
                {
                    var elem = item as Series_liquidacionesDto;
                    if (elem != null)
                    {
                        valor.Add(elem.Serie);
                    }
                }
            }
            return valor;
        }

        /// <summary>
        /// OfType does the same type filter as the loops above in one LINQ expression.
        /// </summary>
        private List<string> GetSeriesPagosCuenta()
        {
            return cboSeriesPagosCuenta.SelectedItems.OfType<Series_documentos_pagoDto>().Select(x => x.Serie).ToList();
        }

        /// <summary>
        /// Copies the inputs one to one into a new VencimientosCondicion, storing both enums as
        /// their byte values. It does no validation, so empty lists and MinValue/MaxValue bounds
        /// pass through unchanged.
        /// </summary>
        public BelteFen.VencimientosCondicion GetCondicion(DateTime fechaDesde, DateTime fechaHasta,
           List<int> formasPago, List<string> clientes, List<string> representantes, List<TipoDocSerie> tiposSeries,
           bool sinDocumento, TipoVencimientoCobroPagoEnum tipo, TipoVencimientoEnum estado, DateTime fechaDocumentoDesde, DateTime fechaDocumentoHasta)
        {
            var result = new BelteFen.VencimientosCondicion();

            result.FechaInicio = fechaDesde;
            result.FechaFin = fechaHasta;
            result.FechaDocumentoInicio = fechaDocumentoDesde;
            result.FechaDcocumentoFin = fechaDocumentoHasta;
            result.ListFormasPago = formasPago;
            result.ListClientes = clientes;
            result.ListRepresentantes = representantes;
            result.ListTiposSeries = tiposSeries;
            result.SinDocumento = sinDocumento;
            result.Tipo = (byte)tipo;
            result.Estado = (byte)estado;
            return result;
        }
    }
}
