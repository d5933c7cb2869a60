/*
 * Handles the grids and buttons of the Alb_compra document editor: it proposes pallet-label values
 * when a line is activated, opens the quality, book-registry, audit and document-link panels,
 * prints the sample record and labels, and undoes the cancellation of remaining quantities.
 * Undoing works directly on the open document when TabControl1 shows index 1. Otherwise it starts
 * a ProgressDialog worker over the selection of the grid that matches the TabCons tab, and the
 * worker's completion handler shows the queued messages and re-runs Busqueda. The
 * no-stock-validation checkbox shares _cambiandoMarcaNoValidarEstoc and
 * _autorizacionNoValidarEstoc, so changes made in code skip the authorization prompt that a user
 * check triggers.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using Aplicacion.Extensions;

using Infragistics.Windows.Controls;
using Infragistics.Windows.DataPresenter;
using Infragistics.Windows.DataPresenter.Events;
using Infragistics.Windows.Editors.Events;
using System.Runtime.CompilerServices;
using Evolve.Wpf.Samples;
using Globales;
using System.IO.Compression;
using System.Windows.Interop;
using System.Diagnostics.CodeAnalysis;
using Aplicacion.Model;
using BelteFen;
using BelteFen.DatosAuxiliares;
using CalreNix;
using Infragistics.Controls.Editors.Primitives;
using System.Runtime.ConstrainedExecution;
using Infragistics.Controls.Editors;
using Aplicacion.Model.Impresion;
using GlobalesClientes;
using Infragistics.Controls.Schedules.Primitives;

namespace Aplicacion.Views
{
#nullable enable

    /// <summary>
    /// Lógica de interacción para ctlAlbaranesCompra.xaml
    /// </summary>
    public partial class ctlAlbaranesCompra : UserControl, IFacturas, IFormDatos, IFormControlBarraPrincipal, IAñadirDocumento, IDocumentoConvertible, IMenuAccesosDirectos, IAbono, IBotonAnularRestante, IReportePdfPorEmail, IFirmarDigitalmente, IGuardarContinuar, IBotonDesAnularRestante, IExportarPdftoPath, IDeca
    {
        /// <summary>
        /// Clears the stored proposal and unlocks the pallet count before anything else. A null
        /// line, or one without Fk_articulo, therefore leaves the field editable and no proposal
        /// kept. Otherwise it asks EtiquetasPaletsCompra.Propuesta for values using the document
        /// serie and number (0 when no document is active), the line, the article and whether the
        /// document is saved.
        /// </summary>
        private void ProponerEtiquetasPalets(Alb_compra_lineas? lin)
        {
            _propuestaPalets = null;
            lngEtiquetasPalets_numero_palets.IsReadOnly = false;
            if (lin == null || string.IsNullOrEmpty(lin.Fk_articulo))
            {
                return;
            }
            var propuesta = EtiquetasPaletsCompra.Propuesta(TipoDoc.COMPRAS_ALBARANES, _DatoActivo?.Serie, _DatoActivo?.Numero ?? 0, lin.Linea, lin.Fk_articulo, DocumentoGuardado());
            _propuestaPalets = propuesta;

            // Box quantity falls back to 1 when the proposal has no units per package, so a null
            // UnidadesPorBulto gives 1 here, while the pallet editor on the next line receives the
            // null unchanged.
            lngEtiquetasCajas_cantidad_por_caja.Value = propuesta.UnidadesPorBulto ?? 1;
            lngEtiquetasPalets_unidades_por_bulto.Value = propuesta.UnidadesPorBulto;
            lngEtiquetasPalets_bultos_por_palet.Value = propuesta.BultosPorPalet;
            lngEtiquetasPalets_numero_palets.Value = propuesta.NumeroPalets;
            // Si hay varios lotes, no se puede editar el número de palets desde aquí.
            lngEtiquetasPalets_numero_palets.IsReadOnly = propuesta.Lotes.Count > 1;

            // Labels per pallet are only defaulted when the field is empty, so a value the user
            // typed survives activating another line.
            if (lngEtiquetasPalets_num_etiquetas_por_palet.Value == null)
                lngEtiquetasPalets_num_etiquetas_por_palet.Value = EtiquetasPaletsCompra.EtiquetasPorPaletPorDefecto;
        }

        /// <summary>
        /// Activating a record in the lines grid re-evaluates the current grid record, just as the
        /// lots and summary grids do.
        /// </summary>
        private void DataGridPrincipalLineas_RecordActivated(object sender, RecordActivatedEventArgs e)
        {
            ComprobarRegistroGrid();
        }

        private void DataGridPrincipalLineas_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            // The double click is marked handled before the record is opened, so it does not keep
            // routing to other handlers.
            e.Handled = true;
            Editar(sender, null);
        }

        private void DataGridPrincipalLotes_RecordActivated(object sender, RecordActivatedEventArgs e)
        {
            ComprobarRegistroGrid();
        }

        private void DataGridPrincipalLotess_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            // A double click on the Lote_etiqueta cell is left unhandled and opens nothing; any
            // other cell, or no active cell at all, opens the record through Editar.
            var cell = ((Infragistics.Windows.DataPresenter.XamDataGrid)sender).ActiveCell;
            if (cell?.Field.Name == "Lote_etiqueta")
            {
                return;
            }
            e.Handled = true;
            Editar(sender, null);
        }

        private void BotonAnalisis_Click(object sender, RoutedEventArgs e)
        {
            if (xamDataGridLineas.ActiveDataItem is Alb_compra_lineas)
            {
                var acl = (xamDataGridLineas.ActiveDataItem as Alb_compra_lineas);
                // Lines still in the Added state are refused with a message, so analysis only
                // starts for lines of a saved document.
                if (acl.ChangeTracker.State == ObjectState.Added)
                {
                    MessageBox.Show("Solo se pueden entrar análisi de líneas de albaranes ya guardados.", "Mensaje", MessageBoxButton.OK, MessageBoxImage.Information);
                    return;
                }

                // Only the first lot of the line supplies the warehouse and lot; a line with no
                // lots passes empty strings for both.
                var primerLote = acl.Alb_compra_lineas_lotes.FirstOrDefault();
                OASView.principal.AddPanel("Calidad", new ctlPlantillasCalidadEntrada("AC",
                                                                                       _DatoActivo.Serie,
                                                                                       _DatoActivo.Numero,
                                                                                       acl.Linea,
                                                                                       acl.Id,
                                                                                       _DatoActivo.Fk_centro,
                                                                                       primerLote == null ? "" : primerLote.Almacen,
                                                                                       primerLote == null ? "" : primerLote.Lote,
                                                                                       acl.Cantidad,
                                                                                       "",
                                                                                       _DatoActivo.Codigo_persona,
                                                                                       acl.Fk_articulo),
                                                                                       "Calidad / Analíticas", bSoloUnaPestania: false, bCambiarAPanel: true);
            }
        }

        private void btnImprimirActaMuestras_Click(object sender, RoutedEventArgs e)
        {
            // Every check queues its error before any decision is made, so ShowAllMessages reports
            // all missing fields together instead of one at a time.
            if (!_DatoActivo.Acta_m_fecha.EsFechaValida())
                LiteralManager.LiteralList.AddError("La fecha del acta de muestras es incorrecta");
            if (!_DatoActivo.Acta_m_rep_comprador.HasValue())
                LiteralManager.LiteralList.AddError("Representante del comprador del acta de muestras es necesario");
            if (!_DatoActivo.Acta_m_rep_vendedor.HasValue())
                LiteralManager.LiteralList.AddError("Representante del vendedor del acta de muestras es necesario");
            if (!_DatoActivo.Conductor_nombre.HasValue())
                LiteralManager.LiteralList.AddError("El nombre del conductor del acta de muestras es necesario");

            if (LiteralManager.HasErrors())
            {
                MyAppCommands.ShowAllMessages();
                return;
            }
            // The print call receives only serie and number, so the document is saved first,
            // without adding a new one, before printing.
            Guardar(agregarNuevoAlGuardar: false, silencioso: false, bGuardadoAutomatico: true);
            new Aplicacion.Views.Impresion.ImpresionActaMuestras().ImprimirActaMuestras(ListadosEnum.ACTA_MUESTRAS_RECEPCION_PROVEEDOR, _DatoActivo.Serie, _DatoActivo.Numero);
        }

        private void txtConductor_nombre_LostFocus(object sender, RoutedEventArgs e)
        {
            // Acts only when focus has really left the text box. It copies the driver name into
            // the seller representative only while that field is empty, so an existing value is
            // never overwritten.
            if (!txtConductor_nombre.IsKeyboardFocusWithin)
                if (!_DatoActivo.Acta_m_rep_vendedor.HasValue())
                    _DatoActivo.Acta_m_rep_vendedor = _DatoActivo.Conductor_nombre;
        }

        private void BotonAsociarALibro_Click(object sender, RoutedEventArgs e)
        {
            // The button sits inside a grid row, so its DataContext is the DataRecord whose item
            // is the line DTO.
            var dr = (DataRecord)((FrameworkElement)sender).DataContext;
            AlbaranesCompraLineasDto dto = (AlbaranesCompraLineasDto)dr.DataItem;

            var uc = new ctlLibrosRegistros();
            // A line that already has Libro_Id opens that book record for editing. Otherwise the
            // full document with its lines is loaded, and the line whose Id matches the DTO is
            // handed to NuevoAsociadoA to start a new linked record.
            if (dto.Libro_Id.HasValue)
            {
                uc = new ctlLibrosRegistros(dto.Libro_Id);
                MessageBox.Show("Ya esta asociada a libros. Se abrirá para su edición");
                OASView.principal.Presenter.AgregaControlATabYEnfoca(OASView.principal.Presenter.MenuName(uc), uc, "Libros registro", true);
            }
            else
            {
                var lin = OAS.Servicio.Proxi.Alb_compra_GetByIdIncludeLineas(dto.Serie, dto.Numero);
                OASView.principal.Presenter.AgregaControlATabYEnfoca(OASView.principal.Presenter.MenuName(uc), uc, "Libros registro", true);
                // FirstOrDefault gives null here when no loaded line has the DTO's Id.
                var linSel = lin.Alb_compra_lineas.FirstOrDefault(x => x.Id == dto.Id);
                uc.NuevoAsociadoA(linSel);
            }
        }

        private void RepartosControl_AlgunCambioReparto(object sender, EventArgs e)
        {
            // Any change in the distribution control refreshes its label and then copies the
            // distribution onto the active line.
            RefrescaLabelRepartos();
            AñadeRepartosALinea(_LineaActiva);
        }

        private void PaneLineasGrid_MouseEnter(object sender, MouseEventArgs e)
        {
            // Hovering over the lines pane scrolls it into view and moves focus to it.
            paneLineasGrid.BringIntoView();
            paneLineasGrid.Focus();
        }

        private void XamDataGridLineas_EditModeEnding(object sender, EditModeEndingEventArgs e)
        {
            // Grid edits are only blocked while the active line holds an article; with no article
            // the edit is accepted as usual.
            if (!_LineaActiva.Fk_articulo.HasValue())
                return;
            // impido edicion de linea activa con articulo
            e.AcceptChanges = false;
            MessageBox.Show("Quite la linea activa para poder editar los precios.", "Edición de lineas", MessageBoxButton.OK, MessageBoxImage.Information);
            // Lets pending UI messages run after the message box closes.
            Globales.Funciones.DoEvents();
        }
        private void XamDataGridLineas_RecordActivated(object sender, RecordActivatedEventArgs e)
        {
            // An active record that is not a DataRecord gives null and skips the proposal. A
            // DataRecord whose item is not an Alb_compra_lineas passes null, which only resets the
            // proposal and unlocks the pallet count.
            var linea = xamDataGridLineas.ActiveRecord as Infragistics.Windows.DataPresenter.DataRecord;
            if (linea != null)
            {
                ProponerEtiquetasPalets(linea.DataItem as Alb_compra_lineas);
            }
        }

        private void LngEtiquetasPalets_cantidad_producto_LostKeyboardFocus(object sender, KeyboardFocusChangedEventArgs e)
        {

        }

        private void LngEtiquetasPalets_unidades_por_bulto_LostKeyboardFocus(object sender, KeyboardFocusChangedEventArgs e)
        {

        }

        private void LngEtiquetasPalets_bultos_por_palet_LostKeyboardFocus(object sender, KeyboardFocusChangedEventArgs e)
        {

        }

        private void btnImprimirEtitquetas_Click(object sender, RoutedEventArgs e)
        {
            // Only runs when the active record is a data record; the line number tells which line
            // of _DatoActivo to print labels for.
            if (xamDataGridLineas.ActiveRecord is Infragistics.Windows.DataPresenter.DataRecord record)
            {
                var linea = (Alb_compra_lineas)record.DataItem;
                ImprimirEtiquetasCajaLineaSeleccionadaForzada(_DatoActivo, linea.Linea);
            }
        }
        #region Consultor

        /// <summary>
        /// The summary grid shares the same record-check and double-click editing behaviour as the
        /// other grids.
        /// </summary>
        private void DataGridReducido_RecordActivated(object sender, RecordActivatedEventArgs e)
        {
            ComprobarRegistroGrid();
        }

        private void DataGridReducido_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            e.Handled = true;
            Editar(sender, null);
        }

        #endregion Consultor

        private void chkPromocion_Checked(object sender, RoutedEventArgs e)
        {
            if (OAS.ParametrosGenerales.Texto_promocion != null)
            {
                // The promotion text is prepended only when the observations do not already
                // contain it, so repeated checks do not duplicate it. For example, text "Promo"
                // with observations "abc" gives "Promo. abc".
                if (txtObservaciones.Text == null || !txtObservaciones.Text.Contains(OAS.ParametrosGenerales.Texto_promocion.ToString()))
                    txtObservaciones.Text = OAS.ParametrosGenerales.Texto_promocion + (txtObservaciones.Text != null ? ". " + txtObservaciones.Text : "");
            }
        }

        /// <summary>
        /// Firma digitalmente
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void FirmarDigitalmente(object sender, ExecutedRoutedEventArgs e)
        {
            #region Comprobaciones iniciales

            // Only the first selected serie/number is used. The entity is reloaded by that id, so
            // the total and person data passed for signing come from the reloaded record.
            List<SerieNumero> seriesNumSelected = GetSerieNumeroGridSelectedSegunTab();
            SerieNumero serieNum;


            if (seriesNumSelected != null)
            {
                serieNum = (seriesNumSelected != null ? seriesNumSelected.FirstOrDefault() : null)!;

                this.Model.RefreshEntitatById(serieNum.Serie, serieNum.Numero);

                // The object returned by the signing call is disposed immediately, and none of its
                // values are read.
                OAS.FirmaDigitalmenteDocumento(true, "AC", Model.Entitat.Serie, Model.Entitat.Numero,
                    Model.Entitat.Total_factura,
                    Model.Entitat.Persona.Identificacion,
                    Model.Entitat.Persona.NombreCompletoRazonSocial,
                    null, null, null, null, true).Dispose();

                return;
            }

            #endregion

            // Reached only when no selection list is returned.
            MessageBox.Show("Seleccione una fila para firmar con la tableta digital.", "Firma digital", MessageBoxButton.OK, MessageBoxImage.Information);
        }

        private void UCArticuloDescripcion2_KeyDown(object sender, KeyEventArgs e)
        {
            // Tab without Shift is taken over to jump from the article line panel to the next
            // panel; Shift+Tab keeps normal focus movement.
            if (e.Key == Key.Tab && e.KeyboardDevice.Modifiers != ModifierKeys.Shift)
            {
                e.Handled = true;
                SaltosEntrePaneles(panelLineaArticulo.Name.ToString(), false);
            }
        }

        private void dblBultos_LostKeyboardFocus(object sender, KeyboardFocusChangedEventArgs e)
        {
            bool refrescado = false;
            // Runs only when focus has really left the field and quantity-based rates are enabled.
            // The rate is refreshed first, and article/person discounts are applied only when
            // RefrescaTarifa reports that nothing was refreshed.
            if (!dblBultos.IsKeyboardFocusWithin && Aplicacion.OAS.ParametrosGenerales.Tarifas_cantidad_compras.ToBool())
            {
                refrescado = Model.RefrescaTarifa(_LineaActiva);
                if (!refrescado)
                    Model.AplicaDescuentosArticuloPersona(_LineaActiva);
            }
        }

        /// <summary>
        /// With tab 1 selected, the open document is processed directly after confirmation. The
        /// search is re-run only when the model reports success, and messages are shown either way.
        /// Other tabs pick a background worker by TabCons index (0 summary grid, 1 full grid, 2
        /// lines grid), and each needs a non-empty selection.
        /// </summary>
        public void DesAnularRestante(object sender, ExecutedRoutedEventArgs e)
        {
            if (TabControl1.SelectedIndex == 1)
            {
                // A document without serie, or with number 0, is skipped without any message.
                if (_DatoActivo.Serie != null && _DatoActivo.Numero != 0)
                {
                    if (MessageBox.Show("Se Retrocederá la anulación del restante del pedido " + _DatoActivo.Serie + "/" + _DatoActivo.Numero.ToString() + ". ¿Está seguro?", "Confirmación", MessageBoxButton.YesNo) == MessageBoxResult.Yes)
                    {
                        var actualizadoOK = Model.DesAnularRestante(_DatoActivo.Serie, _DatoActivo.Numero);
                        if (actualizadoOK == true)
                        {
                            Busqueda();
                        }
                        MyAppCommands.ShowAllMessages();
                    }
                }
            }
            else
            {
                #region grid consultor

                if (TabCons.SelectedIndex == 0 && DataGridReducido.SelectedItems.Count() > 0)
                {
                    if (MessageBox.Show("Se anulará el restante de " + DataGridReducido.SelectedItems.Count().ToString() + " documentos seleccionados. ¿Está seguro?", "Confirmación", MessageBoxButton.YesNo) == MessageBoxResult.Yes)
                    {
                        ProgressDialog dialog = new ProgressDialog
                        {
                            DialogText = "Anulando restante en los registros seleccionados",
                        };
                        // The summary and full grids share one worker, which reads TabCons again
                        // to decide which selection to walk.
                        dialog.RunWorkerThread(1, new DoWorkEventHandler(DesAnularRestanteSeleccionados));
                    }
                }

                #endregion

                #region grid albaranes completo

                if (TabCons.SelectedIndex == 1 && DataGridPrincipal.SelectedItems.Count() > 0)
                {
                    if (MessageBox.Show("Se anulará el restante de " + DataGridPrincipal.SelectedItems.Count().ToString() + " documentos seleccionados. ¿Está seguro?", "Confirmación", MessageBoxButton.YesNo) == MessageBoxResult.Yes)
                    {
                        ProgressDialog dialog = new ProgressDialog
                        {
                            DialogText = "Anulando restante en los registros seleccionados",
                        };
                        dialog.RunWorkerThread(1, new DoWorkEventHandler(DesAnularRestanteSeleccionados));
                    }
                }

                #endregion

                #region grid albaranes lineas

                if (TabCons.SelectedIndex == 2 && DataGridPrincipalLineas.SelectedItems.Count() > 0)
                {
                    if (MessageBox.Show("Se anulará el restante de " + DataGridPrincipalLineas.SelectedItems.Count().ToString() + " lineas seleccionadas. ¿Está seguro?", "Confirmación", MessageBoxButton.YesNo) == MessageBoxResult.Yes)
                    {
                        ProgressDialog dialog = new ProgressDialog
                        {
                            DialogText = "Anulando restante en los registros seleccionados",
                        };
                        // The lines grid uses its own worker, which undoes per line rather than
                        // per document.
                        dialog.RunWorkerThread(1, new DoWorkEventHandler(DesAnularRestanteLineasSeleccionadas));
                    }
                }

                #endregion

            }
        }
        private void DesAnularRestanteSeleccionados(object sender, DoWorkEventArgs e)
        {
            var worker = (BackgroundWorker)sender;
            // The completion handler is attached from inside the worker, so it fires on the UI
            // side once the loop ends or returns early.
            worker.RunWorkerCompleted += DesAnularRestanteSeleccionados_Completed;

            // The summary grid's selection is used only when its tab started the work. Otherwise
            // the full grid's selection is processed.
            if (Dispatcher.Invoke(() => TabCons.SelectedIndex) == 0 && DataGridReducido.SelectedItems.Count() > 0)
            {
                #region grid consultor
                // Each processed document advances the bar by 100 divided by the selection size.
                // With 4 selected, the step is 25, and 0, 25, 50 and 75 are reported before each
                // call.
                decimal progress = 100M / DataGridReducido.SelectedItems.Count();
                decimal sum = 0;
                foreach (var item in DataGridReducido.SelectedItems)
                {
                    var dto = ((item as DataRecord).DataItem as V_AlbaranesCompraDto);
                    // Rows without serie, or with a number that is not positive, are skipped and
                    // do not advance the progress sum.
                    if (dto.Serie != "" && dto.Numero > 0)
                    {
                        worker.ReportProgress((int)sum, "Cancelando anular restante documento " + dto.Serie + "/" + dto.Numero.ToString());

                        var actualizadoOK = Model.DesAnularRestante(dto.Serie, dto.Numero);

                        sum = sum + progress;

                        // After each document the worker sleeps 50 ms and then checks for
                        // cancellation. A cancel stops the loop after the current document, and
                        // documents already processed stay processed.
                        System.Threading.Thread.Sleep(50);
                        if (worker.CancellationPending == true)
                        {
                            return;
                        }
                    }
                }
                #endregion
            }
            else if (DataGridPrincipal.SelectedItems.Count() > 0)
            {
                #region grid albaranes
                // Reached when the work did not start from the summary tab; it walks the
                // AlbaranesCompraDto items of the full grid.
                decimal progress = 100M / DataGridPrincipal.SelectedItems.Count();
                decimal sum = 0;
                foreach (var item in DataGridPrincipal.SelectedItems)
                {
                    var dto = ((item as DataRecord).DataItem as AlbaranesCompraDto);
                    if (dto.Serie != "" && dto.Numero > 0)
                    {
                        worker.ReportProgress((int)sum, "Cancelando anular restante documento " + dto.Serie + "/" + dto.Numero.ToString());

                        var actualizadoOK = Model.DesAnularRestante(dto.Serie, dto.Numero);

                        sum = sum + progress;

                        System.Threading.Thread.Sleep(50);
                        if (worker.CancellationPending == true)
                        {
                            return;
                        }
                    }
                }

                #endregion
            }
        }
        /// <summary>
        /// Runs once the worker ends, including after an early return on cancel. It shows the
        /// messages queued by the model and reloads the search results.
        /// </summary>
        private void DesAnularRestanteSeleccionados_Completed(object sender, RunWorkerCompletedEventArgs e)
        {
            MyAppCommands.ShowAllMessages();
            Busqueda();
        }
        /// <summary>
        /// Follows the same progress and cancellation pattern as the document worker, but passes
        /// the line number so the undo applies only to that line of the document.
        /// </summary>
        private void DesAnularRestanteLineasSeleccionadas(object sender, DoWorkEventArgs e)
        {
            var worker = (BackgroundWorker)sender;
            worker.RunWorkerCompleted += DesAnularRestanteLineaSeleccionada_Completed;

            #region grid albaranes lineas
            // With 3 lines selected, each step is 33.33…, so the reported values are 0, 33 and 66
            // after truncation to int.
            decimal progress = 100M / DataGridPrincipalLineas.SelectedItems.Count();
            decimal sum = 0;
            foreach (var item in DataGridPrincipalLineas.SelectedItems)
            {
                var dto = ((item as DataRecord).DataItem as AlbaranesCompraLineasDto);
                if (dto.Serie != "" && dto.Numero > 0)
                {
                    worker.ReportProgress((int)sum, "Anulando linea " + dto.Linea.ToString() + " del documento" + dto.Serie + "/" + dto.Numero.ToString());

                    var actualizadoOK = Model.DesAnularRestante(dto.Serie, dto.Numero, dto.Linea);

                    sum = sum + progress;

                    System.Threading.Thread.Sleep(50);
                    if (worker.CancellationPending == true)
                    {
                        return;
                    }
                }
            }


            #endregion
        }
        /// <summary>
        /// Shows the queued messages and reloads the search once the line worker finishes.
        /// </summary>
        private void DesAnularRestanteLineaSeleccionada_Completed(object sender, RunWorkerCompletedEventArgs e)
        {
            MyAppCommands.ShowAllMessages();
            Busqueda();
        }

        private void botonAñadirDocumentoALineaSeleccionada_Click(object sender, RoutedEventArgs e)
        {
            // The dialog is filtered by the person code, the document's centre and the active
            // line's article.
            if (this.xamDataGridLineas.ActiveDataItem is Alb_compra_lineas)
            {
                var dr = (Alb_compra_lineas)(this.xamDataGridLineas.ActiveDataItem);

                var frm = new FrmAñadirDocumento(UCCliente.PersonaCodigo, "AC", _DatoActivo.Fk_centro, dr.Fk_articulo);

                frm.ShowDialog();
                // Only the first chosen document is linked; the line stores its id, type, serie
                // and number.
                var opc = frm.ListLinDocsSelected.FirstOrDefault();
                if (opc != null)
                {
                    dr.Id_doc_asociado = opc.Id;
                    dr.Tipo_doc_asociado = opc.TipoDocumento;
                    dr.Serie_doc_asociado = opc.Serie;
                    dr.Numero_doc_asociado = opc.Numero.ToLongNullable();

                    // Clearing and resetting DataContext makes the grid rebind, so the new link
                    // fields are displayed.
                    this.xamDataGridLineas.DataContext = null;
                    this.xamDataGridLineas.DataContext = _DatoActivo.Alb_compra_lineas;
                }
                // OnClose runs whether or not a document was chosen.
                frm.OnClose();
            }
        }



        private void UCLineaAñadirDocumento_AñadeLineaClicado_1(object sender, RoutedEventArgs e)
        {

        }

        private void cboSerie_LostFocus(object sender, RoutedEventArgs e)
        {
            // Leaving the serie box refreshes the quality data for the document.
            RefrescaCalidad();
        }

        private void cboSerie_GotKeyboardFocus(object sender, KeyboardFocusChangedEventArgs e)
        {
            // New or absent documents are offered only the active series. Saved documents get the
            // full list, so a serie that is no longer active can still be shown.
            if (cboSerie.IsKeyboardFocusWithin)
            {
                if (_DatoActivo == null || _DatoActivo.ChangeTracker.State == ObjectState.Added)
                    cboSerie.ItemsSource = OAS.colSeriesAlbaranesCompraActivas;
                else
                    cboSerie.ItemsSource = OAS.colSeriesAlbaranesCompra;
            }
        }

        private void TabGroupPane_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {

        }

        /// <summary>
        /// Returns the checkbox to its default without prompting and restores the initial
        /// authorization value.
        /// </summary>
        private void RestableceMarcaNoValidarEstoc()
        {
            PosaMarcaNoValidarEstocSinAviso(MarcaNoValidarEstocUI.PorDefecto);
            _autorizacionNoValidarEstoc = MarcaNoValidarEstocUI.AutorizacionInicial;
        }

        private void PosaMarcaNoValidarEstocSinAviso(bool valor)
        {
            // The flag makes ChkNoValidarEstoc_Checked ignore this change, and the finally clears
            // it even if setting IsChecked throws.
            _cambiandoMarcaNoValidarEstoc = true;
            try { chkNoValidarEstoc.IsChecked = valor; }
            finally { _cambiandoMarcaNoValidarEstoc = false; }
        }

        private void ChkNoValidarEstoc_Checked(object sender, RoutedEventArgs e)
        {
            // Changes made in code return here. A user check asks for authorization, and a null
            // answer unchecks the box again without prompting.
            if (_cambiandoMarcaNoValidarEstoc)
                return;
            _autorizacionNoValidarEstoc = MarcaNoValidarEstocUI.Autoriza();
            if (_autorizacionNoValidarEstoc == null)
                PosaMarcaNoValidarEstocSinAviso(false);
        }

        private void btnVerUpdatesSinValidarEstoc_Click(object sender, RoutedEventArgs e)
        {
            // Requires a stored document: serie present, number not zero, and Model.Existe
            // confirming it, with the number cast to int for that check.
            if (_DatoActivo != null && _DatoActivo.Serie.HasValue() && _DatoActivo.Numero != 0 &&
                this.Model.Existe(_DatoActivo.Serie, (int)_DatoActivo.Numero))
            {
                var uc = new ctlAuditoria();
                OASView.principal.Presenter.AgregaControlATabYEnfoca(
                    OASView.principal.Presenter.MenuName(uc),
                    uc,
                    $"Auditoria de updates del documento {"AC"} / {_DatoActivo.Serie}-{_DatoActivo.Numero} con la marca 'Sin validar estoc' ",
                    false);
                // The audit panel is opened first and then filtered to UPD_ALBARANES updates of
                // this "AC" document with the SIN_VALIDAR_ESTOC subtype.
                var filtro = new FiltroBusqueda();
                filtro.Tipo = (byte)Auditoria.tipo_auditoria.UPD_ALBARANES;
                filtro.SerieTipoDoc = "AC";
                filtro.SerieGeneral = _DatoActivo.Serie;
                filtro.Numero = _DatoActivo.Numero;
                filtro.Aux_byte = (byte)Auditoria.SubTipoAuditoriaUpdatesAlbaranes.SIN_VALIDAR_ESTOC;
                uc.BusquedaFilto(filtro);
            }
            else
            {
                MessageBox.Show("Seleccione un documento existente para ver los updates con la marca 'Sin validar estoc'", "Mensaje", MessageBoxButton.OK, MessageBoxImage.Information);
            }
        }
    }
}
