/*
 * Event handlers and shortcut actions for the sales invoice control. Most handlers read or change
 * the shared `_DatoActivo` (the invoice being edited) and `_LineaActiva` (the line being entered),
 * and check `ESTADO.Flag` so that browsing in Consulta mode doesn't trigger recalculations. Double
 * clicks on the query grids call `Editar`, and typing a number opens an existing invoice through
 * `EditarObjeto`. Shortcut actions build a `FiltroAccesoDirecto` from the form tab or the grid
 * selection, then either handle the action here or pass it to `OASView.principal.SetAction`.
 * Changes to price, discount, tariff or date recompute line amounts first, then totals, due dates
 * and weights.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Infragistics.Windows.Editors;
using CalreNix;
using SolrelorDTOs;
using BL;
using UltraGridUtility;
using GlobalesCompartidos;
using Infragistics.Controls.Editors;
using Infragistics.Windows.Controls;
using Infragistics.Windows.DataPresenter;
using Infragistics.Windows.DataPresenter.Events;
using Infragistics.Windows.Selection;
using System.Data;
using Aplicacion.Controls;
using Globales;
using static Aplicacion.Views.Aux.AuxiliarComunViews;
using static Aplicacion.Model.FacturasVentaUI;
using RestSharp;
using Aplicacion.Interfaces;
using Aplicacion.Framework;
using AlveTo.Mail;
using Infragistics.Documents.Excel;
using Infragistics.Windows.DataPresenter.ExcelExporter;
using Globales.Herramientas;
using XamGridHelperNamespace;
using Aplicacion.Messages.Chats;
using MapsterMapper;
using Microsoft.Practices.ServiceLocation;
using BelteFen;

namespace Aplicacion.Views{
    /// <summary>
    /// Lógica de interacción para ctlFacturasVenta.xaml
    /// </summary>
    public partial class ctlFacturasVenta : UserControl, IFacturas, IAñadirDocumento, 
                                            IMenuAccesosDirectos, IReportePdfPorEmail, IAbono,
                                            IFormControlConMasivo, IActMasiva, IBotonExportarCombinarWord, IMailing, IBotonPowerBI, IFirmarDigitalmente, IGuardarContinuar{
                

        /// <summary>
        /// F12 in the lot field opens the lot lookup by reusing the lookup button's click handler.
        /// </summary>
        private void txtLote_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.F12)
            {
                btnConsultaLotes_Click(sender, e);
            }
        }

        /// <summary>
        /// Runs when the client code changes. For a client that exists locally, it refreshes
        /// pending advance collections and the address list. Outside Consulta it also loads default
        /// addresses, client data, the fiscal address check and line VAT. For no client or an
        /// unknown one, it clears the addresses and payment method tied to the previous client.
        /// </summary>
        private void UCCliente_PersonaCodigoChangued(object sender, EventArgs e)
        {
            if (UCCliente.lngPersona.Value != null && OAS.ExistePersonaLocal(UCCliente.lngPersona.Value.ToString()))
            {
                this.Model.UpdateFacturasCobroAvanzadoPendientes();

                RefrescaListaDireccionesPersona();
                // Skipped in Consulta so that viewing a stored invoice doesn't replace its saved
                // addresses and payment terms with the client's current defaults.
                if (ESTADO.Flag != EnumFlagsEstadoMantenimiento.Consulta)
                {
                    this.Model.GetPersonasDireccionesPorDefecto();
                    this.Model.CargaDatosPersona();
                    ComprobarDireccionFiscal();
                    RevisaIvasLinea();
                }
            }
            else
            {
                // The address list and the address and payment fields are reset together, so no
                // fiscal or shipping code is left pointing at the previous client's addresses.
                ListDirecciones.Clear();
                _DatoActivo.Codigo_direccion_fiscal = null;
                _DatoActivo.Codigo_direccion_envio = null;
                _DatoActivo.Forma_pago = null;
            }
            // Runs on both branches, so the expediente picker always follows the current client
            // code, including when it has been cleared.
            UCExpediente.CodigoPersona = UCCliente.PersonaCodigo;
        }

        /// <summary>
        /// Only real data records open the invoice for editing. Marking the event handled stops the
        /// grid from also handling the double click.
        /// </summary>
        private void DataGridPrincipal_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            if (OAS.EsDataRecord(DataGridPrincipal.ActiveRecord))
            {
                e.Handled = true;
                Editar(sender, null);
            }
        }

        private void DataGridPrincipalLineas_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            // Cells whose field has a `NombreEnTablaAUpdatear` property are left to the grid
            // itself, so a double click there doesn't open the invoice.
            if (sender is XamDataGridExtension colXmaGridEx && colXmaGridEx.ActiveCell?.Field.GetPropiedadReflex("NombreEnTablaAUpdatear") != null)
            {
                return;
            }

            if (OAS.EsDataRecord(DataGridPrincipalLineas.ActiveRecord))
            {
                e.Handled = true;
                Editar(sender, null);
            }
        }

        private void DataGridPrincipalRepartos_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            if (OAS.EsDataRecord(DataGridPrincipalRepartos.ActiveRecord))
            {
                e.Handled = true;
                Editar(sender, null);
            }
        }


        #region IMenuAccesosDirectos impementación 
        /// <summary>
        /// Tells the shortcut menu which screen is asking, so it offers the sales invoice options.
        /// </summary>
        public GlobalesClientes.ControlAccesoDirectoEnum TipoPantallaAccesosDirectos => GlobalesClientes.ControlAccesoDirectoEnum.FacturasVenta;



        /// <summary>
        /// `SerieNumeroRow` is the first selected row of the grid on the current query tab, or
        /// null. On the form tab (index 1) the filter's client comes from the invoice being edited.
        /// On other tabs it comes from the selected row, but only when the main grid has an active
        /// data record.
        /// </summary>
        public void GetAction(GlobalesClientes.OpcionAccesoDirectoEnum tipoAccion)
        {
            var SerieNumeroRow = GetSerieNumeroGridSelectedSegunTab()?.FirstOrDefault();

            FiltroAccesoDirecto filtro = new FiltroAccesoDirecto();

            if (TabControl1.SelectedIndex == 1)
            {
                filtro.Persona = _DatoActivo.Codigo_cliente;
            }
            else
            {
                if(OAS.EsDataRecord(DataGridPrincipal.ActiveRecord))
                {
                    filtro.Persona = SerieNumeroRow.CodigoPersona;
                }
            }

            // Only the cases that set this flag are passed on to the main window. Printing and
            // signed-document actions finish here.
            var lanzarAction = false;
            switch (tipoAccion)
            {
                case GlobalesClientes.OpcionAccesoDirectoEnum.TrazabilidadDocumento:
                    {
                        // Traceability always reads series and number from the grid selection,
                        // even on the form tab. A row with an empty series, or number 0, leaves
                        // the flag false and nothing is launched.
                        filtro.SerieTipoDoc = "FV";
                        filtro.Serie = SerieNumeroRow?.Serie;
                        filtro.Numero = SerieNumeroRow?.Numero ?? 0;
                        lanzarAction = !string.IsNullOrEmpty(filtro.Serie) && filtro.Numero > 0;
                    }
                    break;
                case GlobalesClientes.OpcionAccesoDirectoEnum.RegistroVerifactu:
                    {
                        // The Verifactu record takes the invoice on screen when the form tab is
                        // active, otherwise the selected grid row. It needs both a series and a
                        // number above 0.
                        filtro.SerieTipoDoc = "FV";
                        if (TabControl1.SelectedIndex == 1)
                        {
                            filtro.Serie = _DatoActivo?.Serie;
                            filtro.Numero = _DatoActivo?.Numero ?? 0;
                        }
                        else
                        {
                            if(SerieNumeroRow != null)
                            {
                                filtro.Serie = SerieNumeroRow.Serie;
                                filtro.Numero = SerieNumeroRow.Numero;
                            }
                        }
                        lanzarAction = !string.IsNullOrEmpty(filtro.Serie) && filtro.Numero > 0;
                        break;
                    }
                case GlobalesClientes.OpcionAccesoDirectoEnum.Vencimientos:
                    // Due dates use a 24-month window ending at the current moment. For example, a
                    // request made now starts the range exactly two years earlier at the same time
                    // of day.
                    filtro.FechaFin = DateTime.Now;
                    filtro.FechaInicio = ((DateTime)filtro.FechaFin).AddMonths(-24);
                    lanzarAction = true;
                    break;
                case GlobalesClientes.OpcionAccesoDirectoEnum.ImprimirPakckingList:
                    // The packing list is printed directly for the first selected row and is never
                    // forwarded to the main window.
                    if (SerieNumeroRow != null)
                    {
                        ImprimirDocumento(SerieNumeroRow.Serie, SerieNumeroRow.Numero, false, "", true, false);
                    }
                    break;
                case GlobalesClientes.OpcionAccesoDirectoEnum.SituacionDocsPersona:
                    lanzarAction = true;
                    break;
                case GlobalesClientes.OpcionAccesoDirectoEnum.CartaPortesFitosanitarios:
                    ImprimirCartaPortesFitosanitarios();
                    break;
                case GlobalesClientes.OpcionAccesoDirectoEnum.Imprimir_documento_firmado:
                    if (SerieNumeroRow != null)
                    {
                        // `LanzaDocFirmadoDigitalmente` returns false when there is no signed copy
                        // for this FV series and number, and the user is then told the document
                        // isn't signed.
                        if (!OAS.LanzaDocFirmadoDigitalmente("FV", SerieNumeroRow.Serie, SerieNumeroRow.Numero))
                        {
                            MessageBox.Show("Este documento no está firmado");
                        }
                    }
                    break;
            }
            
            if (lanzarAction)
            {
                OASView.principal.SetAction(tipoAccion, filtro);
            }
        }

        /// <summary>
        /// Picks one invoice for the phytosanitary consignment note. On the list tab it takes the
        /// lowest-index selected invoice of the invoices sub-tab. On the form tab it takes the
        /// invoice being edited, if it has a series and a positive number. In any other situation
        /// `SerieNumero` stays null when it reaches the printer.
        /// </summary>
        public void ImprimirCartaPortesFitosanitarios()
        {
            SerieNumeroDTO SerieNumero = null;
            if (TabControl1.SelectedIndex == 0)
            {
                if (TabCons.SelectedItem == tabFactVenta)
                {
                    var seleccionx = DataGridPrincipal.SelectedItems.Any();
                    //si no hay seleccion accedemos a directamente al pedido de Data Record
                    if (!seleccionx && OAS.EsDataRecord(DataGridPrincipal.ActiveRecord))
                    {
                        // Selecting the active record makes it appear in `SelectedItems`, so the
                        // user only needs to click a row without selecting it explicitly.
                        DataGridPrincipal.ActiveRecord.IsSelected = true;
                    }

                    if (DataGridPrincipal.SelectedItems.Count() > 0)
                    {
                        List<SerieNumeroDTO> _SerieNumero = null;
                        // The grid may hold selected cells or selected records. Cells are mapped
                        // to their row's invoice, and both paths sort by row index so that the
                        // first element is the topmost selected invoice.
                        if (DataGridPrincipal.SelectedItems.FirstOrDefault() as Cell != null)
                        {
                            _SerieNumero = DataGridPrincipal.SelectedItems.Select(x => x as Cell)
                                                                        .OrderBy(x => x.Record.Index)
                                                                        .Select(x => x.Record.DataItem as FacturasVentaDto)
                                                                        .Select(x => new SerieNumeroDTO { Serie = x.Serie, Numero = x.Numero }).Distinct().ToList();
                        }
                        else
                        {
                            _SerieNumero = DataGridPrincipal.SelectedItems.Select(x => x as Record)
                                                                        .OrderBy(x => x.Index)
                                                                        .Select(x => ((DataRecord)x).DataItem as FacturasVentaDto)
                                                                        .Select(x => new SerieNumeroDTO { Serie = x.Serie, Numero = x.Numero }).ToList();
                        }

                        // Only the first invoice is used, even when several are selected.
                        SerieNumero = _SerieNumero.FirstOrDefault();

                    }
                    else
                    {
                        MessageBox.Show("Seleccione 1 albaran para generar la carta de portes.");
                    }
                }
            }
            else
            {
                if (_DatoActivo != null && _DatoActivo.Serie != "" && _DatoActivo.Numero > 0)
                {
                    SerieNumero = new SerieNumeroDTO { Serie = _DatoActivo.Serie, Numero = _DatoActivo.Numero };
                }
            }
            Aplicacion.Views.Impresion.DocPrinter.ImprimirCartaPortesFitosanitariosFactura(SerieNumero);
        }
        
        #endregion
        #region Interfaces IFormDatosMaster, IFacturas, IPorcentajesPantalla

        public void RefrescaPesos()
        {
            // Weights are recalculated only for the line currently being entered, not for the
            // stored lines.
            this.Model.RefrescaPesos(_LineaActiva);
        }

        public void RefrescaPesosTotales()
        {
            this.Model.RefrescaPesosTotales();
        }





        private void cboCuentaEmpresa_GotFocus(object sender, RoutedEventArgs e)
        {
            // Bank accounts are reloaded every time the combo gets focus, so it shows the current
            // contents of `OAS.colCuentasBancoEmpresa`.
            cboCuentaEmpresa.ItemsSource = OAS.colCuentasBancoEmpresa;
        }

        #endregion

        #region ACTIVACION ABRIR POR NUMERO

        /// <summary>
        /// Any tracker state other than Added means the invoice already exists. For an existing
        /// invoice, series and number are locked, opening by number is disabled and the status
        /// control shows who saved it and when. A new invoice keeps them editable and shows the
        /// "new" status.
        /// </summary>
        private void RefrescaClaveYEstado()
        {
            if (_DatoActivo == null)
            {
                btnAbrirDocumento.IsEnabled = false;
                ucEstadoDocumento.Oculta();
                return;
            }

            bool esModificado = _DatoActivo.ChangeTracker.State != ObjectState.Added;
            cboSerie.IsEnabled = !esModificado;
            lngNumero.IsReadOnly = esModificado;
            btnAbrirDocumento.IsEnabled = !esModificado;
            if (esModificado)
            {
                ucEstadoDocumento.MuestraGuardado(_DatoActivo.Serie, _DatoActivo.Numero, _DatoActivo.Usuario_creacion, _DatoActivo.Fecha_creacion);
            }
            else
            {
                ucEstadoDocumento.MuestraNuevo();
            }
        }

        /// <summary>
        /// Opening by number only applies to a new invoice being entered in an editable mode. A
        /// read-only number field means an existing invoice is already loaded.
        /// </summary>
        private void AbrirDocumentoPorNumero()
        {
            if (this.Model == null || _DatoActivo == null || lngNumero.IsReadOnly || ESTADO.Flag == EnumFlagsEstadoMantenimiento.Consulta)
            {
                return;
            }
            var numero = Aplicacion.Model.AbrirDocumentoUI.LeeNumero(lngNumero);
            var serie = _DatoActivo.Serie;
            // Despite its name, this flag is also true when only a client has been chosen. It
            // tells `Confirma` that work in progress would be lost by loading another invoice.
            var hayLineasConArticulo = !string.IsNullOrEmpty(_DatoActivo.Codigo_cliente) ||
                _DatoActivo.Facturas_venta_lineas.Any(x => !string.IsNullOrEmpty(x.Articulo))
                || !string.IsNullOrEmpty(_LineaActiva?.Articulo);

            if (!Aplicacion.Model.AbrirDocumentoUI.Confirma("FV", serie, numero, hayLineasConArticulo)) { return; }

            // Loads the typed series and number in place of the new invoice, then re-enables the
            // pattern button in the main window.
            EditarObjeto(serie, numero);
            OASView.principal.btnPatron.IsEnabled = true;
        }

        private void btnAbrirDocumento_Click(object sender, RoutedEventArgs e)
        {
            AbrirDocumentoPorNumero();
        }

        private void lngNumero_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            // `EsAtajo` decides which keys mean "open". Marking the key handled keeps it from also
            // reaching the number editor.
            if (!Aplicacion.Model.AbrirDocumentoUI.EsAtajo(e)) { return; }
            e.Handled = true;
            AbrirDocumentoPorNumero();
        }
        #endregion

        private void cboFormaPago_SelectionChanged(object sender, Infragistics.Controls.Editors.SelectionChangedEventArgs selectionChangedEventArgs)
        {
            // A change of payment method only recalculates outside Consulta, so selection changes
            // caused by loading an invoice for viewing are ignored.
            if (ESTADO.Flag != EnumFlagsEstadoMantenimiento.Consulta)
            {
                this.Model.RefrescaCambioFormaPago();
            }
        }

        private void dblImporteEntregaCuenta_LostKeyboardFocus(object sender, KeyboardFocusChangedEventArgs e)
        {
            // LostKeyboardFocus also fires when focus moves between parts of the editor. This
            // check makes sure focus has really left it. Amount to collect = invoice total minus
            // the amount on account. For example, 1000 and 200 give 800.
            if (!dblImporteEntregaCuenta.IsKeyboardFocusWithin)
            {
                _DatoActivo.Total_cobrar_pagar = _DatoActivo.Total_factura - _DatoActivo.Importe_entrega_cuenta;
            }
        }

        private void UCArticuloDescripcion1_IntroEnArticuloPressed(object sender, EventArgs e)
        {
            RefrescaCambioArticulo();
        }

        private void dblDtoEsp_LostKeyboardFocus(object sender, KeyboardFocusChangedEventArgs e)
        {
            if (!dblDtoEsp.IsKeyboardFocusWithin)
            {
                CambioDtoEspDtoPP();
            }
        }

        /// <summary>
        /// The order matters: first the value-or-amount change, then line amounts with the new
        /// discounts, then subtotals, totals and due dates, which are built from those line
        /// amounts.
        /// </summary>
        private void CambioDtoEspDtoPP()
        {
            cambioValorOImporte();
            _DatoActivo.ActualizaImportesLineas();
            ActualizarSubTotalesTotalesYVencimientos();
        }

        private void dblDtoPP_LostKeyboardFocus(object sender, KeyboardFocusChangedEventArgs e)
        {
            if (!dblDtoPP.IsKeyboardFocusWithin)
            {
                CambioDtoEspDtoPP();
            }
        }

        private void chkPromocion_Checked(object sender, RoutedEventArgs e)
        {
            // The promotion text is added to the front only if the observations don't already
            // contain it, so checking the box again doesn't repeat it. For example, "PROMO" and
            // "Urgent" become "PROMO. Urgent". Null observations give just "PROMO".
            if (OAS.ParametrosGenerales.Texto_promocion != null)
            {
                if (txtObservaciones.Text == null || !txtObservaciones.Text.Contains(OAS.ParametrosGenerales.Texto_promocion))
                {
                    txtObservaciones.Text = OAS.ParametrosGenerales.Texto_promocion + (txtObservaciones.Text != null ? ". " + txtObservaciones.Text : "");
                }

            }

        }

        private void dteFecha_ValueChanged(object sender, EventArgs e)
        {
        }

        private void dteFecha_LostKeyboardFocus(object sender, System.Windows.Input.KeyboardFocusChangedEventArgs e)
        {
            if (!dteFecha.IsKeyboardFocusWithin && ESTADO.Flag != EnumFlagsEstadoMantenimiento.Consulta)
            {
                //Esto lo hacemos porque sino cuando grabamos una factura nueva 
                //y la fechas es igual que la del día de hoy, le añadia la diferencia de minutos 
                //qeu habia entre que guardo el registro y la fecha de entrada en el campo. 
                if (_DatoActivo != null)
                {
                    _DatoActivo.Fecha_hora = _DatoActivo.Fecha_hora.ChangeTime(DateTime.Now);
                }
                // Due dates depend on the invoice date, so they are recalculated whenever the date
                // is left in an editable mode.
                if (this.Model != null)
                {
                    this.Model.RefrescaVencimientos();
                }
                if (_DatoActivo != null)
                {
                    // When numbering is per series and year, moving the date into a different year
                    // than the last one seen asks for a free number in that year. `flag_año` is
                    // then updated, so the next change is compared with this year.
                    if (_DatoActivo.Fecha_hora != null && _DatoActivo.Fecha_hora.ToDateTime().Year != flag_año && OAS.ParametrosGenerales.Fac_venta_numero_por_serie_año.ToBool())
                    {
                        SolicitarNumeroLibre();
                    }
                    flag_año = _DatoActivo.Fecha_hora.ToDateTime().Year;
                }
            }
        }
        
        private void cboDireccionEnvio_SelectionChanged(object sender, Infragistics.Controls.Editors.SelectionChangedEventArgs e)
        {
            if(ESTADO.Flag != EnumFlagsEstadoMantenimiento.Consulta)
            { 
                // Changing the shipping address only recalculates outside Consulta.
                this.Model.RefrescaCambioDirecciones();
            }
        }
        private void dblPVP_LostKeyboardFocus(object sender, System.Windows.Input.KeyboardFocusChangedEventArgs e)
        {
            if (!dblPVP.IsKeyboardFocusWithin)
            {
                // Recomputes only when the retail price differs from the previous value kept on
                // the line, so leaving the field without changing it does nothing.
                if (_LineaActiva.Aux_pvp_anterior != dblPVP.Value.ToDecimal())
                {
                    cambioValorOImporte();
                }
            }
        }
        private void btnRefrescarRepartos_Click(object sender, RoutedEventArgs e)
        {
        }
        
        private void chkTarifaIvaIncluido_Changed(object sender, RoutedEventArgs e)
        {
            // The tariff's `boolAux` says whether its prices include VAT. If it no longer matches
            // the checkbox, the tariff is cleared rather than mixing price modes.
            BelteFen.ColCombo col = cboTarifa.SelectedItem as BelteFen.ColCombo;
            if (col != null)
            {
                if((col.boolAux.ToBool() == true && chkTarifaIvaIncluido.IsChecked.ToBool() == false) ||
                    (col.boolAux.ToBool() == false && chkTarifaIvaIncluido.IsChecked.ToBool() == true))
                {
                    cboTarifa.SelectedItem = null;
                }
            }
            ActivaDesactivaPreciosYTarifas();
        }

        private void ActivaDesactivaPreciosYTarifas()
        {
            // With VAT included, only the retail price (PVP) can be edited. Otherwise only the
            // gross price can. The checkbox itself is locked once the invoice has any lines.
            dblPrecioBruto.IsEnabled = chkTarifaIvaIncluido.IsChecked.ToBool() ? false : true;
            
            dblPVP.IsEnabled = chkTarifaIvaIncluido.IsChecked.ToBool() ? true : false;
            chkTarifaIvaIncluido.IsEnabled = (_DatoActivo.Facturas_venta_lineas.Count == 0);
        }

        /// <summary>
        /// Reprices the line being entered and every stored line that is neither text nor promotion
        /// with the current tariff. It then rebuilds the invoice: line amounts, other taxes, VAT,
        /// subtotals and due dates, and weights, in that order.
        /// </summary>
        private void RefrescaCambioTarifa()
        {
            if (!_LineaActiva.Promocion)
            {
                this.Model.RefrescaCambioArticulo(_LineaActiva, EntraEnLinea, true);
                _LineaActiva.ActualizaImportes(_DatoActivo.Dto_pp, _DatoActivo.Dto_esp, _DatoActivo.Divisa1);
            }
            foreach (Facturas_venta_lineas item in _DatoActivo.Facturas_venta_lineas)
            {
                if (!item.EsTexto && !item.Promocion)
                {
                    this.Model.RefrescaCambioArticulo(item, EntraEnLinea, true);
                    item.ActualizaImportes(_DatoActivo.Dto_pp, _DatoActivo.Dto_esp, _DatoActivo.Divisa1);
                }
            }
            _DatoActivo.ActualizaImportesLineas();
            _DatoActivo.ActualizaTotalesOtrosImpuestos();
            _DatoActivo.ActualizaTotalesIvasImpuestos(false);
            ActualizarSubTotalesTotalesYVencimientos();
            RefrescaPesosTotales();
        }

        private void cboTarifa_SelectionChanged(object sender, Infragistics.Controls.Editors.SelectionChangedEventArgs e)
        {
            if (ESTADO.Flag != EnumFlagsEstadoMantenimiento.Consulta)
            {
                if (cboTarifa.SelectedItem != null)
                {
                    BelteFen.ColCombo col = (cboTarifa.SelectedItem as BelteFen.ColCombo);
                    // The checkbox is always synced with the selected tariff's VAT-included flag,
                    // even when the change is then reverted.
                    chkTarifaIvaIncluido.IsChecked = col.boolAux.ToBool();
                    if (!cancelling_cboTarifaSelectionChange)
                    {
                        // Confirmation is only needed when there is something to reprice: stored
                        // lines, or a line in progress with a description.
                        if (_DatoActivo.Facturas_venta_lineas.Count > 0 || !_LineaActiva.Articulo_descripcion.IsNullOrEmptyOrWhiteSpace())
                        {
                            // Both lists must be non-empty, so a first selection from an empty
                            // combo doesn't prompt, and neither does re-selecting the same item.
                            if (e.RemovedItems.Count > 0 && e.AddedItems.Count > 0 && e.RemovedItems[0] != e.AddedItems[0])
                            {

                                if (MessageBox.Show(@"Si cambia la tarifa se recalcularan todas las lineas con la nueva tarifa (excepto promociones). " +
                                                 "¿Esta completamente seguro de cambiar la tarifa?", "Cambio de tarifa", MessageBoxButton.OKCancel, MessageBoxImage.Question, MessageBoxResult.Cancel) == MessageBoxResult.Cancel)
                                {
                                    // Restoring the previous item raises SelectionChanged again.
                                    // The flag makes that nested call skip the prompt, and it is
                                    // reset right after.
                                    cancelling_cboTarifaSelectionChange = true;
                                    ((XamMultiColumnComboEditor)sender).SelectedItem = e.RemovedItems[0];
                                    cancelling_cboTarifaSelectionChange = false;
                                    return;
                                }
                                else
                                {
                                    RefrescaCambioTarifa();
                                }
                            }
                        }
                    }
                }
            }

        }

        private void cboDivisa_SelectionChangued(object sender, Infragistics.Controls.Editors.SelectionChangedEventArgs e)
        {
            // The currency decides how many decimals the amount editors show, so the masks are
            // rebuilt on every change.
            ComprobarMascarasDecimales();
        }

        /// <summary>
        /// The mass update target depends on the query tab. Tab 0 updates invoice headers keyed by
        /// series and number. Tabs 1 and 2 update invoice lines keyed by line, series and number,
        /// through the short or the full lines grid. Tab 3 updates distributions keyed by Id.
        /// </summary>
        public void ActualizacionMasiva(object sender, ExecutedRoutedEventArgs e)
        {

            if (TabCons.SelectedIndex == 0)
            {
                ActMasiva _actMasiva = new ActMasiva()
                {
                    NombreTabla = "FacturasVenta",
                    NumeroCamposClave = 2,
                    CampoClave1 = "Serie",
                    CampoClave2 = "Numero",
                    TipoValor1 = BelteFen.TipoValorEnum.NVarChar,
                    TipoValor2 = BelteFen.TipoValorEnum.Int
                };


                var frm = new frmActualizacionMasiva();
                frm.Mostrar(DataGridPrincipal, _actMasiva);
            }

            if (TabCons.SelectedIndex == 1)
            {
                ActMasiva _actMasiva = new ActMasiva()
                {
                    NombreTabla = "FacturasVentaLineas",
                    NumeroCamposClave = 3,
                    CampoClave1 = "Linea",
                    CampoClave2 = "Serie",
                    CampoClave3 = "Numero",
                    TipoValor1 = BelteFen.TipoValorEnum.Int,
                    TipoValor2 = BelteFen.TipoValorEnum.NVarChar,
                    TipoValor3 = BelteFen.TipoValorEnum.Int
                };


                var frm = new frmActualizacionMasiva();
                frm.Mostrar(DataGridLineasShort, _actMasiva);
            }
            if (TabCons.SelectedIndex == 2)
            {
                ActMasiva _actMasiva = new ActMasiva()
                {
                    NombreTabla = "FacturasVentaLineas",
                    NumeroCamposClave = 3,
                    CampoClave1 = "Linea",
                    CampoClave2 = "Serie",
                    CampoClave3 = "Numero",
                    TipoValor1 = BelteFen.TipoValorEnum.Int,
                    TipoValor2 = BelteFen.TipoValorEnum.NVarChar,
                    TipoValor3 = BelteFen.TipoValorEnum.Int
                };


                var frm = new frmActualizacionMasiva();
                frm.Mostrar(DataGridPrincipalLineas, _actMasiva);
            }
            else if (TabCons.SelectedIndex == 3)
            {
                ActMasiva _actMasiva = new ActMasiva()
                {
                    NombreTabla = "FacturasVentaLineasRepartos",
                    NumeroCamposClave = 1,
                    CampoClave1 = "Id",
                    TipoValor1 = BelteFen.TipoValorEnum.NVarChar
                };


                var frm = new frmActualizacionMasiva();
                frm.Mostrar(DataGridPrincipalRepartos, _actMasiva);
            }
        }

        private void paneCabeceraFactura_LostKeyboardFocus(object sender, KeyboardFocusChangedEventArgs e)
        {
            // Marking the event handled keeps it from bubbling to parent panes. The pane's name
            // tells `SaltosEntrePaneles` which pane was left.
            e.Handled = true;
            SaltosEntrePaneles(((Infragistics.Windows.DockManager.ContentPane)sender).Name, false);
        }
        #region xamDataGridLineasMouseEnter
        private void XamDataGridLineas_OnPreviewKeyDown(object sender, KeyEventArgs e)
        {
            // Key handling for the lines grid is delegated to `OAS.IntroEnDataGrid`.
            OAS.IntroEnDataGrid(xamDataGridLineas, e);
        }



        #endregion

        private void xamDataGridLineas_CellUpdated(object sender, CellUpdatedEventArgs e)
        {
            // Editing the net price in the grid makes it the new gross price, so any existing
            // discount is not applied on top. The line's amounts are recalculated with the invoice
            // discounts. The previous-price mark is updated so the new value becomes the baseline,
            // and then the invoice totals and due dates are refreshed.
            if (e.Field.Name == "Precio_neto")
            {
                Facturas_venta_lineas Record = e.Record.DataItem as Facturas_venta_lineas;
                if (Record == null)
                {
                    return;
                }
                this.Model.RefrescaEntidadArticulo(Record);
                Record.Precio_bruto = Record.Precio_neto;
                Record.ActualizaImportes(_DatoActivo.Dto_pp, _DatoActivo.Dto_esp, _DatoActivo.Divisa1);
                Record.Aux_precio_anterior = Record.Precio_bruto;
                ActualizarSubTotalesTotalesYVencimientos();
            }
        }

        private void tabCons_SelectionChanged(object sender, System.Windows.Controls.SelectionChangedEventArgs e)
        {
            // SelectionChanged bubbles up from child selectors such as combo boxes. Only events
            // raised by a tab control reset the active grid and its button bar.
            if(e.Source is TabControl)
            { 
                SetGrid();
                SetBBValue(false);
            }
        }

        private void DataGridPrincipalRepartos_RecordActivated(object sender, RecordActivatedEventArgs e)
        {
            // Activating a distribution record rechecks the grid's current record.
            ComprobarRegistroGrid();
        }
    }
}
