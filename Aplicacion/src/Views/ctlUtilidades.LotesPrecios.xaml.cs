/*
 * Button and combo handlers of the ctlUtilidades user control for batch maintenance of lots, lot
 * prices and document series. The document-type combo fills five series combos from the matching
 * series collection held by OAS. Three batch buttons share one pattern: a first special operation
 * returns the ids in a date range, and a second operation then runs once per id while the PB
 * progress bar advances and UI events are pumped between calls. Lot-code normalization runs in two
 * steps, a read-only-style report shown in a text box and an execution step that first requires a
 * Yes confirmation. Both normalization steps show a wait cursor, reset it in a finally block, and
 * route exceptions to LiteralList followed by MyAppCommands.ShowAllMessages.
 */
using ExcelUG;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Text;
using System.Windows.Controls;
using System.Windows.Input;
using Infragistics.Windows.OutlookBar;
using Infragistics.Windows.Helpers;
using Infragistics.Windows.DockManager;
using Infragistics.Windows.Ribbon;
using Infragistics.Windows.ToolbarsManager;
using Infragistics.Windows.Ribbon.Events;
using Infragistics.Controls.Interactions;
using System.Data;
using ClosedXML.Excel;
using Infragistics.Controls.Editors;
using Infragistics.Windows.Controls.Events;
using Aplicacion.ViewModel;
using Microsoft.Practices.ServiceLocation;
using BelteFen;
using Infragistics.Windows.DataPresenter;
using Infragistics.Windows.DataPresenter.Events;
using CalreNix;
using System.Windows.Threading;
using Globales;

namespace Aplicacion.Views
{
    /// <summary>
    /// Interaction logic for ctlUtilidades.xaml
    /// </summary>
    public partial class ctlUtilidades : UserControl, IRetornaObjGlobal, IFormControl
    {
        #region Eventos de Controles

        private void CboTipoDocumentoCambioNum_OnSelectionChanged(object sender, Infragistics.Controls.Editors.SelectionChangedEventArgs e)
        {
            // Returns early if either of these combo fields is still null, so the handler does
            // nothing while the controls are not yet available; only these two of the five series
            // combos are checked.
            if (cboTipoDocumentoCambioNum == null || cboSerieAlbVentaOrigen == null)
                return;
            // If the selected item is not a ColCombo (or nothing is selected), the method returns
            // and the series combos keep whatever list they had before.
            ColCombo cbo = cboTipoDocumentoCambioNum.SelectedItem as ColCombo;
            if (cbo == null)
                return;
            // Starts empty so that a code not handled by the switch falls to default and leaves
            // every series combo bound to an empty list, clearing their options.
            List<SerieDescripcion> colSeries = new List<SerieDescripcion>();
            // Each document code picks one OAS series collection and projects it into new
            // SerieDescripcion items carrying only Serie and Descripcion; for example "AV" reads
            // colSeriesAlbaranesVenta and "LIQ" reads colSeriesLiquidacion.
            switch (cbo.strCodigo)
            {
                case "FS":
                    colSeries = OAS.colSeriesFactVentaSimpl.Select(x => new SerieDescripcion
                    {
                        Serie = x.Serie,
                        Descripcion = x.Descripcion
                    }).ToList();
                    break;
                case "FV":
                    colSeries = OAS.colSeriesFacturasVenta.Select(x => new SerieDescripcion
                    {
                        Serie = x.Serie,
                        Descripcion = x.Descripcion
                    }).ToList();
                    break;
                case "AV":
                    colSeries = OAS.colSeriesAlbaranesVenta.Select(x => new SerieDescripcion
                    {
                        Serie = x.Serie,
                        Descripcion = x.Descripcion
                    }).ToList();
                    break;
                case "PV":
                    colSeries = OAS.colSeriesPedidosVenta.Select(x => new SerieDescripcion
                    {
                        Serie = x.Serie,
                        Descripcion = x.Descripcion
                    }).ToList();
                    break;
                case "PR":
                    colSeries = OAS.colSeriesPresupuestosVenta.Select(x => new SerieDescripcion
                    {
                        Serie = x.Serie,
                        Descripcion = x.Descripcion
                    }).ToList();
                    break;
                case "FC":
                    colSeries = OAS.colSeriesFacturasCompra.Select(x => new SerieDescripcion
                    {
                        Serie = x.Serie,
                        Descripcion = x.Descripcion
                    }).ToList();
                    break;
                case "AC":
                    colSeries = OAS.colSeriesAlbaranesCompra.Select(x => new SerieDescripcion
                    {
                        Serie = x.Serie,
                        Descripcion = x.Descripcion
                    }).ToList();
                    break;
                case "PC":
                    colSeries = OAS.colSeriesPedidosCompra.Select(x => new SerieDescripcion
                    {
                        Serie = x.Serie,
                        Descripcion = x.Descripcion
                    }).ToList();
                    break;
                case "EX":
                    colSeries = OAS.colSeriesExpedientes.Select(x => new SerieDescripcion
                    {
                        Serie = x.Serie,
                        Descripcion = x.Descripcion
                    }).ToList();
                    break;
                case "LIQ":
                    colSeries = OAS.colSeriesLiquidacion.Select(x => new SerieDescripcion
                    {
                        Serie = x.Serie,
                        Descripcion = x.Descripcion
                    }).ToList();
                    break;
                case "CP":
                    colSeries = OAS.colSeriesCopages.Select(x => new SerieDescripcion
                    {
                        Serie = x.Serie,
                        Descripcion = x.Descripcion
                    }).ToList();
                    break;
                case "AL":
                    colSeries = OAS.colSeriesAlbLiqNoCerradas.Select(x => new SerieDescripcion
                    {
                        Serie = x.Serie,
                        Descripcion = x.Descripcion
                    }).ToList();
                    break;
                default:
                    break;
            }
            // The same list instance is bound to all five combos (four in this chained assignment
            // plus cboSerieCambioLote), so they all offer identical series for the chosen document
            // type.
            cboSerieAlbVentaOrigen.ItemsSource
                = cboSerieAlbVentaDestino.ItemsSource = cboSerieAlbVentaOrigenMasivo.ItemsSource
                = cboSerieAlbVentaDestinoMasivo.ItemsSource = colSeries;
            cboSerieCambioLote.ItemsSource = colSeries;
        }
        private void btnActualizarLotePorDefectoATodo_Click(object sender, RoutedEventArgs e)
        {
            // Success shows a fixed confirmation text; any failure shows the message returned in
            // the ObjGlobal.
            ObjGlobal objGlobal = Presenter.LotePorDefectoATodo();
            if (objGlobal.Estado == true)
                MessageBox.Show(string.Format("Actualización realizada correctamente"));
            else
                MessageBox.Show(objGlobal.Mensaje);
        }

        private void btnLoteRepVariedades_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Counters for successful and failed per-id calls, reported together when the loop
                // ends.
                int iCreado = 0;
                int iNoCreado = 0;
                FiltroBusquedaServicio filtroBusquedaServicio = new FiltroBusquedaServicio();
                filtroBusquedaServicio.FechaInicio = dteFechaDesdeLoteRepVariedades.Fecha;
                filtroBusquedaServicio.FechaFin = dteFechaHastaLoteRepVariedades.Fecha;
                // First phase: the date range from the two date editors is sent as a filter and
                // the service answers with the ids to process.
                ObjGlobal objObtenerIds = OAS.Servicio.ProxiOperacionesEspeciales(OperacionEspecial.GENERAR_LOTES_REPLANTACION_FECHA_TODAS_IDS, new ObjGlobal(filtroBusquedaServicio));
                if (objObtenerIds.Estado)
                {
                    // The ids come back serialized inside the ObjGlobal and are turned into a list
                    // of Guid here.
                    List<Guid> lstIds = objObtenerIds.DeSerializa<List<Guid>>();
                    if (lstIds.Count > 0)
                    {
                        // The bar is reset and sized to the id count, and each iteration adds one,
                        // so with 40 ids it fills after exactly 40 calls.
                        PB.Value = 0; 
                        PB.Maximum = lstIds.Count();
                        foreach (Guid item in lstIds)
                        {
                            //Para cada Id obtenido llamamos a tu función
                            ObjGlobal objGenerar = OAS.Servicio.ProxiOperacionesEspeciales(OperacionEspecial.GENERAR_LOTES_REPLANTACION_FECHA_TODAS, new ObjGlobal(item));
                            // A failed id does not stop the loop; it is counted as an error and
                            // processing continues with the next id.
                            if(objGenerar.Estado)
                                iCreado++;
                            else
                                iNoCreado++;
                            PB.Value++;
                            // The loop runs on the UI thread, so pumping events here is what lets
                            // the progress bar repaint between service calls.
                            Funciones.DoEvents();
                        }
                        // Reports both totals, for example 38 generated and 2 errors out of 40
                        // ids.
                        MessageBox.Show("Generados: " + iCreado + "\r\nErrores: " + iNoCreado);
                    }
                    else
                    {
                        MessageBox.Show("No hay ningún Lote con ese filtro");
                    }
                }
                else
                {
                    // If the id query itself fails, nothing is processed and the service's message
                    // is shown with an "Error" title.
                    MessageBox.Show(objObtenerIds.Mensaje, "Error");                   
                }

            }
            catch (Exception ex)
            {
                // The text shown is the exception's message, followed by the inner exception's
                // message after a carriage return when there is one.
                MessageBox.Show(String.Concat(ex.Message, ex.InnerException == null ? String.Empty : "\r" + ex.InnerException.Message));
            }
        }

        // Botón que pone a PMP todos los movimientos de lote con precio = 0 en un rango de fechas
        private void btnPrecioCeroAPmp_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Only successes are counted here; failed ids still advance the progress bar but
                // do not appear in the final message.
                int iCreado = 0;
                FiltroBusquedaServicio filtroBusquedaServicio = new FiltroBusquedaServicio();
                filtroBusquedaServicio.FechaInicio = dteFechaDesdePrecioCeroAPmp.Fecha;
                filtroBusquedaServicio.FechaFin = dteFechaHastaPrecioCeroAPmp.Fecha;
                // Asks for the ids of lot movements with zero price inside the date range taken
                // from this button's own pair of date editors.
                ObjGlobal objObtenerIds = OAS.Servicio.ProxiOperacionesEspeciales(OperacionEspecial.OBTENER_IDS_CON_PRECIO_CERO_CON_LOTE, new ObjGlobal(filtroBusquedaServicio));
                if (objObtenerIds.Estado)
                {
                    List<Guid> lstIds = objObtenerIds.DeSerializa<List<Guid>>();
                    if (lstIds.Count > 0)
                    {
                        PB.Value = 0; 
                        PB.Maximum = lstIds.Count();
                        foreach (Guid item in lstIds)
                        {
                            //Para cada Id obtenido llamamos a la función que pone a PMP el movmiento
                            ObjGlobal objGenerar = OAS.Servicio.ProxiOperacionesEspeciales(OperacionEspecial.CONVERTIR_A_PMP_PRECIO_CERO, new ObjGlobal(item));
                            // A failed conversion is silently skipped, so "Actualizados" can be
                            // lower than the number of ids without any error being reported.
                            if(objGenerar.Estado)
                                iCreado++;
                            PB.Value++;
                            Funciones.DoEvents();
                        }
                        MessageBox.Show("Actualizados: " + iCreado + "\r\n");
                    }
                    else
                    {
                        MessageBox.Show("No hay ningún movimiento con ese filtro");
                    }
                }
                else
                {
                    MessageBox.Show(objObtenerIds.Mensaje, "Error");                   
                }

            }
            catch (Exception ex)
            {
                // Shows the exception message, followed by the inner exception's message after a
                // carriage return when one exists.
                MessageBox.Show(String.Concat(ex.Message, ex.InnerException == null ? String.Empty : "\r" + ex.InnerException.Message));
            }
        }

        // Botón que pone a ultima factura todos los movimientos de lote con precio = 0 en un rango de fechas
        private void btnPrecioAjustesInventarioAUltimaCompra_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                int iCreado = 0;
                FiltroBusquedaServicio filtroBusquedaServicio = new FiltroBusquedaServicio();
                // Reads the same two date editors as btnPrecioCeroAPmp_Click, so both buttons
                // operate on one shared date range.
                filtroBusquedaServicio.FechaInicio = dteFechaDesdePrecioCeroAPmp.Fecha;
                filtroBusquedaServicio.FechaFin = dteFechaHastaPrecioCeroAPmp.Fecha;
                // The id query selects inventory adjustments with lots and zero price, and the
                // per-id operation below prices each one from the last purchase invoice.
                ObjGlobal objObtenerIds = OAS.Servicio.ProxiOperacionesEspeciales(OperacionEspecial.OBTENER_IDS_DE_AJUSTES_DE_INVENTARIO_CON_PRECIO_CERO_CON_LOTE_Y_QUE_NO_SE_PUEDEN_ACTUALIZAR_POR_ULTIMA_FACTURA, new ObjGlobal(filtroBusquedaServicio));
                if (objObtenerIds.Estado)
                {
                    List<Guid> lstIds = objObtenerIds.DeSerializa<List<Guid>>();
                    if (lstIds.Count > 0)
                    {
                        PB.Value = 0; 
                        PB.Maximum = lstIds.Count();
                        foreach (Guid item in lstIds)
                        {
                            //Para cada Id obtenido llamamos a la función que pone el precio de la última factura de compra al movimiento
                            ObjGlobal objGenerar = OAS.Servicio.ProxiOperacionesEspeciales(OperacionEspecial.AJUSTES_INVENTARIO_CON_LOTES_CON_PRECIO_CERO_ACTUALIZAR_POR_ULTIMA_FACTURA_COMPRA, new ObjGlobal(item));
                            // As in the PMP button, only successful updates are counted; failures
                            // just advance the progress bar.
                            if(objGenerar.Estado)
                                iCreado++;
                            PB.Value++;
                            Funciones.DoEvents();
                        }
                        MessageBox.Show("Actualizados: " + iCreado + "\r\n");
                    }
                    else
                    {
                        MessageBox.Show("No hay ningún movimiento con ese filtro");
                    }
                }
                else
                {
                    MessageBox.Show(objObtenerIds.Mensaje, "Error");                   
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(String.Concat(ex.Message, ex.InnerException == null ? String.Empty : "\r" + ex.InnerException.Message));
            }
        }

        // Normalizar códigos de lote (mayúsculas + recorte de espacios). Primero el informe.
        private void btnNormalizarLotesInforme_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // The wait cursor is set before the service call and cleared in finally, so it is
                // restored even when the call throws.
                Mouse.OverrideCursor = Cursors.Wait;
                // The report is fetched through OAS.Uow and formatted straight into the result
                // text box, replacing any earlier text.
                NormalizacionLotesInformeDto informe = OAS.Uow.OperacionesEspeciales.NORMALIZAR_LOTES_INFORME();
                this.txtNormalizarLotesResultado.Text = FormatearInformeNormalizacionLotes(informe);
            }
            catch (Exception ex)
            {
                // Errors are queued in the literal list and then shown together, instead of
                // through a plain MessageBox as in the batch buttons.
                Aplicacion.Extensions.LiteralManager.LiteralList.AddError(ex.Message);
                MyAppCommands.ShowAllMessages();
            }
            finally
            {
                Mouse.OverrideCursor = null;
            }
        }

        private static string FormatearInformeNormalizacionLotes(NormalizacionLotesInformeDto informe)
        {
            // The short message is returned only when there are no rows to normalize and no
            // collisions; zero rows with collisions still produces the full report.
            if (informe.TotalFilasANormalizar == 0 && !informe.Colisiones.Any())
                return "No hay nada que normalizar: todos los lotes están en mayúsculas y sin espacios en los extremos.";

            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            // The first line carries the overall row total, followed by one line per table and
            // column.
            sb.AppendLine(string.Format("FILAS A NORMALIZAR: {0}", informe.TotalFilasANormalizar));
            foreach (NormalizacionLotesTablaDto tabla in informe.Tablas)
            {
                // For table X, column Y, 3 rows and examples a and b, this appends " - X.Y: 3
                // filas (ej.: a, b)".
                sb.AppendLine(string.Format(" - {0}.{1}: {2} filas (ej.: {3})", tabla.Tabla, tabla.Columna, tabla.Filas, string.Join(", ", tabla.Ejemplos)));
            }
            // The collision section, separated by a blank line, is added only when the master has
            // codes that would merge after normalization.
            if (informe.Colisiones.Any())
            {
                sb.AppendLine();
                sb.AppendLine(string.Format("LOTES DUPLICADOS DEL MAESTRO QUE SE FUSIONARÁN: {0}", informe.Colisiones.Count));
                foreach (NormalizacionLotesColisionDto colision in informe.Colisiones)
                {
                    // Each original code is quoted and joined with " + "; for article 7 with codes
                    // " ab" and "AB" the line reads " - Artículo 7: ' ab' + 'AB' -> 'AB'".
                    sb.AppendLine(" - Artículo " + colision.Fk_articulo + ": " + string.Join(" + ", colision.LotesOriginales.Select(x => "'" + x + "'")) + " -> '" + colision.LoteNormalizado + "'");
                }
            }
            return sb.ToString();
        }

        private void btnNormalizarLotesEjecutar_Click(object sender, RoutedEventArgs e)
        {
            MessageBoxResult confirmacion = MessageBox.Show(
                "Se normalizarán TODOS los códigos de lote de la base de datos (mayúsculas + recorte de espacios en los extremos) y se fusionarán los lotes duplicados del maestro.\r\n\r\n¿Ha revisado antes el informe y dispone de copia de seguridad?",
                "Confirmación", MessageBoxButton.YesNo, MessageBoxImage.Warning);
            // Any answer other than Yes returns before the service is called, so nothing is
            // changed without explicit confirmation.
            if (confirmacion != MessageBoxResult.Yes)
                return;
            try
            {
                Mouse.OverrideCursor = Cursors.Wait;
                // Execution returns a message, a success flag and the per-table row counts that
                // were changed.
                NormalizacionLotesResultadoDto resultado = OAS.Uow.OperacionesEspeciales.NORMALIZAR_LOTES_EJECUTAR();
                System.Text.StringBuilder sb = new System.Text.StringBuilder();
                // The result text lists the message first and then one line per table and column
                // with its row count, without the examples the report includes.
                sb.AppendLine(resultado.Mensaje);
                foreach (NormalizacionLotesTablaDto tabla in resultado.Tablas)
                {
                    sb.AppendLine(string.Format(" - {0}.{1}: {2} filas", tabla.Tabla, tabla.Columna, tabla.Filas));
                }
                // The text box is filled before the popup and regardless of Estado, so per-table
                // counts stay visible even when the execution reports a failure.
                this.txtNormalizarLotesResultado.Text = sb.ToString();
                // Estado only chooses between a plain information box and an error box with the
                // "ERROR" title and error icon.
                if (resultado.Estado)
                    MessageBox.Show(resultado.Mensaje, "Normalización de lotes");
                else
                    MessageBox.Show(resultado.Mensaje, "ERROR", MessageBoxButton.OK, MessageBoxImage.Error);
            }
            catch (Exception ex)
            {
                Aplicacion.Extensions.LiteralManager.LiteralList.AddError(ex.Message);
                MyAppCommands.ShowAllMessages();
            }
            finally
            {
                // Restores the default cursor whether the execution succeeded, failed or threw.
                Mouse.OverrideCursor = null;
            }
        }
        #endregion
    }
}
