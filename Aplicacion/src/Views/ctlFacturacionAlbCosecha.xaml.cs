/*
 * Turns harvest liquidation delivery notes into sales invoices in two steps, each driven by a
 * button. In the first step, btnSiguiente_Click checks the screen fields and reads the filters and
 * billing options, then calls GeneraFacturaciones. That method fetches the pending harvest lines,
 * groups them by person and then by (Serie, Fk_centro), and builds invoices in memory only. An
 * invoice can carry gross-kilo lines, a weighing line, packaging kit lines backed by a draft sales
 * delivery note, and an own-transport line. Finish then runs ValidateFacturas and shows the result
 * on the second tab. In the second step, btnFinalizar_Click calls GuardarFacturaciones, which
 * saves each packaging note before its invoice. The shared lists, dictionaries and the _huellas
 * validation record carry state between these steps, so generation, validation and saving must run
 * in that order.
 */
using Aplicacion.Controls;
using Aplicacion.Extensions;
using Aplicacion.Model;
using Aplicacion.Mensajes;
using Aplicacion.Views;
using Aplicacion.Views.Impresion;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using CalreNix;
using BelteFen;
using Infragistics.Windows.DataPresenter.Events;
using System.Data;
using Aplicacion.Interfaces;
using AutoMapper;
using Globales;
using Mapster;
using static Aplicacion.Extensions.LiteralManager;

namespace Aplicacion.Views
{
    public partial class ctlFacturacionAlbCosecha : UserControl, IImportacionesIncidencias, IImportaciones, IFormControl, IFormControlBarraPrincipal
    {
        string _menuName;
        /// <summary>
        /// Each assignment calls ESTADO.EstadoCambiado, even when the new value equals the old one.
        /// </summary>
        public string MenuName
        {
            get { return _menuName; }
            set { _menuName = value; ESTADO.EstadoCambiado(); }
        }
        /// <summary>
        /// MenuName is set before the security call, so ESTADO is told about the change and only
        /// then receives the permissions for the same menu.
        /// </summary>
        public void AplicaSeguridad(string menuName)
        {
            MenuName = menuName;
            ESTADO.AplicaSeguridad(menuName);
        }

        /// <summary>
        /// Set inside the person loop of GeneraFacturaciones to the series that person's invoices
        /// use. It is overwritten for every person, so after a run it holds the series of the last
        /// person processed.
        /// </summary>
        public string SerieCliente { get; set; }

        /// <summary>
        /// ValidateFacturas clears it and records the server response for every invoice through
        /// Apuntar. GuardarFacturaciones then sends its Opciones and the entry from De(factura)
        /// with each save. Saving therefore expects the same invoice objects to have gone through
        /// validation first.
        /// </summary>
        private readonly HuellasValidacion _huellas = new HuellasValidacion();

        /// <summary>
        /// Receives the menu name changes and the security settings applied through
        /// AplicaSeguridad.
        /// </summary>
        FlagEstadoMantenimiento ESTADO = new FlagEstadoMantenimiento();

        /// <summary>
        /// Serie and final number of each invoice that GuardarFacturaciones actually stored. It is
        /// cleared at the start of every save run and is the list sent to printing.
        /// </summary>
        List<SerieNumero> _listFacturasGeneradas = new List<SerieNumero>();
        /// <summary>
        /// Invoices built in memory by the last GeneraFacturaciones run. They are bound to the
        /// results grid, checked by ValidateFacturas and saved by GuardarFacturaciones.
        /// </summary>
        List<Facturas_venta> ListaFacturasFinal = new List<Facturas_venta>();
        /// <summary>
        /// Exception messages caught while generating. A single entry makes Finish show only these
        /// messages and stop before validation.
        /// </summary>
        List<string> ErrorList = new List<string>();
        /// <summary>
        /// Addresses of the person currently being invoiced. The list is replaced on each pass of
        /// the person loop.
        /// </summary>
        List<Personas_direccionesDto> Direcciones = new List<Personas_direccionesDto>();
        /// <summary>
        /// Next invoice number per series during generation. It is seeded with the screen series
        /// and then, when first met, with each client-specific series. A number is only advanced
        /// when an invoice is kept.
        /// </summary>
        Dictionary<string, long> DictSeriesNumero = new Dictionary<string, long>();

        const string REGISTRY_SECTION = "FacturacionAlbCosecha";

        /// <summary>
        /// True while LoadRegistrySettings assigns the combo values, so the SelectionChanged
        /// handlers do not write the restored values straight back to the registry.
        /// </summary>
        bool _loadingRegistry;

        /// <summary>Packaging (kit) options for the harvest invoice: null when "Facturar servicio de envasado" is unchecked.</summary>
        public class PackagingOptions
        {
            public string Article { get; set; }
            public decimal Price { get; set; }
            /// <summary>
            /// Divisor for the net kilos. Each harvest line gets ceiling(net kilos / Format) kit
            /// units. For example, 850 net kilos with a format of 12 gives 70.83, which rounds up
            /// to 71 kits.
            /// </summary>
            public decimal Format { get; set; }
            /// <summary>
            /// Series used for the sales delivery notes that hold the packaging kits.
            /// </summary>
            public string DeliveryNoteSeries { get; set; }
            /// <summary>
            /// Copied into _packagingWarehouse. It is set on every kit line and passed as the
            /// default warehouse when the delivery note is saved.
            /// </summary>
            public string Warehouse { get; set; }
        }

        /// <summary>Own transport options for the harvest invoice: null when "Facturar transporte propio" is unchecked.</summary>
        public class TransportOptions
        {
            /// <summary>
            /// Article billed on the single own-transport line of each invoice.
            /// </summary>
            public string Article { get; set; }
            public decimal Price { get; set; }
            /// <summary>1 = gross kilos, 2 = weighing count (distinct harvest delivery notes).</summary>
            public byte BilledBy { get; set; }
        }

        /// <summary>
        /// Codes shared by the transport combo and TransportOptions.BilledBy. Any value other than
        /// TRANSPORT_BY_WEIGHING is billed by gross kilos.
        /// </summary>
        const byte TRANSPORT_BY_GROSS_KILOS = 1;
        const byte TRANSPORT_BY_WEIGHING = 2;

        /// <summary>
        /// Taken from the packaging options at the start of each generation.
        /// SavePackagingDeliveryNote reads it later, so a save uses the warehouse of the last
        /// generation run.
        /// </summary>
        string _packagingWarehouse;
        /// <summary>
        /// Maps each generated invoice instance to its draft packaging delivery note. An invoice is
        /// only added when its note received at least one line, and GuardarFacturaciones looks the
        /// note up with the same invoice object.
        /// </summary>
        Dictionary<Facturas_venta, DocDto> _packagingDeliveryNotes = new Dictionary<Facturas_venta, DocDto>();
        /// <summary>
        /// Harvest lines that could not be packaged because they have no yield. Any entry makes
        /// ValidateFacturas fail, and the lines are listed even when no invoice was produced.
        /// </summary>
        List<string> _generationErrors = new List<string>();

        /// <summary>
        /// The combos get their sources before LoadRegistrySettings runs, so the restored values
        /// are set on controls that already exist. The transport combo offers exactly the two
        /// billing modes.
        /// </summary>
        public ctlFacturacionAlbCosecha()
        {
            InitializeComponent();
            cboSerieAlbaran.Focus();
            cboFormaPago.ItemsSource = OAS.colFormasPago;
            cboSerieAlbaran.ItemsSource = OAS.colSeriesAlbLiqNoCerradas;
            cboFacturacionTransportePor.ItemsSource = new List<ColCombo>
            {
                new ColCombo { byteCodigo = TRANSPORT_BY_GROSS_KILOS, Descripcion = "Quilos brutos" },
                new ColCombo { byteCodigo = TRANSPORT_BY_WEIGHING, Descripcion = "Pesada" }
            };
            LoadRegistrySettings();
        }

        /// <summary>
        /// Restores the packaging delivery-note series and warehouse saved by the SelectionChanged
        /// handlers. The try/finally clears the loading flag even if a lookup throws.
        /// </summary>
        void LoadRegistrySettings()
        {
            _loadingRegistry = true;
            try
            {
                string serieAlbVentaEnvasado = Funciones.GetSetting("Solrelor", REGISTRY_SECTION, "SerieAlbaranVentaEnvasado", "");
                if (!string.IsNullOrEmpty(serieAlbVentaEnvasado))
                    cboSerieAlbVentaEnvasado.SelectedValue = serieAlbVentaEnvasado;

                string almacenEnvasado = Funciones.GetSetting("Solrelor", REGISTRY_SECTION, "AlmacenEnvasado", "");
                // No stored warehouse falls back to the usual warehouse of a centre.
                if (string.IsNullOrEmpty(almacenEnvasado))
                {
                    // The user's centre is used first. Otherwise the centre in the per-PC
                    // parameters is converted to int. With neither, no default is applied.
                    int? centro = OAS.Usuari?.Fk_centro ?? OAS.ParametrosGeneralesPorPC?.Centro.ToIntNullable();
                    // A centre code missing from colCentros also leaves the value null, so the
                    // combo keeps its current selection.
                    almacenEnvasado = centro.HasValue ? OAS.colCentros.FirstOrDefault(x => x.Codigo == centro.Value)?.Fk_almacen_habitual : null;
                }
                if (!string.IsNullOrEmpty(almacenEnvasado))
                    cboAlmacenEnvasado.SelectedValue = almacenEnvasado;
            }
            finally
            {
                _loadingRegistry = false;
            }
        }

        /// <summary>
        /// Persists the selection immediately. A cleared combo is stored as an empty string, which
        /// LoadRegistrySettings treats as "not set".
        /// </summary>
        private void cboSerieAlbVentaEnvasado_SelectionChanged(object sender, Infragistics.Controls.Editors.SelectionChangedEventArgs e)
        {
            if (_loadingRegistry) return;
            Funciones.SaveSetting("Solrelor", REGISTRY_SECTION, "SerieAlbaranVentaEnvasado", cboSerieAlbVentaEnvasado.SelectedValue?.ToString() ?? "");
        }

        /// <summary>
        /// Same pattern as the series combo. An empty stored value makes the next load fall back to
        /// the centre's usual warehouse.
        /// </summary>
        private void cboAlmacenEnvasado_SelectionChanged(object sender, Infragistics.Controls.Editors.SelectionChangedEventArgs e)
        {
            if (_loadingRegistry) return;
            Funciones.SaveSetting("Solrelor", REGISTRY_SECTION, "AlmacenEnvasado", cboAlmacenEnvasado.SelectedValue?.ToString() ?? "");
        }

        #region interfaces

        /// <summary>
        /// The main-bar document commands do nothing on this screen. Invoices are only saved
        /// through btnFinalizar_Click.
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

        public void ConfiguraBarraHerramientas()
        {
            MyAppCommands.ConfiguraBarraHerramientas(this);
        }

        /// <summary>
        /// Refreshes the open series list and the toolbar, then syncs the enabled and cleared state
        /// of the option controls with their checkboxes.
        /// </summary>
        public void IniciaDatos()
        {
            cboSerieAlbaran.ItemsSource = OAS.colSeriesAlbLiqNoCerradas;
            MyAppCommands.ConfiguraBarraHerramientas(this);
            ComprobarChecks();
        }

        /// <summary>
        /// Turns off all six main-bar buttons while this control is active.
        /// </summary>
        public void ControlActivado()
        {
            OAS.BotonesBarraPrincipal(false, false, false, false, false, false);
        }

        public void OnClose()
        {
            this.DataContext = null;
        }

        /// <summary>
        /// Advances the bar by one. An empty string leaves the current label in place.
        /// </summary>
        public void IncProgressValue(string toString)
        {
            PBProgreso.Value = PBProgreso.Value + 1;

            if (toString != "")
            {
                PBText.Content = toString;
            }
        }

        /// <summary>
        /// Calls DoEvents before and after the update so the bar and label repaint during the long
        /// synchronous loops that call this method.
        /// </summary>
        public void SetProgressValue(long valor, string toString)
        {
            Funciones.DoEvents();

            PBProgreso.Value = valor;

            if (toString != "")
            {
                PBText.Content = toString;
            }
            Funciones.DoEvents();
        }

        #endregion
        /// <summary>
        /// Runs after GeneraFacturaciones. Exceptions stop everything. No invoices means an
        /// informational message. Otherwise the invoices are validated, shown on the results tab,
        /// and Finalizar is enabled only when validation passed.
        /// </summary>
        public void Finish()
        {
            PBProgreso.Value = 0;
            PBText.Content = string.Empty;
            if (FacturacionHasErrors())
            {
                /* Incorporem al visor d'errors qualsevol error emmagatzemat en la llista ErrorList */
                MyAppCommands.ShowAllMessages(ErrorList);
                return;
            }

            // ValidateFacturas is not reached when nothing was generated, so the packaging yield
            // errors are reported here instead.
            if (!ListaFacturasFinal.Any())
            {
                foreach (string generationError in _generationErrors)
                    LiteralManager.LiteralList.AddError(generationError);
                LiteralManager.LiteralList.Add("No se ha encontrado ningún albarán de cosecha a facturar con los filtros indicados.");
                MyAppCommands.ShowAllMessages();
                return;
            }

            // Must run before saving is allowed, because it also fills _huellas, which
            // GuardarFacturaciones uses.
            var isValidData = ValidateFacturas();

            TabControl1.SelectedIndex = 1;
            xamDataGridLiquidaciones.DataContext = ListaFacturasFinal;
            grdTotalPagos.DataContext = getImportesTotal();
            btnFinalizar.IsEnabled = isValidData;
            // Warnings include persons skipped during generation because of a fiscal address
            // problem.
            if (!isValidData || LiteralManager.LiteralList.HasWarnings())
            {
                MyAppCommands.ShowAllMessages();
            }
        }

        /// <summary>
        /// Runs every check and collects errors instead of stopping at the first one, so the user
        /// sees all problems together. The local checks cover missing VAT code, missing sales
        /// account, VAT codes of the received type and missing company. The server Validar call
        /// runs for every invoice afterwards.
        /// </summary>
        private bool ValidateFacturas()
        {
            var hasErrors = false;

            if (_generationErrors.Any())
            {
                LiteralManager.LiteralList.AddError("No se puede calcular el servicio de envasado de los siguientes albaranes de cosecha:");
                foreach (string generationError in _generationErrors)
                    LiteralManager.LiteralList.AddError(generationError);
                hasErrors = true;
            }

            // A null VAT code means no VAT could be resolved from the client and article VAT
            // groups.
            var lineasSinIva = ListaFacturasFinal.SelectMany(x => x.Facturas_venta_lineas).Where(x => !x.Codigo_iva.HasValue).ToList();
            if (lineasSinIva.Any())
            {
                LiteralManager.LiteralList.AddError("Las siguientes facturas tienen lineas sin IVA. Revise la configuración de IVAS (grupo de IVA del cliente / artículo):");
                foreach (var lin in lineasSinIva)
                {
                    LiteralManager.LiteralList.AddError($"Factura {lin.Serie}-{lin.Numero}, línea {lin.Linea} (artículo {lin.Articulo})");
                }
                hasErrors = true;
            }

            // Lines are grouped by article, so each article without a sales account is listed once
            // however many lines use it.
            var lineasSinCuentaContable = ListaFacturasFinal.SelectMany(x => x.Facturas_venta_lineas).Where(x => x.Fk_cuenta_contable == null).ToList();
            if (lineasSinCuentaContable.Any())
            {
                LiteralManager.LiteralList.AddError("Los siguientes artículos no tienen cuenta de ventas en la ficha del artículo (las líneas que los usan quedan sin cuenta contable):");
                foreach (var codigoArticulo in lineasSinCuentaContable.Select(x => x.Articulo).Distinct().ToList())
                {
                    LiteralManager.LiteralList.AddError("Artículo " + codigoArticulo + " - " + OAS.GetNombreArticulo(codigoArticulo));
                }
                hasErrors = true;
            }

            // A line whose VAT code belongs to the received VAT list is rejected on a sales
            // invoice.
            var codigosIvasRecibidos = OAS.colIvasRecibidos.Select(y => y.Codigo).ToList();
            var lineasIvaRecibido = ListaFacturasFinal.SelectMany(x => x.Facturas_venta_lineas)
                .Where(x => x.Codigo_iva.HasValue && codigosIvasRecibidos.Contains(x.Codigo_iva.ToShort())).ToList();
            if (lineasIvaRecibido.Any())
            {
                LiteralManager.LiteralList.AddError("Las siguientes facturas tienen lineas con IVA de tipo recibido:");
                foreach (var lin in lineasIvaRecibido)
                {
                    LiteralManager.LiteralList.AddError($"Factura {lin.Serie}-{lin.Numero}, línea {lin.Linea} (artículo {lin.Articulo})");
                }
                hasErrors = true;
            }

            // La empresa es obligatoria: sin empresa no se puede generar (ni paginar ni numerar) la factura.
            var facturasSinEmpresa = ListaFacturasFinal.Where(f => !f.Fk_empresa.HasValue).ToList();
            if (facturasSinEmpresa.Any())
            {
                LiteralManager.LiteralList.AddError("La empresa es obligatoria: no se pueden generar facturas sin empresa. Revise la empresa habitual de la serie:");
                foreach (var f in facturasSinEmpresa)
                    LiteralManager.LiteralList.AddError(DescribeFactura(f));
                hasErrors = true;
            }

            PBProgreso.Maximum = ListaFacturasFinal.Count;
            var contProgreso = 0;
            // Cleared so only the responses of this validation pass are kept.
            _huellas.Limpiar();
            foreach (var factura in ListaFacturasFinal)
            {
                contProgreso++;
                SetProgressValue(contProgreso, $"Validando {contProgreso} de {ListaFacturasFinal.Count}");
                var doc = new DocModel();
                // Converts the entity into the document DTO that the Docs API expects.
                doc.CopyEntityToDoc(factura);
                var resp = OAS.Uow.Docs.Validar(new GuardarDocPeticion { Documento = doc.doc, Opciones = _huellas.Opciones });
                // Recorded for every invoice, including ones whose response is an error.
                _huellas.Apuntar(factura, resp);
                // A null response is not counted as an error.
                if (resp != null && resp.Error)
                {
                    LiteralManager.LiteralList.AddError(DescribeFactura(factura) + " → " + resp.ToString());
                    hasErrors = true;
                }
            }

            PBProgreso.Value = 0;
            PBText.Content = string.Empty;
            return (!hasErrors);
        }

        /// <summary>
        /// The client name is only looked up when the client code has a value. Otherwise only the
        /// code is shown.
        /// </summary>
        private string DescribeFactura(Facturas_venta f) => $"Factura {f.Serie}-{f.Numero} (cliente {f.Codigo_cliente} - {(f.Codigo_cliente.HasValue() ? OAS.GetNombrePersona(f.Codigo_cliente) : string.Empty)})";

        bool FacturacionHasErrors()
        {
            if (ErrorList.Count > 0)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// The lookup returns the series in position 0 and the description in position 1. A shorter
        /// or empty result clears the missing fields.
        /// </summary>
        private void btnBuscarSerie_Click(object sender, RoutedEventArgs e)
        {
            var colRetorno = BuscarSerie();
            txtSerie.Text = colRetorno.Count() > 0 ? colRetorno[0] : string.Empty;
            txtSerieDesc.Text = colRetorno.Count() > 1 ? colRetorno[1] : string.Empty;
        }

        /// <summary>
        /// Only invoice series whose Cerrada flag is null or 0 are offered.
        /// </summary>
        private string[] BuscarSerie()
        {
            frmConsulta consulta = new frmConsulta();
            return consulta.consulta(new string[] { "Serie", "Descripcion" },
                                     new string[] { "Serie", "Descripción" },
                                     "Series_facturas_venta", " AND (Cerrada IS NULL OR cerrada=0)");
        }

        private void txtSerie_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.F12)
            {
                btnBuscarSerie_Click(sender, e);
            }
        }

        /// <summary>
        /// A series not found in colSeriesFacturasVenta shows an empty description.
        /// validateCamposPantalla rejects such a series later.
        /// </summary>
        private void txtSerie_TextChanged(object sender, RoutedPropertyChangedEventArgs<string> e)
        {
            if (!string.IsNullOrEmpty(txtSerie.Text))
            {
                string descripcion = OAS.colSeriesFacturasVenta.Any(x => x.Serie == txtSerie.Text) ? OAS.colSeriesFacturasVenta.Where(x => x.Serie == txtSerie.Text).Select(x => x.Descripcion).FirstOrDefault() : string.Empty;
                txtSerieDesc.Text = descripcion;
            }
            else
            {
                txtSerieDesc.Text = string.Empty;
            }
        }

        /// <summary>
        /// Clears the result grids before generating, so a failed or empty run never shows the
        /// previous run's invoices.
        /// </summary>
        private void btnSiguiente_Click(object sender, RoutedEventArgs e)
        {
            xamDataGridLineas.DataContext = null;
            grdTotalPagos.DataContext = null;
            xamDataGridLiquidaciones.DataContext = null;

            if (validateCamposPantalla())
            {
                Funciones.DoEvents();
                btnSiguiente.IsEnabled = false;
                Mouse.OverrideCursor = Cursors.Wait;
                Funciones.DoEvents();

                // Each combo without a selection yields null, which leaves that filter unset.
                var tipoLiq = (cboTipoLiquidacion.SelectedItem as ColCombo)?.shortCodigo;
                var campaña = (cboCampaña.SelectedItem as CampañasDto)?.Codigo;
                var seccion = (cboSeccion.SelectedItem as SeccionesDto)?.Codigo;
                var listSeries = cboSerieAlbaran.SelectedItems.OfType<Series_albaranes_liqDto>().Select(x => x.Serie).ToList();
                var listPersonas = UCTags.ListCodigosPersona;
                var listArticulos = UCArticulosTags.ListCodigosArticulo;
                var desdeFecha = dateFechaDesde.Fecha;
                var hastaFecha = dateFechaHasta.Fecha;
                var desdeNumero = lngNumeroDesde.Value.ToIntNullable();
                var hastaNumero = lngNumeroHasta.Value.ToIntNullable();
                var serie = txtSerie.Text;
                var fecha = dteFechaFactura.Fecha;
                // No numbering selection casts 0 to the enum. GeneraFacturaciones then takes
                // neither the Libre nor the Continuado path, so the series starts at 1.
                var tipoDeNumeracion = (NumeracionFacturacionEnum)((cboNumeracion.SelectedItem as ColCombo)?.byteCodigo ?? 0);
                var tipoDeFecha = (TipoFechaFacturacionTpvEnum)2;
                // Validation already requires a date, so the fallback to the current time only
                // matters when this code is reached without it.
                var fechaFactura = dteFechaFactura.Fecha.HasValue ? dteFechaFactura.Fecha.Value : DateTime.Now;
                var tipoPago = (cboFormaPago.SelectedItem as Formas_de_pagoDto)?.Codigo;
                bool facturarQuilosBrutos = Extensores.ToBool(chkFacturarQuilosBrutos.IsChecked);
                decimal? precioQuilosBrutos = Extensores.ToDecimal(dblPrecioFacQuilosBrutos.Value);
                string articuloAFacturarQuilosBrutos = ucArticuloFacQuilosBrutos.ArticuloCodigo;
                var idFiltro = txtIdFiltro.Text;
                bool facturarPesadas = Extensores.ToBool(chkFacturarPesadas.IsChecked);
                decimal? precioPesadas = Extensores.ToDecimal(dblPrecioFacPesadas.Value);
                string articuloAFacturarPesadas = ucArticuloFacPesadas.ArticuloCodigo;
                var usarDescripcionAlbaran = Extensores.ToBool(chkUsarDescripcionAlbaran.IsChecked);

                // A null value tells GeneraFacturaciones to skip packaging entirely.
                PackagingOptions packaging = null;
                if (Extensores.ToBool(chkFacturarEnvasado.IsChecked))
                {
                    packaging = new PackagingOptions
                    {
                        Article = ucArticuloFacEnvasado.ArticuloCodigo,
                        Price = Extensores.ToDecimal(dblPrecioFacEnvasado.Value),
                        Format = Extensores.ToDecimal(dblFormatoEnvasado.Value),
                        DeliveryNoteSeries = cboSerieAlbVentaEnvasado.SelectedValue?.ToString(),
                        Warehouse = cboAlmacenEnvasado.SelectedValue?.ToString()
                    };
                }
                TransportOptions transport = null;
                if (Extensores.ToBool(chkFacturarTransporte.IsChecked))
                {
                    transport = new TransportOptions
                    {
                        Article = ucArticuloFacTransporte.ArticuloCodigo,
                        Price = Extensores.ToDecimal(dblPrecioFacTransporte.Value),
                        BilledBy = (cboFacturacionTransportePor.SelectedItem as ColCombo).byteCodigo.GetValueOrDefault()
                    };
                }

                GeneraFacturaciones(listSeries, listPersonas, desdeFecha, hastaFecha, listArticulos,
                    desdeNumero, hastaNumero, serie, seccion, campaña, tipoLiq,
                    tipoDeNumeracion, tipoDeFecha, fechaFactura, tipoPago,
                    facturarQuilosBrutos, precioQuilosBrutos, articuloAFacturarQuilosBrutos, idFiltro,
                    facturarPesadas, precioPesadas, articuloAFacturarPesadas,
                    usarDescripcionAlbaran, Extensores.ToBool(chkRepetirFacturados.IsChecked), packaging, transport);

                // Called even when generation recorded errors, because Finish decides which
                // messages to show.
                Finish();

                Funciones.DoEvents();
                btnSiguiente.IsEnabled = true;
                Mouse.OverrideCursor = null;
                Funciones.DoEvents();
            }
            else
            {
                // The messages added by validateCamposPantalla are shown, and nothing is
                // generated.
                MyAppCommands.ShowAllMessages();
            }
        }

        /// <summary>
        /// Builds invoices in memory; nothing is saved here. Exceptions for one person go to
        /// ErrorList and the other persons continue. Exceptions outside the person loop end the run
        /// with a single ErrorList entry.
        /// </summary>
        public void GeneraFacturaciones(List<string> listSeries, List<string> listPersonas, DateTime? desdeFecha, DateTime? hastaFecha,
                                        List<string> listArticulos, long? desdeNumero, long? hastaNumero, string serie,
                                        int? fk_Seccion, int? fk_Campaña, short? tipoLiq,
                                        NumeracionFacturacionEnum tipoNumeracion, TipoFechaFacturacionTpvEnum tipoFecha,
                                        DateTime? fecha, int? formaPago,
                                        bool facturarQuilosBrutos, decimal? precioQuilosBrutos, string articuloAFacturarQuilosBrutos, string idFiltro,
                                        bool facturarPesadas, decimal? precioPesadas, string articuloAFacturarPesadas,
                                        bool usarDescripcionAlbaran,
                                        bool repeatInvoiced = false, PackagingOptions packaging = null, TransportOptions transport = null)
        {
            try
            {
                // Resets every piece of per-run state, so pressing Siguiente again never mixes
                // invoices, errors or packaging notes from a previous run.
                SetProgressValue(0, "Recuperando Albaranes de cosecha.");
                ListaFacturasFinal.Clear();
                ErrorList.Clear();
                Direcciones.Clear();
                DictSeriesNumero.Clear();
                _packagingDeliveryNotes.Clear();
                _generationErrors.Clear();
                _packagingWarehouse = packaging?.Warehouse;
                // Remembers per carrier whether it is own transport, so each carrier person is
                // fetched once per run.
                var ownTransportByCarrier = new Dictionary<string, bool>();

                // Provisional number for the packaging delivery notes. It is incremented only when
                // a note receives lines. SavePackagingDeliveryNote later replaces it with a fresh
                // free number.
                var nextDeliveryNoteNumber = packaging != null ? Extensores.ToLong(OAS.Uow.Docs.GetNumeroLibreSeries(packaging.DeliveryNoteSeries, BelteFen.TipoSerie.SERIE_ALBARAN_VENTA)) : 0L;

                var cond = new BelteFen.CosechasCondicion()
                {
                    ListSeries = listSeries,
                    ListClientes = listPersonas,
                    ListArticulos = listArticulos,
                    FechaInicio = desdeFecha,
                    FechaFin = hastaFecha,
                    NumeroDesde = Extensores.ToLong(desdeNumero),
                    NumeroHasta = Extensores.ToLong(hastaNumero),
                    seccion = fk_Seccion,
                    campaña = fk_Campaña,
                    TipoLiquidacion = tipoLiq,
                    Id_Filtro = idFiltro,
                    IncluirFacturados = repeatInvoiced
                };
                // One entry per person, holding all of that person's harvest lines that match the
                // filters.
                var facturasACalcular = OAS.Uow.OperacionesEspeciales.GET_V_ALBLIQLINTOTAL_PARA_FACTURAR(cond)
                    .GroupBy(x => x.Persona)
                    .ToDictionary(x => x.Key, x => x.ToList());

                // Shared by the inline line building and CreateInvoiceLine, so each article entity
                // is loaded once per run.
                List<Articulo> articleCache = new List<Articulo>();
                // Keeps the chosen day and adds the current time of day. A chosen day plus a
                // current time of 14:35 gives that day at 14:35.
                DateTime date = fecha.ToDateTime().Date + DateTime.Now.TimeOfDay;

                // Numeracion Global: tomamos los numeros de serie en este punto antes del proceso de facturacion

                long proximoNumeroDisponible = 1;

                // With any numbering other than Libre or Continuado, the series starts at 1.
                if (tipoNumeracion == NumeracionFacturacionEnum.Libre)
                {
                    proximoNumeroDisponible = Extensores.ToLong(OAS.Uow.Docs.GetNumeroLibreSeriesFecha(serie, BelteFen.TipoSerie.SERIE_FACTURA_VENTA, fecha.ToDateTime()));
                }
                if (tipoNumeracion == NumeracionFacturacionEnum.Continuado)
                {
                    proximoNumeroDisponible = Extensores.ToLong(OAS.Uow.Docs.GetUltimoContadorMasUnoSeries(serie, BelteFen.TipoSerie.SERIE_FACTURA_VENTA));
                }

                // Seeds the screen series. Client-specific series are added inside the loop.
                DictSeriesNumero.Add(serie, proximoNumeroDisponible);

                // The bar's maximum is the total number of harvest lines. Only the gross-kilo loop
                // advances contProgreso.
                int contProgreso = 0;
                PBProgreso.Minimum = 0;
                PBProgreso.Maximum = 0;
                foreach (var codiPersona in facturasACalcular.Keys)
                {
                    var lineasHarvest = facturasACalcular[codiPersona];
                    PBProgreso.Maximum = PBProgreso.Maximum + lineasHarvest.Count;
                }

                var problemaDireccionFiscal = ProblemaDireccionFiscal.Ninguno;
                foreach (var codiPersona in facturasACalcular.Keys)
                {
                    if (facturasACalcular.ContainsKey(codiPersona))
                    {
                        try
                        {
                            var lineasHarvest = facturasACalcular[codiPersona];
                            var person = OAS.Uow.Personas.Get(codiPersona);
                            var nombrePersona = OAS.colPersonasNombre.FirstOrDefault(x => x.Codigo == codiPersona);
                            Direcciones = OAS.Uow.PersonasDirecciones.GetAllByCodPersona(codiPersona, true).ToList();

                            // A fiscal address problem skips the person with a warning, except for
                            // generic TPV clients, which are still invoiced.
                            DireccionesDocumento.ElegirDireccionFiscal(Direcciones, out problemaDireccionFiscal);
                            if (problemaDireccionFiscal != ProblemaDireccionFiscal.Ninguno)
                            {
                                if (person?.Cliente_generico_tpv != true)
                                {
                                    LiteralManager.LiteralList.Add($"No se factura: {DireccionesDocumento.Mensaje(problemaDireccionFiscal, codiPersona, nombrePersona?.NombreCompleto)}", TypeLiteralEnum.Warning);
                                    continue;
                                }
                            }

                            // Uses the person's usual invoice series only when it is set and
                            // Usar_serie_habitual_factura_aut is true. Otherwise the screen series
                            // is used. If Personas.Get returned null, this line throws and the
                            // catch records an error for the person.
                            SerieCliente = !string.IsNullOrEmpty(person.Fk_serie_fac_venta) && person.Usar_serie_habitual_factura_aut ? person.Fk_serie_fac_venta : serie;
                            // A series seen for the first time gets its starting number by the
                            // same Libre, Continuado or 1 rule as the screen series.
                            if (!DictSeriesNumero.ContainsKey(SerieCliente))
                            {
                                proximoNumeroDisponible = 1;
                                if (tipoNumeracion == NumeracionFacturacionEnum.Libre)
                                {
                                    proximoNumeroDisponible = Extensores.ToLong(OAS.Uow.Docs.GetNumeroLibreSeriesFecha(SerieCliente, BelteFen.TipoSerie.SERIE_FACTURA_VENTA, fecha.ToDateTime()));
                                }
                                if (tipoNumeracion == NumeracionFacturacionEnum.Continuado)
                                {
                                    proximoNumeroDisponible = Extensores.ToLong(OAS.Uow.Docs.GetUltimoContadorMasUnoSeries(SerieCliente, BelteFen.TipoSerie.SERIE_FACTURA_VENTA));
                                }
                                DictSeriesNumero.Add(SerieCliente, proximoNumeroDisponible);
                            }

                            // If a client sends harvests from multiple series or cost centers (centre de facturació),
                            // each (Serie, Fk_centro) combination gets its own invoice.
                            var groupedLines = lineasHarvest.GroupBy(x => new { x.Serie, x.Fk_centro, x.Persona });
                            foreach (var group in groupedLines)
                            {
                                // Takes the series' current counter. The counter only moves when
                                // the invoice is kept. For example, with the next number at 120, a
                                // first group with lines takes 120, an empty second group gets 121
                                // and is dropped, and a third group takes 121 again.
                                var newInvoice = new Facturas_venta()
                                {
                                    Serie = SerieCliente,
                                    Numero = DictSeriesNumero[SerieCliente],
                                    Codigo_cliente = group.Key.Persona,
                                    Divisa = OAS.ParametrosGenerales.Divisa,
                                    Usuario_creacion = OAS.Usuario,
                                    Fecha_creacion = DateTime.Now,
                                    Usuario_modificacion = OAS.Usuario,
                                    Fk_centro = group.Key.Fk_centro,
                                    Id = Guid.NewGuid()
                                };
                                // Null when the series has no company. ValidateFacturas then
                                // rejects the invoice.
                                newInvoice.Fk_empresa = ControlEmpresaSeries.EmpresaSerieFacturaVenta(SerieCliente);
                                newInvoice.Fecha_hora = date;
                                DireccionesDocumentoWpf.CopiarFiscal(newInvoice, person, Direcciones);
                                // The shipping address is the person's usual one among
                                // Direcciones. If no address has that code, null is passed on.
                                var envioHabitual = OAS.GetDireccionEnvioPersona(Direcciones.Select(x => x.ToEntidad()));
                                DireccionesDocumentoWpf.CopiarEnvio(newInvoice, Direcciones.FirstOrDefault(x => x.Codigo == envioHabitual));
                                // The currency entity must be set before any line calls
                                // ActualizaImportes, which takes it as a parameter.
                                newInvoice.Divisa1 = OAS.GetDivisaEntity(newInvoice.Divisa);

                                newInvoice.Fecha_hora_real = DateTime.Now;
                                newInvoice.Forma_pago = formaPago;
                                // The account returned through fk_Cuenta_Contable is passed to
                                // every line of this invoice as the forced account.
                                DocumentosGenerator.ActualizaDocumentoParaFacturar_CabeceraInicial(newInvoice, out string fk_Cuenta_Contable, true);

                                if (group.ToList().Any())
                                {
                                    // A single counter numbers every line kind in order.
                                    // Gross-kilo lines come first, then the weighing line, the
                                    // packaging lines and finally the transport line. Linea and
                                    // Orden therefore stay consecutive.
                                    short i = 0;
                                    // One invoice line per harvest line, billing the member's
                                    // gross kilos at the gross-kilo price.
                                    if (facturarQuilosBrutos)
                                    {
                                        foreach (var lin in group.ToList())
                                        {
                                            contProgreso++;
                                            SetProgressValue(contProgreso, $"Albaranes de cosecha {contProgreso} de {PBProgreso.Maximum}");
                                            Funciones.DoEvents();
                                            i++;
                                            var newLin = new Facturas_venta_lineas();
                                            newLin.Serie = newInvoice.Serie;
                                            newLin.Numero = newInvoice.Numero;
                                            newLin.Id = Guid.NewGuid();
                                            newLin.Serie_doc_asociado = lin.Serie;
                                            newLin.Numero_doc_asociado = lin.Numero;
                                            // Links the line to its harvest line with type "AL".
                                            newLin.Id_doc_asociado = lin.Id_alb_liq_lin;
                                            newLin.Tipo_doc_asociado = "AL";
                                            newLin.Linea = i;
                                            newLin.Articulo = articuloAFacturarQuilosBrutos;
                                            var art = articleCache.FirstOrDefault(x => x.Codigo == newLin.Articulo);
                                            if (art == null)
                                            {
                                                art = OAS.GetArticuloEntity(newLin.Articulo);
                                                articleCache.Add(art);
                                            }
                                            newLin.Articulo1 = art;
                                            // The harvest line's article description replaces the
                                            // billed article's description only when
                                            // chkUsarDescripcionAlbaran is checked.
                                            newLin.Articulo_descripcion = usarDescripcionAlbaran ? lin.Desc_articulo : art.Descripcion;
                                            newLin.No_inventariable = true;
                                            newLin.Precio_bruto = precioQuilosBrutos;
                                            newLin.Precio_neto = precioQuilosBrutos;
                                            newLin.Bultos = null;
                                            // The billed quantity is the member's gross kilos. The
                                            // lot below records the full gross quantity, and a
                                            // null Cantidad_bruta throws there, which ends this
                                            // person's invoicing in the catch.
                                            newLin.Cantidad = lin.Cantidad_bruta_socio;
                                            newLin.ActualizaImportes(newInvoice.Dto_pp, newInvoice.Dto_esp, newInvoice.Divisa1);
                                            newLin.ActualizaOtrosImpuestos();
                                            // A null sales account on the article leaves the line
                                            // without an account. ValidateFacturas reports it.
                                            newLin.Fk_cuenta_contable = newLin.Articulo1.Fk_cuenta_ventas;
                                            newLin.Orden = Extensores.ToByte(i);
                                            newLin.Observaciones = string.Format("Alb cosecha {0}/{1} del dia {2}", lin.Serie, lin.Numero, lin.Fecha.ToShortDateString());

                                            var lote = new Facturas_venta_lineas_lotes();
                                            lote.Id = Guid.NewGuid();
                                            lote.fk_Id_linea = newLin.Id;
                                            lote.Almacen = lin.Almacen;
                                            lote.Lote = lin.Lote;
                                            lote.Cantidad = lin.Cantidad_bruta.Value;
                                            newLin.Facturas_venta_lineas_lotes.Add(lote);

                                            DocumentosGenerator.ActualizaDocumentoParaFacturar_Linea(newLin, newInvoice, fk_Cuenta_Contable, false, false, false, false);
                                            newInvoice.Facturas_venta_lineas.Add(newLin);
                                        }
                                    }

                                    // The quantity is the number of harvest lines in the group,
                                    // not the number of distinct delivery notes. Three lines from
                                    // two delivery notes bill 3 weighings. Transport by weighing
                                    // counts distinct notes instead.
                                    if (facturarPesadas)
                                    {
                                        // Weighing counts only lines of this (serie, centro) group — each
                                        // invoice reports the weighings consumed by its own harvest lines.
                                        int totalPesadas = group.Count();
                                        i++;
                                        Funciones.DoEvents();
                                        var newLin = new Facturas_venta_lineas();
                                        newLin.Serie = newInvoice.Serie;
                                        newLin.Numero = newInvoice.Numero;
                                        newLin.Id = Guid.NewGuid();
                                        newLin.Linea = i;
                                        newLin.Articulo = articuloAFacturarPesadas;
                                        var art = articleCache.FirstOrDefault(x => x.Codigo == newLin.Articulo);
                                        if (art == null)
                                        {
                                            art = OAS.GetArticuloEntity(newLin.Articulo);
                                            articleCache.Add(art);
                                        }
                                        newLin.Articulo1 = art;
                                        newLin.Articulo_descripcion = newLin.Articulo1.Descripcion;
                                        newLin.No_inventariable = true;
                                        newLin.Precio_bruto = precioPesadas;
                                        newLin.Precio_neto = precioPesadas;
                                        newLin.Bultos = null;
                                        newLin.Cantidad = totalPesadas;
                                        newLin.ActualizaImportes(newInvoice.Dto_pp, newInvoice.Dto_esp, newInvoice.Divisa1);
                                        newLin.ActualizaOtrosImpuestos();
                                        newLin.Fk_cuenta_contable = newLin.Articulo1.Fk_cuenta_ventas;
                                        newLin.Orden = Extensores.ToByte(i);
                                        DocumentosGenerator.ActualizaDocumentoParaFacturar_Linea(newLin, newInvoice, fk_Cuenta_Contable, false, false, false, false);
                                        newInvoice.Facturas_venta_lineas.Add(newLin);
                                    }
                                    // A draft delivery note is created for every invoice. It is
                                    // kept only if at least one harvest line produces kits.
                                    if (packaging != null)
                                    {
                                        DocDto delivNote = CreatePackagingDeliveryNote(newInvoice, group.Key.Persona, packaging, nextDeliveryNoteNumber, date, formaPago);
                                        foreach (var lin in group.ToList())
                                        {
                                            // Lines without a positive yield still get their
                                            // gross-kilo line. Because they are recorded in
                                            // _generationErrors, the run cannot be finalized.
                                            if (lin.Rendimiento.GetValueOrDefault() <= 0)
                                            {
                                                _generationErrors.Add($"Albarán de cosecha {lin.Serie}/{lin.Numero} línea {lin.Linea} ({group.Key.Persona} - {OAS.GetNombrePersona(group.Key.Persona)}): sin rendimiento.");
                                                continue;
                                            }
                                            // Net kilos are gross member kilos times yield
                                            // percent. 1000 kilos at 85 gives 850 net kilos.
                                            var netWeight = (lin.Cantidad_bruta_socio.GetValueOrDefault() * lin.Rendimiento.Value) / 100m;
                                            var cajas = Math.Ceiling(netWeight / packaging.Format);
                                            // Zero gross kilos give zero kits, and such a line is
                                            // skipped silently.
                                            if (cajas <= 0) continue;
                                            // Returns the kit header first, then its component
                                            // lines, all already added to the delivery note.
                                            var createdLines = AddPackagingKit(delivNote, lin, cajas, packaging);
                                            foreach (var deliveryLine in createdLines)
                                            {
                                                i++;
                                                bool isHeader = deliveryLine.EsCabeceraKit;
                                                // Only the kit header carries the packaging price.
                                                // Components are billed at 0.
                                                var invoiceLine = CreateInvoiceLine(newInvoice, deliveryLine.Fk_articulo, deliveryLine.Cantidad.GetValueOrDefault(),
                                                    isHeader ? packaging.Price : 0, i, fk_Cuenta_Contable, articleCache);
                                                invoiceLine.Articulo_descripcion = deliveryLine.Articulo_descripcion;
                                                invoiceLine.Promocion = !isHeader;
                                                // Every line of a kit points at the header's line
                                                // number. The header is at index 0 and i grows by
                                                // one per element, so a header at i=5 gives 5, and
                                                // components at i=6 (index 1) and i=7 (index 2) also
                                                // give 5.
                                                invoiceLine.Linea_kit = isHeader ? i : (short)(i - createdLines.IndexOf(deliveryLine));
                                                // These links use the provisional delivery note
                                                // number and line Ids. SavePackagingDeliveryNote
                                                // rewrites them after the note is saved.
                                                invoiceLine.Serie_doc_asociado = delivNote.Serie;
                                                invoiceLine.Numero_doc_asociado = delivNote.Numero;
                                                invoiceLine.Id_doc_asociado = deliveryLine.Id;
                                                invoiceLine.Tipo_doc_asociado = "AV";
                                                if (isHeader)
                                                    invoiceLine.Observaciones = string.Format("Alb cosecha {0}/{1} del dia {2}", lin.Serie, lin.Numero, lin.Fecha.ToShortDateString());
                                                newInvoice.Facturas_venta_lineas.Add(invoiceLine);
                                            }
                                        }
                                        // A note with lines gets its totals recalculated and is
                                        // kept for saving. Only then does the provisional number
                                        // move on.
                                        if (delivNote.Docs_lineas.Any())
                                        {
                                            delivNote.ActualizaImportesLineas();
                                            delivNote.ActualizaTotalesOtrosImpuestos(false);
                                            delivNote.ActualizaTotalesIvasImpuestos(false);
                                            delivNote.ActualizaTotalesFactura();
                                            _packagingDeliveryNotes[newInvoice] = delivNote;
                                            nextDeliveryNoteNumber++;
                                        }
                                    }
                                    if (transport != null)
                                    {
                                        // Only lines delivered with OUR transport are billed — lines
                                        // with external carriers must NOT be included in the invoice.
                                        var ownTransportLines = group.Where(x => IsOwnTransport(x.Portador_codigo, ownTransportByCarrier)).ToList();
                                        if (ownTransportLines.Any())
                                        {
                                            // Billing by weighing counts distinct harvest delivery
                                            // notes. Lines from A/1, A/1 and A/2 give 2. Otherwise
                                            // the member gross kilos of the own-transport lines
                                            // are summed.
                                            decimal transportQuantity = transport.BilledBy == TRANSPORT_BY_WEIGHING
                                                ? ownTransportLines.Select(x => new { x.Serie, x.Numero }).Distinct().Count()
                                                : ownTransportLines.Sum(x => x.Cantidad_bruta_socio.GetValueOrDefault());
                                            i++;
                                            var transportLine = CreateInvoiceLine(newInvoice, transport.Article, transportQuantity, transport.Price, i, fk_Cuenta_Contable, articleCache);
                                            newInvoice.Facturas_venta_lineas.Add(transportLine);
                                        }
                                    }

                                    // An invoice with no lines, for example when every option is
                                    // off, is dropped without using a number.
                                    if (newInvoice.Facturas_venta_lineas.Any())
                                    {
                                        newInvoice.ActualizaSubTotalesTotalesYVencimientos(nombrePersona);
                                        // Each invoice (serie/centro combination) consumes its own serie number.
                                        DictSeriesNumero[SerieCliente]++;
                                        ListaFacturasFinal.Add(newInvoice);
                                        Funciones.DoEvents();
                                    }
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            var nombrePersona = OAS.GetNombrePersona(codiPersona);
                            ErrorList.Add(string.Format("Ha habido un error al generar la facturación para la persona: [{0}] - {1}",
                                nombrePersona, ex.Message));
                        }
                    }
                }

                // Descartem les facturacions corresponents que no s'han utilitzat.
                facturasACalcular = null;
            }
            catch (Exception ex)
            {
                ErrorList.Add(string.Format("Ha habido un error inesperado generar la facturación: [{0}]",
                                ex.Message));
            }
        }

        /// <summary>
        /// Builds a non-inventory line for the given article, quantity and price with the same
        /// steps as the gross-kilo lines. The description comes from the article, and callers may
        /// overwrite it.
        /// </summary>
        private Facturas_venta_lineas CreateInvoiceLine(Facturas_venta invoice, string article, decimal quantity,
            decimal price, short line, string forcedAccount, List<Articulo> articleCache)
        {
            var newLin = new Facturas_venta_lineas();
            newLin.Serie = invoice.Serie;
            newLin.Numero = invoice.Numero;
            newLin.Id = Guid.NewGuid();
            newLin.Linea = line;
            newLin.Articulo = article;
            var art = articleCache.FirstOrDefault(x => x.Codigo == article);
            if (art == null)
            {
                art = OAS.GetArticuloEntity(article);
                articleCache.Add(art);
            }
            newLin.Articulo1 = art;
            newLin.Articulo_descripcion = art.Descripcion;
            newLin.No_inventariable = true;
            newLin.Precio_bruto = price;
            newLin.Precio_neto = price;
            newLin.Bultos = null;
            newLin.Cantidad = quantity;
            newLin.ActualizaImportes(invoice.Dto_pp, invoice.Dto_esp, invoice.Divisa1);
            newLin.ActualizaOtrosImpuestos();
            newLin.Fk_cuenta_contable = art.Fk_cuenta_ventas;
            newLin.Orden = Extensores.ToByte(line);
            DocumentosGenerator.ActualizaDocumentoParaFacturar_Linea(newLin, invoice, forcedAccount, false, false, false, false);
            return newLin;
        }

        /// <summary>
        /// Prepares an unsaved sales delivery note for the invoice's client and centre. The company
        /// comes from the note series' usual company, falling back to the invoice's company.
        /// provisionalNumber is used only until the note is saved.
        /// </summary>
        private DocDto CreatePackagingDeliveryNote(Facturas_venta invoice, string person, PackagingOptions packaging,
            long provisionalNumber, DateTime date, int? paymentMethod)
        {
            var serie = OAS.colSeriesAlbaranesVenta.FirstOrDefault(x => x.Serie == packaging.DeliveryNoteSeries);
            var empresa = serie?.Fk_empresa_habitual ?? invoice.Fk_empresa;
            var delivNote = new DocModel();
            delivNote.NuevoDoc(TipoDoc.Albaranes_venta, null, invoice.Fk_centro, empresa);
            delivNote.doc.Serie = packaging.DeliveryNoteSeries;
            delivNote.doc.Numero = provisionalNumber;
            delivNote.doc.Fecha_hora = date;
            delivNote.doc.Codigo_persona = person;
            // Loads the client's data onto the note, including a payment method that the next line
            // may replace.
            delivNote.AplicaDatosPersona(delivNote.ConsultaDatosPersona(person, false));
            // The note keeps whatever payment method AplicaDatosPersona set, unless one was chosen
            // on screen.
            if (paymentMethod.HasValue) delivNote.doc.Forma_pago = paymentMethod;
            return delivNote.doc;
        }

        /// <summary>
        /// Adds one kit header line carrying Cantidad = units and a single box, expands its
        /// components with SincronizaKit, and then overwrites prices. The header gets the packaging
        /// price without discounts, and components get price 0 and are marked as promotion. The
        /// header is returned first, followed by the components.
        /// </summary>
        private List<Doc_lineasDto> AddPackagingKit(DocDto deliveryNote, V_AlbLiqLinTotalDto harvestLine, decimal units, PackagingOptions packaging)
        {
            const int NUMBER_OF_BOXES = 1;

            var delivNote = new DocModel{doc = deliveryNote};
            var newLine = new Doc_lineasDto()
            {
                Id = Guid.NewGuid(),
                Serie = deliveryNote.Serie,
                Numero = deliveryNote.Numero,
                Linea = (short)(deliveryNote.Docs_lineas.Any() ? deliveryNote.Docs_lineas.Max(l => l.Linea) + 1 : 1),
                Orden = (short)(deliveryNote.Docs_lineas.Any() ? deliveryNote.Docs_lineas.Max(l => l.Orden ?? 0) + 1 : 1),
                Fk_articulo = packaging.Article,
                Bultos = NUMBER_OF_BOXES,
                Cantidad = units,
                Tipo_calculo_dto1 = 1,
                Tipo_calculo_dto2 = 1,
                Tipo_doc_asociado = "AL",
                Serie_doc_asociado = harvestLine.Serie,
                Numero_doc_asociado = harvestLine.Numero,
                Id_doc_asociado = harvestLine.Id_alb_liq_lin,
                Observaciones = string.Format("Alb cosecha {0}/{1} del dia {2}", harvestLine.Serie, harvestLine.Numero, harvestLine.Fecha.ToShortDateString()),
                FS_Fk_almacen = packaging.Warehouse
            };
            deliveryNote.Docs_lineas.Add(newLine);
            // Article data is applied and the kit expanded before any price is set. Whatever
            // prices these calls put on the lines are replaced below.
            delivNote.CambioArticuloEnLineaExistente(newLine, false);
            var subLines = delivNote.SincronizaKit(newLine, true);
            newLine.Valor_dto1 = 0;
            newLine.Valor_dto2 = 0;
            _ = newLine.Precio_bruto = newLine.Precio_neto = newLine.PVP = packaging.Price;
            newLine.ActualizaImportes(deliveryNote.Tarifa_iva_incluido, deliveryNote.DivisaEty, deliveryNote.Dto_pp, deliveryNote.Dto_esp, false);
            foreach (var subLine in subLines)
            {
                subLine.Valor_dto1 = 0;
                subLine.Valor_dto2 = 0;
                _ = subLine.Precio_bruto = subLine.Precio_neto = subLine.PVP = 0;
                subLine.Promocion = true;
                // A component is non-inventory unless its article's inventory state is exactly 0.
                // A component without an article entity is also non-inventory.
                subLine.No_inventariable = subLine.ArticuloEty?.Estado_inventario.GetValueOrDefault() != 0;
                subLine.FS_Fk_almacen = packaging.Warehouse;
                subLine.ActualizaImportes(deliveryNote.Tarifa_iva_incluido, deliveryNote.DivisaEty, deliveryNote.Dto_pp, deliveryNote.Dto_esp, false);
            }
            var lines = new List<Doc_lineasDto> { newLine };
            lines.AddRange(subLines);
            return lines;
        }
        /// <summary>
        /// A missing carrier code is never own transport. Each looked-up carrier is cached,
        /// including negative results, and an unknown person counts as not own.
        /// </summary>
        bool IsOwnTransport(string carrier, Dictionary<string, bool> cache)
        {
            if (string.IsNullOrEmpty(carrier)) return false;
            if (!cache.TryGetValue(carrier, out var isOwn))
            {
                var person = OAS.Uow.Personas.Get(carrier);
                isOwn = person?.Transporte_nuestro.GetValueOrDefault() ?? false;
                cache[carrier] = isOwn;
            }
            return isOwn;
        }

        /// <summary>
        /// Adds an error for every problem instead of returning early. The result is whatever
        /// LiteralManager reports after all checks, so the user sees every missing field at once.
        /// </summary>
        private bool validateCamposPantalla()
        {
            if (cboSerieAlbaran.SelectedItems.Count <= 0)
            {
                LiteralManager.LiteralList.AddError("Indique al menos una serie de albaranes de liquidación a facturar.");
            }

            // The invoice series must be filled in and must exist among the sales invoice series.
            if (string.IsNullOrEmpty(txtSerie.Text) || OAS.colSeriesFacturasVenta.All(x => x.Serie != txtSerie.Text))
            {
                LiteralManager.LiteralList.AddError("Indique una serie por defecto para las facturas a generar.");
            }

            if (!Funciones.IsDate(dteFechaFactura.Fecha))
            {
                LiteralManager.LiteralList.AddError("Indique una fecha para generar las facturas.");
            }

            if (Extensores.ToBool(chkFacturarQuilosBrutos.IsChecked))
            {
                if (!OAS.ExisteArticuloLocal(ucArticuloFacQuilosBrutos.ArticuloCodigo))
                {
                    LiteralManager.LiteralList.AddError("Indique un articulo para facturar quilos brutos.");
                }
                // Only a zero price is rejected. Negative prices pass.
                if (Extensores.ToDecimal(dblPrecioFacQuilosBrutos.Value) == 0)
                {
                    LiteralManager.LiteralList.AddError("Indique un precio para facturar quilos brutos.");
                }
            }
            if (Extensores.ToBool(chkFacturarPesadas.IsChecked))
            {
                if (!OAS.ExisteArticuloLocal(ucArticuloFacPesadas.ArticuloCodigo))
                {
                    LiteralManager.LiteralList.AddError("Indique un articulo para facturar pesadas.");
                }
                if (Extensores.ToDecimal(dblPrecioFacPesadas.Value) == 0)
                {
                    LiteralManager.LiteralList.AddError("Indique un precio para facturar pesadas.");
                }
            }
            // The kit checks are chained, so only the first failing one is reported: the article
            // exists, then it is a kit, then it has components.
            if (Extensores.ToBool(chkFacturarEnvasado.IsChecked))
            {
                var codArticuloKit = ucArticuloFacEnvasado.ArticuloCodigo;
                if (!OAS.ExisteArticuloLocal(codArticuloKit))
                {
                    LiteralManager.LiteralList.AddError("Indique un artículo (kit) para facturar el servicio de envasado.");
                }
                else if (!DocModel.EsArticuloKit(codArticuloKit))
                {
                    LiteralManager.LiteralList.AddError("El artículo del servicio de envasado debe ser un kit.");
                }
                else if (!DocModel.ComponentesDeKit(codArticuloKit).Any())
                {
                    LiteralManager.LiteralList.AddError("El kit del servicio de envasado no tiene componentes.");
                }
                if (Extensores.ToDecimal(dblPrecioFacEnvasado.Value) == 0)
                {
                    LiteralManager.LiteralList.AddError("Indique un precio para facturar el servicio de envasado.");
                }
                // Must be positive, because GeneraFacturaciones divides the net kilos by this
                // format.
                if (Extensores.ToDecimal(dblFormatoEnvasado.Value) <= 0)
                {
                    LiteralManager.LiteralList.AddError("Indique el formato de división de unidades del servicio de envasado.");
                }
                if (string.IsNullOrEmpty(cboSerieAlbVentaEnvasado.SelectedValue?.ToString()))
                {
                    LiteralManager.LiteralList.AddError("Indique la serie de albaranes de venta del servicio de envasado.");
                }
                if (string.IsNullOrEmpty(cboAlmacenEnvasado.SelectedValue?.ToString()))
                {
                    LiteralManager.LiteralList.AddError("Indique el almacén del servicio de envasado.");
                }
            }
            if (Extensores.ToBool(chkFacturarTransporte.IsChecked))
            {
                if (!OAS.ExisteArticuloLocal(ucArticuloFacTransporte.ArticuloCodigo))
                {
                    LiteralManager.LiteralList.AddError("Indique un artículo para facturar el transporte propio.");
                }
                if (Extensores.ToDecimal(dblPrecioFacTransporte.Value) == 0)
                {
                    LiteralManager.LiteralList.AddError("Indique un precio para facturar el transporte propio.");
                }
                // A selection is required, since the BilledBy code is read from the selected item.
                if (!(cboFacturacionTransportePor.SelectedItem is ColCombo))
                {
                    LiteralManager.LiteralList.AddError("Indique si el transporte propio se factura por quilos brutos o por pesada.");
                }
            }

            if (cboFormaPago.SelectedItem == null)
            {
                LiteralManager.LiteralList.AddError("Indique una forma de pago para las facturas a generar.");
            }

            return (!LiteralManager.HasErrors());
        }

        /// <summary>
        /// Shows the activated invoice's VAT totals, its header text and its lines in the detail
        /// area.
        /// </summary>
        private void xamDataGridLiquidaciones_RecordActivated(object sender, RecordActivatedEventArgs e)
        {
            if (xamDataGridLiquidaciones.ActiveRecord is Infragistics.Windows.DataPresenter.DataRecord && ((Infragistics.Windows.DataPresenter.DataRecord)xamDataGridLiquidaciones.ActiveRecord).DataItem is Facturas_venta)
            {
                Facturas_venta item = (Facturas_venta)((Infragistics.Windows.DataPresenter.DataRecord)xamDataGridLiquidaciones.ActiveRecord).DataItem;
                grdTotalLiquidacion.DataContext = getImportesFactura(item.Facturas_venta_ivas);
                var nombrePersona = item.Codigo_cliente.HasValue() ? OAS.GetNombrePersona(item.Codigo_cliente) : string.Empty;
                grpTotalLiquidacion.Header = $"{item.Serie} {item.Numero} - {nombrePersona}".ToUpper();
                xamDataGridLineas.DataContext = item.Facturas_venta_lineas;
            }
        }

        /// <summary>
        /// Totals across all generated invoices, built from the VAT breakdown of each one.
        /// </summary>
        private ImportesResumen getImportesTotal()
        {
            var listIvas = ListaFacturasFinal.SelectMany(x => x.Facturas_venta_ivas);

            return getImportesFactura(listIvas);
        }

        /// <summary>
        /// Sums each amount with null counted as 0. An empty sequence gives all zeros.
        /// </summary>
        private ImportesResumen getImportesFactura(IEnumerable<Facturas_venta_ivas> listIvas)
        {
            return new ImportesResumen
            {
                Importe_base = listIvas.Sum(x => x.Importe_base.GetValueOrDefault(0)),
                Importe_irpf = listIvas.Sum(x => x.Importe_irpf.GetValueOrDefault(0)),
                Importe_iva = listIvas.Sum(x => x.Importe_iva.GetValueOrDefault(0)),
                Importe_final = listIvas.Sum(x => x.Importe_total.GetValueOrDefault(0)),
                Importe_dto_esp = listIvas.Sum(x => x.Imp_dto_esp.GetValueOrDefault(0)),
                Importe_dto_pp = listIvas.Sum(x => x.Imp_dto_pp.GetValueOrDefault(0))
            };
        }

        /// <summary>
        /// Fills the display-only cells. The client name comes from the code, and the Serie column
        /// shows "serie - número".
        /// </summary>
        private void xamDataGridLiquidaciones_InitializeRecord(object sender, InitializeRecordEventArgs e)
        {
            var record = e.Record as Infragistics.Windows.DataPresenter.DataRecord;
            if (record != null && record.DataItem != null && record.DataItem is Facturas_venta)
            {
                var factura = record.DataItem as Facturas_venta;
                var codiPersona = (record.DataItem as Facturas_venta).Codigo_cliente;
                var nombrePersona = codiPersona.HasValue() ? OAS.GetNombrePersona(codiPersona) : codiPersona.ToString();
                record.Cells["Persona"].Value = nombrePersona;
                record.Cells["Fecha_hora"].Value = factura.Fecha_hora;
                record.Cells["Serie"].Value = string.Format("{0} - {1}", factura.Serie, factura.Numero);
            }
        }

        private void btnAnterior_Click(object sender, RoutedEventArgs e)
        {
            TabControl1.SelectedIndex = 0;
        }

        private void xamDataGridLineas_InitializeRecord(object sender, InitializeRecordEventArgs e)
        {
            var record = e.Record as Infragistics.Windows.DataPresenter.DataRecord;
            if (record != null && record.DataItem != null && record.DataItem is Facturas_venta_lineas)
            {
                Facturas_venta_lineas item = record.DataItem as Facturas_venta_lineas;
                var descuento = item.Importe_dto1.GetValueOrDefault(0) + item.Importe_dto1.GetValueOrDefault(0) + item.Imp_dto_esp.GetValueOrDefault(0) + item.Imp_dto_pp.GetValueOrDefault(0);
                if (record.Cells.Count > 0)
                {
                    // Shows the associated document of the line. For gross-kilo lines this is the
                    // harvest note, for packaging lines the sales delivery note.
                    record.Cells["Albaran"].Value = $"{item.Serie_doc_asociado} - {item.Numero_doc_asociado}";
                    record.Cells["Descuento"].Value = Decimal.Round(descuento, 2);
                }
            }
        }

        /// <summary>
        /// Asks for confirmation, saves, and prints only when printing is checked and at least one
        /// invoice was stored. Finalizar stays disabled afterwards until Finish enables it after a
        /// new generation.
        /// </summary>
        private void btnFinalizar_Click(object sender, RoutedEventArgs e)
        {
            if (MessageBox.Show("¿Desea guardar las facturas?", "Facturación", MessageBoxButton.OKCancel, MessageBoxImage.Question) != MessageBoxResult.OK)
            {
                return;
            }

            btnFinalizar.IsEnabled = false;
            Mouse.OverrideCursor = Cursors.Wait;
            try
            {
                GuardarFacturaciones();
                if (Extensores.ToBool(chkImprimir.IsChecked) && _listFacturasGeneradas.Any())
                {
                    ImprimirFacturasGeneradas();
                }
            }
            finally
            {
                Mouse.OverrideCursor = null;
            }
            MyAppCommands.ShowAllMessages();
            TabControl1.SelectedIndex = 0;
        }

        /// <summary>
        /// Saves invoices one at a time and keeps going after failures. A packaging note is saved
        /// before its invoice, and a failed note skips that invoice. Numbers are tracked per series
        /// in dictNumeros and follow the number the server really used. A save reported as failed
        /// is treated as successful if the invoice now exists. Orphaned packaging notes are
        /// deleted.
        /// </summary>
        public void GuardarFacturaciones()
        {
            _listFacturasGeneradas.Clear();
            var dictNumeros = new Dictionary<string, long>();
            var saveErrors = new List<string>();
            int numVeriFactuOk = 0;
            int numVeriFactuError = 0;
            int numAlbaranesEnvasado = 0;

            OAS.LogMessageToFile($"FACTURACION MAQUILAS - INICIO ({ListaFacturasFinal.Count} facturas a generar)");

            PB.Maximum = ListaFacturasFinal.Count();
            PB.Value = 0;
            foreach (var factura in ListaFacturasFinal)
            {
                PB.Value++;
                Funciones.DoEvents();

                // Envasado por cada albarán de cosecha: se guarda antes el albarán de venta (kit)
                // para poder enlazarlo desde la factura (líneas AV).
                SerieNumero packagingDelivNoteNumber = null;
                // The note must be stored first because the invoice's "AV" lines are relinked to
                // its real number and line Ids.
                if (_packagingDeliveryNotes.TryGetValue(factura, out var packagingDelivNote))
                {
                    packagingDelivNoteNumber = SavePackagingDeliveryNote(packagingDelivNote, factura, out var packagingError);
                    if (packagingDelivNoteNumber == null)
                    {
                        var desc = DescribeFactura(factura);
                        saveErrors.Add($"{desc} → no se ha podido guardar el albarán de venta del servicio de envasado: {packagingError}");
                        OAS.LogMessageToFile($"FACTURACION MAQUILAS - ERROR ALBARAN ENVASADO: {desc} → {packagingError}");
                        Funciones.DoEvents();
                        continue;
                    }
                    numAlbaranesEnvasado++;
                }

                factura.AceptaFKs(false);
                var doc = new DocModel();
                doc.CopyEntityToDoc(factura);
                string key = doc.doc.Serie;
                // The first invoice of each series keeps its generated number. Later invoices
                // follow the last final number plus one. If invoices were generated as 120 and 121
                // and the server stores the first as 125, the second is sent as 126.
                if (!dictNumeros.ContainsKey(key))
                    dictNumeros.Add(key, doc.doc.Numero);
                var nextNumber = dictNumeros[key];
                doc.doc.Numero = nextNumber;
                // Si ya existía una factura con esa serie y número antes de guardar, su
                // existencia no prueba después que esta factura se haya guardado.
                var existiaAntes = true;
                try { existiaAntes = OAS.Uow.Docs.ExistDoc("FV", key, nextNumber); } catch { }
                ApiResp resp = null;
                string guardarException = null;
                try
                {
                    // Sends the validation record of this same invoice along with the options used
                    // during validation.
                    resp = OAS.Uow.Docs.Guardar(new GuardarDocPeticion { Documento = doc.doc, Opciones = _huellas.Opciones, Huella = _huellas.De(factura) });
                }
                catch (Exception ex)
                {
                    guardarException = ex.Message + (ex.InnerException != null ? " - " + ex.InnerException.Message : string.Empty);
                }

                // La respuesta es un ApiResp (no HTTP): Error indica problemas.
                // A veces llega como "error de guardado" aunque la factura se haya guardado,
                // por eso comprobamos que existe antes de darla por ko.
                if (guardarException == null && resp != null && !resp.Error)
                {
                    // Número definitivo: el servidor puede devolver el nº ya guardado.
                    var numeroFinal = nextNumber;
                    try
                    {
                        // If the saved document cannot be read, the number that was sent is kept.
                        var docGuardado = System.Text.Json.JsonSerializer.Deserialize<BelteFen.DocDto>(resp.JsonObject);
                        if (docGuardado != null)
                        {
                            numeroFinal = docGuardado.Numero;
                            // Only with VeriFactu enabled, any reported SII_Estado other than 104
                            // is counted as a VeriFactu problem. The invoice is still counted as
                            // generated.
                            if (OAS.VeriFactu_ACTIVADO && docGuardado.SII_Estado.HasValue && docGuardado.SII_Estado.Value != 104)
                            {
                                numVeriFactuError++;
                                OAS.LogMessageToFile($"FACTURACION MAQUILAS - VERIFACTU KO (estado {docGuardado.SII_Estado}): {DescribeFactura(factura)} (nº {numeroFinal})");
                            }
                        }
                    }
                    catch { }
                    // The next invoice of this series is numbered after the number actually
                    // stored.
                    dictNumeros[key] = numeroFinal + 1;
                    numVeriFactuOk++;
                    _listFacturasGeneradas.Add(new SerieNumero { Serie = key, Numero = numeroFinal });
                }
                else
                {
                    var existe = false;
                    // A failed save may still have stored the invoice. If a sales invoice ("FV")
                    // with this series and number exists, and did not before, it is treated as
                    // saved and the counter advances. If the lookup itself throws, the invoice
                    // counts as not saved.
                    try { existe = !existiaAntes && OAS.Uow.Docs.ExistDoc("FV", key, nextNumber); } catch { }
                    if (existe)
                    {
                        // Error aparente pero la factura YA está guardada: tratar como ok.
                        dictNumeros[key] = nextNumber + 1;
                        numVeriFactuOk++;
                        _listFacturasGeneradas.Add(new SerieNumero { Serie = key, Numero = nextNumber });
                        OAS.LogMessageToFile($"FACTURACION MAQUILAS - AVISO: respuesta de error pero la factura SÍ se ha guardado. {DescribeFactura(factura)} (nº {nextNumber})");
                    }
                    else
                    {
                        // A real failure does not advance the counter, so the next invoice of the
                        // same series is sent with this number.
                        var desc = DescribeFactura(factura);
                        var detalle = guardarException ?? (resp != null ? resp.ToString() : "Error desconocido");
                        saveErrors.Add($"{desc} → {detalle}");
                        OAS.LogMessageToFile($"FACTURACION MAQUILAS - ERROR: {desc} → {detalle}");

                        // Albarán de venta del servicio de envasado huérfano: se elimina
                        // para no dejar datos inconsistentes.
                        if (packagingDelivNoteNumber != null)
                        {
                            numAlbaranesEnvasado--;
                            var resultadoBorrado = DocModel.Borrar(TipoDoc.Albaranes_venta, packagingDelivNoteNumber.Serie, packagingDelivNoteNumber.Numero);
                            if (!resultadoBorrado.Ok)
                            {
                                saveErrors.Add($"{desc} → NO se ha podido eliminar el albarán de venta del servicio de envasado {packagingDelivNoteNumber.Serie}-{packagingDelivNoteNumber.Numero}: {resultadoBorrado}. Elimínelo manualmente.");
                                OAS.LogMessageToFile($"FACTURACION MAQUILAS - ERROR BORRANDO ALBARAN ENVASADO {packagingDelivNoteNumber.Serie}-{packagingDelivNoteNumber.Numero}: {resultadoBorrado}");
                            }
                        }
                    }
                }

                Funciones.DoEvents();
            }
            // The summary log counts every stored invoice under numVeriFactuOk, whatever its
            // VeriFactu state.
            PB.Value = 0;

            OAS.LogMessageToFile($"FACTURACION MAQUILAS - FIN: {numVeriFactuOk} generadas correctamente, {saveErrors.Count} con error, {numVeriFactuError} con problema de Verifactu.");

            if (numVeriFactuError > 0)
                LiteralManager.LiteralList.Add($"{numVeriFactuError} factura(s) se han guardado pero NO se han podido enviar a Verifactu o han dado error. Revíselas en el registro Verifactu.", TypeLiteralEnum.Warning);

            if (numAlbaranesEnvasado > 0)
                LiteralManager.LiteralList.Add($"{numAlbaranesEnvasado} albarán(es) de venta del servicio de envasado generados.");

            // Failed invoices are listed, and the user is told to regenerate only the pending
            // ones. Stored invoices are not removed.
            if (saveErrors.Any())
            {
                LiteralManager.LiteralList.AddError($"Facturación finalizada: {numVeriFactuOk} facturas generadas correctamente, {saveErrors.Count} con error (no se ha eliminado ninguna factura).");
                LiteralManager.LiteralList.AddError("No se han podido generar las siguientes facturas:");
                foreach (var error in saveErrors)
                    LiteralManager.LiteralList.AddError(error);
                LiteralManager.LiteralList.AddError("Corrija los errores indicados y vuelva a generar (botón Anterior → Siguiente >) las facturas que han quedado pendientes.");
            }
            else
            {
                LiteralManager.LiteralList.Add($"Facturación realizada: {numVeriFactuOk} facturas generadas. Emita informe de revisión de precios para su seguridad.");
            }
        }

        /// <summary>
        /// Saves one packaging delivery note under a free number fetched at save time, then points
        /// the invoice's "AV" lines to the stored note. The result is the stored series and number,
        /// or null with error set.
        /// </summary>
        SerieNumero SavePackagingDeliveryNote(DocDto deliveryNote, Facturas_venta invoice, out string error)
        {
            error = null;
            long? numeroAsignado = null;
            try
            {
                // Número propio e independiente del de la factura.
                numeroAsignado = OAS.Uow.Docs.GetNumeroLibreSeries(deliveryNote.Serie, BelteFen.TipoSerie.SERIE_ALBARAN_VENTA);
                // A missing or non-positive number stops here, before anything is saved.
                if (!numeroAsignado.HasValue || numeroAsignado.Value <= 0)
                {
                    error = $"no se ha podido obtener un número libre para la serie de albaranes '{deliveryNote.Serie}'.";
                    return null;
                }

                // Remembers each line's Linea by its current Id before saving, because the stored
                // note may carry different line Ids.
                var orderDeliveryLines = deliveryNote.Docs_lineas.ToDictionary(x => x.Id, x => x.Linea);
                deliveryNote.Numero = numeroAsignado.Value;
                new DocModel { doc = deliveryNote }.ComprobarSeriesNumeros();

                var resp = OAS.Uow.Docs.GuardarAlbaranDesdeTique(new GuardarDocPeticion
                {
                    Documento = deliveryNote,
                    Opciones = new OpcionesGuardadoDto { AlmacenPorDefectoTpv = _packagingWarehouse }
                });
                if (resp == null || resp.Error)
                {
                    error = resp != null ? resp.ToString() : "Error desconocido";
                    return null;
                }

                var saved = System.Text.Json.JsonSerializer.Deserialize<DocDto>(resp.JsonObject);
                var deliverySerie = saved?.Serie ?? deliveryNote.Serie;
                var deliveryNumber = saved?.Numero ?? deliveryNote.Numero;
                // Maps each stored Linea to its new Id, keeping the first Id when a Linea repeats.
                // Without a readable response the map is empty and the line Ids stay unchanged.
                var newGuidByOrderLine = saved?.Docs_lineas?.GroupBy(x => x.Linea)
                    .ToDictionary(x => x.Key, x => x.First().Id) ?? new Dictionary<short, Guid>();

                // Enlace de las líneas de la factura con sus líneas del albarán.
                foreach (var invoiceLine in invoice.Facturas_venta_lineas.Where(x => x.Tipo_doc_asociado == "AV"))
                {
                    invoiceLine.Serie_doc_asociado = deliverySerie;
                    invoiceLine.Numero_doc_asociado = deliveryNumber;
                    if (invoiceLine.Id_doc_asociado.HasValue
                        && orderDeliveryLines.TryGetValue(invoiceLine.Id_doc_asociado.Value, out var order)
                        && newGuidByOrderLine.TryGetValue(order, out var id))
                    {
                        invoiceLine.Id_doc_asociado = id;
                    }
                }
                OAS.LogMessageToFile($"FACTURACION MAQUILAS - ALBARAN ENVASADO {deliverySerie}-{deliveryNumber} generado para {DescribeFactura(invoice)}");
                return new SerieNumero { Serie = deliverySerie, Numero = deliveryNumber };
            }
            catch (Exception ex)
            {
                // The note may have been stored before the exception. If an "AV" document with the
                // assigned number exists, the message asks the user to review and delete it
                // manually.
                error = ex.Message + (ex.InnerException != null ? $" - {ex.InnerException.Message}" : string.Empty);
                // Puede que el albarán se haya guardado igualmente: aviso al usuario para que lo revise.
                var existe = false;
                try { existe = numeroAsignado.HasValue && OAS.Uow.Docs.ExistDoc("AV", deliveryNote.Serie, numeroAsignado.Value); } catch { }
                if (existe)
                    error += $" (el albarán {deliveryNote.Serie}-{numeroAsignado} SÍ se ha guardado sin factura: revíselo y elimínelo manualmente)";
                return null;
            }
        }

        /// <summary>
        /// Prints only the invoices recorded as stored in the last save run.
        /// </summary>
        private void ImprimirFacturasGeneradas()
        {
            ImpresionDocumento.Imprimir(BelteFen.TipoDoc.Facturas_venta, this._listFacturasGeneradas, new OpcionesImpresionDocumento { ObviarNoImprimir = false }, "");
        }

        /// <summary>
        /// Enables each option's controls when its checkbox is on, and clears and disables them
        /// when it is off. The packaging series and warehouse combos are only disabled, never
        /// cleared, so their registry-backed values stay.
        /// </summary>
        private void ComprobarChecks()
        {
            if (Extensores.ToBool(chkFacturarPesadas.IsChecked))
            {
                ucArticuloFacPesadas.IsEnabled = true;
                dblPrecioFacPesadas.IsEnabled = true;
            }
            else
            {
                ucArticuloFacPesadas.ArticuloCodigo = null;
                ucArticuloFacPesadas.IsEnabled = false;
                dblPrecioFacPesadas.Value = null;
                dblPrecioFacPesadas.IsEnabled = false;
            }

            if (Extensores.ToBool(chkFacturarQuilosBrutos.IsChecked))
            {
                ucArticuloFacQuilosBrutos.IsEnabled = true;
                dblPrecioFacQuilosBrutos.IsEnabled = true;
            }
            else
            {
                ucArticuloFacQuilosBrutos.ArticuloCodigo = null;
                ucArticuloFacQuilosBrutos.IsEnabled = false;
                dblPrecioFacQuilosBrutos.Value = null;
                dblPrecioFacQuilosBrutos.IsEnabled = false;
            }

            var activoFactEnvasado = Extensores.ToBool(chkFacturarEnvasado.IsChecked);
            if (!activoFactEnvasado)
            {
                ucArticuloFacEnvasado.ArticuloCodigo = null;
                dblPrecioFacEnvasado.Value = null;
                dblFormatoEnvasado.Value = null;
            }
            ucArticuloFacEnvasado.IsEnabled = activoFactEnvasado;
            dblPrecioFacEnvasado.IsEnabled = activoFactEnvasado;
            dblFormatoEnvasado.IsEnabled = activoFactEnvasado;
            cboSerieAlbVentaEnvasado.IsEnabled = activoFactEnvasado;
            cboAlmacenEnvasado.IsEnabled = activoFactEnvasado;

            var activoFactTransporte = Extensores.ToBool(chkFacturarTransporte.IsChecked);
            if (!activoFactTransporte)
            {
                ucArticuloFacTransporte.ArticuloCodigo = null;
                dblPrecioFacTransporte.Value = null;
                cboFacturacionTransportePor.SelectedItem = null;
            }
            ucArticuloFacTransporte.IsEnabled = activoFactTransporte;
            dblPrecioFacTransporte.IsEnabled = activoFactTransporte;
            cboFacturacionTransportePor.IsEnabled = activoFactTransporte;
        }

        /// <summary>
        /// All four checkbox handlers refresh every option group through ComprobarChecks.
        /// </summary>
        private void ComprobarCheckFactEnvasado(object sender, RoutedEventArgs e)
        {
            ComprobarChecks();
        }

        private void ComprobarCheckFactTransporte(object sender, RoutedEventArgs e)
        {
            ComprobarChecks();
        }

        private void ComprobarCheckFactQuilosBrutos(object sender, RoutedEventArgs e)
        {
            ComprobarChecks();
        }

        private void ComprobarCheckFactPesadas(object sender, RoutedEventArgs e)
        {
            ComprobarChecks();
        }
    }
}
