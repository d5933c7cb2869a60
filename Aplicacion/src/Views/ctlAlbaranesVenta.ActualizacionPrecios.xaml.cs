/*
 * Handles the sales-document screen's lot actions, line-grid interactions, digital signing and a
 * grid for bulk price and billing-data changes. Lot release builds a LoteDTO from the clicked lot
 * row and the active line's article, then sends it to the service as a special operation. In the
 * price grid, each edited row is compared with its stored *_original value, checked against cached
 * catalogues and marked Selected. The change is then copied to every row that shares the same
 * Serie and Numero. BtnActPrecios_Click sends the selected rows to the model and, on success,
 * reloads the search.
 */
using Aplicacion.Model;
using BelteFen;
using Globales;
using Infragistics.Documents.Report.Native;
using Infragistics.Windows.DataPresenter;
using Infragistics.Windows.DataPresenter.ExcelExporter;
using Infragistics.Windows.DockManager;
using Infragistics.Windows.Editors;
using MailKit;
using MimeKit;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Seagull.BarTender.Print;
using CalreNix;
using System;
using System.Data;
using System.Linq;
using System.Net.Mail;
using System.Transactions;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using System.Windows.Interop;
using static Aplicacion.Const;
using ApplicationCommands = System.Windows.Input.ApplicationCommands;
using Aplicacion.Interfaces;
using Aplicacion.Extensions;
using Globales.CasosUso.Precios;
using Aplicacion.Windows.Modales;
using Vintasoft;
using CalreNix.Reporting_Drarezo;
using CalreNix.Ventas;
using Microsoft.Web.WebView2.Core;
using BelteFen.CuentasGastos;
using Aplicacion.Model.Comunicacion;
using CalreNix.Reporting;
using Aplicacion.Views.Windows.Tabletas;
using Globales.Validacion;
using Aplicacion.Model.Modelos_Generales;
using System.Windows.Media.TextFormatting;
using static Aplicacion.Controls.UCListaEmailEnvio;
using System.Xml.Serialization;
using Globales.ModelosTablets;
using Upgrade;

namespace Aplicacion.Views
{
    /// <summary>
    /// Lógica de interacción para ctlAlbaranesVenta.xaml
    /// </summary>
    public partial class ctlAlbaranesVenta : UserControl, IFacturas, IFormDatos, IFormControlBarraPrincipal, IFormControl, IAñadirDocumento, IF11Lotes, IDocumentoConvertible, GlobalesClientes.IMenuAccesosDirectos, IReportePdfPorEmail, IAbono, IBotonAnularRestante, IBotonPowerBI, IBotonDesAnularRestante, IBotonExportarCombinarWord, IBotonExportarCubo, IFirmarDigitalmente, IGuardarContinuar, IFirmar, IActMasiva, IDeca
    {
        /// <summary>
        /// Releases a lot but leaves it assigned on load sheets (NoHC true). The lot comes from the
        /// grid row bound to the clicked element, and the article comes from _LineaActiva, not from
        /// the lot row, so the active line decides which article's lot is released.
        /// </summary>
        private void UCOpcionesLoteExternoEventos_LiberarLoteExceptoHojasCarga_clicked(object sender, EventArgs e)
        {
            var record = ((FrameworkElement)sender).DataContext as DataRecord;
            var loteOrigenExterno = (Alb_venta_lineas_lotes)record.DataItem;
            if (loteOrigenExterno == null) return;

            var loteDTO = new LoteDTO()
            {
                Fk_articulo = _LineaActiva.Fk_articulo,
                Lote = loteOrigenExterno.Lote,
                NoHC = true //Que filtre en hojacargas.estado <> 'AN' si no hace falta que filtre en las facturas
            };

            LiberarLote(loteDTO);
        }

        /// <summary>
        /// Same release as the handler above, but with NoHC false, so the service does not exclude
        /// load sheets and the lot is released from every document.
        /// </summary>
        private void UCOpcionesLoteExternoEventos_LiberarLoteTodosDocumentos_clicked(object sender, EventArgs e)
        {
            var record = ((FrameworkElement)sender).DataContext as DataRecord;
            var loteOrigenExterno = (Alb_venta_lineas_lotes)record.DataItem;
            if (loteOrigenExterno == null) return;

            var loteDTO = new LoteDTO()
            {
                Fk_articulo = _LineaActiva.Fk_articulo,
                Lote = loteOrigenExterno.Lote,
                NoHC = false 
            };

            LiberarLote(loteDTO);
        }

        /// <summary>
        /// Wraps the DTO in an ObjGlobal and runs the LiberarLote special operation through the
        /// service proxy. If Estado is true it shows a confirmation and stops. Otherwise the
        /// service's Mensaje is queued as an error and all pending messages are shown together.
        /// </summary>
        private void LiberarLote(LoteDTO loteDTO)
        {
            var objG = OAS.Servicio.ProxiOperacionesEspeciales(OperacionEspecial.LiberarLote, new ObjGlobal(loteDTO));

            if (objG.Estado)
            {
                MessageBox.Show("Lote liberado correctamente");
                return;
            }

            LiteralManager.LiteralList.AddError(objG.Mensaje);
            MyAppCommands.ShowAllMessages();
        }

        /// <summary>
        /// The IsKeyboardFocusWithin check lets focus move between the text box's own parts without
        /// a lookup.
        /// </summary>
        private void TxtLote_LostKeyboardFocus(object sender, KeyboardFocusChangedEventArgs e)
        {
            if (!txtLote.IsKeyboardFocusWithin)
            {
                // Looks up the lot by the current article code and the typed lot. When no lot is
                // found, the null-conditional reads set the label to null and leave Km0 unset.
                if (txtLote.Text.HasValue())
                {
                    var lote = OAS.GetLoteEntidad(uCArticuloDescripcion1.ArticuloCodigo, txtLote.Text);
                    txtLoteEtiqueta.Text = lote?.Lote_etiqueta;
                    chkKm0.IsChecked = lote?.Km0;
                }
                else
                {
                    // Clearing the lot text clears the label and sets Km0 to null, which puts the
                    // checkbox in its indeterminate state rather than unchecked.
                    txtLoteEtiqueta.Text = null;
                    chkKm0.IsChecked = null;
                }
                
            }
        }

        /// <summary>
        /// The row's Alb_venta_lineas is read from the button's DataContext, and only its Id is
        /// passed to EditarLinea. A sender outside a data record returns without doing anything.
        /// </summary>
        private void BotonEditarLinea_Click(object sender, RoutedEventArgs e)
        {

            var record = (sender as FrameworkElement)?.DataContext as DataRecord;
            if (record == null) return;
            var lin = (Alb_venta_lineas)record.DataItem;
            EditarLinea(lin.Id);
        }

        /// <summary>
        /// Hovering over the lines pane scrolls it into view and gives it focus, so keyboard input
        /// goes to the grid without a click.
        /// </summary>
        private void PaneLineasGrid_MouseEnter(object sender, MouseEventArgs e)
        {
            paneLineasGrid.BringIntoView();
            paneLineasGrid.Focus();
        }
      
        /// <summary>
        /// In-grid edits are allowed only while the active line has no article. With an article
        /// loaded, AcceptChanges false rejects the cell edit and the user is told to clear the
        /// active line first.
        /// </summary>
        private void XamDataGridLineas_EditModeEnding(object sender, Infragistics.Windows.DataPresenter.Events.EditModeEndingEventArgs e)
        {
            if (!_LineaActiva.Fk_articulo.HasValue()) { return; }


            e.AcceptChanges = false;
            MessageBox.Show("Quite la linea activa para poder editar los precios.", "Edición de lineas", MessageBoxButton.OK, MessageBoxImage.Asterisk);
            Funciones.DoEvents();
        }
        /// <summary>
        /// Tab without Shift is taken over to jump to the article line panel. Shift+Tab is left
        /// alone, so backward navigation keeps its default behaviour.
        /// </summary>
        private void TxtObservacionesInternas_KeyDown(object sender, KeyEventArgs e)
        {
            if ((e.Key == Key.Tab) && (e.KeyboardDevice.Modifiers != ModifierKeys.Shift))
            {
                e.Handled = true;
                SaltosEntrePaneles(panelLineaArticulo.Name.ToString());
            }
        }
        
        /// <summary>
        /// Signs only the first selected document. The model entity is refreshed by Serie and
        /// Numero first, so the total and the customer's identification and name come from current
        /// data. The object returned by FirmaDigitalmenteDocumento is disposed straight away.
        /// </summary>
        public void FirmarDigitalmente(object sender, ExecutedRoutedEventArgs e)
        {
            var ItemsSeleccionados = GetSerieNumeroGridSelectedSegunTab();
            if (ItemsSeleccionados != null)
            {
                var registroPpal = ItemsSeleccionados?.FirstOrDefault();
                Model.RefreshEntitatById(registroPpal.Serie, registroPpal.Numero);
                OAS.FirmaDigitalmenteDocumento(true, "AV", Model.Entitat.Serie, Model.Entitat.Numero, Model.Entitat.Total_factura, Model.Entitat.Persona.Identificacion, Model.Entitat.Persona.NombreCompletoRazonSocial).Dispose();
            }
            else
            {
                MessageBox.Show("Seleccione una fila para firmar con la tableta digital.", "Firma digital", MessageBoxButton.OK, MessageBoxImage.Asterisk);
            }
        }

        /// <summary>
        /// The reduced grids all run ComprobarRegistroGrid when a record is activated.
        /// </summary>
        private void DataGridReducido_RecordActivated(object sender, Infragistics.Windows.DataPresenter.Events.RecordActivatedEventArgs e)
        {
            ComprobarRegistroGrid();
        }

        private void DataGridReducido_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            // Marking the double-click handled stops the grid's own handling before Editar opens
            // the record.
            e.Handled = true; Editar(sender);
        }

        private void DataGridLineasReducido_RecordActivated(object sender, Infragistics.Windows.DataPresenter.Events.RecordActivatedEventArgs e)
        {
            ComprobarRegistroGrid();
        }

        private void DataGridLineasReducido_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {              
            e.Handled = true; Editar(sender);
        }

        private void DataGridReducido_CellActivated(object sender, Infragistics.Windows.DataPresenter.Events.CellActivatedEventArgs e)
        {
        }
        
        /// <summary>
        /// Handles edits in the bulk price grid. A changed value sets Selected. Returning a value
        /// to its original does not clear Selected. Lookup fields take the new value only when it
        /// exists in the cached catalogue; the accepted value then becomes the new original, so the
        /// next edit is compared with it. Otherwise the cell goes back to the last accepted value.
        /// </summary>
        private void DataGridLineasReducidoPrecio_CellUpdated(object sender, Infragistics.Windows.DataPresenter.Events.CellUpdatedEventArgs e)
        {
            // Any other field ends here, without selecting or propagating anything.
            if (!(e.Field.Name == "Precio_bruto"
                || e.Field.Name == "Selected" || e.Field.Name == "SerieFactura"
                || e.Field.Name == "Forma_pago" || e.Field.Name == "Forma_envio"
                || e.Field.Name == "Codigo_iva" || e.Field.Name == "Valor_dto1"
                || e.Field.Name == "Valor_dto2" || e.Field.Name == "Promocion"
                || e.Field.Name == "DescTipo_calculo_dto1" || e.Field.Name == "DescTipo_calculo_dto2")) return;

            if (!(e.Record.DataItem is DTO_V_AlbaranesVentaLineasPrecio linea)) return;

            if (e.Field.Name == "Precio_bruto")
            {
                if (linea.Precio_bruto != linea.Precio_bruto_original) linea.Selected = true;
            }
            else if (e.Field.Name == "SerieFactura")
            {
                if (linea.SerieFactura != linea.SerieFactura_original)
                {
                    // The series is upper-cased before the lookup, so typing "fa" matches a
                    // catalogue series "FA" and the cell shows "FA".
                    linea.SerieFactura = linea.SerieFactura.ToUpper();
                    if (OAS.colSeriesFacturasVenta.Any(x => x.Serie == linea.SerieFactura))
                    {
                        linea.Selected = true;
                        linea.SerieFactura_original = linea.SerieFactura;
                    }
                    else
                    {
                        linea.SerieFactura = linea.SerieFactura_original;
                    }
                    // The invoice series applies to the whole document, so the accepted or
                    // restored value is copied to every row with the same Serie and Numero.
                    V_AlbVentaLineasPrecioModel.ColDatos.Where(x => x.Serie == linea.Serie && x.Numero == linea.Numero).ToList().ForEach(x => x.SerieFactura = linea.SerieFactura);
                }
            }
            else if (e.Field.Name == "Forma_pago")
            {
                // Payment method follows the same accept-or-revert rule. Its description is then
                // re-read from the catalogue, so it always matches whichever code remains.
                if (linea.Forma_pago != linea.Forma_pago_original)
                {
                    if (OAS.colFormasPago.Any(x => x.Codigo == linea.Forma_pago))
                    {
                        linea.Selected = true;
                        linea.Forma_pago_original = linea.Forma_pago;
                    }
                    else
                    {
                        linea.Forma_pago = linea.Forma_pago_original;
                    }
                    linea.DescFormaPago = OAS.colFormasPago.FirstOrDefault(x => x.Codigo == linea.Forma_pago)?.Descripcion;

                    // Both the code and the description are copied to the sibling rows of the same
                    // document.
                    V_AlbVentaLineasPrecioModel.ColDatos.Where(x => x.Serie == linea.Serie && x.Numero == linea.Numero).ToList().ForEach(x => { x.Forma_pago = linea.Forma_pago; x.DescFormaPago = linea.DescFormaPago; });
                    V_AlbVentaLineasPrecioModel.ColDatos.Where(x => x.Serie == linea.Serie && x.Numero == linea.Numero).ToList().ForEach(x => x.Forma_pago = linea.Forma_pago);
                }
            }
            else if (e.Field.Name == "Forma_envio")
            {
                // Shipping method works like payment method: it is validated, the description is
                // refreshed, and the code and description are copied to every row of the document.
                if (linea.Forma_envio != linea.Forma_envio_original)
                {
                    if (OAS.colFormasEnvio.Any(x => x.Codigo == linea.Forma_envio))
                    {
                        linea.Selected = true;
                        linea.Forma_envio_original = linea.Forma_envio;
                    }
                    else
                    {
                        linea.Forma_envio = linea.Forma_envio_original;
                    }
                    linea.DescFormaEnvio = OAS.colFormasEnvio.FirstOrDefault(x => x.Codigo == linea.Forma_envio)?.Descripcion;

                    V_AlbVentaLineasPrecioModel.ColDatos.Where(x => x.Serie == linea.Serie && x.Numero == linea.Numero).ToList().ForEach(x => { x.Forma_envio = linea.Forma_envio; x.DescFormaEnvio = linea.DescFormaEnvio; });
                }
            }
            else if (e.Field.Name == "Codigo_iva")
            {
                // The tax code is cast to int? to compare with the catalogue codes. Unlike series,
                // payment and shipping, it is not copied to other rows, so each line keeps its own
                // tax code.
                if (linea.Codigo_iva != linea.Codigo_iva_original)
                {
                    if (OAS.colIvasEntidad.Any(x => x.Codigo == (int?)linea.Codigo_iva))
                    {
                        linea.Selected = true;
                        linea.Codigo_iva_original = linea.Codigo_iva;
                    }
                    else
                    {
                        linea.Codigo_iva = linea.Codigo_iva_original;
                    }
                    linea.DescIVA = OAS.colIvasEntidad.FirstOrDefault(x => x.Codigo == (int?)linea.Codigo_iva)?.Descripcion;
                }
            }
            else if (e.Field.Name == "Valor_dto1")
            {
                // A discount change selects the row only if it differs from the loaded value.
                if (linea.Valor_dto1 != linea.Valor_dto1_original) linea.Selected = true;
            }
            else if (e.Field.Name == "Valor_dto2")
            {
                if (linea.Valor_dto2 != linea.Valor_dto2_original) linea.Selected = true;
            }
            else if (e.Field.Name == "Promocion")
            {
                // Any toggle of Promocion selects the row.
                linea.Selected = true;
                if (linea.Promocion)
                {
                    linea.Observaciones = "PROMOCION.";
                }
                else
                {
                    // Unchecking clears the observations only when they hold the promotion text,
                    // with or without the final period, so other text the user typed is kept.
                    if (linea.Observaciones == "PROMOCION." || linea.Observaciones == "PROMOCION")
                    {
                        linea.Observaciones = "";
                    }
                }
            }
            else if (e.Field.Name == "DescTipo_calculo_dto1")
            {
                // Accepts a letter, the full name in any case, or the digit, and normalises it to
                // a byte code and its canonical name. For example, "p" upper-cases to "P", giving
                // code 1 and "Porcentaje"; "2" gives code 2 and "ImportePorUnidad". Unrecognised
                // text falls back to code 0 and "Importe". An empty cell changes nothing and does
                // not select the row.
                if (linea.DescTipo_calculo_dto1.HasValue())
                {
                    if (linea.DescTipo_calculo_dto1.ToUpper() == "I" || linea.DescTipo_calculo_dto1.ToUpper() == "Importe".ToUpper() || linea.DescTipo_calculo_dto1 == "0")
                    {
                        linea.Tipo_calculo_dto1 = (byte)0;
                        linea.DescTipo_calculo_dto1 = "Importe";
                    }
                    else if (linea.DescTipo_calculo_dto1.ToUpper() == "P" || linea.DescTipo_calculo_dto1.ToUpper() == "Porcentaje".ToUpper() || linea.DescTipo_calculo_dto1 == "1")
                    {
                        linea.Tipo_calculo_dto1 = (byte)1;
                        linea.DescTipo_calculo_dto1 = "Porcentaje";
                    }
                    else if (linea.DescTipo_calculo_dto1.ToUpper() == "U" || linea.DescTipo_calculo_dto1.ToUpper() == "ImportePorUnidad".ToUpper() || linea.DescTipo_calculo_dto1 == "2")
                    {
                        linea.Tipo_calculo_dto1 = (byte)2;
                        linea.DescTipo_calculo_dto1 = "ImportePorUnidad";
                    }
                    else
                    {
                        linea.Tipo_calculo_dto1 = (byte)0;
                        linea.DescTipo_calculo_dto1 = "Importe";
                    }
                    linea.Selected = true;
                }
            }
            else if (e.Field.Name == "DescTipo_calculo_dto2")
            {
                // Same normalisation as the first discount type, applied to the second discount's
                // calculation type.
                if (linea.DescTipo_calculo_dto2.HasValue())
                {
                    if (linea.DescTipo_calculo_dto2.ToUpper() == "I" || linea.DescTipo_calculo_dto2.ToUpper() == "Importe".ToUpper() || linea.DescTipo_calculo_dto2 == "0")
                    {
                        linea.Tipo_calculo_dto2 = (byte)0;
                        linea.DescTipo_calculo_dto2 = "Importe";
                    }
                    else if (linea.DescTipo_calculo_dto2.ToUpper() == "P" || linea.DescTipo_calculo_dto2.ToUpper() == "Porcentaje".ToUpper() || linea.DescTipo_calculo_dto2 == "1")
                    {
                        linea.Tipo_calculo_dto2 = (byte)1;
                        linea.DescTipo_calculo_dto2 = "Porcentaje";
                    }
                    else if (linea.DescTipo_calculo_dto2.ToUpper() == "U" || linea.DescTipo_calculo_dto2.ToUpper() == "ImportePorUnidad".ToUpper() || linea.DescTipo_calculo_dto2 == "2")
                    {
                        linea.Tipo_calculo_dto2 = (byte)2;
                        linea.DescTipo_calculo_dto2 = "ImportePorUnidad";
                    }
                    else
                    {
                        linea.Tipo_calculo_dto2 = (byte)0;
                        linea.DescTipo_calculo_dto2 = "Importe";
                    }
                    linea.Selected = true;
                }
            }

            // Every row of the edited document takes this row's Selected state, so whole documents
            // are selected for the update together. The update button's enabled state is then
            // re-evaluated.
            V_AlbVentaLineasPrecioModel.ColDatos.Where(x => x.Serie == linea.Serie && x.Numero == linea.Numero).ToList().ForEach(x => x.Selected = linea.Selected);
            V_AlbVentaLineasPrecioModel.btnActPreciosIsEnabled_NotifyPropertyChanged();

            // Builds a synthetic Return key event and passes it to IntroEnDataGrid, which treats
            // it as if the user pressed Enter after the edit.
            var args = new KeyEventArgs(Keyboard.PrimaryDevice, new HwndSource(0, 0, 0, 0, 0, "", IntPtr.Zero), 0, Key.Return);
            OAS.IntroEnDataGrid(DataGridLineasReducidoPrecio, args);
        }

        private void BtnActPrecios_Click(object sender, RoutedEventArgs e)
        {
            // If the update succeeds, Busqueda reloads the grid so the new values and originals
            // come from the data source. If it fails, only the messages the model queued are
            // shown, and the edits stay in the grid.
            if (V_AlbVentaLineasPrecioModel.ActualizaPrecioAlbaranesYFactura())
            {
                Busqueda();
            }
            else
            {
                MyAppCommands.ShowAllMessages();
            }
            
        }
        
        /// <summary>
        /// Opens a query of advance-payment invoices for the row's customer. It keeps only invoices
        /// flagged as advance payment, in series marked for advance collection, with a positive
        /// total and no final invoice series, and from the row's company when one is set. Single
        /// quotes in the customer code are doubled so the value stays a literal inside the SQL
        /// filter.
        /// </summary>
        private void btnBusquedaFA_Click(object sender, RoutedEventArgs e)
        {
            var record = (sender as FrameworkElement)?.DataContext as DataRecord;
            DTO_V_AlbaranesVentaLineasPrecio Lin = (DTO_V_AlbaranesVentaLineasPrecio)record.DataItem;

            frmConsulta frmconsulta = new frmConsulta();
            
            // Búsqueda facturas CA
            var consulta = frmconsulta.consulta(new string[] { "Serie", "Numero", "Fecha_hora", "Total_factura"}, new string[] { "Serie", "Número", "Fecha", "Total Importe" }, "facturas_venta", "AND Factura_cobro_anticipado=1\r\n                AND Serie IN (SELECT Serie FROM Series_facturas_venta WHERE Serie_cobros_anticipados = 1)\r\n                AND Total_factura > 0\r\n                AND ISNULL(Serie_factura_final, '') = ''\r\n                AND Codigo_cliente = '" + Lin.Codigo_cliente?.Replace("'", "''") + "'" + (Lin.Fk_empresa.HasValue ? $" AND Fk_empresa = {Lin.Fk_empresa}" : ""));
            FacturaMinificadaDTO NewUnits = new FacturaMinificadaDTO();
            // An empty result means the query was left without a choice and nothing changes. An
            // empty first column clears the linked invoice without selecting the row. Otherwise
            // Serie, Numero, Fecha_hora and Total_factura are read in the order the columns were
            // requested.
            if (consulta.Any())
            {
                if (consulta[0] == "")
                {
                    Lin.FacturaCA = null;
                }
                else
                {
                    NewUnits.Serie = consulta[0];
                    NewUnits.Numero = consulta[1].ToLong();
                    NewUnits.Fecha_hora = consulta[2].ToDateTime();
                    NewUnits.Importe_total_factura = consulta[3].ToDecimal();

                    Lin.FacturaCA = NewUnits;
                    Lin.Selected = true;
                }

                // The linked invoice and the selection state are copied to every row of the same
                // document.
                V_AlbVentaLineasPrecioModel.ColDatos.Where(x => x.Serie == Lin.Serie && x.Numero == Lin.Numero).ToList().ForEach(x => x.FacturaCA = Lin.FacturaCA);
                V_AlbVentaLineasPrecioModel.ColDatos.Where(x => x.Serie == Lin.Serie && x.Numero == Lin.Numero).ToList().ForEach(x => x.Selected = Lin.Selected);
            }
        }

        /// <summary>
        /// F12 in the invoice cell runs the same search as the button. The record is resolved from
        /// the sender's DataContext, and the event args are not used.
        /// </summary>
        private void FA_FocusSite_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.F12)
            {
                btnBusquedaFA_Click(sender, null);
            }
        }
        
        /// <summary>
        /// Save-and-continue command handler; it calls GuardarDato with its first two flags false
        /// and the third true.
        /// </summary>
        public void GuardarYContinuar(object sender, ExecutedRoutedEventArgs e)
        {
            GuardarDato(false, false, true);
        }

        /// <summary>
        /// The price grid runs the same record check as the other reduced grids when a row is
        /// activated.
        /// </summary>
        private void DataGridLineasReducidoPrecio_RecordActivated(object sender, Infragistics.Windows.DataPresenter.Events.RecordActivatedEventArgs e)
        {
            ComprobarRegistroGrid();
        }
    }
}
