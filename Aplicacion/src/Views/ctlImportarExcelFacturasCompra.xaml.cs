/*
 * Runs a wizard that turns an Excel workbook into purchase invoices, checks them and then saves
 * them one at a time. The Siguiente button hands the view model's generation method to
 * EjecutarFase1, which clears the grids, generates the invoices and runs ValidateFacturas.
 * ValidateFacturas does local checks and then a server Validar call per invoice, and records every
 * response in _huellas. btnFinalizar is enabled only when every check passes; its handler passes
 * _huellas.Opciones and _huellas.De(factura) to each Guardar call, so validation must run before
 * saving. Errors are queued in LiteralManager and shown together through
 * MyAppCommands.ShowAllMessages.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Globales;
using CalreNix;
using Aplicacion.Extensions;
using Aplicacion.ViewModel;
using Infragistics.Controls.Editors;
using Infragistics.Windows.DataPresenter;
using BelteFen;
using System.Text.Json;

namespace Aplicacion.Views
{
    /// <summary>
    /// Importación de facturas de compra desde Excel, en forma de asistente:
    /// 1) Selección del libro de Excel y parámetros de cabecera de las facturas a generar.
    /// 2) Generación de las facturas y validación.
    /// 3) Grabación de las facturas.
    /// </summary>
    public partial class ctlImportarExcelFacturasCompra : UserControl, IFormControl
    {
        private string _menuName;

        private ImportarFacturasCompraExcelViewModel VM;

        /// <summary>
        /// Cleared and refilled in each ValidateFacturas pass from the server validation responses;
        /// btnFinalizar_Click reads its Opciones and its per-invoice De value when saving, so it
        /// reflects the most recent validation run.
        /// </summary>
        private readonly HuellasValidacion _huellas = new HuellasValidacion();

        /// <summary>
        /// Notified on every MenuName assignment, and given the menu name again in AplicaSeguridad.
        /// </summary>
        private FlagEstadoMantenimiento ESTADO = new FlagEstadoMantenimiento();

        public string MenuName
        {
            get
            {
                return _menuName;
            }
            set
            {
                _menuName = value;
                ESTADO.EstadoCambiado();
            }
        }

        #region Constructor
        public ctlImportarExcelFacturasCompra()
        {
            InitializeComponent();

            // The combos are filled from OAS here and reassigned on each GotFocus below.
            cboLibro.ItemsSource = OAS.colSeriesFacturasCompraActivas;
            cboFormaPago.ItemsSource = OAS.colFormasPago;
            cboCentro.ItemsSource = OAS.colCentros;

            // The control's own DataContext is the view model, but the four result panels stay
            // unbound until EjecutarFase1 assigns them after generation.
            VM = new ImportarFacturasCompraExcelViewModel();
            DataContext = VM;

            // Las vistas se enlazan al generar, cuando todos los datos están cargados.
            xamDataGridFacturas.DataContext = null;
            xamDataGridLineas.DataContext = null;
            grdTotalPagos.DataContext = null;
            grdTotalLiquidacion.DataContext = null;
        }
        #endregion

        #region IFormControl
        /// <summary>
        /// These IFormControl command handlers have empty bodies; the wizard buttons do all the
        /// work.
        /// </summary>
        public void Guardar(object sender, ExecutedRoutedEventArgs e) { }
        public void Cancelar(object sender, ExecutedRoutedEventArgs e) { }
        public void Nuevo(object sender, ExecutedRoutedEventArgs e) { }
        public void Duplicar(object sender, ExecutedRoutedEventArgs e) { }
        public void Editar(object sender, ExecutedRoutedEventArgs e) { }
        public void Borrar(object sender, ExecutedRoutedEventArgs e) { }
        public void Imprimir(object sender, System.Windows.Input.ExecutedRoutedEventArgs e) { }
        public void ExportarExcel(object sender, ExecutedRoutedEventArgs e) { }
        public void ExportarXPS(object sender, ExecutedRoutedEventArgs e) { }
        public void ImprimirGrid(object sender, ExecutedRoutedEventArgs e) { }

        public void IniciaDatos() { }

        public void ControlActivado() { }

        public void OnClose() { }

        public void AplicaSeguridad(string menuName)
        {
            // Setting MenuName first runs ESTADO.EstadoCambiado through the setter, before
            // ESTADO.AplicaSeguridad receives the same name.
            MenuName = menuName;
            ESTADO.AplicaSeguridad(menuName);
        }
        #endregion IFormControl

        #region Actualizar datos combos al entrar
        /// <summary>
        /// Each GotFocus handler reassigns ItemsSource from OAS, so the combo shows what OAS
        /// returns at focus time rather than what the constructor read.
        /// </summary>
        private void cboLibro_GotFocus(object sender, RoutedEventArgs e)
        {
            cboLibro.ItemsSource = OAS.colSeriesFacturasCompraActivas;
        }

        private void cboFormaPago_GotFocus(object sender, RoutedEventArgs e)
        {
            cboFormaPago.ItemsSource = OAS.colFormasPago;
        }

        private void CboCentro_GotFocus(object sender, RoutedEventArgs e)
        {
            cboCentro.ItemsSource = OAS.colCentros;
        }
        #endregion

        #region Comportamiento wizard
        private void btnSiguienteBasico_Click(object sender, RoutedEventArgs e)
        {
            // The generation routine is passed as a delegate, so EjecutarFase1 does not depend on
            // which generation method runs.
            EjecutarFase1(
                () => VM.GeneraFacturas_Basico_libre(),
                btnSiguienteBasico);
        }

        /// <summary>
        /// Genera las facturas (Excel → estructuras de facturación), las valida y
        /// pasa a la página de validación/importación.
        /// </summary>
        private void EjecutarFase1(Func<bool> generar, Button boton)
        {
            // Disabling the calling button and showing a wait cursor blocks a second click during
            // generation; the finally block restores both even if generation or validation throws.
            boton.IsEnabled = false;
            Mouse.OverrideCursor = Cursors.Wait;
            try
            {
                // Si ya se han generado datos en la página 2º y se vuelve a pasar por esta página, se refrescan.
                xamDataGridLineas.DataContext = null;
                // Unbinding before regenerating stops the grids from showing invoices from an
                // earlier pass when the user returns with Anterior.
                grdTotalPagos.DataContext = null;
                grdTotalLiquidacion.DataContext = null;
                xamDataGridFacturas.DataContext = null;

                // If generation returns false, Any() is not evaluated. Either a failure or an
                // empty list shows the queued messages and leaves the wizard on the first tab.
                if (!generar() || !VM.ListFacturas.Any())
                {
                    MyAppCommands.ShowAllMessages();
                    return;
                }

                // Primero se valida todo; luego se pasa a la página de validación
                bool Valido = ValidateFacturas();

                // The wizard moves to the second tab even when validation fails, so the user can
                // inspect invoices and lines; only btnFinalizar is blocked.
                TabControlWizard.SelectedIndex = 1;

                //Pagos
                xamDataGridFacturas.DataContext = VM.ListFacturas;
                // The totals panel sums the IVA rows of all invoices; the per-invoice panel is
                // bound later, when a row is activated.
                grdTotalPagos.DataContext = getImportesTotal();

                btnFinalizar.IsEnabled = Valido;
                if (!Valido)
                {
                    MyAppCommands.ShowAllMessages();
                }
            }
            finally
            {
                boton.IsEnabled = true;
                Mouse.OverrideCursor = null;
            }
        }

        /// <summary>
        /// Runs four local checks and then a server validation for each invoice, and appends errors
        /// to LiteralManager as it goes. bReturn means an error was found, so the method returns
        /// its negation. Every check runs even after an earlier one fails, so the user sees the
        /// full list at once.
        /// </summary>
        private bool ValidateFacturas()
        {
            bool bReturn = false;

            //Se controla que en toda línea haya código de IVA.
            List<Fac_compra_lineas> LineaFacturasSinIVA = VM.ListFacturas
                .SelectMany(x => x.Fac_compra_lineas)
                .Where(x => !x.Codigo_iva.HasValue)
                .ToList();

            if (LineaFacturasSinIVA.Any())
            {
                LiteralManager.LiteralList.AddError("Las siguientes facturas tienen lineas sin IVA. Revise la configuración de IVAS (grupo de IVA del proveedor / artículo):");
                foreach (var linea in LineaFacturasSinIVA)
                {
                    LiteralManager.LiteralList.AddError(string.Format("Factura {0}-{1}, línea {2} (artículo {3})",
                        linea.Serie, linea.Numero, linea.Linea, linea.Fk_articulo));
                }
                bReturn = true;
            }

            //Se controla que toda línea tenga cuenta contable.
            List<Fac_compra_lineas> lineasSinCuenta = VM.ListFacturas
                .SelectMany(x => x.Fac_compra_lineas)
                .Where(x => x.Fk_cuenta_contable == null)
                .ToList();

            if (lineasSinCuenta.Any())
            {
                LiteralManager.LiteralList.AddError("Los siguientes artículos no tienen cuenta de compras en la ficha del artículo (las líneas que los usan quedan sin cuenta contable):");
                // Unlike the IVA check, this one reports per article: Distinct collapses many
                // lines that share an article into one message.
                foreach (var articulo in lineasSinCuenta
                    .Select(x => x.Fk_articulo)
                    .Distinct()
                    .ToList())
                {
                    LiteralManager.LiteralList.AddError("Artículo " + articulo + " - " + OAS.GetNombreArticulo(articulo));
                }
                bReturn = true;
            }

            //Es necesario comprobar que no haya líneas con tipos de IVA expedidos.
            List<short> codigosIvasExpedidos = OAS.colIvasExpedidos.Select(y => y.Codigo).ToList();
            // A purchase line whose Codigo_iva is among the issued IVA codes is rejected. Lines
            // without Codigo_iva are skipped here, because the first check already reported them.
            List<Fac_compra_lineas> LineaFacturasConIvaEmitido = VM.ListFacturas
                .SelectMany(x => x.Fac_compra_lineas)
                .Where(x => x.Codigo_iva.HasValue && codigosIvasExpedidos.Contains(x.Codigo_iva.ToShort()))
                .ToList();

            if (LineaFacturasConIvaEmitido.Any())
            {
                LiteralManager.LiteralList.AddError("Las siguientes facturas tienen lineas con IVA de tipo emitido:");
                foreach (var linea in LineaFacturasConIvaEmitido)
                {
                    LiteralManager.LiteralList.AddError(string.Format("Factura {0}-{1}, línea {2} (artículo {3})",
                        linea.Serie, linea.Numero, linea.Linea, linea.Fk_articulo));
                }
                bReturn = true;
            }

            //Toda factura generada tiene que quedar marcada con una empresa.
            List<Fac_compra> facturasSinEmpresa = VM.ListFacturas
                .Where(f => !f.Fk_empresa.HasValue)
                .ToList();

            if (facturasSinEmpresa.Any())
            {
                LiteralManager.LiteralList.AddError("La empresa es obligatoria: no se pueden generar facturas sin empresa. Revise la empresa habitual del libro:");
                foreach (var f in facturasSinEmpresa)
                {
                    LiteralManager.LiteralList.AddError(DescribeFactura(f));
                }
                bReturn = true;
            }

            //Validación de cada factura en el servidor.
            VM.PBMaximo = VM.ListFacturas.Count;
            VM.PBValue = 0;

            int Contador = 0;
            // Cleared before the loop so that _huellas holds only the responses from this pass.
            _huellas.Limpiar();
            foreach (Fac_compra fra in VM.ListFacturas)
            {
                Contador++;
                VM.PBValue = Contador;
                VM.TextoPB = string.Format("Validando {0} de {1}", Contador, VM.ListFacturas.Count);
                Funciones.DoEvents();

                DocModel doc = new DocModel();
                // Each invoice is converted to a DocModel document, the same conversion
                // btnFinalizar_Click does before Guardar.
                doc.CopyEntityToDoc(fra);

                var resp = OAS.Uow.Docs.Validar(new GuardarDocPeticion
                {
                    Documento = doc.doc,
                    Opciones = _huellas.Opciones
                });
                // Every response is recorded, whether or not it is an error, before the error
                // test.
                _huellas.Apuntar(fra, resp);

                // A null response is not counted as an error here.
                if (resp != null && resp.Error)
                {
                    LiteralManager.LiteralList.AddError(DescribeFactura(fra) + " → " + resp.ToString());
                    bReturn = true;
                }
            }

            VM.PBValue = 0;
            VM.TextoPB = string.Empty;

            return !bReturn;
        }

        /// <summary>
        /// Builds the invoice label used in error messages. The provider name is looked up only
        /// when Codigo_persona has a value; otherwise that part is empty.
        /// </summary>
        private string DescribeFactura(Fac_compra f)
        {
            string proveedor = f.Codigo_persona.HasValue() ? OAS.GetNombrePersona(f.Codigo_persona) : string.Empty;
            return string.Format("Factura {0}-{1} (proveedor {2} - {3})", f.Serie, f.Numero, f.Codigo_persona, proveedor);
        }

        /// <summary>
        /// Flattens the IVA rows of every invoice into one sequence for getImportesFactura.
        /// </summary>
        private ImportesResumen getImportesTotal()
        {
            //Se tienen en cuenta los importes de todas las facturas
            var listIvas = VM.ListFacturas.SelectMany(x => x.Fac_compra_ivas);
            return getImportesFactura(listIvas);
        }

        /// <summary>
        /// Null amounts count as zero, so rows with Importe_base 100 and null give a base of 100.
        /// Importe_neto is filled from the sum of Importe_total.
        /// </summary>
        private ImportesResumen getImportesFactura(IEnumerable<Fac_compra_ivas> listIvas)
        {
            return new ImportesResumen
            {
                Importe_base = listIvas.Sum(x => x.Importe_base ?? 0),
                Importe_irpf = listIvas.Sum(x => x.Importe_irpf ?? 0),
                Importe_iva = listIvas.Sum(x => x.Importe_iva ?? 0),
                Importe_neto = listIvas.Sum(x => x.Importe_total ?? 0)
            };
        }

        private void xamDataGridFacturas_RecordActivated(object sender, Infragistics.Windows.DataPresenter.Events.RecordActivatedEventArgs e)
        {
            // Activating an invoice rebinds the per-invoice totals and the lines grid to that
            // invoice. It also sets the group header to "SERIE NUMERO - PROVEEDOR" in upper case.
            if (xamDataGridFacturas.ActiveRecord is DataRecord activeRecord && activeRecord.DataItem is Fac_compra factura)
            {
                grdTotalLiquidacion.DataContext = getImportesFactura(factura.Fac_compra_ivas);
                string Proveedor = factura.Codigo_persona.HasValue() ? OAS.GetNombrePersona(factura.Codigo_persona) : string.Empty;
                grpTotalLiquidacion.Header = string.Format("{0} {1} - {2}", factura.Serie, factura.Numero, Proveedor).ToUpper();
                xamDataGridLineas.DataContext = factura.Fac_compra_lineas;
            }
        }

        private void xamDataGridFacturas_InitializeRecord(object sender, Infragistics.Windows.DataPresenter.Events.InitializeRecordEventArgs e)
        {
            // Fills display cells for each invoice row. Persona gets the provider name, or the raw
            // code when HasValue() is false, and the Serie cell is overwritten with "serie -
            // número".
            if (e.Record is DataRecord record && record.DataItem != null && record.DataItem is Fac_compra factura)
            {
                string pk_persona = factura.Codigo_persona;
                string DescPersona = pk_persona.HasValue() ? OAS.GetNombrePersona(pk_persona) : pk_persona;
                record.Cells["Persona"].Value = DescPersona;
                record.Cells["Codigo_persona"].Value = pk_persona;
                record.Cells["Serie"].Value = string.Format("{0} - {1}", factura.Serie, factura.Numero);
            }
        }

        private void xamDataGridLineas_InitializeRecord(object sender, Infragistics.Windows.DataPresenter.Events.InitializeRecordEventArgs e)
        {
            if (e.Record is DataRecord record && record.DataItem != null && record.DataItem is Fac_compra_lineas linea)
            {
                string pk_articulo = linea.Fk_articulo;
                string DescArticulo = pk_articulo.HasValue() ? OAS.GetNombreArticulo(pk_articulo) : string.Empty;
                // The named cell is written only when the record has cells at all.
                if (record.Cells.Count > 0)
                {
                    record.Cells["Articulo"].Value = DescArticulo;
                }
            }
        }

        private void btnAnterior_Click(object sender, RoutedEventArgs e)
        {
            // Going back keeps the generated list; the next Siguiente regenerates and revalidates
            // it.
            TabControlWizard.SelectedIndex = 0;
        }

        private void btnFinalizar_Click(object sender, RoutedEventArgs e)
        {
            // Saves the validated invoices one by one. A failure on one invoice does not stop the
            // loop, invoices already saved are kept, and all errors are listed at the end.
            btnFinalizar.IsEnabled = false;
            Mouse.OverrideCursor = Cursors.Wait;
            try
            {
                // Numeración correlativa: se lleva el control del siguiente número por serie.
                Dictionary<string, long> proximoPorSerie = new Dictionary<string, long>();
                List<string> erroresFacturacion = new List<string>();
                int facturasGeneradas = 0;

                // Log de diagnóstico (ver OAS.LogMessageToFile)
                OAS.LogMessageToFile($"IMPORTAR EXCEL FACTURAS COMPRA - INICIO ({VM.ListFacturas.Count} facturas a generar)");
                PBFin.Maximum = VM.ListFacturas.Count;
                PBFin.Value = 0;

                foreach (var factura in VM.ListFacturas)
                {
                    PBFin.Value += 1;
                    lblPBFin.Content = string.Format("Generando {0} de {1}", PBFin.Value, VM.ListFacturas.Count);
                    Funciones.DoEvents();

                    DocModel doc = new DocModel();
                    doc.CopyEntityToDoc(factura);

                    string serie = doc.doc.Serie;
                    long numeroFactura = doc.doc.Numero;
                    if (VM.EsNumeracionCorrelativa)
                    {
                        if (!proximoPorSerie.ContainsKey(serie))
                        {
                            proximoPorSerie[serie] = doc.doc.Numero;
                        }
                        numeroFactura = proximoPorSerie[serie];
                        doc.doc.Numero = numeroFactura;
                    }

                    // A document already stored under this series and number before saving cannot
                    // prove afterwards that this invoice was saved.
                    bool existiaAntes = true;
                    // existiaAntes starts as true, so if ExistDoc throws, the check after an error
                    // cannot count this invoice as saved.
                    try
                    {
                        existiaAntes = OAS.Uow.Docs.ExistDoc("FC", serie, numeroFactura);
                    }
                    catch
                    {
                    }

                    ApiResp respuesta = null;
                    string textoError = null;
                    try
                    {
                        // An exception from Guardar becomes textoError, with the inner exception's
                        // message appended when there is one.
                        respuesta = OAS.Uow.Docs.Guardar(new GuardarDocPeticion
                        {
                            Documento = doc.doc,
                            Opciones = _huellas.Opciones,
                            Huella = _huellas.De(factura)
                        });
                    }
                    catch (Exception ex)
                    {
                        textoError = ex.Message + (ex.InnerException != null ? " - " + ex.InnerException.Message : string.Empty);
                    }

                    // Success needs no exception, a non-null response and Error false.
                    if (textoError == null && respuesta != null && !respuesta.Error)
                    {
                        // Se toma el número con el que realmente se ha guardado la factura
                        long numeroGuardado = numeroFactura;
                        try
                        {
                            // The stored number is read from the response JSON. If that JSON is
                            // null, fails to deserialize or yields null, the requested number is
                            // kept.
                            DocDto guardado = JsonSerializer.Deserialize<DocDto>(respuesta.JsonObject);
                            if (guardado != null)
                            {
                                numeroGuardado = guardado.Numero;
                            }
                        }
                        catch
                        {
                        }

                        if (VM.EsNumeracionCorrelativa)
                        {
                            // Advancing from the stored number keeps the series consecutive even
                            // when the server assigned a different number.
                            proximoPorSerie[serie] = numeroGuardado + 1;
                        }
                        facturasGeneradas++;
                        VM.Estados.Add($"Factura {serie}-{numeroGuardado} generada");
                    }
                    else
                    {
                        // Aun con respuesta de error la factura puede haberse guardado: si existe se da por generada.
                        bool yaExiste = false;
                        try
                        {
                            // The invoice counts as saved only if the number was free before the
                            // attempt and exists now; a number that already existed proves nothing
                            // about this invoice.
                            yaExiste = !existiaAntes && OAS.Uow.Docs.ExistDoc("FC", serie, numeroFactura);
                        }
                        catch
                        {
                        }

                        if (yaExiste)
                        {
                            if (VM.EsNumeracionCorrelativa)
                            {
                                // Ha guardado con su numero de serie: no debe reutilizarse ese numero
                                proximoPorSerie[serie] = numeroFactura + 1;
                            }
                            // Counted as generated, and logged as a warning that records the error
                            // response.
                            facturasGeneradas++;
                            VM.Estados.Add($"Factura {serie}-{numeroFactura} generada");
                            OAS.LogMessageToFile($"IMPORTAR EXCEL FACTURAS COMPRA - AVISO: respuesta de error pero la factura SÍ se ha guardado. {DescribeFactura(factura)} (nº {numeroFactura})");
                        }
                        else
                        {
                            // Los errores se juntan y se muestran todos juntos al final.
                            string item = DescribeFactura(factura) + " → " + (textoError ?? (respuesta != null ? respuesta.ToString() : "Error desconocido"));
                            // The message text uses the exception message first, then the response
                            // text, then "Error desconocido". Each failure goes to the final list,
                            // to the view model's Errores and to the log.
                            erroresFacturacion.Add(item);
                            VM.Errores.Add(item);
                            OAS.LogMessageToFile("IMPORTAR EXCEL FACTURAS COMPRA - ERROR: " + item);
                        }
                    }

                    Funciones.DoEvents();
                }

                // Log de diagnóstico (ver OAS.LogMessageToFile)
                PBFin.Value = 0;
                lblPBFin.Content = string.Empty;
                OAS.LogMessageToFile($"IMPORTAR EXCEL FACTURAS COMPRA - FIN: {facturasGeneradas} generadas correctamente, {erroresFacturacion.Count} con error.");

                // If anything failed, the summary, every failed invoice and the retry instruction
                // are shown as errors. Otherwise a single informational message is shown with
                // ShowAllMessages(true).
                if (erroresFacturacion.Any())
                {
                    LiteralManager.LiteralList.AddError($"Importación finalizada: {facturasGeneradas} facturas generadas correctamente, {erroresFacturacion.Count} con error (no se ha eliminado ninguna factura).");
                    LiteralManager.LiteralList.AddError("No se han podido generar las siguientes facturas:");
                    foreach (var item in erroresFacturacion)
                    {
                        LiteralManager.LiteralList.AddError(item);
                    }
                    LiteralManager.LiteralList.AddError("Corrija los errores indicados y vuelva a generar (botón Anterior → Siguiente) las facturas que han quedado pendientes.");
                    MyAppCommands.ShowAllMessages();
                }
                else
                {
                    LiteralManager.LiteralList.Add($"Importación realizada: {facturasGeneradas} facturas generadas.");
                    MyAppCommands.ShowAllMessages(true);
                }

                // Próximo número de factura (si esta en modo correlativo)
                if (VM.EsNumeracionCorrelativa && !VM.NotHasLibroFactura)
                {
                    // Refreshes the view model's next invoice number from the server's next free
                    // number for the selected book. This happens only in correlative mode and with
                    // a book chosen.
                    VM.NumeroFactura = OAS.Uow.Docs.GetNumeroLibreSeries(VM.LibroFactura, TipoSerie.SERIE_FACTURA_COMPRA).ToLong();
                }
            }
            finally
            {
                // Only the cursor is restored here; btnFinalizar stays disabled until
                // EjecutarFase1 enables it again after a successful validation.
                Mouse.OverrideCursor = null;
            }
        }
        #endregion
    }
}
