/*
 * Handles label printing, discount and price field events and the bulk "anular restante" action
 * for the purchase albarán form. Box labels are built row by row into a DSEtiquetasPalets dataset
 * by GeneraDataSet_CAJA_Crystal and handed to ImpresorDocumentos; shelf and pallet labels are
 * passed to DocPrinter and EtiquetasPaletsCompra. Cancelling the remainder works either on the
 * open document or on the selection of one of two query grids. The grid path runs on a
 * progress-dialog worker, and the field _anularRestanteEnReducido tells that worker which grid to
 * read. Focus-loss and selection handlers recompute line amounts and totals, and also switch
 * editors on or off and set their decimal masks from the tariff, currency and article.
 */
using System.Data;
using System.Linq;
using System.Windows.Controls;
using System;
using Globales;
using System.Windows.Input;
using Aplicacion.Interfaces;
using Aplicacion.Views.Impresion;
using System.ComponentModel;
using Infragistics.Windows.DataPresenter;
using Infragistics.Windows.DataPresenter.Events;
using Aplicacion.Controls;
using Aplicacion.Mensajes;
using CalreNix;
using Infragistics.Windows.Editors;
using System.Windows;
using BelteFen;
using GlobalesClientes;
using System.Collections.Generic;
using Evolve.Wpf.Samples;
using Aplicacion.Model;
using Aplicacion.Controls.UsoGenerico;
using static DraveFen.CoopFunciones;
using Aplicacion.DataSets;
using Infragistics.Collections;
using Aplicacion.Compartidas;
using AForge;
using AutoMapper.Internal;
using System.Transactions;
using PelviTra;
using ClosedXML.Excel;
using Aplicacion.DataSetsTableAdapters;

namespace Aplicacion.Views
{
    public partial class ctlAlbaranesCompra : UserControl, Aplicacion.Interfaces.IFacturas, Aplicacion.Interfaces.IFormDatos, IFormControlBarraPrincipal, Aplicacion.Interfaces.IAñadirDocumento, Aplicacion.Interfaces.IDocumentoConvertible, IMenuAccesosDirectos, IAbono, IBotonAnularRestante, IReportePdfPorEmail, IFirmarDigitalmente, IGuardarContinuar, IBotonDesAnularRestante, IExportarPdftoPath, Aplicacion.Interfaces.IDeca
    {
        #region Imprimir Etiquetas

        /// <summary>
        /// Imprime etiqueta de estanteria
        /// </summary>
        /// <param name="serNum"></param>
        public void ImprimirEtiquetasEstanteria(SerieNumero serNum, bool soloUnCodigo = true)
        {
            // Only the series and number are passed on; DocPrinter does the actual printing.
            DocPrinter.ImprimirEtiquetasEstanteria(serNum);
        }

        #endregion

        #region Eventos del formulario

        private void dblDtoEsp_LostKeyboardFocus(object sender, KeyboardFocusChangedEventArgs e)
        {
            // LostKeyboardFocus can fire while focus only moves between the editor's inner parts.
            // Checking IsKeyboardFocusWithin makes the recalculation run only once focus has left
            // the whole control.
            if (dblDtoEsp.IsKeyboardFocusWithin == false)
                CambioDtoEspDtoPP();
        }

        private void CambioDtoEspDtoPP()
        {
            // Recalculates in a fixed order: the value/amount change first, then each line's
            // amounts, then subtotals and totals, and finally the contexts are refreshed so the
            // form shows the new figures.
            cambioValorOImporte();
            _DatoActivo.ActualizaImportesLineas();
            _DatoActivo.ActualizaSubTotalesYTotales();
            RefrescaContextos();
        }


        private void dblDtoPP_LostKeyboardFocus(object sender, KeyboardFocusChangedEventArgs e)
        {
            if (dblDtoPP.IsKeyboardFocusWithin == false)
                CambioDtoEspDtoPP();
        }

        private void uCArticuloDescripcion1_IntroEnArticuloPressed(object sender, System.EventArgs e)
        {
            RefrescaCambioArticulo();
        }

        #endregion

        #region Anular restante

        /// <summary>
        /// boton anular restante de la barra de docSales
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void AnularRestante(object sender, ExecutedRoutedEventArgs e)
        {
            // The detail tab (TabControl1 index 1) acts on the open document. TabCons is only
            // looked at when that tab is not selected: index 0 works on DataGridReducido, index 1
            // on DataGridPrincipal.
            if (TabControl1.SelectedIndex == 1)
            {
                if (MessageBox.Show("Se anulará el restante del albarán " + _DatoActivo.Serie + "/" + _DatoActivo.Numero.ToString() + ". ¿Está seguro?", "Confirmación", MessageBoxButton.YesNo) == MessageBoxResult.Yes)
                {
                    // The search is re-run only when the model reports success, but queued
                    // messages are shown after any confirmed attempt.
                    if (Model.AnularRestante(_DatoActivo.Serie, _DatoActivo.Numero))
                    {
                        Busqueda();
                    }
                    GlobalesClientes.MyAppCommands.ShowAllMessages();
                }
            }
            else if (TabCons.SelectedIndex == 0)
            {
                if (DataGridReducido.SelectedItems.Count() > 0
                    && MessageBox.Show("Se anulará el restante de " + this.DataGridReducido.SelectedItems.Count().ToString() + " albaranes seleccionados. ¿Está seguro?", "Confirmación", MessageBoxButton.YesNo) == MessageBoxResult.Yes)
                {
                    // The flag must be set before the worker starts, because
                    // AnularRestanteSeleccionados reads it to decide which grid's selection to
                    // process.
                    _anularRestanteEnReducido = true;
                    ProgressDialog pd = new ProgressDialog();
                    pd.DialogText = "Anulando restante en los registros seleccionados";
                    pd.RunWorkerThread(1, AnularRestanteSeleccionados);
                }
            }
            else if (TabCons.SelectedIndex == 1)
            {
                if (DataGridPrincipal.SelectedItems.Count() > 0
                    && MessageBox.Show("Se anulará el restante de " + this.DataGridPrincipal.SelectedItems.Count().ToString() + " albaranes seleccionados. ¿Está seguro?", "Confirmación", MessageBoxButton.YesNo) == MessageBoxResult.Yes)
                {
                    _anularRestanteEnReducido = false;
                    ProgressDialog pd = new ProgressDialog();
                    pd.DialogText = "Anulando restante en los registros seleccionados";
                    pd.RunWorkerThread(1, AnularRestanteSeleccionados);


                }
            }
            else
            {
                // Reached when neither the detail tab nor either of the two query grid tabs is
                // active, so nothing is cancelled.
                MessageBox.Show("Anular restante solo está operativa desde el grid de cabeceras y desde el de lineas.");
            }
        }

        /// <summary>
        /// Shared between the UI thread and the worker: true means the DataGridReducido selection,
        /// false means DataGridPrincipal.
        /// </summary>
        private bool _anularRestanteEnReducido;

        private void AnularRestanteSeleccionados(object sender, DoWorkEventArgs e)
        {
            BackgroundWorker worker = (BackgroundWorker)sender;
            // The completion handler is attached to the worker passed in as sender, so when the
            // run ends, messages are shown and the search is refreshed.
            worker.RunWorkerCompleted += AnularRestanteSeleccionados_Completed;

            // Only the selection of the grid whose tab started the run is processed.
            // Each grid restarts its progress count from 0.
            if (_anularRestanteEnReducido && DataGridReducido.SelectedItems.Count() > 0)
            {
                // Each record advances progress by an equal share of 100. With 3 selected records
                // the step is 33.33…, and the reported values are 0, 33 and 66, because the cast
                // to int truncates.
                decimal valorParaSiguiente = 1 * 100m / DataGridReducido.SelectedItems.Count();
                decimal valorAcumulado = 0;

                foreach (Infragistics.Windows.Selection.ISelectableItem rec in DataGridReducido.SelectedItems)
                {
                    V_AlbaranesCompraDto item = ((DataRecord)rec).DataItem as V_AlbaranesCompraDto;

                    // Records with an empty series or a non-positive number are skipped and do not
                    // advance the progress value.
                    if (item.Serie != "" && item.Numero > 0)
                    {
                        worker.ReportProgress((int)valorAcumulado, "Anulando restante documento " + item.Serie + "/" + item.Numero.ToString());
                        Model.AnularRestante(item.Serie, item.Numero);
                        valorAcumulado = valorAcumulado + valorParaSiguiente;
                        System.Threading.Thread.Sleep(50); // simula preoceso largo
                        // Cancellation is checked only after a record has been processed, so the
                        // record in progress always finishes.
                        if (worker.CancellationPending) break;
                    }
                }
            }
            // Same loop for the main grid, whose items are AlbaranesCompraDto rather than
            // V_AlbaranesCompraDto.
            if (!_anularRestanteEnReducido && DataGridPrincipal.SelectedItems.Count() > 0)
            {
                decimal valorParaSiguiente = 1 * 100m / DataGridPrincipal.SelectedItems.Count();
                decimal valorAcumulado = 0;

                foreach (Infragistics.Windows.Selection.ISelectableItem rec in DataGridPrincipal.SelectedItems)
                {
                    AlbaranesCompraDto item = ((DataRecord)rec).DataItem as AlbaranesCompraDto;

                    if (item.Serie != "" && item.Numero > 0)
                    {
                        worker.ReportProgress((int)valorAcumulado, "Anulando restante documento " + item.Serie + "/" + item.Numero.ToString());
                        Model.AnularRestante(item.Serie, item.Numero);
                        valorAcumulado = valorAcumulado + valorParaSiguiente;
                        System.Threading.Thread.Sleep(50); // simula preoceso largo
                        if (worker.CancellationPending) break;
                    }
                }
            }

        }
        private void AnularRestanteSeleccionados_Completed(object sender, RunWorkerCompletedEventArgs e)
        {
            // Runs once the worker finishes, whether it completed or was cancelled, and reloads
            // the data so the grids show the new state.
            MyAppCommands.ShowAllMessages();
            Busqueda();
        }

        #endregion


        #region UgControlCombo

        private void dblPVP_LostKeyboardFocus(object sender, KeyboardFocusChangedEventArgs e)
        {
            // Recalculates only when the entered PVP differs from Aux_pvp_anterior on the active
            // line. Storing the new value afterwards means leaving the field again without an edit
            // does nothing.
            if (dblDtoPP.IsKeyboardFocusWithin == false)
                if (_LineaActiva.Aux_pvp_anterior != dblPVP.Value.ToDecimal())
                {
                    cambioValorOImporte();
                    _LineaActiva.Aux_pvp_anterior = dblPVP.Value.ToDecimal();
                }
        }

        private void cboTarifa_GotFocus(object sender, RoutedEventArgs e)
        {
            // The source is reassigned on every focus, so the list reflects the current contents
            // of OAS.colTarifasCompraDesc.
            cboTarifa.ItemsSource = OAS.colTarifasCompraDesc;
        }
        private void chkTarifaIvaIncluido_Changed(object sender, RoutedEventArgs e)
        {
            var iterador = cboTarifa.SelectedItem as ColCombo;
            if (iterador != null)
            {
                // Clears the selected tariff when its boolAux flag disagrees with the VAT-included
                // checkbox. For example, a tariff with boolAux true is cleared once the box is
                // unchecked.
                if ((iterador.boolAux.ToBool() == true && chkTarifaIvaIncluido.IsChecked.ToBool() == false) || (iterador.boolAux.ToBool() == false && chkTarifaIvaIncluido.IsChecked.ToBool() == true))
                    cboTarifa.SelectedItem = null;
            }
            ActivaDesactivaPreciosYTarifas();
        }
        private void ActivaDesactivaPreciosYTarifas()
        {
            // Only one price editor is active at a time: the gross price when prices exclude VAT,
            // and the PVP when they include it.
            dblPrecioBruto.IsEnabled = !chkTarifaIvaIncluido.IsChecked.ToBool(); // cuando no es precio con IVA, dejamos activo Precio
            dblPVP.IsEnabled = chkTarifaIvaIncluido.IsChecked.ToBool(); // cuando es precio con IVA dejamos activo PVP
            // With no active document, both the tariff and the checkbox stay editable; otherwise
            // they lock as soon as the document has any line.
            if (_DatoActivo == null)
                cboTarifa.IsEnabled = chkTarifaIvaIncluido.IsEnabled = true;
            else
                cboTarifa.IsEnabled = chkTarifaIvaIncluido.IsEnabled = _DatoActivo.Alb_compra_lineas.Count == 0; // si líneas, no se puede cambiar selección tarifa ni checkbox
        }

        private void cboTarifa_SelectionChanged(object sender, Infragistics.Controls.Editors.SelectionChangedEventArgs e)
        {
            // While the form is loading search data, a tariff selection does not overwrite the
            // checkbox, so the stored flag is kept. A null selection is also ignored.
            if (ESTADO.Flag != Globales.EnumFlagsEstadoMantenimiento.BusquedaDatos && cboTarifa.SelectedItem != null)
            {
                var iterador = cboTarifa.SelectedItem as ColCombo;
                chkTarifaIvaIncluido.IsChecked = (iterador.boolAux.ToBool());
            }
        }
        private void cboDivisa_SelectionChangued(object sender, Infragistics.Controls.Editors.SelectionChangedEventArgs e)
        {
            // A currency change can change the number of price and PVP decimals, so the masks are
            // rebuilt.
            ComprobarMascarasDecimales();
        }
        private void xamDataGridLineas_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            OAS.IntroEnDataGrid(xamDataGridLineas, e);
        }
        private void xamDataGridLineas_CellUpdated(object sender, CellUpdatedEventArgs e)
        {
            // Only edits to Precio_neto trigger a recalculation; edits to any other column return
            // at once.
            if (e.Field.Name != "Precio_neto")
                return;

            switch (e.Field.Name)
            {
                case "Precio_neto":
                    if ((e.Record.DataItem as Alb_compra_lineas) == null)
                        return;

                    Alb_compra_lineas item = e.Record.DataItem as Alb_compra_lineas;
                    Model.RefrescaEntidadArticulo(item);
                    // The grid edits the net price, which is copied to the gross price. Line
                    // amounts are then recomputed with the document's discounts and currency, and
                    // the new gross price is stored as the previous price before the tax totals
                    // are refreshed.
                    item.Precio_bruto = item.Precio_neto;
                    item.ActualizaImportes(_DatoActivo.Dto_pp, _DatoActivo.Dto_esp, _DatoActivo.Divisa1);
                    item.Aux_precio_anterior = item.Precio_bruto;
                    _DatoActivo.ActualizaTotalesOtrosImpuestos();
                    _DatoActivo.ActualizaTotalesIvasImpuestos();
                    break;
            }
        }

        #endregion

        #region Almacenes

        private void cboCentro_SelectionChanged(object sender, Infragistics.Controls.Editors.SelectionChangedEventArgs e)
        {
            RefrescaTextCentroAlmacen();
        }

        private void RefrescaTextCentroAlmacen()
        {
            // TextCentroAlmacen shows at automatic height (NaN) only when an active document has
            // Fk_centro 0. It is collapsed to height 0 when there is no document or when a centre
            // is set.
            if (_DatoActivo == null)
                TextCentroAlmacen.Height = 0;
            else
            {
                if (_DatoActivo.Fk_centro == 0)
                    TextCentroAlmacen.Height = Double.NaN;
                else
                    TextCentroAlmacen.Height = 0;
            }
        }
        #endregion

        #region funcs y utiles que me hacen falta en todos los cs

        private void ComprobarMascarasDecimales()
        {
            // Defaults are 6 decimals for prices, 2 for PVP and 2 for quantities. Each default is
            // overridden below by the currency or the active line's article when they provide a
            // value.
            int decimalesImportePrecio = 6;
            int decimalesImportePVP = 2;
            byte decimalesCantidades = 2;
            string mascaraCantidad = "";

            // The article's own decimal count replaces the quantity default; for example, 3
            // decimals produce the mask "{double:-15.3}".
            if (_LineaActiva != null && _LineaActiva.Articulo != null && _LineaActiva.Articulo.Numero_decimales != null)
                decimalesCantidades = _LineaActiva.Articulo.Numero_decimales.ToByte();

            mascaraCantidad = "{double:-15." + decimalesCantidades.ToString() + "}";
            dblCantidad.Mask = mascaraCantidad;
            dblCantidadLote.Mask = mascaraCantidad;

            Resources.Remove("MascaraCantidad");

            // The currency's decimal settings apply only when a currency is selected, and
            // _DatoActivo's Divisa1 is refreshed from its Divisa code at the same time.
            if (cboDivisa.SelectedItem != null)
            {
                _DatoActivo.Divisa1 = OAS.GetDivisaEntity(_DatoActivo.Divisa);
                DivisasDto _divisa = cboDivisa.SelectedItem as DivisasDto;
                if (_divisa != null)
                {
                    if (_divisa.Decimales_precio.ToIntNullable().HasValue)
                        decimalesImportePrecio = _divisa.Decimales_precio.ToInt();
                    if (_divisa.Decimales_pvp.ToIntNullable().HasValue)
                        decimalesImportePVP = _divisa.Decimales_pvp.ToInt();
                }
            }
            // Applied after the currency, so the article's PVP decimals take precedence over the
            // currency's.
            if (_LineaActiva != null && _LineaActiva.Articulo != null && _LineaActiva.Articulo.Decimales_pvp != null)
                decimalesImportePVP = _LineaActiva.Articulo.Decimales_pvp.ToInt();

            dblPrecioBruto.Mask = "{double:-15." + decimalesImportePrecio.ToInt().ToString() + "}";
            dblPVP.Mask = "{double:-15." + decimalesImportePVP.ToInt().ToString() + "}";

            // The old style is removed before the new one is added, because ResourceDictionary.Add
            // throws when the key already exists.
            Resources.Remove("MascaraPrecio");

            Style styleMascaraImportePrecioNeto = new Style(typeof(XamNumericEditor));
            styleMascaraImportePrecioNeto.Setters.Add(new Setter(XamMaskedEditor.MaskProperty, "{double:-15." + decimalesImportePrecio.ToInt().ToString() + "}"));
            Resources.Add("MascaraPrecio", styleMascaraImportePrecioNeto);
            // The Precio_neto column of the lines grid is edited as a double using the same price
            // mask as the gross price editor.
            xamDataGridLineas.Campo("Precio_neto").Settings.EditorType = typeof(XamNumericEditor);
            xamDataGridLineas.Campo("Precio_neto").Settings.EditAsType = typeof(double);
            xamDataGridLineas.Campo("Precio_neto").Settings.EditorStyle = styleMascaraImportePrecioNeto;
        }

        private void dblBultos_ValueChanged(object sender, System.Windows.RoutedPropertyChangedEventArgs<object> e)
        {
            // Recalculates quantity only when the user is typing in the bultos field and no line
            // is being loaded. Value changes made by code while filling a line therefore do not
            // trigger it.
            if (EntraEnLinea == false && dblBultos.IsKeyboardFocusWithin == true)
                RecalculoCantidadPorCambioBultos();
        }

        #endregion

        #region etiquetas de palets y cajas
        /// <summary>
        /// Imprime etiqueta de caja de todos los lotes del albaran (Es lo que se llama por defecto desde la botonera)
        /// </summary>
        /// <param name="Albaran">Albaran de compra del que se van a imprimir las etiquetas</param>
        public void ImprimirEtiquetasCajaTodoElAlbaran(Alb_compra Albaran)
        {
            // Uses no forced line, quantity or count, so every lot of every non-zero line is
            // labelled.
            DSEtiquetasPalets _dataset = GeneraDataSet_CAJA_Crystal(Albaran);

            var impresor = new ImpresorDocumentos(TipoImpresionBehaviorEnum.EtiquetasCompra, ImpresionEtiquetasCompraBehavior.GetDictionary(_dataset), "Agrocoop", ToString());
            impresor.Imprimir(false, false, "", false);
        }
        /// <summary>
        /// Imprime etiqueta de caja de la línea indicada, con la cantidad por caja y el número de etiquetas introducidos
        /// </summary>
        /// <param name="Albaran">Albaran de compra del que se van a imprimir las etiquetas</param>
        public void ImprimirEtiquetasCajaLineaSeleccionadaForzada(Alb_compra Albaran, short linea)
        {
            // Restricted to one line, with the per-box quantity and the label count taken from the
            // two box-label editors on the form.
            DSEtiquetasPalets _dataset = GeneraDataSet_CAJA_Crystal(Albaran, linea, lngEtiquetasCajas_cantidad_por_caja.Value.ToDecimal(), lngEtiquetasCajas_num_etiquetas.Value.ToInt());
            
            var impresor = new ImpresorDocumentos(TipoImpresionBehaviorEnum.EtiquetasCompra, ImpresionEtiquetasCompraBehavior.GetDictionary(_dataset), "Agrocoop", ToString());
            impresor.Imprimir(false, false, "", false);
        }

        /// <summary>
        /// Genera las etiquetas (pensamos que no hay que tener en cuenta lo que hay en la propuesta, pues podi9an haber cambiado las cantidades y deberia salir tb la propuesta)
        /// </summary>
        /// <param name="Albaran"></param>
        /// <returns></returns>
        private DSEtiquetasPalets GeneraDataSet_CAJA_Crystal(Alb_compra Albaran, short? numLineaForzada = null, decimal? cantidadForzadaLinea = null, int? numEtiquetasForzadas=null)
        {
            // Barcodes are refreshed first so the EAN lookups below see current data.
            OAS.colArticulosCodigosBarras.Refresh();
            DSEtiquetasPalets dset = new DSEtiquetasPalets();

            // Para el logo de la empresa
            var row = dset.Tables["Logo"].NewRow();
            // One logo row is always added; it holds DBNull when the company has no logo record or
            // no logo.
            row["Logo"] = OAS.FichaLogos(Albaran.Fk_empresa)?.Logo ?? (object)DBNull.Value;
            dset.Tables["Logo"].Rows.Add(row);

            //Aqui entran los albaranes de compra
            foreach (var item in Albaran.Alb_compra_lineas.Where(x => (x.Linea == numLineaForzada || numLineaForzada == null) && x.Cantidad != 0))
            {
                foreach (var _Lote in item.Alb_compra_lineas_lotes)
                {
                    var _Articulo = OAS.colArticulos.FirstOrDefault(z => z.Codigo == item.Fk_articulo);
                    int numExtra = OAS.ParametrosGenerales.Etiqueta_compra_num_etiquetas_extra.GetValueOrDefault();
                    decimal CantidadPorCaja = _Articulo.Cantidad_por_bulto.GetValueOrDefault(1);
                    
                    // Labels per lot are the lot quantity divided by the article's quantity per
                    // bundle (1 when unset), rounded with Redondear to 0 decimals. For example, 24
                    // units at 12 per box gives 2 labels.
                    int NumEtiquetas = (int)Redondear(RedondeoEnum.Cliente, _Lote.Cantidad / CantidadPorCaja, 0);

                    // With a forced line, the forced count replaces the computed one for each lot
                    // of that line.
                    if (numLineaForzada != null)
                        NumEtiquetas = numEtiquetasForzadas.ToInt();

                    // Prints NumEtiquetas numbered labels plus the configured extras. For example,
                    // 2 labels and 1 extra produce rows numbered 1 and 2 and a third row with 0,
                    // while Total_etiquetas stays 2 on every row.
                    for (int i = 1; i <= (NumEtiquetas + numExtra); i++)
                    {
                        var fila = dset.Tables["EtiquetasCajas"].NewRow();
                        if (i > NumEtiquetas)
                        {
                            // para las etiquetas extra, la cantidad = 0
                            fila["numero_caja"] = 0;
                            fila["Num_etiqueta"] = 0;
                        }
                        else
                        {
                            fila["numero_caja"] = i;
                            fila["Num_etiqueta"] = i;
                        }
                        fila["Total_etiquetas"] = NumEtiquetas;

                        // Configured label texts fall back to the company description and address
                        // when they are null.
                        fila["empresa"] = OAS.ParametrosGenerales.Etiqueta_compra_texto_fila1 ?? OAS.ParametrosGenerales.Sel_empresa_descripcion;
                        fila["Direccion"] = OAS.ParametrosGenerales.Etiqueta_compra_texto_fila2 ?? OAS.ParametrosGenerales.Direccion;
                        fila["codigo_articulo"] = item.Fk_articulo;
                        fila["nombre_articulo"] = item.Articulo_descripcion;
                        fila["Articulo_nombre_caja"] = _Articulo?.Descripcion_caja ?? "";
                        // The EAN-13 is taken from the envase-level barcode and the GTIN-14 from
                        // the caja-level one; either is empty when the article has none.
                        fila["Codigo_ean"] = OAS.colArticulosCodigosBarras.FirstOrDefault(x => x.Fk_articulo == item.Fk_articulo 
                            && x.Fk_tipo_codigo == (int)TipoCodigoBarras.Ean13 && x.Fk_tipo_embalaje == (int)TipoCodigoBarrasEmbalajes.Envase)?.Codigo ?? "";
                        fila["codigo_gtin14"] = OAS.colArticulosCodigosBarras.FirstOrDefault(x => x.Fk_articulo == item.Fk_articulo
                            && x.Fk_tipo_codigo == (int)TipoCodigoBarras.Ean14 && x.Fk_tipo_embalaje == (int)TipoCodigoBarrasEmbalajes.Caja)?.Codigo ?? "";
                        fila["Lote"] = _Lote.Lote;
                        fila["Lote_etiqueta"] = _Lote.Lote_etiqueta;
                        fila["Fecha_fab"] = Albaran.Fecha_hora;
                        // A lot without an expiry date gets DateTime.MaxValue.
                        fila["Fecha_cad"] = _Lote?.Fecha_caducidad ?? DateTime.MaxValue;
                        fila["Serie_doc"] = Albaran.Serie;
                        fila["Numero_doc"] = Albaran.Numero;
                        fila["Cantidad_doc"] = _Lote.Cantidad;
                        fila["Unidades_medida"] = _Articulo.Desc_unidad;
                        fila["Cantidad_caja"] = _Articulo.Cantidad_por_bulto.GetValueOrDefault(1);
                        // Builds a GS1-style string with application identifiers (01) for the
                        // GTIN-14 and (10) for the lot. codigo1 drops the parentheses for the
                        // barcode data, while codigo1_digitos keeps them for the readable text.
                        string codigo1 =
                                        "(01)" + fila["codigo_gtin14"].ToString()
                                        + "(10)" + _Lote.Lote;
                        fila["codigo1"] = codigo1.Replace("(", "").Replace(")", "");
                        fila["codigo1_digitos"] = codigo1;

                        // A forced quantity overrides the article's per-bundle quantity only when
                        // a line is also forced.
                        if (numLineaForzada!=null && cantidadForzadaLinea!=null)
                            fila["Cantidad_caja"] = cantidadForzadaLinea.ToDecimalNullable();

                        dset.Tables["EtiquetasCajas"].Rows.Add(fila);
                    }
                }
            }

            return dset;
        }
        /// <summary>
        /// Evento click del boton que imprime las etiquetas de cajas, de todo el albaran
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnImprimirEtitquetasTodoElAlbaran_Click(object sender, RoutedEventArgs e)
        {
            // Prints for the document currently loaded in the form.
            ImprimirEtiquetasCajaTodoElAlbaran(_DatoActivo);
        }

        #endregion

        #region Privados

        private void dblImporteDtoImporte2_KeyDown(object sender, KeyEventArgs e)
        {
            // Tab without Shift hands control to SaltosEntrePaneles with the discounts pane's
            // name; Shift+Tab keeps its default behaviour.
            if (e.Key == Key.Tab && e.KeyboardDevice.Modifiers != ModifierKeys.Shift)
                SaltosEntrePaneles(paneDescuentos.Name, false);
        }

        private bool DocumentoGuardado()
        {
            // A document counts as saved only if it exists, has a series and a positive number,
            // and its change tracker is not in the Added state.
            return (_DatoActivo != null && !string.IsNullOrEmpty(_DatoActivo.Serie) && _DatoActivo.Numero > 0 && (_DatoActivo.ChangeTracker.State != CalreNix.ObjectState.Added));
        }

        private void btnImprimirEtiquetasPalets_Click(object sender, RoutedEventArgs e)
        {
            // Takes the line from the grid's active record through a local variable, not from the
            // form's _LineaActiva field.
            var _LineaActiva = (xamDataGridLineas.ActiveRecord as DataRecord)?.DataItem as Alb_compra_lineas;
            if (_LineaActiva == null)
                Mensajes.Dialogos.Aviso("Seleccione una línea para generar o imprimir las etiquetas de palets.", "Etiquetas de palets");
            else if (string.IsNullOrEmpty(_LineaActiva.Fk_articulo))
                Mensajes.Dialogos.Aviso("La línea no tiene artículo.", "Etiquetas de palets");
            else
            {
                // A new proposal is made when none exists or when the existing one belongs to a
                // different article.
                if (_propuestaPalets == null || _propuestaPalets.Fk_articulo != _LineaActiva.Fk_articulo)
                    ProponerEtiquetasPalets(_LineaActiva);

                int? etiquetasPalets_numero_palets = lngEtiquetasPalets_numero_palets.Value.ToIntNullable();
                // The pallet count is forced only when needed. If the proposal has one lot and the
                // editor still shows its pallet count (4 and 4), null is passed; if the user
                // changed it to 5, then 5 is passed.
                int? numeroForzadoPalets = _propuestaPalets != null && _propuestaPalets.Lotes.Count == 1 && etiquetasPalets_numero_palets == _propuestaPalets.NumeroPalets
                                            ? null : etiquetasPalets_numero_palets; // cuidado, si solo hay un lote, podemos usar los datos de la propuesta y de esa forma aprovechar el soporte de varios lotes; exepto que se haya cambiado el número de palets a mano, en cuyo caso lanzamos con NUmero forzado

                // After a successful print, the proposal is rebuilt for the same line so the
                // editors show up-to-date values.
                if (Aplicacion.Model.EtiquetasPaletsCompra.Imprimir(TipoDoc.AlbaranCompra, _DatoActivo.Serie, _DatoActivo.Numero, _LineaActiva.Linea, _LineaActiva.Fk_articulo + " - " + _LineaActiva.Articulo_descripcion,
                    lngEtiquetasPalets_unidades_por_bulto.Value.ToIntNullable(), lngEtiquetasPalets_bultos_por_palet.Value.ToIntNullable(), numeroForzadoPalets, lngEtiquetasPalets_num_etiquetas_por_palet.Value.ToIntNullable(), ToString()))
                    ProponerEtiquetasPalets(_LineaActiva);
            }

        }

        #endregion
    }
}
