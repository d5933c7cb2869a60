/*
 * Lets a purchase-order screen move between its panels with Tab and Shift+Tab, reorder order
 * lines, and open the selected order from the grids. It finds which order is selected, whether in
 * one of the consultation grids or in the edit form, so it can be converted into another document
 * or exposed as the DECA document "PC"/serie/number. It can also cancel the remaining quantity of
 * one or several orders, using a background worker for batches, and run shortcut actions. It
 * recalculates line quantities, packages (bultos), prices and discounts as editors lose focus.
 * Most handlers read or change the shared _DatoActivo order and the _LineaActiva line, then
 * refresh the view.
 */
using BelteFen;
using BelteFen.DOSSIC;
using SolrelorDecaCore.Client;
using CalreNix;
using MilaRo;
using Aplicacion.Controls;
using Aplicacion.Interfaces;
using Aplicacion.Model;
using Evolve.Wpf.Samples;
using GalaSoft.MvvmLight.Messaging;
using Globales;
using GlobalesClientes;
using Infragistics.Reporting;
using Infragistics.Windows.Documents.Report.Section;
using Infragistics.Windows.Reporting;
using Infragistics.Windows.Selection;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace Aplicacion.Views
{
    /// <summary>
    /// Interaction logic for ctlPedidosCompra.xaml
    /// </summary>
    public partial class ctlPedidosCompra : UserControl, IFacturas, IFormDatos, IFormControlBarraPrincipal, IFormControl, IAñadirDocumento, IDocumentoConvertible, GlobalesClientes.IMenuAccesosDirectos, IReportePdfPorEmail, IBotonAnularRestante, IBotonDesAnularRestante, IGuardarContinuar, IDeca
    {
        /// <summary>
        /// Swaps the active line's Orden with the line numbered one lower: for Orden 3, the line
        /// holding 2 gets 3 and the active line gets 2. With Orden 1 the test (1-1)&gt;0 fails and
        /// nothing moves. A null Orden also fails the test. First throws if no line holds orden-1.
        /// </summary>
        void BajarOrdenLinea_Click(object sender, RoutedEventArgs e)
        {
            if (xamDataGridLineas.ActiveDataItem is Ped_compra_lineas)
            {
                // Runs before Orden is read, so the swap works on the values OrdenaLineasNulas
                // leaves behind.
                OrdenaLineasNulas();
                Ped_compra_lineas t = xamDataGridLineas.ActiveDataItem as Ped_compra_lineas;
                short? orden = t.Orden;
                if ((orden - 1) > 0)
                {
                    _DatoActivo.Ped_compra_lineas.First(x => x.Orden == (orden - 1)).Orden = orden;
                    t.Orden -= 1;
                }
                // Setting DataContext again and calling UpdateLayout makes the grid show the new
                // order.
                xamDataGridLineas.DataContext = _DatoActivo.Ped_compra_lineas;
                xamDataGridLineas.UpdateLayout();
            }
        }
        /// <summary>
        /// Plain Tab, without Shift, leaves the internal notes for the carriers pane. Marking the
        /// event handled stops WPF from also moving focus on its own.
        /// </summary>
        private void txtNotasInternas_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Tab && e.KeyboardDevice.Modifiers != ModifierKeys.Shift)
            {
                e.Handled = true;
                SaltosEntrePaneles(paneCabeceraTransportistas.Name.ToString(), false);
            }
        }

        /// <summary>
        /// The following Shift+Tab handlers each mark the key handled and send focus back to the
        /// pane that comes before the control.
        /// </summary>
        private void cboTipoDtoImporte1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Tab && e.KeyboardDevice.Modifiers == ModifierKeys.Shift)
            {
                e.Handled = true;
                SaltosEntrePaneles(paneDescuentos.Name.ToString(), false);
            }
        }

        private void cboTipoComision_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Tab && e.KeyboardDevice.Modifiers == ModifierKeys.Shift)
            {
                e.Handled = true;
                SaltosEntrePaneles(paneComisiones.Name.ToString(), false);
            }
        }

        /// <summary>
        /// Raised by the article control on Shift+Tab. It needs no key check and always jumps back
        /// out of the article line panel.
        /// </summary>
        private void uCArticuloDescripcion1_ArticuloMayusTabPressed(object sender, System.Windows.Input.KeyEventArgs e)
        {
            e.Handled = true;
            SaltosEntrePaneles(panelLineaArticulo.Name.ToString(), true);
        }

        private void cboSerie_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Tab && e.KeyboardDevice.Modifiers == ModifierKeys.Shift)
            {
                e.Handled = true;
                SaltosEntrePaneles(paneCabeceraFactura.Name.ToString(), true);
            }
        }

        private void lngTransportista_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Tab && e.KeyboardDevice.Modifiers == ModifierKeys.Shift)
            {
                e.Handled = true;
                SaltosEntrePaneles(paneCabeceraTransportistas.Name.ToString(), false);
            }
        }

        /// <summary>
        /// Refreshes the return-reason view and binds it again on each focus, so the list shows the
        /// current reasons.
        /// </summary>
        private void cboMotivoDevolucion_GotFocus(object sender, RoutedEventArgs e)
        {
            OAS.colMotivosDevolucion.Refresh();
            cboMotivoDevolucion.ItemsSource = OAS.colMotivosDevolucion;
        }

        /// <summary>
        /// Tells the main window which supplier/person is active, or null when there is no order,
        /// then refreshes the quality data for that person.
        /// </summary>
        private void UCCliente_LostKeyboardFocus(object sender, KeyboardFocusChangedEventArgs e)
        {
            OASView.principal.CodigoPersona = _DatoActivo?.Codigo_persona;
            RefrescaCalidad();
        }

        /// <summary>
        /// Only data records open for editing. For other record kinds the event is left unhandled.
        /// </summary>
        private void DataGridPrincipal_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            if (OAS.EsDataRecord(DataGridPrincipal.ActiveRecord))
            {
                e.Handled = true;
                Editar(sender, null);
            }
        }

        private void DataGridPrincipal_RecordActivated(object sender, Infragistics.Windows.DataPresenter.Events.RecordActivatedEventArgs e)
        {
            ComprobarRegistroGrid();
        }

        private void DataGridControlFechas_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            if (OAS.EsDataRecord(DataGridControlFechas.ActiveRecord))
            {
                e.Handled = true;
                Editar(sender, null);
            }

        }

        private void DataGridControlFechas_RecordActivated(object sender, Infragistics.Windows.DataPresenter.Events.RecordActivatedEventArgs e)
        {
            ComprobarRegistroGrid();
        }
        #region Deca
        /// <summary>
        /// Returns serie and number of the order selected in the consultation tab (TabControl1
        /// index 0). TabCons index 0 reads the header grid, index 1 the lines grid, and the daily
        /// tab the daily grid. The result is null on any other tab, with no active record, or when
        /// Numero is not positive.
        /// </summary>
        private (string Serie, long Numero)? DecaSeleccionEnConsulta()
        {
            if (TabControl1.SelectedIndex != 0) return null;
            object item = null;
            if (TabCons.SelectedIndex == 0)
                item = (DataGridPrincipal.ActiveRecord as Infragistics.Windows.DataPresenter.DataRecord)?.DataItem;
            else if (TabCons.SelectedIndex == 1)
                item = (DataGridPrincipalLineas.ActiveRecord as Infragistics.Windows.DataPresenter.DataRecord)?.DataItem;
            else if (TabCons.SelectedItem == tabGridDiario)
                item = (xamDataGridPrincipalDiario.ActiveRecord as Infragistics.Windows.DataPresenter.DataRecord)?.DataItem;

            switch (item)
            {
                case PedidosCompraDto p when p.Numero > 0:
                    return (p.Serie, p.Numero);
                case PedidosCompraLineasDto pl when pl.Numero > 0:
                    return (pl.Serie, pl.Numero);
                case PedidosCompraDiarioDto pd when pd.Numero > 0:
                    return (pd.Serie, pd.Numero);
            }
            return null;
        }

        /// <summary>
        /// True only on the edit tab (index 1) for an order that is already saved. It needs a
        /// non-empty serie, a positive number, and a change-tracker state other than Added.
        /// </summary>
        private bool DecaFichaGuardada
            => TabControl1.SelectedIndex == 1
               && _DatoActivo != null
               && !string.IsNullOrEmpty(_DatoActivo.Serie)
               && _DatoActivo.Numero > 0
               && _DatoActivo.ChangeTracker.State != ObjectState.Added;

        /// <summary>
        /// DECA is offered when either a consultation row or a saved form order is available.
        /// </summary>
        public bool DecaDisponible => DecaSeleccionEnConsulta() != null || DecaFichaGuardada;

        public (string TipoDoc, string Serie, long Numero) DecaDocumento
        {
            get
            {
                var sel = DecaSeleccionEnConsulta();
                // The pattern matches only when sel has a value and its Serie is not null, because
                // a string type pattern rejects null. Otherwise the form's order is used, with
                // number 0 when there is no order.
                return sel is (string s, long n)
                    ? ("PC", s, n)
                    : ("PC", _DatoActivo?.Serie, _DatoActivo?.Numero ?? 0);
            }
        }
        #endregion
        #region IDocuemntoConvertible
        /// <summary>
        /// Produces the destination document from the current selection, or returns null when
        /// nothing is converted. On the consultation tab, the header grid converts a whole order
        /// and the lines grid converts selected lines. On the form it first saves the order.
        /// </summary>
        public object Convertir(TipoDocumentoEnum tipoDestino)
        {
            if (TabControl1.SelectedIndex == 0)
            {
                if (TabCons.SelectedIndex == 0)
                {
                    Infragistics.Windows.DataPresenter.DataRecord registro = DataGridPrincipal.ActiveRecord as Infragistics.Windows.DataPresenter.DataRecord;
                    if (registro != null)
                    {
                        PedidosCompraDto pedido_compra_selected = registro.DataItem as PedidosCompraDto;
                        if (pedido_compra_selected != null && !string.IsNullOrEmpty(pedido_compra_selected.Serie) && pedido_compra_selected.Numero != 0)
                        {
                            //se vuelve a refrescar el modelo para que las cantidades convertidas esten actualizadas
                            this.Model.RefreshEntitatById(pedido_compra_selected.Serie, pedido_compra_selected.Numero);
                            // A null line list asks the model to convert the whole order just
                            // reloaded into the active data.
                            return this.Model.GenerateDocumentoFromDatoActivo(tipoDestino, null);
                        }
                    }
                }
                if (TabCons.SelectedIndex == 1)
                {
                    // Ids are kept distinct because several selected cells can belong to the same
                    // record.
                    List<Guid> LineasSeleccionadas = new List<Guid>();
                    bool HaySeleccionadosConvertidos = false;
                    if ((DataGridPrincipalLineas.SelectedItems != null) && (DataGridPrincipalLineas.SelectedItems.Count() > 0))
                    {
                        if (System.Windows.MessageBox.Show("Se convertiran " + DataGridPrincipalLineas.SelectedItems.Count().ToString() + " lineas de el/los pedidos seleccionados. ¿Está seguro?", "Confirmación", System.Windows.MessageBoxButton.YesNo) == System.Windows.MessageBoxResult.Yes)
                        {
                            // A selection can hold unbound cells, cells or whole records. Each is
                            // reduced to its DataRecord before the line DTO is read.
                            foreach (ISelectableItem selectedItem in DataGridPrincipalLineas.SelectedItems)
                            {
                                Infragistics.Windows.DataPresenter.DataRecord dr = null;
                                if (selectedItem is Infragistics.Windows.DataPresenter.UnboundCell)
                                {
                                    dr = ((selectedItem as Infragistics.Windows.DataPresenter.UnboundCell)).Record;
                                }
                                if (selectedItem is Infragistics.Windows.DataPresenter.Cell)
                                {
                                    dr = (selectedItem as Infragistics.Windows.DataPresenter.Cell).Record;
                                }
                                if (selectedItem is Infragistics.Windows.DataPresenter.DataRecord)
                                {
                                    dr = selectedItem as Infragistics.Windows.DataPresenter.DataRecord;
                                }

                                PedidosCompraLineasDto pedido_compra_linea = null;
                                if (dr != null) pedido_compra_linea = (dr.DataItem as PedidosCompraLineasDto);
                                if ((pedido_compra_linea != null) && pedido_compra_linea.Id != Guid.Empty)
                                {
                                    // The model is reloaded only once, using the order of the
                                    // first valid line. Later lines only add their Id.
                                    if (!HaySeleccionadosConvertidos)
                                    {
                                        this.Model.RefreshEntitatById(pedido_compra_linea.Serie, pedido_compra_linea.Numero);
                                        HaySeleccionadosConvertidos = true;
                                    }
                                    if (!LineasSeleccionadas.Contains(pedido_compra_linea.Id))
                                        LineasSeleccionadas.Add(pedido_compra_linea.Id);
                                }
                            }
                            // When no valid line was found, the model is not reloaded and an empty
                            // list is passed.
                            return this.Model.GenerateDocumentoFromDatoActivo(tipoDestino, LineasSeleccionadas);
                        }
                    }
                }
            }
            else if (System.Windows.MessageBox.Show("¿Desea guardar el pedido y generar el documento?", "Generar documento", System.Windows.MessageBoxButton.YesNo, System.Windows.MessageBoxImage.Question) == System.Windows.MessageBoxResult.Yes)
            {
                // Stays empty when no line is selected or the user answers No. Per the prompt
                // text, that converts the whole order.
                List<Guid> GuidsSeleccionados = new List<Guid>();
                if (xamDataGridLineas.SelectedItems != null && xamDataGridLineas.SelectedItems.Count() > 0)
                {
                    if (System.Windows.MessageBox.Show("Se han seleccionado " + xamDataGridLineas.SelectedItems.Count().ToString() + " lineas del pedido. Solo se convertiran dichas lineas. ¿Está seguro?\n  -SI --> Convertir sólo las lineas seleccionadas\n  -NO -->Convertir todo el pedido", "Confirmación", System.Windows.MessageBoxButton.YesNo) == System.Windows.MessageBoxResult.Yes)
                    {
                        foreach (ISelectableItem selectedItem in xamDataGridLineas.SelectedItems)
                        {
                            Infragistics.Windows.DataPresenter.DataRecord dr = null;
                            if (selectedItem is Infragistics.Windows.DataPresenter.UnboundCell)
                            {
                                dr = ((selectedItem as Infragistics.Windows.DataPresenter.UnboundCell)).Record;
                            }
                            if (selectedItem is Infragistics.Windows.DataPresenter.Cell)
                            {
                                dr = (selectedItem as Infragistics.Windows.DataPresenter.Cell).Record;
                            }
                            if (selectedItem is Infragistics.Windows.DataPresenter.DataRecord)
                            {
                                dr = selectedItem as Infragistics.Windows.DataPresenter.DataRecord;
                            }

                            Ped_compra_lineas pedido_compra_linea = null;
                            if (dr != null) pedido_compra_linea = (dr.DataItem as Ped_compra_lineas);
                            if ((pedido_compra_linea != null) && pedido_compra_linea.Id != Guid.Empty)
                                if (!GuidsSeleccionados.Contains(pedido_compra_linea.Id))
                                    GuidsSeleccionados.Add(pedido_compra_linea.Id);
                        }
                    }
                }
                // Conversion happens only if the save succeeds. The document is generated before
                // NuevoDato(true) because generation reads the active data that NuevoDato
                // replaces.
                if (GuardarDato(false, false, false))
                {
                    object resultado = Model.GenerateDocumentoFromDatoActivo(tipoDestino, (GuidsSeleccionados != null ? GuidsSeleccionados : null));
                    NuevoDato(true);
                    return resultado;
                }
            }
            return null;
        }
        #endregion
        /// <summary>
        /// Identifies this screen as purchase orders for the shortcut menu.
        /// </summary>
        public GlobalesClientes.ControlAccesoDirectoEnum TipoPantallaAccesosDirectos => GlobalesClientes.ControlAccesoDirectoEnum.PedidosCompra;
        /// <summary>
        /// Builds a filter from the first selected serie/number row and forwards it to the main
        /// window. Nothing is sent when there is no selection.
        /// </summary>
        public void GetAction(GlobalesClientes.OpcionAccesoDirectoEnum tipoAccion)
        {
            var seleccion = GetSerieNumeroGridSelectedSegunTab()?.FirstOrDefault();
            bool bEnviar = false;
            Globales.FiltroAccesoDirecto filtro = new Globales.FiltroAccesoDirecto();
            switch (tipoAccion)
            {
                case GlobalesClientes.OpcionAccesoDirectoEnum.Vencimientos:
                    if (seleccion != null)
                    {
                        // Due dates are searched from 24 months back up to now.
                        filtro.FechaFin = DateTime.Now;
                        filtro.FechaInicio = filtro.FechaFin.ToDateTime().AddMonths(-24);
                        filtro.Persona = seleccion.CodigoPersona;
                        bEnviar = true;
                    }
                    break;
                case GlobalesClientes.OpcionAccesoDirectoEnum.SituacionDocsPersona:
                    if (seleccion != null)
                    {
                        filtro.Persona = seleccion.CodigoPersona;
                        bEnviar = true;
                    }
                    break;
                case GlobalesClientes.OpcionAccesoDirectoEnum.TrazabilidadDocumento:
                    if (seleccion != null)
                    {
                        filtro.SerieTipoDoc = "PC";
                        filtro.Serie = seleccion.Serie;
                        filtro.Numero = seleccion.Numero;
                        // Traceability is sent only for a non-empty serie and a positive number,
                        // even when a row is selected.
                        bEnviar = (!string.IsNullOrEmpty(filtro.Serie) && filtro.Numero > 0);
                    }
                    break;
                case GlobalesClientes.OpcionAccesoDirectoEnum.ImprimirActaMuestras:
                    if (seleccion != null)
                    {
                        filtro.listado = Globales.ListadosEnum.LISTADO_683PedidosCompraActa;
                        filtro.Serie = seleccion.Serie;
                        filtro.Numero = seleccion.Numero;
                        bEnviar = true;
                    }
                    break;
                case GlobalesClientes.OpcionAccesoDirectoEnum.VerCalidad:
                    if (seleccion != null)
                    {
                        filtro.SerieTipoDoc = "PC";
                        filtro.Serie = seleccion.Serie;
                        filtro.Numero = seleccion.Numero;
                        bEnviar = true;
                    }
                    break;
            }
            if (bEnviar)
                OASView.principal.SetAction(tipoAccion,filtro);

        }

        /// <summary>
        /// IsKeyboardFocusWithin is still true when focus only moves between parts of the editor,
        /// so the recalculation runs only once focus leaves it completely.
        /// </summary>
        private void dblDtoEsp_LostKeyboardFocus(object sender, KeyboardFocusChangedEventArgs e)
        {
            if (!dblDtoEsp.IsKeyboardFocusWithin)
                CambioDtoEspDtoPP();
        }

        /// <summary>
        /// Recalculates the order totals, then brings every line up to date with the order's
        /// prompt-payment discount, special discount and currency.
        /// </summary>
        private void CambioDtoEspDtoPP()
        {
            cambioValorOImporte();
            foreach (Ped_compra_lineas l in _DatoActivo.Ped_compra_lineas)
            {
                l.ActualizaImportes(_DatoActivo.Dto_pp, _DatoActivo.Dto_esp, _DatoActivo.Divisa1);
            }
        }

        private void dblDtoPP_LostKeyboardFocus(object sender, KeyboardFocusChangedEventArgs e)
        {
            if (!dblDtoPP.IsKeyboardFocusWithin)
                CambioDtoEspDtoPP();
        }

        private void UCArticuloDescripcion1_IntroEnArticuloPressed(object sender, EventArgs e)
        {
            RefrescaCambioArticulo();
        }
        /// <summary>
        /// On the form (tab 1) it cancels the remaining quantity of the open order. On the
        /// consultation tab it does so for every order selected in the header grid, on a progress
        /// dialog.
        /// </summary>
        public void AnularRestante(object sender, ExecutedRoutedEventArgs e)
        {
            if (TabControl1.SelectedIndex == 1)
            {
                if (System.Windows.MessageBox.Show("Se anulará el restante del documento " + _DatoActivo.Serie + "/" + _DatoActivo.Numero.ToString() + ". ¿Está seguro?", "Confirmación", System.Windows.MessageBoxButton.YesNo) == System.Windows.MessageBoxResult.Yes)
                {
                    // Busqueda reloads the results only when the model reports success. The queued
                    // messages are shown either way.
                    if (this.Model.AnularRestante(_DatoActivo.Serie, _DatoActivo.Numero))
                        Busqueda();

                    MyAppCommands.ShowAllMessages();
                }

            }
            else //Anular restante en los documentos seleccionados
            {
                if (DataGridPrincipal.SelectedItems.Count() > 0)
                {
                    if (System.Windows.MessageBox.Show("Se anulará el restante de " + this.DataGridPrincipal.SelectedItems.Count().ToString() + " documentos seleccionados. ¿Está seguro?", "Confirmación", System.Windows.MessageBoxButton.YesNo) == System.Windows.MessageBoxResult.Yes)
                    {
                        ProgressDialog pd = new ProgressDialog() { DialogText = "Anulando restante en los registros seleccionados" };
                        pd.RunWorkerThread(1, AnularRestanteSeleccionados);
                    }
                }
            }
        }
        /// <summary>
        /// Runs on the worker thread. The grid selection is read through Dispatcher.Invoke because
        /// the grid belongs to the UI thread.
        /// </summary>
        void AnularRestanteSeleccionados(Object sender, DoWorkEventArgs e)
        {
            BackgroundWorker bw = (BackgroundWorker)sender;
            // The completion handler is attached here, each time the worker starts, so messages
            // and the search refresh run after the batch ends.
            bw.RunWorkerCompleted += AnularRestanteSeleccionados_Completed;
            List<ISelectableItem> seleccionados = Dispatcher.Invoke(() => DataGridPrincipal.SelectedItems.Cast<ISelectableItem>().ToList());
            // Each order's share of the bar. With 4 orders the interval is 25, and progress is
            // reported as 0, 25, 50 and 75 before each order. The caller only starts the worker
            // when the selection is not empty.
            decimal intervalo = 100 / (decimal)seleccionados.Count;
            decimal progreso = 0;
            foreach (ISelectableItem item in seleccionados)
            {
                PedidosCompraDto dato = (item as Infragistics.Windows.DataPresenter.DataRecord).DataItem as PedidosCompraDto;
                // Rows without serie or with a non-positive number are skipped, and progress does
                // not advance for them.
                if (dato.Serie != "" && dato.Numero > 0)
                {
                    bw.ReportProgress((int)progreso, "Anulando restante documento " + dato.Serie + "/" + dato.Numero.ToString());
                    this.Model.AnularRestante(dato.Serie, dato.Numero);
                    progreso += intervalo;
                    System.Threading.Thread.Sleep(50);
                    // Cancellation is checked only after an order has been processed, so the
                    // current order always finishes.
                    if (bw.CancellationPending)
                    {
                        // Exiting the method will stop the thread
                        return;
                    }
                }
            }
        }
        /// <summary>
        /// Back on completion: shows the messages gathered during the batch, then reloads the
        /// results.
        /// </summary>
        void AnularRestanteSeleccionados_Completed(Object sender, RunWorkerCompletedEventArgs e)
        {
            MyAppCommands.ShowAllMessages();
            Busqueda();        
        }

        /// <summary>
        /// Recalculates only when the price really changed since the last recalculation. Storing
        /// the new value in Aux_pvp_anterior keeps further focus losses from repeating it.
        /// </summary>
        private void dblPVP_LostKeyboardFocus(object sender, KeyboardFocusChangedEventArgs e)
        {
            if (!dblPVP.IsKeyboardFocusWithin)
            {
                if (_LineaActiva.Aux_pvp_anterior != dblPVP.Value.ToDecimal())
                {
                    cambioValorOImporte();
                    _LineaActiva.Aux_pvp_anterior = dblPVP.Value.ToDecimal();
                }
            }
        }

        /// <summary>
        /// Sets Cantidad to units per package times packages: 12 per package and 3 packages give
        /// 36. Nothing changes while the screen is in BuscaSeleccion, for an article not in
        /// OAS.colArticulos, for a per-package count that is null or not positive, or when Bultos
        /// is null.
        /// </summary>
        private void RecalculoCantidadPorCambioBultos()
        {
            if (ESTADO.Flag != EnumFlagsEstadoMantenimiento.BuscaSeleccion)
            {
                var a = OAS.colArticulos.FirstOrDefault(x => x.Codigo == _LineaActiva.Fk_articulo);
                if (a != null)
                {
                    if (a.Cantidad_por_bulto != null)
                    { 
                        if (a.Cantidad_por_bulto > 0)
                        {
                            if (_LineaActiva.Bultos != null)
                                _LineaActiva.Cantidad = (a.Cantidad_por_bulto * _LineaActiva.Bultos);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// After an article change, quantity comes from packages first. When quantity-based
        /// purchase rates are on, the rate is refreshed, and if RefrescaTarifa returns false the
        /// article/person discounts are applied instead. Amounts are recalculated last.
        /// </summary>
        private void RecalculoCantidadPorCambioArticulo()
        {
            RecalculoCantidadPorCambioBultos();
            if (OAS.ParametrosGenerales.Tarifas_cantidad_compras.ToBool())
            {
                if (!this.Model.RefrescaTarifa(_LineaActiva))
                {
                    this.Model.AplicaDescuentosArticuloPersona(_LineaActiva);
                }
            }
            cambioValorOImporte();
        }

        /// <summary>
        /// The reverse of the package rule: Bultos becomes Cantidad divided by units per package,
        /// for example 30 units at 10 per package gives 3. It is skipped in BuscaSeleccion, for
        /// unknown articles, and when units per package is not above zero.
        /// </summary>
        private void RecalculoBultosPorCambioCantidad()
        {
            if (ESTADO.Flag != EnumFlagsEstadoMantenimiento.BuscaSeleccion)
            {
                var a = OAS.colArticulos.FirstOrDefault(x => x.Codigo == _LineaActiva.Fk_articulo);
                if (a != null)
                {
                    if (a.Cantidad_por_bulto.ToDecimal() > 0)
                    {
                        _LineaActiva.Bultos = (_LineaActiva.Cantidad / a.Cantidad_por_bulto).ToDecimal();
                        // A fractional quotient, such as 25 units at 10 per package giving 2.5, is
                        // shown in bold red. An exact one resets the editor to normal black.
                        if (_LineaActiva.Bultos.TruncateDecimal() != (_LineaActiva.Cantidad / a.Cantidad_por_bulto))
                        {
                            //Resaltar el foreground del xamcurrennteditor de bultos con rojo si truncado es diferente
                            dblBultos.Foreground = System.Windows.Media.Brushes.Red;
                            dblBultos.FontWeight = System.Windows.FontWeights.Bold;
                        }
                        else
                        {
                            dblBultos.Foreground = System.Windows.Media.Brushes.Black;
                            dblBultos.FontWeight = System.Windows.FontWeights.Normal;
                        }
                        
                    }
                }
            }
        }
    }
}
