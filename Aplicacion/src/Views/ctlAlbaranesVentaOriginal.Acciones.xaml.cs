/*
 * Handles user events and commands for the albarán editor: reordering lines, Tab jumps between
 * panels, recalculating quantity, packages, weights and discounts when fields lose focus, reacting
 * to client and recipient changes, and the conversion, shortcut, PDF-by-email and cancel-remaining
 * commands. Most handlers read or change the shared _DatoActivo (the open document) and
 * _LineaActiva (the line being edited), and hand lookups and persistence to Model and OAS.
 * TabControl1.SelectedIndex picks the target: 0 acts on the record selected in DataGridPrincipal,
 * 1 acts on the open document. Recalculating and default-loading handlers do nothing while
 * ESTADO.Flag is Cargando, so stored values survive loading.
 */
using BelteFen;
using CalreNix;
using Aplicacion.Interfaces;
using AutoMapper;
using Evolve.Wpf.Samples;
using Globales;
using GlobalesClientes;
using Seagull.BarTender.Print;
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Threading;
using System.Windows;
using System.Windows.Input;
using System.Windows.Media;

namespace Aplicacion.Views
{
    public partial class ctlAlbaranesVentaOriginal : System.Windows.Controls.UserControl,
        IFacturas, IFormDatos, IFormControlBarraPrincipal, IFormControl, IF11Lotes, IDocumentoConvertible, IMenuAccesosDirectos, IReportePdfPorEmail, IAbono, IBotonAnularRestante, IBotonPowerBI
    {
        #region otros
        private void SubirOrdenLinea_Click(object sender, RoutedEventArgs e)
        {
            // Runs only when the active grid row is a line. The line swaps Orden with the line
            // whose Orden is one higher.
            if (xamDataGridLineas.ActiveDataItem is Alb_venta_lineas)
            {
                // Renumbering first gives every line a distinct, contiguous Orden. Without it the
                // First lookup could fail or pick the wrong line when Orden values are null or
                // duplicated.
                OrdenaLineasNulas();
                Alb_venta_lineas itemactivo = xamDataGridLineas.ActiveDataItem as Alb_venta_lineas;
                byte? maxOrden = _DatoActivo.Alb_venta_lineas.Max(x => x.Orden);
                byte? ordenactivo = itemactivo.Orden;
                // Example: the active line has Orden 2 and the maximum is 3, so the line at 3
                // becomes 2 and the active line becomes 3. If the active line already holds the
                // maximum, nothing changes.
                if (ordenactivo + 1 <= maxOrden)
                {
                    _DatoActivo.Alb_venta_lineas.First(x => x.Orden == ordenactivo + 1).Orden = ordenactivo;
                    itemactivo.Orden = (byte)(ordenactivo + 1);
                }
                // Rebinds the grid to the line collection after the swap.
                xamDataGridLineas.DataContext = _DatoActivo.Alb_venta_lineas;
            }
        }
        /// <summary>
        /// Renumbers all lines as 1, 2, 3 and so on, in their current Orden order, with Linea
        /// breaking ties. Null Orden values sort first, so lines with Orden null, 2, 2 become 1, 2,
        /// 3.
        /// </summary>
        private void OrdenaLineasNulas()
        {
            var linease = _DatoActivo.Alb_venta_lineas.OrderBy(x => x.Orden).ThenBy(y => y.Linea);
            var i = (byte)1;
            foreach (var item in linease)
            {
                item.Orden = i;
                i++;
            }
        }
        /// <summary>
        /// Mirror of SubirOrdenLinea_Click: the active line swaps Orden with the line one lower.
        /// </summary>
        private void BajarOrdenLinea_Click(object sender, RoutedEventArgs e)
        {
            if (xamDataGridLineas.ActiveDataItem is Alb_venta_lineas)
            {
                OrdenaLineasNulas();
                Alb_venta_lineas itemactivo = xamDataGridLineas.ActiveDataItem as Alb_venta_lineas;
                byte? maxOrden = _DatoActivo.Alb_venta_lineas.Max(x => x.Orden);
                byte? ordenactivo = itemactivo.Orden;
                // Example: the active line has Orden 2, so the line at 1 becomes 2 and the active
                // line becomes 1. A line already at 1 stays put, because 0 fails the test.
                if (ordenactivo - 1 > 0)
                {
                    _DatoActivo.Alb_venta_lineas.First(x => x.Orden == ordenactivo - 1).Orden = ordenactivo;
                    itemactivo.Orden = (byte)(ordenactivo - 1);
                }
                xamDataGridLineas.DataContext = _DatoActivo.Alb_venta_lineas;
            }
        }
        /// <summary>
        /// Tab without Shift is marked handled, which stops WPF's default focus move, and focus
        /// jumps from the named panel through SaltosEntrePaneles. The neighbouring handlers do the
        /// same for their own panels, some for Tab and some for Shift+Tab.
        /// </summary>
        private void RepartosControl_FlechaKeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Tab && e.KeyboardDevice.Modifiers != ModifierKeys.Shift)//sin shift
            {
                e.Handled = true;
                SaltosEntrePaneles(paneRepartos.Name.ToString(), false);
            }
        }
        private void txtNotasInternas_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Tab && e.KeyboardDevice.Modifiers != ModifierKeys.Shift)//sin shift
            {
                e.Handled = true;
                SaltosEntrePaneles(paneCabeceraTransportistas.Name.ToString(), false);
            }
        }
        private void cboTipoDtoImporte1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Tab && e.KeyboardDevice.Modifiers == ModifierKeys.Shift)//con shift
            {
                e.Handled = true;
                SaltosEntrePaneles(paneDescuentos.Name.ToString(), false);
            }
        }
        private void cboTipoComision_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Tab && e.KeyboardDevice.Modifiers == ModifierKeys.Shift)//con shift
            {
                e.Handled = true;
                SaltosEntrePaneles(paneComisiones.Name.ToString(), false);
            }
        }
        /// <summary>
        /// Raised by the article control on Shift+Tab, so no key test is needed here.
        /// </summary>
        private void uCArticuloDescripcion1_ArticuloMayusTabPressed(object sender, KeyEventArgs e)
        {
            e.Handled = true;
            SaltosEntrePaneles(panelLineaArticulo.Name.ToString(), false);
        }

        private void cboSerie_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Tab && e.KeyboardDevice.Modifiers == ModifierKeys.Shift)
            {
                e.Handled = true;
                SaltosEntrePaneles(paneCabeceraAlbaran.Name.ToString(), false);
            }
        }

        private void UCTransportista_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Tab && e.KeyboardDevice.Modifiers == ModifierKeys.Shift)
            {
                e.Handled = true;
                SaltosEntrePaneles(paneCabeceraTransportistas.Name.ToString(), false);
            }
        }
        private void cboMotivoDevolucion_GotFocus(object sender, RoutedEventArgs e)
        {
            // The list is assigned when the combo gains focus, so it shows the current contents of
            // OAS.colMotivosDevolucion.
            cboMotivoDevolucion.ItemsSource = OAS.colMotivosDevolucion;
        }
        private void UCCliente_LostKeyboardFocus(object sender, KeyboardFocusChangedEventArgs e)
        {
            // Passes the client code to the main window, or null when no document is open.
            OASView.principal.CodigoPersona = _DatoActivo != null ? _DatoActivo.Codigo_cliente : null;
        }
        private void lngNumero_KeyDown(object sender, KeyEventArgs e)
        {
        }
        /// <summary>
        /// Double-click opens the selected record for editing. Marking the event handled keeps the
        /// grid from processing it further.
        /// </summary>
        private void DataGridPrincipal_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            e.Handled = true;
            Editar(sender, null);
        }

        /// <summary>
        /// F12 in the lot field runs the same lookup as the lot query button.
        /// </summary>
        private void txtLote_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.F12)
                btnConsultaLotes_Click(sender, e);
        }

        private void UCAlmacen_AlmacenMayusTabPressed(object sender, KeyEventArgs e)
        {
            e.Handled = true;
            SaltosEntrePaneles(paneLotes.Name.ToString(), true);
        }
        /// <summary>
        /// Public entry point for the lot query. It calls the button handler with null arguments,
        /// so that handler must not rely on sender or e.
        /// </summary>
        public void ConsultaLote()
        {
            btnConsultaLotes_Click(null, null);
        }
        /// <summary>
        /// Builds a document of type tipoDestino from this albarán. On the list tab it first
        /// reloads the selected record by Serie and Numero, so the conversion uses stored data. On
        /// the edit tab it asks the user, saves, converts, and then calls NuevoDato. Returns null
        /// if no valid row is selected, the user declines, or the save fails.
        /// </summary>
        public object Convertir(TipoDocumentoEnum tipoDestino)
        {
            if (TabControl1.SelectedIndex==0)
            {
                var registro = DataGridPrincipal.ActiveRecord as Infragistics.Windows.DataPresenter.DataRecord;
                if (registro !=null)
                { 
                    var item = registro.DataItem as AlbaranesVenta;
                    if (item!=null && !string.IsNullOrEmpty(item.Serie) && item.Numero!=0)
                    { 
                        Model.RefreshEntitatById(item.Serie, item.Numero);
                        return Model.GenerateDocumentoFromDatoActivo(tipoDestino);
                    }
                }
            }
            else
            {
                if (MessageBox.Show("¿Desea guardar el albarán y emitir factura?", "Emitir factura", MessageBoxButton.YesNo) == MessageBoxResult.Yes)
                {
                    if (GuardarDato(false,false,false))
                    { 
                        // The document is generated from the just-saved active record before
                        // NuevoDato is called.
                        var doc = Model.GenerateDocumentoFromDatoActivo(tipoDestino);
                        NuevoDato(true, true);
                        return doc;
                    }
                }
            }
            return null;
        }

        private void dblBultos_LostKeyboardFocus(object sender, KeyboardFocusChangedEventArgs e)
        {
            // IsKeyboardFocusWithin filters out focus moving between the editor's own inner parts.
            // The rest runs only when focus really leaves the field.
            if (!dblBultos.IsKeyboardFocusWithin)
            {
                if (Extensores.ToBool(OAS.ParametrosGenerales.Tarifas_cantidad_ventas))
                    RefrescaTarifa(_LineaActiva);

                var cantidadMinima = _LineaActiva.Cantidad;
                var lotesSumatra = _LineaActiva.Alb_venta_lineas_lotes.Sum(x => x.Cantidad);

                // If the lots add up to more than the line quantity, they are recalculated.
                // Example: Cantidad 10 with lots of 6 and 6 (sum 12) triggers the recalculation. A
                // sum of 10 or less is left as is.
                if (cantidadMinima < lotesSumatra)
                    _LineaActiva.RecalculaCantidadesLotesSegunCantidadPrincipal();
                    
                BuscarLotes();
            }
        }

        /// <summary>
        /// Derives the quantity from the packages: Cantidad = Cantidad_por_bulto × Bultos, so 12
        /// per package × 3 packages gives 36. It skips this while loading, and when there is no
        /// positive per-package amount or no package count.
        /// </summary>
        private void RecalculoCantidadPorCambioBultos()
        {
            if (ESTADO.Flag != EnumFlagsEstadoMantenimiento.Cargando)
            {
                // Lets pending UI work run before the line values are read.
                Funciones.DoEvents();
                if (_LineaActiva.Cantidad_por_bulto != null && _LineaActiva.Cantidad_por_bulto > 0)
                {
                    if (_LineaActiva.Bultos != null)
                        _LineaActiva.Cantidad = _LineaActiva.Cantidad_por_bulto * _LineaActiva.Bultos;
                }
                // Weights are refreshed even when the quantity was not changed.
                RefrescaPesos();
            }
        }
        /// <summary>
        /// Reverse of RecalculoCantidadPorCambioBultos: Bultos = Cantidad / Cantidad_por_bulto. The
        /// zero check prevents dividing by zero.
        /// </summary>
        private void RecalculoBultosPorCambioCantidad()
        {
            if (ESTADO.Flag != EnumFlagsEstadoMantenimiento.Cargando)
            {
                if (_LineaActiva.Cantidad_por_bulto != null && _LineaActiva.Cantidad_por_bulto != 0)
                {
                    _LineaActiva.Bultos = _LineaActiva.Cantidad / _LineaActiva.Cantidad_por_bulto;
                    var bultos = _LineaActiva.Bultos.TruncateDecimal();
                    var bultos2 = _LineaActiva.Cantidad / _LineaActiva.Cantidad_por_bulto;

                    // A fractional package count is shown in red bold. Example: 30 / 12 = 2.5
                    // truncates to 2, which differs from 2.5, so red. 36 / 12 = 3 shows black.
                    // Bultos itself keeps the fraction.
                    if (bultos != bultos2)
                    {
                        dblBultos.Foreground = Brushes.Red;
                        dblBultos.FontWeight = FontWeights.Bold;
                    }
                    else
                    { 
                        dblBultos.Foreground = Brushes.Black;
                        dblBultos.FontWeight = FontWeights.Normal; 
                    }
                }
            }
        }
        private void cboTarifa_GotFocus(object sender, RoutedEventArgs e)
        {
            cboTarifa.ItemsSource = OAS.colTarifasDesc;
        }

        private void cboDireccionEnvio_SelectionChanged(object sender, Infragistics.Controls.Editors.SelectionChangedEventArgs e)
        {
            // A change in either address combo refreshes the address-dependent data, except while
            // a record is loading.
            if(ESTADO.Flag!= EnumFlagsEstadoMantenimiento.Cargando)
            { 
                Model.RefrescaCambioDirecciones();
            }
        }

        private void cboDireccionDestinatario_SelectionChanged(object sender, Infragistics.Controls.Editors.SelectionChangedEventArgs e)
        {
            if (ESTADO.Flag != EnumFlagsEstadoMantenimiento.Cargando)
            { 
                Model.RefrescaCambioDirecciones();
            }
        }

        /// <summary>
        /// When the client code points to a known local person, that client's address list is
        /// reloaded. Default addresses and client data are applied only outside loading, so a
        /// loaded document keeps its saved values. An empty or unknown code clears the address list
        /// and nulls the fiscal address, shipping address and payment method.
        /// </summary>
        private void UCCliente_PersonaCodigoChangued(object sender, EventArgs e)
        {
            if (UCCliente.lngPersona.Value != null && OAS.ExistePersonaLocal(UCCliente.lngPersona.Value.ToString()))
            {
                RefrescaListaDireccionesPersona();
                if (ESTADO.Flag != EnumFlagsEstadoMantenimiento.Cargando)
                {
                    Model.GetPersonasDireccionesPorDefecto();
                    Model.CargaDatosPersona();
                }
            }
            else
            {
                ListDirecciones.Clear();
                _DatoActivo.Codigo_direccion_fiscal = null;
                _DatoActivo.Codigo_direccion_envio = null;
                _DatoActivo.Forma_pago = null;
            }
            // Runs on every path, so the expediente control always follows the current client
            // code.
            UCExpediente.CodigoPersona = UCCliente.PersonaCodigo;
        }

        /// <summary>
        /// Same pattern as the client handler, for the recipient and its single address field.
        /// </summary>
        private void UCDestinatario_PersonaCodigoChangued(object sender, EventArgs e)
        {
            if (_DatoActivo.Fk_destinatario != null && OAS.ExistePersonaLocal(_DatoActivo.Fk_destinatario))
            {
                RefrescaListaDireccionesDestinatario();
                if (ESTADO.Flag != EnumFlagsEstadoMantenimiento.Cargando)
                {
                    Model.GetDestinatarioDireccionPorDefecto();
                }
            }
            else
            {
                ListDireccionesDestinatario.Clear();
                _DatoActivo.Fk_direccion_destinatario = null;
            }
        }
        private void lngNumero_LostKeyboardFocus(object sender, KeyboardFocusChangedEventArgs e)
        {
            // When the number field is editable, loses focus, and the typed Serie and Numero match
            // an existing document, that document is opened for editing.
            if (!lngNumero.IsReadOnly && !lngNumero.IsKeyboardFocusWithin && Model.ExisteFactura(_DatoActivo.Serie, (int)_DatoActivo.Numero))
                EditarObjeto(_DatoActivo.Serie, (int)_DatoActivo.Numero);
        }
        /// <summary>
        /// Identifies this screen to the shortcut menu.
        /// </summary>
        public ControlAccesoDirectoEnum TipoPantallaAccesosDirectos => ControlAccesoDirectoEnum.Ventas_Albaranes;
        /// <summary>
        /// Runs a shortcut-menu action. The person code comes from the open document on tab 1 or
        /// from the active grid record on tab 0, and stays empty if neither applies. Only the
        /// history action sets volver and hands a filter to the main window. Print and PasarALibros
        /// run here on the selected Serie and Numero.
        /// </summary>
        public void GetAction(OpcionAccesoDirectoEnum tipoAccion)
        {
            var lServieyNumero = GetSerieNumeroGridSelectedSegunTab();
            FiltroAccesoDirecto filtro = new FiltroAccesoDirecto();
            string codpersona = "";
            if (TabControl1.SelectedIndex == 1)
            {
                codpersona = _DatoActivo.Codigo_cliente;                
            }
            else
            {
                if (OAS.EsDataRecord(DataGridPrincipal.ActiveRecord))
                    codpersona = lServieyNumero.CodigoPersona;
            }
            bool volver = false;
            switch (tipoAccion)
            {
                case OpcionAccesoDirectoEnum.ComprasHistoricoPersona:
                    filtro.FechaFin = DateTime.Now;
                    // The history window covers the 24 months ending now.
                    filtro.FechaInicio = filtro.FechaFin.ToDateTime().AddMonths(-24);
                    filtro.Persona = codpersona;
                    volver = true;
                    break;
                case OpcionAccesoDirectoEnum.Imprimir:
                    if (lServieyNumero != null)
                        ImprimirDocumento(lServieyNumero.Serie, lServieyNumero.Numero, false, "", true);
                    break;
                case OpcionAccesoDirectoEnum.PasarALibros:
                    if (lServieyNumero != null)
                    {
                        OAS.PasarDocumentoALibros("AV", lServieyNumero.Serie, lServieyNumero.Numero);
                        volver = false;
                    }
                    break;
            }
            if (volver)
                OASView.principal.SetAction(tipoAccion, filtro);
        }
        /// <summary>
        /// Line weights are the article's unit weights times the quantity (for example 0.5 × 4 =
        /// 2). They are nulled when the article or the quantity is missing. Document totals are
        /// then recomputed from all lines.
        /// </summary>
        public void RefrescaPesos()
        {
            if (_LineaActiva.Articulo != null && _LineaActiva.Cantidad != null)
            {
                _LineaActiva.Peso_neto = _LineaActiva.Articulo.Peso_neto * _LineaActiva.Cantidad;
                _LineaActiva.Peso_bruto = _LineaActiva.Articulo.Peso_bruto * _LineaActiva.Cantidad;
            }
            else
            {
                _LineaActiva.Peso_bruto = null;
                _LineaActiva.Peso_neto = null;

            }
            OAS.RefrescaPesosTotales(_DatoActivo);
        }
        public void ReportePdfPorEmail(object sender, ExecutedRoutedEventArgs e)
        {

            // On the edit tab, a saved document (Serie set, Numero not 0) goes through GuardarDato
            // with these flags. On the list tab, the selected record is printed with the email
            // flag and its person code.
            if (TabControl1.SelectedIndex == 1)
            {
                if (_DatoActivo.Serie != null && _DatoActivo.Numero != 0)
                {
                    GuardarDato(true, true,false);
                }
            }
            else
            {
                if (OAS.EsDataRecord(DataGridPrincipal.ActiveRecord))
                {
                    var item = GetSerieNumeroGridSelectedSegunTab();
                    if (item.Serie != "" && item.Numero > 0)
                        ImprimirDocumento(item.Serie, item.Numero, true, item.CodigoPersona, false);
                }
            }
        }


        private void dblDtoEsp_LostKeyboardFocus(object sender, KeyboardFocusChangedEventArgs e)
        {
            if (!dblDtoEsp.IsKeyboardFocusWithin)
            {
                CambioDtoEspDtoPP();
            }
        }

        /// <summary>
        /// The order matters: cambioValorOImporte runs first, then line amounts are recomputed,
        /// then subtotals, totals and bound contexts are refreshed from those lines.
        /// </summary>
        private void CambioDtoEspDtoPP()
        {
            cambioValorOImporte();
            _DatoActivo.ActualizaImportesLineas();
            ActualizarSubTotalesTotalesYVencimientos();
        }

        private void ActualizarSubTotalesTotalesYVencimientos()
        {
            Model.RefrescaEntidades();
            _DatoActivo.ActualizaSubTotalesYTotales();
            RefrescaContextos();
        }

        private void dblDtoPP_LostKeyboardFocus(object sender, KeyboardFocusChangedEventArgs e)
        {
            if (!dblDtoPP.IsKeyboardFocusWithin)
            {
                CambioDtoEspDtoPP();
            }
        }

        private void prueba(object sender, KeyboardFocusChangedEventArgs e)
        {

        }

        private void prueba2(object sender, RoutedEventArgs e)
        {
        }

        private void UCArticuloDescripcion1_IntroEnArticuloPressed(object sender, EventArgs e)
        {
            RefrescaCambioArticulo(_LineaActiva, EntraEnLinea, false);
        }

        private void chkPromocion_Checked(object sender, RoutedEventArgs e)
        {
            if (OAS.ParametrosGenerales.Texto_promocion != null)
            {
                // Prepends the promotional text once. The Contains test stops it repeating on each
                // check. Example: text "Promo" and observations "Entrega" give "Promo. Entrega".
                // Null observations give just "Promo".
                if (txtObservaciones.Text == null || !txtObservaciones.Text.Contains(OAS.ParametrosGenerales.Texto_promocion.ToString()))
                    txtObservaciones.Text = OAS.ParametrosGenerales.Texto_promocion + (txtObservaciones.Text != null ? ". " + txtObservaciones.Text : "");
            }
        }
        /// <summary>
        /// Cancels the outstanding remainder of albaranes. On the edit tab it handles the open
        /// document after confirmation, and refreshes the search only if Model reports success. On
        /// the list tab it handles every selected row on a background worker behind a progress
        /// dialog.
        /// </summary>
        public void AnularRestante(object sender, ExecutedRoutedEventArgs e)
        {
            if (TabControl1.SelectedIndex == 1)
            {
                if (_DatoActivo.Serie != null && _DatoActivo.Numero != 0)
                {
                    if (MessageBox.Show("Se anulará el restante del albarán " + _DatoActivo.Serie + "/" + _DatoActivo.Numero.ToString() + ". ¿Está seguro?", "Confirmación", System.Windows.MessageBoxButton.YesNo) == MessageBoxResult.Yes)
                    {
                        if (Model.AnularRestante(_DatoActivo.Serie, _DatoActivo.Numero))
                            Busqueda();
                        MyAppCommands.ShowAllMessages();
                    }
                }
            }
            else
            {
                // With no explicit selection, the active row is selected so the count and the
                // worker include it.
                if (DataGridPrincipal.SelectedItems.Any() == false && OAS.EsDataRecord(DataGridPrincipal.ActiveRecord))
                    DataGridPrincipal.ActiveRecord.IsSelected = true;

                if (DataGridPrincipal.SelectedItems.Count() > 0)
                {
                    if (MessageBox.Show("Se anulará el restante de " + DataGridPrincipal.SelectedItems.Count().ToString() + " albaranes seleccionados. ¿Está seguro?", "Confirmación", System.Windows.MessageBoxButton.YesNo) == MessageBoxResult.Yes)
                    {
                        new ProgressDialog() { DialogText = "Anulando restante en los registros seleccionados" }.RunWorkerThread(1, AnularRestanteSeleccionados);
                    }
                }
            }
        }
        /// <summary>
        /// Worker body. Its completed handler is attached from here through the BackgroundWorker
        /// passed as sender.
        /// </summary>
        private void AnularRestanteSeleccionados(object sender, DoWorkEventArgs e)
        {
            var worker = (BackgroundWorker)sender;
            worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(AnularRestanteSeleccionados_Completed);
            // Progress step per document: 4 selected rows give 25, so reports read 0, 25, 50 and
            // 75.
            var maxit = (decimal)100 / (decimal)DataGridPrincipal.SelectedItems.Count();
            decimal i = 0;
            foreach (var item in DataGridPrincipal.SelectedItems)
            {
                var registro = item as Infragistics.Windows.DataPresenter.DataRecord;
                var doc = registro.DataItem as AlbaranesVenta;

                // Rows without a Serie or with a non-positive Numero are skipped and do not
                // advance the progress.
                if (doc.Serie != "" && doc.Numero > 0)
                {
                    worker.ReportProgress((int)i, "Anulando restante documento " + doc.Serie + "/" + doc.Numero.ToString());

                    Model.AnularRestante(doc.Serie, doc.Numero);

                    i = i + maxit;
                    Thread.Sleep(50);
                    // Cancellation is checked only after a document is processed, so the current
                    // one always completes.
                    if (worker.CancellationPending)
                        break;
                }
            }
        }
        /// <summary>
        /// After the worker ends, queued messages are shown and the search is rerun so the grid
        /// reflects the cancelled remainders.
        /// </summary>
        private void AnularRestanteSeleccionados_Completed(object sender, RunWorkerCompletedEventArgs e)
        {
            MyAppCommands.ShowAllMessages();
            Busqueda();
        }
        #endregion

    }
}
