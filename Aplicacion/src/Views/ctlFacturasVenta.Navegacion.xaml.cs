/*
 * Handles keyboard, focus and mouse events for the sales invoice editor. Tab and Shift+Tab
 * handlers on the edge controls of each panel call SaltosEntrePaneles, which uses the order and
 * tab-stop settings in _panelesConfig to move focus to another dock pane. When a price, discount
 * or commission editor loses focus, cambioValorOImporte recalculates the active line. Bultos and
 * Cantidad of _LineaActiva are kept in step through the article's Cantidad_por_bulto, and the
 * tariff is refreshed when the Tarifas_cantidad_ventas parameter is on. The handlers share the
 * invoice in _DatoActivo, the line being edited in _LineaActiva and the state in ESTADO.Flag;
 * several steps do nothing while that state is NO_VALIDO.
 */
using BelteFen;
using CalreNix;
using AgrocoopLogica;
using MilaRo;
using Aplicacion.Controls;
using Aplicacion.Controls.AsistenteConsultas;
using Aplicacion.Controls.Infra.Asiento;
using Aplicacion.Interfaces;
using Aplicacion.Utilidades;
using Globales;
using Globales.Entorno;
using GlobalesClientes;
using Infragistics.Windows.DataPresenter;
using Infragistics.Windows.DockManager;
using Infragistics.Windows.DockManager.Events;
using Infragistics.Windows.Editors;
using Infragistics.Windows.Editors.Events;
using Infragistics.Windows.Reporting;
using Microsoft.Web.WebView2.Core;
using Microsoft.Web.WebView2.Wpf;
using MimeKit;
using Newtonsoft.Json;
using OASCore.Users;
using Requesters;
using Seagull.BarTender.Print;
using Seagull.BarTender.PrintingExceptions;
using System;
using System.Data;
using System.Linq;
using System.Net.Http;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Shell;
using static Globales.rest.PrintersAPI;
using ExcelUtilidades;
using RestSharp;
using System.Windows.Threading;
using Image = System.Drawing.Image;
using ComboBox = System.Windows.Controls.ComboBox;
using Infragistics.Controls.Editors;
using static Aplicacion.Controls.Infra.Asiento.ctlAsisPlPago;
using Aplicacion.Views.dlg;

namespace Aplicacion.Views
{
    /// <summary>
    /// Lógica de interacción para ctlFacturasVenta.xaml
    /// </summary>
    public partial class ctlFacturasVenta : UserControl, IFacturas, IFormDatos, IFormControlBarraPrincipal, IAñadirDocumento, IMenuAccesosDirectos, IReportePdfPorEmail, IAbono, IFormControlConMasivo, IActMasiva, IBotonExportarCombinarWord, IMailing, IBotonPowerBI, IFirmarDigitalmente, IGuardarContinuar
    {
        // Para saltar el focus entre paneles
        private void txtObservaciones_KeyDown(object sender, System.Windows.Input.KeyEventArgs e)
        {
            // Only a plain Tab, without Shift, leaves the notes box for the next panel after the
            // article-line panel; Shift+Tab keeps the default traversal.
            if (e.Key == System.Windows.Input.Key.Tab)
            {
                if (e.KeyboardDevice.Modifiers != System.Windows.Input.ModifierKeys.Shift)
                {
                    SaltosEntrePaneles(panelLineaArticulo.Name.ToString(), false);
                }
            }
        }

        /// <summary>
        /// LostKeyboardFocus also fires when focus moves between the editor's own inner parts, so
        /// the line is recalculated only once focus has left the editor entirely.
        /// </summary>
        private void dblValorDtoImporte2_LostKeyboardFocus(object sender, KeyboardFocusChangedEventArgs e)
        {
            if (dblValorDtoImporte2.IsKeyboardFocusWithin == false)
                cambioValorOImporte();
        }

        /// <summary>
        /// The price is compared with Aux_precio_anterior so the line is recalculated only when the
        /// gross price really changed: a previous 10 left at 10 does nothing, and 10 changed to 12
        /// recalculates.
        /// </summary>
        private void dblPrecioBruto_LostKeyboardFocus(object sender, KeyboardFocusChangedEventArgs e)
        {
            if (dblPrecioBruto.IsKeyboardFocusWithin == false)
            {
                if (_LineaActiva.Aux_precio_anterior != dblPrecioBruto.Value.ToDecimal())
                    cambioValorOImporte();
            }
        }

        /// <summary>
        /// This handler and the ones below recalculate on every loss of focus, with no change
        /// check.
        /// </summary>
        private void cboTipoDtoImporte2_LostKeyboardFocus(object sender, KeyboardFocusChangedEventArgs e)
        {
            cambioValorOImporte();
        }

        private void dblValorComision1_LostKeyboardFocus(object sender, KeyboardFocusChangedEventArgs e)
        {
            cambioValorOImporte();
        }
        private void cboTipoComision_LostKeyboardFocus(object sender, KeyboardFocusChangedEventArgs e)
        {
            cambioValorOImporte();
        }
        private void dblValorComision2_LostKeyboardFocus(object sender, KeyboardFocusChangedEventArgs e)
        {
            cambioValorOImporte();
        }

        private void dblValorDtoImporte1_LostKeyboardFocus(object sender, KeyboardFocusChangedEventArgs e)
        {
            cambioValorOImporte();
        }

        private void dblImporteNeto_LostKeyboardFocus(object sender, KeyboardFocusChangedEventArgs e)
        {
            cambioValorOImporte();
        }

        private void dblPrecioNeto_LostKeyboardFocus(object sender, KeyboardFocusChangedEventArgs e)
        {
            cambioValorOImporte();
        }
        private void dblImporteBruto_LostKeyboardFocus(object sender, KeyboardFocusChangedEventArgs e)
        {
            cambioValorOImporte();
        }

        private void cboModoDtoImporte2_LostKeyboardFocus(object sender, KeyboardFocusChangedEventArgs e)
        {
           cambioValorOImporte();
        }

        private void cboTipoDtoImporte1_LostKeyboardFocus(object sender, KeyboardFocusChangedEventArgs e)
        {
           cambioValorOImporte();
        }

        private void uCArticuloDescripcion1_PreviewGotKeyboardFocus(object sender, System.Windows.Input.KeyboardFocusChangedEventArgs e)
        {
            // Scrolls the article-line panel into view as soon as focus enters the article
            // description, so the edited line is visible.
            panelLineaArticulo.BringIntoView();
        }

        // FIN para saltar el focus entre paneles

        // Para los repartos, copiado de compras
        #region <<<< RepartosControl

        /// <summary>
        /// Al recibir el foco, asigna las cuentas contables al combo.
        /// </summary>
        private void cboCuentaContableCliente_GotFocus(object sender, RoutedEventArgs e)
        {
            // The account collection is assigned on every focus, so the combo shows whatever
            // OAS.colCuentas holds at that moment.
            cboCuentaContableCliente.ItemsSource = OAS.colCuentas;
        }

        /// <summary>
        /// Evento al cambiar la selección de la cuenta contable de cliente,
        /// actualiza sus plantillas de reparto.
        /// </summary>
        private void cboCuentaContableCliente_SelectionChanged(
            object sender, Infragistics.Controls.Editors.SelectionChangedEventArgs selectionChangedEventArgs)
        {
            // Selection changes are ignored while EntraEnLinea is true. Otherwise, a non-null
            // selection reloads the distribution templates for the chosen account.
            if (!EntraEnLinea)
            {
                if (cboCuentaContableCliente.SelectedItem != null)
                    ActualizaPlantillasReparto();
            }
        }


        /// <summary>
        /// Sets the distribution status text and colour from the selected account and
        /// RepartosControl. With an account: if there is no distribution and one is required, the
        /// label is red "Falta reparto"; if distributions are incomplete, it is red "Repartos
        /// incompletos"; if there is none and it is optional, it is white; if distributions are
        /// complete, it is "Reparto correcto". With no account selected, only the last check
        /// applies.
        /// </summary>
        public void RefrescaLabelRepartos()
        {
            // Starts from empty green text. With no account selected and no complete distribution,
            // no branch matches and the label stays empty.
            txtInfReparto.Text = "";
            txtInfReparto.Foreground = new SolidColorBrush(Colors.Green);
            Asientos_cuentas_contablesDto cuentaContable = cboCuentaContableCliente.SelectedItem as Asientos_cuentas_contablesDto;
            if (cuentaContable != null)
            {
                if ((!RepartosControl.TieneAlgunReparto()) && (cuentaContable.Reparto_obligatorio))
                {
                    txtInfReparto.Text = "Falta reparto";
                    txtInfReparto.Foreground = new SolidColorBrush(Colors.Red);
                    return;
                }

                // This branch does not return. Both later checks fail when distributions exist but
                // are incomplete, so the red text stays.
                if ((RepartosControl.TieneAlgunReparto()) && (!RepartosControl.TieneRepartosCompletos()))
                {
                    txtInfReparto.Text = "Repartos incompletos";
                    txtInfReparto.Foreground = new SolidColorBrush(Colors.Red);

                }
                if ((!RepartosControl.TieneAlgunReparto()) && (!cuentaContable.Reparto_obligatorio))
                {
                    txtInfReparto.Text = "Falta reparto (no obligatorio)";
                    txtInfReparto.Foreground = new SolidColorBrush(Colors.White); ;
                    return;
                }
            }

            // Reached with an account whose distributions are complete, or with no account
            // selected at all.
            if ((RepartosControl.TieneAlgunReparto()) && (RepartosControl.TieneRepartosCompletos()))
            {
                txtInfReparto.Text = "Reparto correcto";
                txtInfReparto.Foreground = new SolidColorBrush(Colors.Green);
                return;
            }

        }

        private void UCLineaAñadirDocumento_AñadeLineaClicado_1(object sender, EventArgs e)
        {
            AñadirLinea();
        }

        private void UCLineaAñadirDocumento_CancelaLineaClicado_1(object sender, EventArgs e)
        {
            // Cancelling starts a new line through NuevaLinea(true) instead of adding the edited
            // one.
            NuevaLinea(true);
        }

        #endregion <<<< RepartosControl

        private void userControl_KeyDown(object sender, System.Windows.Input.KeyEventArgs e)
        {
            // F8 first moves focus to the next element, so the focused editor's LostKeyboardFocus
            // handler (such as cambioValorOImporte) runs and updates the line before AñadirLinea
            // reads it.
            if (e.Key == System.Windows.Input.Key.F8)
            {
                e.Handled = true;
                (System.Windows.Input.Keyboard.FocusedElement as System.Windows.FrameworkElement)?.MoveFocus(new TraversalRequest(FocusNavigationDirection.Next));
                AñadirLinea();
            }
        }

        private void xamDataGridLineas_MouseDoubleClick(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            // Double-clicks outside a data row, as judged by EsDobleClicEnFila, do not open the
            // line for editing.
            if (XamDataGridExtension.EsDobleClicEnFila(e) == false)
            {
                return;
            }

            EditarLineaActivaGrid();
        }

        private void dblDtoPP_KeyDown(object sender, System.Windows.Input.KeyEventArgs e)
        {

        }

        /// <summary>
        /// Finds nombrePanel in _panelesConfig and moves to the nearest tab-stop panel after it (or
        /// before it when haciaAtras is true); if there is none, it goes to the panel with the
        /// lowest Orden. Example: orders 1, 2, 3 with 2 not a tab stop: from 1 forward gives 3;
        /// from 3 forward gives 1. An unknown panel name does nothing.
        /// </summary>
        public void SaltosEntrePaneles(string nombrePanel, bool haciaAtras = false)
        {
            // Obtiene la configuración del actual
            paneConfig paneActual = _panelesConfig.Paneles.FirstOrDefault(x => x.Nombre == nombrePanel);
            if (paneActual != null)
            {
                byte ordenActual = paneActual.Orden;
                if (haciaAtras)
                {
                    // Going backwards picks the highest Orden below the current one among tab-stop
                    // panels.
                    paneActual = _panelesConfig.Paneles.OrderByDescending(x => x.Orden).FirstOrDefault(x => x.Orden < ordenActual && x.TabStop == true);
                }
                else
                {
                    paneActual = _panelesConfig.Paneles.OrderBy(x => x.Orden).FirstOrDefault(x => x.Orden > ordenActual && x.TabStop == true);
                }

                if (paneActual == null)
                {
                    // The wrap-around goes to the lowest Orden in both directions and does not
                    // check TabStop.
                    paneActual = _panelesConfig.Paneles.OrderBy(x => x.Orden).FirstOrDefault();
                }


                if (paneActual != null)
                {
                    // The pane name and control name in the configuration must exist in the
                    // logical tree, because the results are cast and used without a null check.
                    ContentPane pane = (ContentPane)LogicalTreeHelper.FindLogicalNode(dockManager, paneActual.Nombre);
                    pane.BringIntoView();
                    Control ctl = (Control)LogicalTreeHelper.FindLogicalNode(pane, paneActual.Control);
                    PutFocusOnControl(ctl);
                }

            }
        }

        private void btnAñadirLote_KeyDown(object sender, System.Windows.Input.KeyEventArgs e)
        {
            if (e.Key == System.Windows.Input.Key.Tab)
            {
                if (e.KeyboardDevice.Modifiers != System.Windows.Input.ModifierKeys.Shift)
                {
                    // Tab from the add-lot button leaves the lots panel for the next configured
                    // panel.
                    SaltosEntrePaneles(paneLotes.Name.ToString(), false);
                }
            }

        }

        private void dblValorComision2_KeyDown(object sender, System.Windows.Input.KeyEventArgs e)
        {
            if (e.Key == System.Windows.Input.Key.Tab)
            {
                if (e.KeyboardDevice.Modifiers != System.Windows.Input.ModifierKeys.Shift)
                {
                    // Tab out of the second commission value leaves the commissions panel.
                    SaltosEntrePaneles(paneComisiones.Name.ToString(), false);
                }
            }
        }

        private void BotonOrden_PreviewMouseDoubleClick(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            // Marks double-clicks on the order buttons as handled, so quick repeated presses are
            // not processed as a double-click by later handlers.
            e.Handled = true;
        }

        /// <summary>
        /// Moves the active line one position later by swapping Orden with its neighbour. Example:
        /// orders 1, 2, 3 with the active line at 2: the line at 3 becomes 2 and the active line
        /// becomes 3. A line already at the maximum stays put.
        /// </summary>
        private void SubirOrdenLinea_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            if (((DataPresenterBase)xamDataGridLineas).ActiveDataItem is Facturas_venta_lineas)
            {
                // Renumbering first makes the orders contiguous and non-null, so the neighbour at
                // orden + 1 is always found by First.
                OrdenaLineasNulas();

                Facturas_venta_lineas line = ((DataPresenterBase)xamDataGridLineas).ActiveDataItem as Facturas_venta_lineas;
                short? maxOrden = _DatoActivo.Facturas_venta_lineas.Max(x => x.Orden);
                short? orden = line.Orden;
                if (orden + 1 <= maxOrden)
                {
                    _DatoActivo.Facturas_venta_lineas.First(x => x.Orden == orden + 1).Orden = orden;
                    line.Orden = (byte)(orden + 1);
                }

                xamDataGridLineas.DataContext = _DatoActivo.Facturas_venta_lineas;


            }
        }

        /// <summary>
        /// Renumbers every line from 1 upwards, following the current Orden and then Linea. A null
        /// Orden sorts before any value, so orders {null, 5, 2} become 1, 3, 2.
        /// </summary>
        private void OrdenaLineasNulas()
        {
            byte contador = 1;
            foreach (Facturas_venta_lineas line in _DatoActivo.Facturas_venta_lineas.OrderBy(x => x.Orden).ThenBy(y => y.Linea))
            {
                line.Orden = (short)contador;
                contador++;
            }
        }

        /// <summary>
        /// Moves the active line one position earlier by swapping with the line at orden − 1. A
        /// line at Orden 1 is left unchanged.
        /// </summary>
        private void BajarOrdenLinea_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            if (((DataPresenterBase)xamDataGridLineas).ActiveDataItem is Facturas_venta_lineas)
            {
                OrdenaLineasNulas();

                Facturas_venta_lineas line = ((DataPresenterBase)xamDataGridLineas).ActiveDataItem as Facturas_venta_lineas;
                short? maxOrden = _DatoActivo.Facturas_venta_lineas.Max(x => x.Orden);
                short? orden = line.Orden;
                if (orden - 1 > 0)
                {
                    _DatoActivo.Facturas_venta_lineas.First(x => x.Orden == orden - 1).Orden = orden;
                    line.Orden = (byte)(orden - 1);
                }

                xamDataGridLineas.DataContext = _DatoActivo.Facturas_venta_lineas;
            }
        }

        #region  <<<< RepartosControl


        private void RepartosControl_FlechaKeyDown(object sender, System.Windows.Input.KeyEventArgs e)
        {
            if (e.Key == System.Windows.Input.Key.Tab)
            {
                if (e.KeyboardDevice.Modifiers != System.Windows.Input.ModifierKeys.Shift)
                {
                    // Tab is marked handled so that the distribution control does not also move
                    // focus itself after the jump out of the distribution panel.
                    e.Handled = true;
                    SaltosEntrePaneles(paneRepartos.Name.ToString(), false);
                }
            }
        }

        private void RepartosControl_AlgunCambioReparto(object sender, EventArgs e)
        {
            // Any distribution change refreshes the status label and copies the distributions to
            // the line being edited.
            RefrescaLabelRepartos();
            AñadeRepartosALinea(_LineaActiva);
        }

        #endregion

        private void txtNotasInternas_KeyDown(object sender, System.Windows.Input.KeyEventArgs e)
        {
            if (e.Key == System.Windows.Input.Key.Tab)
            {
                if (e.KeyboardDevice.Modifiers != System.Windows.Input.ModifierKeys.Shift)
                {
                    e.Handled = true;
                    // Plain Tab from the internal notes jumps to the next panel after the carrier
                    // header.
                    SaltosEntrePaneles(paneCabeceraTransportistas.Name.ToString(), false);
                }
            }
        }

        private void txtAlmacen_KeyDown(object sender, System.Windows.Input.KeyEventArgs e)
        {
            if (e.Key == System.Windows.Input.Key.Tab)
            {
                // Only Shift+Tab is handled here; a plain Tab keeps WPF's default traversal.
                if (e.KeyboardDevice.Modifiers == System.Windows.Input.ModifierKeys.Shift)
                {
                    e.Handled = true;
                    SaltosEntrePaneles(paneLotes.Name.ToString(), false);
                }
            }
        }

        private void cboTipoDtoImporte1_KeyDown(object sender, System.Windows.Input.KeyEventArgs e)
        {
            if (e.Key == System.Windows.Input.Key.Tab)
            {
                // Only Shift+Tab is handled here; it jumps relative to the discounts panel.
                if (e.KeyboardDevice.Modifiers == System.Windows.Input.ModifierKeys.Shift)
                {
                    e.Handled = true;
                    SaltosEntrePaneles(paneDescuentos.Name.ToString(), false);
                }
            }
        }

        private void cboTipoComision_KeyDown(object sender, System.Windows.Input.KeyEventArgs e)
        {
            if (e.Key == System.Windows.Input.Key.Tab)
            {
                // Only Shift+Tab is handled here; it jumps relative to the commissions panel.
                if (e.KeyboardDevice.Modifiers == System.Windows.Input.ModifierKeys.Shift)
                {
                    e.Handled = true;
                    SaltosEntrePaneles(paneComisiones.Name.ToString(), false);
                }
            }
        }

        private void uCArticuloDescripcion1_ArticuloMayusTabPressed(object sender, System.Windows.Input.KeyEventArgs e)
        {
            // Shift+Tab raised by the article control is consumed and routed through the panel
            // jump logic.
            e.Handled = true;
            SaltosEntrePaneles(panelLineaArticulo.Name.ToString(), false);
        }

        private void cboSerie_KeyDown(object sender, System.Windows.Input.KeyEventArgs e)
        {
            if (e.Key == System.Windows.Input.Key.Tab)
            {
                // Only Shift+Tab is handled here; it jumps relative to the invoice header panel.
                if (e.KeyboardDevice.Modifiers == System.Windows.Input.ModifierKeys.Shift)
                {
                    e.Handled = true;
                    SaltosEntrePaneles(paneCabeceraFactura.Name.ToString(), false);
                }
            }
        }

        private void lngTransportista_KeyDown(object sender, System.Windows.Input.KeyEventArgs e)
        {
            if (e.Key == System.Windows.Input.Key.Tab)
            {
                // Only Shift+Tab is handled here; it jumps relative to the carrier header panel.
                if (e.KeyboardDevice.Modifiers == System.Windows.Input.ModifierKeys.Shift)
                {
                    e.Handled = true;
                    SaltosEntrePaneles(paneCabeceraTransportistas.Name.ToString(), false);
                }
            }
        }

        private void cboMotivoDevolucion_GotFocus(object sender, RoutedEventArgs e)
        {
            // The return-reason collection is refreshed on each focus before it is bound, so the
            // list is reloaded every time.
            OAS.colMotivosDevolucion.Refresh();
            cboMotivoDevolucion.ItemsSource = OAS.colMotivosDevolucion;
        }

        private void UCCliente_LostKeyboardFocus(object sender, KeyboardFocusChangedEventArgs e)
        {
            // The client code is copied to the main view before any check, so it updates even
            // while focus stays inside the client control or the person is incomplete.
            OASView.principal.CodigoPersona = _DatoActivo?.Codigo_cliente;

            if (UCCliente.IsKeyboardFocusWithin)
            {
                return;
            }

            if (ESTADO.Flag == EnumFlagsEstadoMantenimiento.INCOMPLETE_PERSONA)
            {
                return;
            }

            // Commissions are recalculated only when focus has left the whole client control and
            // the state is not INCOMPLETE_PERSONA.
            RefrescaValoresComisiones(true, true);
        }

        private void UCRepresentanteCabecera_LostKeyboardFocus(object sender, System.Windows.Input.KeyboardFocusChangedEventArgs e)
        {
            // If sender is not a UIElement, the null-conditional gives null, the check fails, and
            // the handler goes on to the state check.
            UIElement uIElement = sender as UIElement;
            if (uIElement?.IsKeyboardFocusWithin == true)
                return;

            if (ESTADO.Flag == EnumFlagsEstadoMantenimiento.INCOMPLETE_PERSONA)
            {
                return;
            }

            RefrescaValoresComisiones(true, true);
        }

        private void DataGridLotes_MouseDoubleClick(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            // Double-clicking a lot row copies its warehouse, lot, label and quantity into the lot
            // editors so it can be edited.
            if (DataGridLotes.ActiveRecord is DataRecord)
            {
                Facturas_venta_lineas_lotes fila = ((DataRecord)DataGridLotes.ActiveRecord).DataItem as Facturas_venta_lineas_lotes;
                UCAlmacen.txtAlmacen.Text = fila.Almacen;
                txtLote.Text = fila.Lote;
                txtLoteEtiqueta.Text = fila.Lote_etiqueta;
                dblCantidadLote.Value = fila.Cantidad;
            }
        }

        private void UCAlmacen_AlmacenMayusTabPressed(object sender, System.Windows.Input.KeyEventArgs e)
        {
            e.Handled = true;
            // Unlike the other Shift+Tab handlers, this one moves backwards from the lots panel.
            SaltosEntrePaneles(paneLotes.Name.ToString(), true);
        }


        public void Convertir(Globales.TipoDocumentoEnum tipoDestino)
        {
        }


        #region  'Eventos para control de pesos'

        /// <summary>
        /// After recalculating the quantity from the package count, the tariff is refreshed when
        /// Tarifas_cantidad_ventas is on. If RefrescaTarifa returns false, the article/person
        /// discounts are applied instead.
        /// </summary>
        private void dblBultos_LostKeyboardFocus( object sender, System.Windows.Input.KeyboardFocusChangedEventArgs e)
        {
            if (dblBultos.IsKeyboardFocusWithin == false)
            {
                RecalculoCantidadPorCambioBultos();
                if (OAS.ParametrosGenerales.Tarifas_cantidad_ventas.ToBool())
                {
                    if (Model.RefrescaTarifa(_LineaActiva) == false)
                    {
                        Model.AplicaDescuentosArticuloPersona(_LineaActiva);
                    }
                }
            }
        }

        /// <summary>
        /// Recalcula la cantidad de la línea activa en base a los bultos y cantidad por bulto del artículo seleccionado. SOLO cuando se cambien los bultos.
        /// </summary>
        private void RecalculoCantidadPorCambioBultos()
        {
            // In the NO_VALIDO state nothing runs, not even RefrescaPesos. Otherwise, with
            // Cantidad_por_bulto 12 and Bultos 3, Cantidad becomes 36. A missing article, a null
            // or non-positive per-package amount, or null Bultos leaves Cantidad unchanged, but
            // the weights are still refreshed.
            if (ESTADO.Flag != EnumFlagsEstadoMantenimiento.NO_VALIDO)
            {
                if (_LineaActiva.Articulo1 != null)
                {
                    if (_LineaActiva.Articulo1.Cantidad_por_bulto != null)
                    {
                        if (_LineaActiva.Articulo1.Cantidad_por_bulto > 0)
                        {

                            if (_LineaActiva.Bultos != null)
                            {
                                _LineaActiva.Cantidad = (_LineaActiva.Articulo1.Cantidad_por_bulto * _LineaActiva.Bultos);
                            }
                        }
                    }
                }

                RefrescaPesos();
            }
        }

        /// <summary>
        /// Recalcula la cantidad de la línea activa en base a los bultos y cantidad por bulto del artículo seleccionado. Cuando se cambia el artículo o los bultos
        /// </summary>
        private void RecalculoCantidadPorCambioArticulo()
        {
            // Añadido cambio de tarifa
            RecalculoCantidadPorCambioBultos();
            // Same tariff step as for the package count, followed by a full recalculation of the
            // line amounts.
            if (OAS.ParametrosGenerales.Tarifas_cantidad_ventas.ToBool())
            {
                if (Model.RefrescaTarifa(_LineaActiva) == false)
                {
                    Model.AplicaDescuentosArticuloPersona(_LineaActiva);
                }
            }

            cambioValorOImporte();
        }

        /// <summary>
        /// Recalcula los bultos de la línea activa en base a la cantidad y cantidad por bulto del artículo seleccionado. SOLO cuando se cambie la cantidad.
        /// </summary>
        private void RecalculoBultosPorCambioCantidad()
        {
            // Derives the package count from the quantity and marks it red and bold when the
            // result is not whole. Example: Cantidad 30 with Cantidad_por_bulto 12 gives 2.5
            // packages, flagged red; Cantidad 36 gives 3, shown black. Weights are not refreshed
            // here.
            if (ESTADO.Flag != EnumFlagsEstadoMantenimiento.NO_VALIDO)
            {
                if (_LineaActiva.Articulo1 != null)
                {
                    if (_LineaActiva.Articulo1.Cantidad_por_bulto != null)
                    {
                        if (_LineaActiva.Articulo1.Cantidad_por_bulto > 0)
                        {
                            _LineaActiva.Bultos = (_LineaActiva.Cantidad / _LineaActiva.Articulo1.Cantidad_por_bulto);

                            if (_LineaActiva.Bultos.TruncateDecimal(0) != (_LineaActiva.Cantidad / _LineaActiva.Articulo1.Cantidad_por_bulto))
                            {
                                dblBultos.Foreground = System.Windows.Media.Brushes.Red;
                                dblBultos.FontWeight = FontWeights.Bold;
                            }
                            else
                            {
                                dblBultos.Foreground = System.Windows.Media.Brushes.Black;
                                dblBultos.FontWeight = FontWeights.Normal;
                            }
                        }
                    }
                }
            }
        }

        #endregion 'Eventos para control de pesos'

        #region 'Eventos Destinatarios'

        private void cboDireccionDestinatario_SelectionChanged(object sender, Infragistics.Controls.Editors.SelectionChangedEventArgs selectionChangedEventArgs)
        {
            // Address changes are not processed while the state is NO_VALIDO.
            if (ESTADO.Flag != EnumFlagsEstadoMantenimiento.NO_VALIDO)
            {
                Model.RefrescaCambioDirecciones();
            }
        }

        private void UCDestinatario_PersonaCodigoChangued(object sender, EventArgs e)
        {

            // The address list is reloaded only for a recipient that exists locally; the default
            // address is fetched only when the state is not NO_VALIDO.
            if (_DatoActivo.Fk_destinatario != null
                && OAS.ExistePersonaLocal(_DatoActivo.Fk_destinatario))
            {
                RefrescaListaDireccionesDestinatario();
                if (ESTADO.Flag != EnumFlagsEstadoMantenimiento.NO_VALIDO)
                {
                    Model.GetDestinatarioDireccionPorDefecto();
                }
            }
            else
            {
                // With no usable recipient, the list and the address key are both cleared, so no
                // address from an earlier recipient remains selected.
                ListDireccionesDestinatario.Clear();
                _DatoActivo.Fk_direccion_destinatario = null;
            }
        }

        private void btnNuevaDireccionDestinatario_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            // Passes the combo, the current recipient key and the recipient address list to
            // OAS.NuevaDireccionPersona.
            OAS.NuevaDireccionPersona(cboDireccionDestinatario, _DatoActivo.Fk_destinatario, ListDireccionesDestinatario);
        }

        #endregion 'Eventos Destinatarios'

    }
}
