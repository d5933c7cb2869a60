/*
 * Builds sales invoices from delivery notes in two steps and then saves them one by one. The first
 * tab collects filters, and btnSiguiente_Click passes them to FacturacionAlbaranesPresenter, which
 * fills ListFacturas. Finish then checks those invoices locally and on the server, shows them on
 * the second tab, and enables btnFinalizar only when every check passed. btnFinalizar_Click saves
 * each invoice, keeps a running number per series and can print the saved ones. The presenter's
 * lists, the _huellas record filled during validation and the shared LiteralManager message list
 * carry state between these steps, so validation must run before saving the same list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using BelteFen;
using Infragistics.Windows.DataPresenter.Events;
using CalreNix;
using Globales;
using System.Data;
using Aplicacion.Controls;
using Infragistics.Windows.DataPresenter;
using System.Windows.Controls;
using Mapster;
using Aplicacion.Extensions;
using Aplicacion.Model;
using Aplicacion.Presenters;
using Aplicacion.Views.Impresion;

namespace Aplicacion.Views
{
    /// <summary>
    /// Lógica de interacción para ctlFacturacionAlbaranes.xaml
    /// </summary>
    public partial class ctlFacturacionAlbaranes : UserControl, Interfaces.IImportacionesIncidencias, Interfaces.IImportaciones, IFormControl, IFormControlBarraPrincipal
    {
        #region Variables y Propiedades

        /// <summary>
        /// Each assignment also notifies ESTADO, so the screen state is refreshed whenever the menu
        /// name changes.
        /// </summary>
        public string MenuName
        {
            get { return _menuName; }
            set
            {
                _menuName = value;
                ESTADO.EstadoCambiado();
            }
        }
        private string _menuName;

        /// <summary>
        /// The name is stored through the property, so EstadoCambiado runs before ESTADO applies
        /// the security for that menu.
        /// </summary>
        public void AplicaSeguridad(string menuName)
        {
            MenuName = menuName;
            ESTADO.AplicaSeguridad(menuName);
        }

        /// <summary>
        /// Created in the constructor with a reference to this control and set to null in OnClose.
        /// It holds ListFacturas (invoices built but not yet saved) and ListFacturasGeneradas
        /// (series and numbers saved in the last run).
        /// </summary>
        FacturacionAlbaranesPresenter Presenter;

        /// <summary>
        /// Cleared and filled, one entry per invoice, in ValidateFacturas. Its Opciones and its
        /// entry for each invoice (De) are sent with every save in btnFinalizar_Click, so saving
        /// relies on a validation pass over the same list.
        /// </summary>
        private readonly HuellasValidacion _huellas = new HuellasValidacion();

        #endregion

        #region Constructor y eventos implementacion

        public ctlFacturacionAlbaranes()
        {
            Presenter = new FacturacionAlbaranesPresenter(this);
            InitializeComponent();
        }

        #region Comandos de gestión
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
        #endregion

        #region Estado pantalla
        /// <summary>
        /// Screen state flags: notified by the MenuName setter and given the menu security in
        /// AplicaSeguridad.
        /// </summary>
        private FlagEstadoMantenimiento ESTADO = new FlagEstadoMantenimiento();
        #endregion

        public void Enfoca()
        {
        }

        /// <summary>
        /// Loads the active delivery-note series and the payment methods into their combos and
        /// defaults the invoicing date to today. Heights are capped from the control's current
        /// ActualHeight so the grids scroll instead of growing. The lines grid gets 165 units less;
        /// for example, an ActualHeight of 700 caps it at 535.
        /// </summary>
        public void IniciaDatos()
        {
            cboSerieAlbaran.ItemsSource = OAS.colSeriesAlbaranesVentaActivas;
            cboFormaPago.ItemsSource = OAS.colFormasPago;
            this.dateFechaPago.Fecha = DateTime.Today;
            //Control de alturas con scroll
            this.MaxHeight = this.ActualHeight;
            this.grdLiquidaciones.MaxHeight = this.ActualHeight;
            this.grdLineasLiquidacion.MaxHeight = this.ActualHeight - 165;

            MyAppCommands.ConfiguraBarraHerramientas(this);
        }

        public void ConfiguraBarraHerramientas()
        {
            MyAppCommands.ConfiguraBarraHerramientas(this);
        }

        public void ControlActivado()
        {
            // All six main toolbar buttons are passed false while this screen is active.
            OAS.BotonesBarraPrincipal(false, false, false, false, false, false);
        }

        /// <summary>
        /// Drops the data binding and the presenter when the screen closes.
        /// </summary>
        public void OnClose()
        {
            this.DataContext = null;
            Presenter = null;
        }

        #endregion

        #region Métodos privados

        /// <summary>
        /// Moves the progress bar to the given value. The label changes only when text is supplied,
        /// so a caller can advance the bar and keep the previous caption.
        /// </summary>
        public void SetProgressValue(long valor, string toString)
        {
            PBProgreso.Value = valor;
            if (toString != "") PBText.Content = toString;
        }
        /// <summary>
        /// Resets the progress display, then stops early if the presenter reports build errors. In
        /// that case only those errors are shown, the second tab is not selected and btnFinalizar
        /// keeps its current state.
        /// </summary>
        public void Finish()
        {
            PBProgreso.Value = 0;
            PBText.Content = string.Empty;
            if (Presenter.FacturacionHasErrors())
            {
                MyAppCommands.ShowAllMessages(Presenter.GetErroresFacturacion());
                return;
            }

            // Validation runs before the presenter's warnings are added. It also refills _huellas,
            // which the later save step sends with each invoice.
            bool facturacionOk = ValidateFacturas();

            foreach (string s in Presenter.GetAvisosFacturacion())
            {
                LiteralManager.LiteralList.Add(s, TypeLiteralEnum.Warning);
            }

            // Switches to the results tab and binds the invoice list and the overall totals built
            // from every invoice's VAT rows.
            TabControl1.SelectedIndex = 1;
            this.xamDataGridLiquidaciones.DataContext = Presenter.ListFacturas;
            this.grdTotalPagos.DataContext = getImportesTotal();

            // Finalizar can only be pressed when no validation check failed.
            btnFinalizar.IsEnabled = facturacionOk;

            // The message window opens only when validation failed or warnings are pending; a
            // clean run shows nothing here.
            if (!facturacionOk || LiteralManager.LiteralList.HasWarnings()) MyAppCommands.ShowAllMessages();
        }

        /// <summary>
        /// Validaciones previas a la generación definitiva: líneas sin IVA, líneas con IVA recibido,
        /// cabeceras sin empresa, bases de IVA descuadradas respecto a las líneas y validación en servidor.
        /// Devuelve true si la facturación puede continuar.
        /// </summary>
        private bool ValidateFacturas()
        {
            // Each check below adds its own errors and sets this flag without returning, so the
            // user sees every problem at once, and the server validation still runs after a local
            // check has failed.
            bool hasErrores = false;

            // Líneas sin Iva asignado (no tendrían tipo de IVA en la factura)
            var lineasSinIvas = Presenter.ListFacturas
                .SelectMany(x => x.Facturas_venta_lineas)
                .Where(x => !x.EsTexto && !x.Codigo_iva.HasValue)
                .ToList();
            // Text-only lines are left out of this check because they carry no VAT code.
            if (lineasSinIvas.Any())
            {
                LiteralManager.LiteralList.AddError("Los siguientes albaranes tienen lineas sin Ivas. El proceso de facturación busca de nuevo según configuración de IVA Cliente-Articulo. Revise la configuración de IVAS o modifique los siguientes albaranes:");
                foreach (var linea in lineasSinIvas)
                {
                    LiteralManager.LiteralList.AddError("Albarán " + linea.SerieNumero_doc_asociado + " artículo " + linea.Articulo + " - " + linea.Articulo_descripcion + " (" + OAS.GetNombrePersona(linea.Facturas_venta?.Codigo_cliente) + ")");
                }

                hasErrores = true;
            }

            // Líneas con Iva recibido
            var codigosIvasRecibidos = OAS.colIvasRecibidos.Select(y => y.Codigo).ToList();
            var lineasRecibidos = Presenter.ListFacturas
                .SelectMany(x => x.Facturas_venta_lineas)
                .Where(x => x.Codigo_iva.HasValue && codigosIvasRecibidos.Contains(x.Codigo_iva.ToShort()))
                .ToList();
            if (lineasRecibidos.Any())
            {
                LiteralManager.LiteralList.AddError("Los siguientes albaranes tienen lineas con Iva de tipo recibido:");
                foreach (var linea in lineasRecibidos)
                {
                    LiteralManager.LiteralList.AddError("Albarán " + linea.SerieNumero_doc_asociado + " (" + OAS.GetNombrePersona(linea.Facturas_venta?.Codigo_cliente) + ")");
                }

                hasErrores = true;
            }

            // Cabecera sin empresa
            var sinEmpresa = Presenter.ListFacturas.Where(f => !f.Fk_empresa.HasValue).ToList();
            if (sinEmpresa.Any())
            {
                LiteralManager.LiteralList.AddError("La empresa es obligatoria: no se pueden generar facturas sin empresa. Las siguientes facturas no tienen empresa (revise los albaranes de origen):");
                foreach (var f in sinEmpresa) LiteralManager.LiteralList.AddError(DescribeFactura(f));

                hasErrores = true;
            }

            // Cabecera vs suma de líneas
            var descuadrados = Presenter.ListFacturas.Where(f =>
                (f.Facturas_venta_lineas.Sum(x => x.Importe_neto) + f.ImporteOtrosImpuestosEnPies()) != f.Facturas_venta_ivas.Sum(x => x.Importe_neto)).ToList();
            if (descuadrados.Any())
            {
                LiteralManager.LiteralList.AddError("Las bases de IVA de las siguientes facturas no cuadran con la suma de sus líneas. No se puede generar la facturación:");
                foreach (var f in descuadrados)
                {
                    // Converted to decimal only so that the N2 format can be applied in the
                    // message.
                    var sumaLineas = f.Facturas_venta_lineas.Sum(x => x.Importe_neto).ToDecimal() + f.ImporteOtrosImpuestosEnPies();
                    var sumaIvas = f.Facturas_venta_ivas.Sum(x => x.Importe_neto).ToDecimal();
                    LiteralManager.LiteralList.AddError($"{DescribeFactura(f)} → líneas {sumaLineas:N2}, bases de IVA {sumaIvas:N2}");
                }
                hasErrores = true;
            }

            // Validación en servidor de cada factura antes de lanzar el proceso masivo.
            PBProgreso.Maximum = Presenter.ListFacturas.Count;
            PBProgreso.Value = 0;
            int nValidar = 0;

            // Emptied first so the recorded results describe only this validation pass.
            _huellas.Limpiar();

            foreach (var fact in Presenter.ListFacturas)
            {
                nValidar++;
                PBProgreso.Value = nValidar;
                PBText.Content = $"Validando {nValidar} de {Presenter.ListFacturas.Count}";
                // Lets the window repaint the progress between the synchronous server calls.
                Globales.Funciones.DoEvents();
                // Each invoice is copied into a DocModel and validated on the server with the
                // shared options. Its result is recorded in _huellas whatever it is, including
                // null, before being checked for errors.
                var docDto = new DocModel();
                docDto.CopyEntityToDoc(fact);
                var resValidar = OAS.Uow.Docs.Validar(new GuardarDocPeticion { Documento = docDto.doc, Opciones = _huellas.Opciones });
                _huellas.Apuntar(fact, resValidar);
                // A null result is not treated as an error here; only a result whose Error flag is
                // set fails the invoice.
                if (resValidar != null && resValidar.Error)
                {
                    LiteralManager.LiteralList.AddError($"{DescribeFactura(fact)} → {resValidar}");
                    hasErrores = true;
                }
            }

            PBProgreso.Value = 0;
            PBProgreso.Maximum = 100;
            PBText.Content = string.Empty;


            return !hasErrores;
        }

        /// <summary>
        /// Builds the invoice description used in error and log messages. Delivery-note references
        /// are made distinct and empty ones are dropped; when none remain, "(sin albarán)" is
        /// written. For example, series A, number 5, client 12 with lines from AL-1, AL-1 and AL-2
        /// gives "Factura A-5 (cliente 12 - name) | Albaranes: AL-1, AL-2".
        /// </summary>
        private string DescribeFactura(Facturas_venta f)
        {
            var albaranes = f.Facturas_venta_lineas.Select(l => l.SerieNumero_doc_asociado).Where(s => !string.IsNullOrEmpty(s)).Distinct().ToList();
            var nombreCliente = f.Codigo_cliente.HasValue() ? OAS.GetNombrePersona(f.Codigo_cliente) : string.Empty;
            var refAlbaranes = albaranes.Any() ? string.Join(", ", albaranes) : "(sin albarán)";
            return string.Format("Factura {0}-{1} (cliente {2} - {3}) | Albaranes: {4}", f.Serie, f.Numero, f.Codigo_cliente, nombreCliente, refAlbaranes);
        }
        #endregion

        #region Eventos

        private void btnBuscarSerie_Click(object sender, RoutedEventArgs e)
        {
            //Busqueda generica en los valores existentes en tabla
            var campos = BuscarSerie();
            // The result follows the field order of BuscarSerie: index 0 is the series and index 1
            // its description. A shorter or empty result clears the boxes it does not reach.
            txtSerie.Text = campos.Count() > 0 ? campos[0] : string.Empty;
            txtSerieDesc.Text = campos.Count() > 1 ? campos[1] : string.Empty;
            // Focus moves to the payment method after a series is picked.
            cboFormaPago.Focus();
        }

        /// <summary>
        /// Opens a lookup over the invoice-series table, showing the series and its description.
        /// The extra filter leaves out series whose Cerrada value is set and non-zero.
        /// </summary>
        private string[] BuscarSerie()
        {
            frmConsulta consulta = new frmConsulta();
            return consulta.consulta(
                new string[] { "Serie", "Descripcion" },                                 //Campos
                new string[] { "Serie", "Descripción" },                                 //Literales
                "Series_facturas_venta",                                                                         //Tabla
                " AND (Cerrada IS NULL OR cerrada=0)");  //Where adicionales
        }

        private void txtSerie_KeyDown(object sender, KeyEventArgs e)
        {
            // F12 opens the same lookup as the search button.
            if (e.Key == Key.F12)
            {
                btnBuscarSerie_Click(sender, e);
            }
        }

        private void txtSerie_TextChanged(object sender, RoutedPropertyChangedEventArgs<string> e)
        {
            // The description is looked up among the active invoice series. An unknown or empty
            // series clears it.
            if (!string.IsNullOrEmpty(txtSerie.Text))
            {
                //Buscar descripcion de la serie
                var descripcion = OAS.colSeriesFacturasVentaActivas.Any(x => x.Serie == txtSerie.Text) ? OAS.colSeriesFacturasVentaActivas.Where(x => x.Serie == txtSerie.Text).Select(x => x.Descripcion).FirstOrDefault() : string.Empty;
                txtSerieDesc.Text = descripcion;
            }
            else
            {
                txtSerieDesc.Text = string.Empty;
            }
        }

        private void btnSiguiente_Click(object sender, RoutedEventArgs e)
        {
            // The button is disabled and a wait cursor is shown during the build. The finally
            // block restores both even when an exception escapes.
            btnSiguiente.IsEnabled = false;
            Mouse.OverrideCursor = Cursors.Wait;
            try
            {
                // Results of any earlier run are unbound before a new build starts.
                xamDataGridLiquidaciones.DataContext = null;
                grdTotalPagos.DataContext = null;
                xamDataGridLineas.DataContext = null;
                PBProgreso.Maximum = 100;
                PBProgreso.Value = 0;

                // When a field check fails, control falls through to show the errors collected so
                // far.
                if (validateCamposPantalla())
                {
                    var listSeries = new List<string>();
                    foreach (var a in cboSerieAlbaran.SelectedItems)
                    {
                        if (a is Series_albaranes_ventaDto s) listSeries.Add(s.Serie);
                    }

                    // Each discount is null unless the control's Value is a decimal. Empty text,
                    // null, DBNull or any other type all give null.
                    decimal? dto_pp = string.IsNullOrEmpty(txtDtopp.Text) || txtDtopp.Value == null || txtDtopp.Value == DBNull.Value || !(txtDtopp.Value is decimal) ? null : (decimal?)txtDtopp.Value;
                    decimal? dto_esp = string.IsNullOrEmpty(txtDtoesp.Text) || txtDtoesp.Value == null || txtDtoesp.Value == DBNull.Value || !(txtDtoesp.Value is decimal) ? null : (decimal?)txtDtoesp.Value;
                    // The numbering mode comes from the selected item's byteCodigo and is 0 when
                    // nothing is selected.
                    var numeracion = (NumeracionFacturacionEnum)(((cboNumeracion.SelectedItem as ColCombo)?.byteCodigo) ?? (byte) 0);
                    // Empty number and date bounds are passed as the widest values: 0 to
                    // long.MaxValue, and DateTime.MinValue to DateTime.MaxValue.
                    var numDesde = lngNumeroDesde.Value == null ? 0 : lngNumeroDesde.Value.ToLong();
                    var numHasta = lngNumeroHasta.Value == null ? long.MaxValue : lngNumeroHasta.Value.ToLong();

                    var fDesde = dateFechaDesde.Fecha ?? DateTime.MinValue;
                    var fHasta = dateFechaHasta.Fecha ?? DateTime.MaxValue;
                    //Hora del dia de facturación
                    var imFecha = dateFechaPago.Fecha.ToDateTime().Date;
                    // The chosen day is combined with the current clock time. For example, picking
                    // a day while the clock reads 10:15:30 gives that day at 10:15:30.
                    var fechaPago = imFecha.Add(DateTime.Now.TimeOfDay);

                    int? idFormaPago = null;
                    // A payment method is passed only when the selected item is a
                    // Formas_de_pagoDto; otherwise null is sent.
                    if (cboFormaPago.SelectedItem is Formas_de_pagoDto) { var f = cboFormaPago.SelectedItem as Formas_de_pagoDto; idFormaPago = f.Codigo; }

                    int? idCampaña = null;
                    if (cboCampaña.SelectedItem != null) { idCampaña = (cboCampaña.SelectedItem as CampañasDto).Codigo; }

                    // Every filter goes to the presenter in one call. A checkbox whose IsChecked
                    // is null is read through ToBool.
                    Presenter.GetFacturaciones(listSeries, UCTags.ListCodigosPersona, numDesde, numHasta, fDesde, fHasta, fechaPago, txtSerie.Text, idFormaPago, dto_pp, dto_esp, numeracion, idCampaña, chkFacturacionAutoconsumos.IsChecked.ToBool(), chkRebuscarDescuentos.IsChecked.ToBool(), UCArticulosTags.ListCodigosArticulo, chkRebuscarIvas.IsChecked.ToBool(), UCRepresentante.PersonaCodigo, dblImporte_base_minimo.Value.ToDecimalNullable(), chkAgruparFpGenerico.IsChecked.ToBool());
                    //Guid's de detalle nuevos 
                    foreach (var fv in Presenter.ListFacturas) { fv.Id = Guid.NewGuid(); }
                    // On success the method returns here, so the message window is not opened.
                    return;
                }
                //error: mostramos mensajes
                MyAppCommands.ShowAllMessages();
            }
            finally
            {
                btnSiguiente.IsEnabled = true;
                Mouse.OverrideCursor = null;
            }

        }

        /// <summary>
        /// Adds one error per failed field check. The result comes from the shared LiteralManager,
        /// so it also reflects any error already in the list before this call.
        /// </summary>
        private bool validateCamposPantalla()
        {

            if (!Globales.Funciones.IsDate(dateFechaPago.Fecha) || !dateFechaPago.Fecha.HasValue) { LiteralManager.LiteralList.AddError("Seleccione una fecha de facturación"); }
            if (cboSerieAlbaran.SelectedItems.Count <= 0) { LiteralManager.LiteralList.AddError("Indique al menos una serie de albaranes a facturar"); }
            // The target invoice series must be among the active invoice series, not just
            // non-empty.
            if (string.IsNullOrEmpty(txtSerie.Text) || !OAS.colSeriesFacturasVentaActivas.Any(x => x.Serie == txtSerie.Text)) { LiteralManager.LiteralList.AddError("La serie de facturas a generar no existe o no está activa."); }
            // Invoicing self-consumption requires a campaign.
            if (chkFacturacionAutoconsumos.IsChecked.ToBool() && cboCampaña.SelectedItem == null) { LiteralManager.LiteralList.AddError("Para facturar autoconsumos debe indicar la campaña de las entradas de cosecha"); }
            return !LiteralManager.HasErrors();
        }


        /// <summary>
        /// When the active row is an invoice, its VAT rows feed the totals panel. The panel header
        /// becomes "SERIE NUMERO - CLIENT" in upper case, and the lines grid is bound to that
        /// invoice's lines.
        /// </summary>
        private void xamDataGridLiquidaciones_RecordActivated(object sender, RecordActivatedEventArgs e)
        {
            if (xamDataGridLiquidaciones.ActiveRecord is DataRecord r && r.DataItem is Facturas_venta)
            {
                Facturas_venta dtResumen = (Facturas_venta)r.DataItem;
                grdTotalLiquidacion.DataContext = getImportesFactura(dtResumen.Facturas_venta_ivas);
                var nombreCliente = dtResumen.Codigo_cliente.HasValue() ? OAS.GetNombrePersona(dtResumen.Codigo_cliente) : string.Empty;
                this.grpTotalLiquidacion.Header = string.Format("{0} {1} - {2}", dtResumen.Serie, dtResumen.Numero, nombreCliente).ToUpper();
                this.xamDataGridLineas.DataContext = dtResumen.Facturas_venta_lineas;
            }
        }

        /// <summary>
        /// Flattens the VAT rows of every invoice, so the totals cover the whole run.
        /// </summary>
        private ImportesResumen getImportesTotal()
        {
            var listIvas = Presenter.ListFacturas.SelectMany(x => x.Facturas_venta_ivas);
            return getImportesFactura(listIvas);
        }

        /// <summary>
        /// Sums each amount with nulls counted as 0, and Importe_neto receives the sum of
        /// Importe_total. For example, rows with bases 100 and 50 and VAT 21 and null give base 150
        /// and VAT 21. An empty list gives zeros.
        /// </summary>
        private ImportesResumen getImportesFactura(IEnumerable<Facturas_venta_ivas> listIvas)
        {
            return new ImportesResumen()
            {
                Importe_base = listIvas.Sum(x => x.Importe_base.GetValueOrDefault()),
                Importe_irpf = listIvas.Sum(x => x.Importe_irpf.GetValueOrDefault()),
                Importe_iva = listIvas.Sum(x => x.Importe_iva.GetValueOrDefault()),
                Importe_neto = listIvas.Sum(x => x.Importe_total.GetValueOrDefault())
            };
        }

        private void xamDataGridLiquidaciones_InitializeRecord(object sender, InitializeRecordEventArgs e)
        {
            // Fills the display-only cells of each invoice row: the client name (or the code's own
            // text when HasValue is false), the client code, and "Serie - Numero".
            var row = e.Record as DataRecord;
            if (row != null && row.DataItem != null && row.DataItem is Facturas_venta)
            {
                Facturas_venta f = row.DataItem as Facturas_venta;
                var codigoCliente = (row.DataItem as Facturas_venta).Codigo_cliente;
                var nombre = codigoCliente.HasValue() ? OAS.GetNombrePersona(codigoCliente) : codigoCliente.ToString();
                row.Cells["Persona"].Value = nombre;
                row.Cells["Codigo_cliente"].Value = codigoCliente;
                row.Cells["Serie"].Value = string.Format("{0} - {1}", f.Serie, f.Numero);
            }

        }

        private void btnAnterior_Click(object sender, RoutedEventArgs e)
        {
            // Returns to the filter tab. A new Siguiente run then rebuilds the invoice list.
            this.TabControl1.SelectedIndex = 0;
        }

        private void xamDataGridLineas_InitializeRecord(object sender, InitializeRecordEventArgs e)
        {
            // Fills the display cells of each line: the article name, the code, "serie - number"
            // of its delivery note, and the discount.
            var row = e.Record as DataRecord;
            if (row != null && row.DataItem != null && row.DataItem is Facturas_venta_lineas)
            {
                Facturas_venta_lineas linea = row.DataItem as Facturas_venta_lineas;
                var codigoArt = (row.DataItem as Facturas_venta_lineas).Articulo;
                var nombreArt = codigoArt.HasValue() ? OAS.GetNombreArticulo(codigoArt) : string.Empty;
                // The four discount amounts are added with nulls as 0 and rounded to 2 decimals by
                // decimal.Round, which rounds halves to even. For example, 1.234 + 0.5 + null +
                // 0.111 = 1.845, which becomes 1.84.
                var dto = linea.Importe_dto1.GetValueOrDefault() + linea.Importe_dto2.GetValueOrDefault() + linea.Imp_dto_esp.GetValueOrDefault() + linea.Imp_dto_pp.GetValueOrDefault();
                // Cells are written only when the record has cells.
                if (row.Cells.Count() > 0)
                {
                    row.Cells["Articulo"].Value = nombreArt;
                    row.Cells["Fk_articulo"].Value = codigoArt;
                    row.Cells["Albaran"].Value = string.Format("{0} - {1}", linea.Serie_doc_asociado, linea.Numero_doc_asociado);
                    row.Cells["Descuento"].Value = decimal.Round(dto, 2);
                }
            }

        }

        private void btnFinalizar_Click(object sender, RoutedEventArgs e)
        {
            // The finally block restores only the cursor. Finalizar therefore stays disabled after
            // a run until Finish enables it again.
            btnFinalizar.IsEnabled = false;
            Mouse.OverrideCursor = Cursors.Wait;
            try
            {
                // Emptied first so printing covers only the invoices saved in this run.
                Presenter.ListFacturasGeneradas.Clear();
                // Next number to use per series. The first invoice of a series seeds it with its
                // own number. Each later invoice of that series is sent with the running value,
                // which replaces the number in its DocDto.
                var nSeriesNumero = new Dictionary<string, long>();

                var listErrores = new List<string>();
                var nGeneradas = 0;
                var nConErrorAviso = 0;

                OAS.LogMessageToFile($"FACTURACION ALBARANES - INICIO ({Presenter.ListFacturas.Count} facturas a generar)");

                // This run uses the PB bar, not the PBProgreso bar used during validation.
                PB.Maximum = Presenter.ListFacturas.Count();
                PB.Value = 0;

                foreach (var f in Presenter.ListFacturas)
                {
                    PB.Value++;
                    PBText.Content = string.Format("Generando {0} de {1}", PB.Value, Presenter.ListFacturas.Count);
                    Globales.Funciones.DoEvents();

                    var dtoFactura = new DocModel();
                    dtoFactura.CopyEntityToDoc(f);

                    string serie = dtoFactura.doc.Serie;
                    if (!nSeriesNumero.ContainsKey(serie)) nSeriesNumero[serie] = dtoFactura.doc.Numero;

                    long numDoc = nSeriesNumero[serie];
                    dtoFactura.doc.Numero = numDoc;
                    // An invoice already stored under this series and number before saving can't
                    // prove afterwards that this one was saved. If this check throws, it counts
                    // as stored.
                    bool existiaAntes = true;
                    try { existiaAntes = OAS.Uow.Docs.ExistDoc("FV", serie, numDoc); } catch { }

                    ApiResp resGuardar = null;
                    string excepcionGuardar = null;
                    try
                    {
                        // Each save sends the options and the result recorded for this invoice
                        // during validation.
                        resGuardar = OAS.Uow.Docs.Guardar(new GuardarDocPeticion { Documento = dtoFactura.doc, Opciones = _huellas.Opciones, Huella = _huellas.De(f) });
                    }
                    catch (Exception ex)
                    {
                        // Exceptions are turned into text so that one failed invoice does not stop
                        // the loop.
                        excepcionGuardar = ex.Message + (ex.InnerException != null ? " - " + ex.InnerException.Message : string.Empty);
                    }

                    // A save counts as successful only with no exception, a response, and no Error
                    // flag on that response.
                    if (excepcionGuardar == null && resGuardar != null && !resGuardar.Error)
                    {
                        //Factura guardada: lee el objeto devuelto para obtener el Numero real asignado y su estado Verifactu
                        long numeroReal = numDoc;
                        try
                        {
                            // The returned JSON is read as a DocDto to get the number the server
                            // actually assigned.
                            var docDevuelto = System.Text.Json.JsonSerializer.Deserialize<DocDto>(resGuardar.JsonObject);
                            if (docDevuelto != null)
                            {
                                numeroReal = docDevuelto.Numero;
                                //Aviso Verifactu: la factura se ha guardado pero el envío a AEAT no se ha aceptado
                                if (docDevuelto.SII_Estado.HasValue && docDevuelto.SII_Estado.Value != 104)
                                {
                                    // Any status with a value other than 104 is counted and logged
                                    // as a warning. A missing status is not counted.
                                    nConErrorAviso++;
                                    OAS.LogMessageToFile($"FACTURACION ALBARANES - VERIFACTU KO (estado {docDevuelto.SII_Estado}): {DescribeFactura(f)} (nº {numeroReal})");
                                }
                            }
                        }
                        catch
                        {
                            //Devuelto no parseable: se mantiene el número calculado
                        }
                        // The next number follows the number actually assigned. For example, if 40
                        // is sent and 42 comes back, the next invoice of that series is sent as
                        // 43.
                        nSeriesNumero[serie] = numeroReal + 1;
                        Presenter.ListFacturasGeneradas.Add(new SerieNumero() { Serie = serie, Numero = numeroReal });
                        nGeneradas++;
                    }
                    else
                    {
                        //Antes de marcar el error, comprobar si la factura se ha guardado realmente (falsos negativos de red)
                        bool existe = false;
                        // A failed save is checked against the number that was sent, when no invoice
                        // held it before. If this check throws, the invoice counts as not saved.
                        try { existe = !existiaAntes && OAS.Uow.Docs.ExistDoc("FV", serie, numDoc); } catch { }
                        // When the sent number now exists and was free before, the invoice counts
                        // as saved under that number, and the series continues from the next one.
                        if (existe)
                        {
                            nSeriesNumero[serie] = numDoc + 1;
                            Presenter.ListFacturasGeneradas.Add(new SerieNumero() { Serie = serie, Numero = numDoc });
                            nGeneradas++;
                            OAS.LogMessageToFile($"FACTURACION ALBARANES - AVISO: respuesta de error pero la factura SÍ se ha guardado. {DescribeFactura(f)} (nº {numDoc})");
                        }
                        else
                        {
                            // Otherwise the error text is the exception message, or failing that
                            // the response's text, or "Error desconocido" when neither exists.
                            var mensajeError = DescribeFactura(f);
                            var textoError = excepcionGuardar ?? (resGuardar != null ? resGuardar.ToString() : "Error desconocido");
                            listErrores.Add(mensajeError + " → " + textoError);
                            OAS.LogMessageToFile("FACTURACION ALBARANES - ERROR: " + mensajeError + " → " + textoError);
                        }
                    }

                    // Lets the window repaint between invoices.
                    Globales.Funciones.DoEvents();
                }

                PB.Value = 0;
                PBText.Content = string.Empty;

                // The log summary counts saved invoices, failed invoices and status warnings.
                // Status warnings are also counted among the saved invoices.
                OAS.LogMessageToFile($"FACTURACION ALBARANES - FIN: {nGeneradas} generadas correctamente, {listErrores.Count} con error, {nConErrorAviso} con problema de Verifactu.");

                // The status warning is added to the messages whether or not other invoices
                // failed.
                if (nConErrorAviso > 0)
                {
                    LiteralManager.LiteralList.Add($"{nConErrorAviso} factura(s) se han guardado pero NO se han podido enviar a Verifactu o han dado error. Revíselas en el registro Verifactu.", TypeLiteralEnum.Warning);
                }

                if (listErrores.Any())
                {
                    // Failures give a summary, the list of failed invoices and instructions for
                    // the user. The invoices that were saved stay saved.
                    LiteralManager.LiteralList.AddError($"Facturación finalizada: {nGeneradas} facturas generadas correctamente, {listErrores.Count} con error (no se ha eliminado ninguna factura).");
                    LiteralManager.LiteralList.AddError("No se han podido facturar las siguientes facturas / albaranes:");
                    foreach (var err in listErrores) LiteralManager.LiteralList.AddError(err);
                    LiteralManager.LiteralList.AddError("Corrija los errores indicados y vuelva a ejecutar la facturación (botón Anterior → Siguiente) para los albaranes que han quedado pendientes.");
                    MyAppCommands.ShowAllMessages();
                }
                else
                {
                    LiteralManager.LiteralList.Add($"Facturación realizada: {nGeneradas} facturas generadas. Emita informe de revisión de precios para su seguridad.");
                    MyAppCommands.ShowAllMessages(true);
                }

                // Printing happens only when something was saved and the checkbox is explicitly
                // checked. A null IsChecked does not print.
                if (Presenter.ListFacturasGeneradas.Any() && chkImprimir.IsChecked.HasValue)
                {
                    if (chkImprimir.IsChecked.Value) { ImprimirFacturasGeneradas(); }
                }
            }
            finally
            {
                Mouse.OverrideCursor = null;
            }
        }

        /// <summary>
        /// Sends every saved series and number of this run to print as sales invoices in one call.
        /// </summary>
        private void ImprimirFacturasGeneradas()
        {
            OpcionesImpresionDocumento opcionesForm = new OpcionesImpresionDocumento() { ObviarNoImprimir = false };
            ImpresionDocumento.Imprimir(TipoDoc.Facturas_venta, Presenter.ListFacturasGeneradas.ToList(), opcionesForm, "");
        }
        #endregion

        private void chkFacturacionAucontumos_Changued(object sender, RoutedEventArgs e)
        {
            // The delivery-note series list is switched to the self-consumption series or back to
            // the active series, depending on the checkbox.
            if (chkFacturacionAutoconsumos.IsChecked.ToBool()) { cboSerieAlbaran.ItemsSource = OAS.colSeriesAlbaranesVentaAutoconsumo; }
            else { cboSerieAlbaran.ItemsSource = OAS.colSeriesAlbaranesVentaActivas; }
        }
    }
}
