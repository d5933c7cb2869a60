/*
 * Records the payments entered for a simplified invoice (ticket), saves the ticket and handles
 * what follows the save. ImporteEntregadoEnter checks each amount the user enters. When the
 * payment method calls for it, it first collects the amount through the automatic cash machine or
 * the integrated card terminal. It then adds the amount to Entitat.Facturas_simpl_formas_pago
 * through createOrUpdateFormaPago and keeps the Importe_entregado and Importe_total_entregado
 * counters in step. AceptarFacturaSimplificada drives the save: GuardarFactura runs the checks,
 * numbers the lines, may open the cash drawer and sends the ticket to the service. The print data
 * it returns is kept in datosImpresion, which is used for signing and for reprinting the last
 * ticket.
 */
using Aplicacion.Clases.CashDro;
using Aplicacion.Model;
using Aplicacion.Views.TPV;
using BelteFen;
using CalreNix;
using Globales;
using Globales.ViewModel;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Windows;
using System.Windows.Input;
namespace Aplicacion.ViewModel.TPV
{
    public partial class FacturaSimplificadaViewModel : ViewModelBase
    {
        /// <summary>
        /// devuelve el importe del monedero asignado a formas de pago que tiro
        /// </summary>
        /// <returns></returns>
        public decimal GetImporteMonederoAsignado()
        {
            // Adds up the amounts already assigned to payment methods flagged as wallet
            // (Monedero). Rows whose method code is not found in OAS.colFormasPago are skipped,
            // and an empty payment list gives 0.
            decimal saldoConsumido = 0;
            foreach (var item in Entitat.Facturas_simpl_formas_pago)
            {
                // The lookup is by method code, so each stored payment row is matched against the
                // global payment method list rather than the row itself.
                var formaPago = OAS.colFormasPago.FirstOrDefault(x => x.Codigo == item.Fk_forma_pago);
                if (formaPago != null && formaPago.Monedero.ToBool())
                {
                    saldoConsumido += item.Importe;
                }
            }
            return saldoConsumido;
        }
        /// <summary>
        /// Runs when the user confirms an entered amount. Checks run in order: a payment method
        /// must be selected, the wallet rules must hold, no cash machine operation may be in
        /// progress, and the sign must fit the invoice. Then it optionally collects through the
        /// cash machine or the card terminal, records the payment and moves focus to printing once
        /// the total is covered. Any early return leaves the payment list unchanged.
        /// </summary>
        private async void ImporteEntregadoEnter()
        {
            if (ActiveFormaPago == null)
            {
                Messenger.Default.Send(new LiteralList() { new Literal("Seleccione una forma de pago.", TypeLiteralEnum.Error) });
                return;
            }
            // A wallet payment method is rejected outright when the customer's MONEDERO flag is
            // off.
            if (!MONEDERO.ToBool() && ActiveFormaPago.Monedero.ToBool())
            {
                Messenger.Default.Send(new LiteralList() { new Literal("No se puede añadir la forma de pago 'Monedero' si el cliente no tiene activado el monedero.", TypeLiteralEnum.Error) });
                return;
            }
            //Comprobar que si se ha utilizado el monedero se ha seleccionado una forma de pago que sea monedero y que la cantidad del saldo del monedero sea igual o superior
            decimal saldoConsumido = GetImporteMonederoAsignado();
            // Stops the wallet from being spent beyond its balance. Example: available balance 20,
            // already assigned 15, new entry 10 gives 25 > 20, so the entry is rejected.
            if (MONEDERO.ToBool() && ActiveFormaPago != null && ActiveFormaPago.Monedero.ToBool() && Importe_entregado + saldoConsumido > GetSaldoMonederoDisponible())
            {
                Messenger.Default.Send(new LiteralList() { new Literal("El importe del monedero es inferior al importe asignado.", TypeLiteralEnum.Error) });
                return;
            }
            // A cash machine request is still open, so a second Enter while it runs is ignored.
            if (CashDroEnProceso)
                return;
            // Invoices with a negative total (refunds) take negative entries. A positive total
            // needs a positive entry and a negative total needs a negative one. A zero total
            // passes both checks so that a zero payment can be recorded.
            Boolean esNegativa = Entitat.Total_factura < 0;
            if (!esNegativa && Importe_entregado <= 0 && Entitat.Total_factura != 0)
            {
                return;
            }
            else if (esNegativa && Importe_entregado >= 0 && Entitat.Total_factura != 0)
            {
                return;
            }

            if (ActiveFormaPago == null)
                return;

            // The automatic cash machine path applies only when the method is flagged for it and
            // this PC has a collection machine configured.
            if (ActiveFormaPago != null && ActiveFormaPago.Maquina_automatica_efectivo.ToBool() && OAS.ParametrosGeneralesPorPC.TPV_maquina_cobro_automatico.HasValue())
            {
                //si mi total de factura es menor o igual a lo que he adelantado y si lo que he cobrado es 0 que no ejecute el cashdro
                if ((!esNegativa && Importe_total_entregado < Entitat.Total_factura) || (esNegativa && Importe_total_entregado > Entitat.Total_factura))
                {
                    // A zero entry does not start the machine, and the code then goes on to record
                    // the payment.
                    if (Importe_entregado != 0)
                    {
                        // The flag blocks re-entry during SolicitarCobro. The finally block clears
                        // it, whether the call succeeded or threw.
                        CashDroEnProceso = true;
                        Boolean pago = false;
                        try
                        {
                            // An exception is logged, shown to the user and treated as a failed
                            // collection.
                            pago = this.cdManager.SolicitarCobro(Importe_entregado);
                        }
                        catch (Exception exCashDro)
                        {
                            OAS.LogMessageToFile("EXCEPCION en SolicitarCobro CashDro: " + exCashDro.Message);
                            Messenger.Default.Send(new LiteralList() { new Literal("Error en cobro CashDro: " + exCashDro.Message, TypeLiteralEnum.Error) });
                            pago = false;
                        }
                        finally
                        {
                            CashDroEnProceso = false;
                            try
                            {
                                // Errors from refreshing the checks are swallowed so that the flag
                                // reset and the command requery always run.
                                SetChecksSegunFormaPago();
                            }
                            catch { }
                            CommandManager.InvalidateRequerySuggested();
                        }
                        // When collection fails, the method returns before anything is recorded,
                        // so the payment list only contains amounts the machine accepted.
                        if (!pago)
                            return;
                    }
                }
            }

            // The finally block refreshes the checks, requeries command states and queues
            // SetFacturaEnabled at Background priority on the dispatcher. It runs even when a card
            // error returns early.
            try
            {
                //Configura la biblioteca del TPV integrado oficial de La Caixa
                bool TpvIntegradoOficial = (OAS.ParametrosGeneralesPorPC.TpvIntegrado == "1") ? true : false;

                //Comprueba si la forma de pago que ha seleccionado tiene activado el datafono y si el boton de cobro automatico esta desactivado
                if (ActiveFormaPago != null && ActiveFormaPago.Datafono_activado.GetValueOrDefault() && !CobroManual && TpvIntegradoOficial)
                {
                    //Comprueba que los importes cobrados sea inferior al importe del ticket
                    if ((!esNegativa && Importe_total_entregado < Entitat.Total_factura) || (esNegativa && Importe_total_entregado > Entitat.Total_factura))
                    {
                        // As with the cash machine, a zero entry or a total already covered skips
                        // the terminal.
                        if (Importe_entregado != 0)
                        {
                            try
                            {
                                decimal importeDevolucionTarjeta = 0;
                                List<FormasDePagoEsteTicketTarjeta> formasPagoUtilizadasConTarjeta = new List<FormasDePagoEsteTicketTarjeta>();
                                decimal importeParaPagarConTarjeta = Importe_entregado;
                                // For a refund, the card payments of the saved ticket
                                // (SerieActual/NumeroActual) are gathered. Their transaction data
                                // is passed to the terminal, and their sum limits the refund.
                                if (isDevolucion)
                                {
                                    //Como es una devolucion comprobar el importe pagado con tarjeta del ticket. Si el importe es 0 no se puede realizar la devolucion pero si el monto es diferente, se procede a realizar la devolucion
                                    var Serie = SerieActual;
                                    var Numero = NumeroActual;
                                    FactSimplDto res = ObtenerTicket(Serie, Numero);
                                    // Obtiene el pago con tarjeta que ha realizado el ticket actual
                                    var formasPagoEsteTicket = res.Fact_simpl?.Facturas_simpl_formas_pago;
                                    // A ticket with no payment list at all ends the attempt here.
                                    if (formasPagoEsteTicket == null)
                                    {
                                        MessageBox.Show("El ticket actual no tiene ningún pago con tarjeta");
                                        return;
                                    }
                                    foreach (var formaDePago in formasPagoEsteTicket)
                                    {
                                        var formaPago = OAS.colFormasPago.ToList().Where(f => f.Codigo == formaDePago.Fk_forma_pago).FirstOrDefault();
                                        if (formaPago != null)
                                        {
                                            if (formaPago.Datafono_activado.GetValueOrDefault())
                                            {
                                                formasPagoUtilizadasConTarjeta.Add(new FormasDePagoEsteTicketTarjeta
                                                {
                                                    IdTransaccion = formaDePago.Transaccion_id,
                                                    NumTransaccion = formaDePago.Transaccion_numero,
                                                    Importe = formaDePago.Importe
                                                });

                                                importeDevolucionTarjeta += formaDePago.Importe;
                                            }
                                        }
                                    }

                                    // Rejects a refund when no original payment used a card
                                    // method. It also rejects one larger than the card total.
                                    // Example: card total 30, refund -40 gives -10 < 0, so it is
                                    // rejected; a refund of -20 gives 10 and is allowed.
                                    if (formasPagoUtilizadasConTarjeta.Count == 0)
                                    {
                                        MessageBox.Show("La devolución no es posible realizarla con tarjeta debido a que el método de pago fué otro");
                                        return;
                                    }
                                    else if (importeDevolucionTarjeta + importeParaPagarConTarjeta < 0)
                                    {
                                        MessageBox.Show("La devolución con tarjeta no puede ser superior al valor que se pagó con tarjeta");
                                        return;
                                    }
                                }
                                // A terminal machine must be selected, because its Codigo
                                // identifies the device for the payment call.
                                MaquinasDto maquinaTPV = SelectedTPV;
                                if (maquinaTPV == null || maquinaTPV.ToString() == "")
                                {
                                    Messenger.Default.Send(new LiteralList() { new Literal("No hay un TPV seleccionado", TypeLiteralEnum.Error) });
                                    return;
                                }

                                // Converts to whole cents by truncation. Example: 12.345 becomes
                                // 1234.5, which is cast to 1234.
                                var valor = (int)(importeParaPagarConTarjeta * 100);
                                var IngenicoDX8000 = new Aplicacion.TPV_Integracion.LaCaixa.IngenicoDX8000();
                                var resultado = await IngenicoDX8000.PagarConTarjeta(maquinaTPV.Codigo.ToString(), valor, formasPagoUtilizadasConTarjeta);

                                // A response code of 1 means the payment was not made, and nothing
                                // is recorded.
                                if (resultado.CodigoRespuesta == 1)
                                {
                                    System.Windows.MessageBox.Show("No se ha realizado el pago: " + resultado.MensajeRespuesta);
                                    return;
                                }

                                // Kept in properties and passed to createOrUpdateFormaPago below,
                                // so the stored payment row carries the terminal's transaction
                                // references.
                                TransactionId = resultado.idTransaccion;
                                TransactionNumero = resultado.TransactionNumber;
                            }
                            catch (Exception ex)
                            {
                                System.Windows.MessageBox.Show("Error al iniciar el pago con tarjeta: " + ex.Message, "TPV", MessageBoxButton.OK, MessageBoxImage.Error);
                                return;
                            }
                        }
                    }
                }

                // Positive invoice still owed: the amount recorded is capped at the outstanding
                // balance. Example: total 50, paid 30, entry 30 gives 60 > 50, so 20 is recorded.
                if (!esNegativa && Importe_total_entregado < Entitat.Total_factura)
                {
                    if (Importe_total_entregado + Importe_entregado <= Entitat.Total_factura) createOrUpdateFormaPago(Importe_entregado, TransactionId, TransactionNumero);
                    else createOrUpdateFormaPago(Entitat.Total_factura != null ? (decimal)(Entitat.Total_factura - Importe_total_entregado) : 0, TransactionId, TransactionNumero);

                    // The running total adds the full entry rather than the capped amount. In the
                    // example it becomes 60, Importe_entregado is reset to 0, and focus moves to
                    // printing.
                    Importe_total_entregado = Importe_total_entregado + Importe_entregado;
                    // Otherwise the next suggested entry is the remaining balance, for example 50
                    // - 35 = 15.
                    Importe_entregado = (Importe_total_entregado < Entitat.Total_factura) ? ((decimal)Entitat.Total_factura - Importe_total_entregado) : 0;

                    if (Importe_total_entregado >= Entitat.Total_factura)
                    {
                        Messenger.Default.Send(new SetFocusMessage()
                        {
                            Control = FacturaSimplificadaFocusControlEnum.ImprimirFactura
                        }, FocusToken);
                    }
                }
                else if (esNegativa && Importe_total_entregado > Entitat.Total_factura)
                {
                    // Negative invoice: an entry that does not overshoot is taken whole, otherwise
                    // it is capped at the remaining negative balance. Example: total -50, paid
                    // -30, entry -30 gives -60 < -50, so -20 is recorded.
                    decimal importeAsignado = (Importe_total_entregado + Importe_entregado >= Entitat.Total_factura) ? Importe_entregado : (Entitat.Total_factura != null ? (decimal)(Entitat.Total_factura - Importe_total_entregado) : 0);
                    createOrUpdateFormaPago(importeAsignado, TransactionId, TransactionNumero);

                    // Here the running total adds the capped amount. In the example it reaches
                    // exactly -50, which triggers the focus move to printing.
                    Importe_total_entregado = Importe_total_entregado + importeAsignado;
                    // The remaining negative balance becomes the next suggested entry. Example:
                    // total -50, paid -40 suggests -10.
                    Importe_entregado = (Importe_total_entregado > Entitat.Total_factura) ? ((decimal)Entitat.Total_factura - Importe_total_entregado) : 0;

                    if (Importe_total_entregado == Entitat.Total_factura)
                    {
                        Messenger.Default.Send(new SetFocusMessage()
                        {
                            Control = FacturaSimplificadaFocusControlEnum.ImprimirFactura
                        }, FocusToken);
                    }
                }
                else if (Entitat.Total_factura == 0)
                {
                    // A zero total records a zero payment under the active method so that the
                    // ticket has a payment row.
                    createOrUpdateFormaPago(0, TransactionId, TransactionNumero);
                    Messenger.Default.Send(new SetFocusMessage()
                    {
                        Control = FacturaSimplificadaFocusControlEnum.ImprimirFactura
                    }, FocusToken);
                }
                else
                {
                    // Reached when the entered amounts already cover the total.
                    Messenger.Default.Send(new LiteralList() { new Literal("Se ha superado el importe total", TypeLiteralEnum.Error) });
                }
                SetChecksSegunFormaPago();
            }
            finally
            {
                try
                {
                    SetChecksSegunFormaPago();
                }
                catch { }
                CommandManager.InvalidateRequerySuggested();
                System.Windows.Application.Current?.Dispatcher?.BeginInvoke(new System.Action(() => { try { SetFacturaEnabled(); } catch { } }), System.Windows.Threading.DispatcherPriority.Background);
            }
        }

        /// <summary>
        /// Keeps one payment row per payment method code. A new row stores the amount and the
        /// transaction references, and it refreshes the albaran, occasional invoice and invoice
        /// enabled states. An existing row only has its amount increased; its transaction fields
        /// are left as they were.
        /// </summary>
        private void createOrUpdateFormaPago(decimal importe, String TransactionId, string TransactionNumero)
        {
            // ActiveFormaPago must be set, because its code is read here; the caller checks this
            // before calling.
            Facturas_simpl_formas_pago fsFormasPago = (Entitat.Facturas_simpl_formas_pago.FirstOrDefault(x => x.Fk_forma_pago == ActiveFormaPago.Codigo));

            if (fsFormasPago == null)
            {
                fsFormasPago = new Facturas_simpl_formas_pago();
                fsFormasPago.Fk_forma_pago = this.ActiveFormaPago.Codigo;
                fsFormasPago.Importe = importe;
                fsFormasPago.Transaccion_id = TransactionId;
                fsFormasPago.Transaccion_numero = TransactionNumero;


                Entitat.Facturas_simpl_formas_pago.Add(fsFormasPago);
                SetAlbaranEnabledYFormasPago(this.Entitat.Fk_cliente);
                SetFacturaOcasionalEnabled();
                SetFacturaEnabled();
            }
            else
            {
                fsFormasPago.Importe = (fsFormasPago.Importe + importe);
            }
        }

        /// <summary>
        /// Clears all payments and resets the counters. The suggested entry becomes the whole
        /// invoice total, or 0 when the total is null. The dependent enabled states and checks are
        /// then refreshed.
        /// </summary>
        private void BorrarFormasPago()
        {
            Entitat.Facturas_simpl_formas_pago.Clear();
            Importe_entregado = Entitat.Total_factura.GetValueOrDefault(0);
            Importe_total_entregado = 0;
            Cambio_entregar = 0;
            SetAlbaranEnabledYFormasPago(this.Entitat.Fk_cliente);
            SetFacturaOcasionalEnabled();
            SetFacturaEnabled();
            SetChecksSegunFormaPago();
        }

        /// <summary>
        /// Saves the ticket and, on success, signs it when configured, prints the phytosanitary
        /// carrier document when required, then starts a new ticket and goes back. Guardando, with
        /// the IsFacturaEnabled notification, keeps the form disabled during the save.
        /// </summary>
        private void AceptarFacturaSimplificada()
        {
            Guardando = true;

            OnPropertyChanged("IsFacturaEnabled"); ;

            // A ticket that can no longer be edited, because it belongs to a closing, is saved
            // only after the user confirms.
            if (!PuedeEditarFactura)
            {
                if (MessageBox.Show("¿Este factura está en un cierre, seguro que deseas guardar las modificaciones?", "Alerta", MessageBoxButton.YesNo) == MessageBoxResult.No)
                {
                    Guardando = false;
                    OnPropertyChanged("IsFacturaEnabled"); ;
                    return;
                }
            }

            // On failure the method stops here. GuardarFactura has already reported the error, so
            // no new ticket is started.
            if (!GuardarFactura())
                return;

            // Signing is skipped when a sale invoice is generated from the ticket. It uses the
            // datosImpresion returned by the save, and the object returned is disposed at once.
            if (!GenerarFacturaVenta && FirmaFSConfigurada())
            {
                // Firma digitalmente el documento (parámetros generales)
                OAS.FirmaDigitalmenteDocumento(false, "FS",
                                               Entitat.Serie,
                                               Entitat.Numero,
                                               Entitat.Total_factura,
                                               Entitat.Fiscal_identificacion,
                                               Entitat.Fiscal_razon_social,
                                               datosImpresion,
                                               documentoDefinitivo: false
                                               ).Dispose();
            }

            //Carta portes
            if (OAS.ParametrosGeneralesPorPC.Carta_portes_automatica.ToBool() && ConFitoSanitariosCartaPortes)
            {
                // The carrier document is identified by the series and number the save has just
                // assigned.
                SerieNumeroDTO sn = new SerieNumeroDTO() { Serie = Entitat.Serie, Numero = Entitat.Numero };

                Aplicacion.Views.Impresion.DocPrinter.ImprimirCartaPortesFitosanitarios("FS", sn);
            }

            NewFacturaSimplificada();
            Volver();
        }


        /// <summary>
        /// Validates the ticket and sends it to the service. It returns true only when the service
        /// reports success. Every rejection path that resets Guardando also raises
        /// IsFacturaEnabled, so the form is enabled again. comprobarCajon controls whether the cash
        /// drawer may open before sending.
        /// </summary>
        private Boolean GuardarFactura(bool comprobarCajon = true)
        {
            // When VeriFactu_ACTIVADO is set, editing an existing ticket (Modificacion) is
            // refused.
            if (OAS.VeriFactu_ACTIVADO && Modificacion)
            {
                System.Windows.MessageBox.Show("Con Verifactu activado no se permite modificar facturas simplificadas ya existentes.", "Verifactu activado", MessageBoxButton.OK, MessageBoxImage.Information);
                Guardando = false;
                OnPropertyChanged("IsFacturaEnabled"); ;
                return false;
            }

            if (!ComprobarDireccionFiscalFacturaCompleta())
            {
                Guardando = false;
                OnPropertyChanged("IsFacturaEnabled"); ;
                return false;
            }


            // Date, time and user are stamped only on new tickets, so an edit keeps the original
            // values.
            if (Entitat.ChangeTracker.State == ObjectState.Added)
            {
                Entitat.Fecha_hora = DateTime.Now;
                Entitat.Usuario = OAS.Usuari.Id_usuario;
            }

            // A ticket without lines is rejected silently.
            if (Entitat.Facturas_simpl_lineas.Count() == 0)
            {
                Guardando = false;
                OnPropertyChanged("IsFacturaEnabled"); ;
                return false;
            }

            // With no cash register open, the user is offered to open one. The save still returns
            // false, so it has to be started again once the register is open.
            if (!ExistsCajaAbierta() && PuedeEditarFactura)
            {
                frmCantidadInicialCaja frm = new frmCantidadInicialCaja();
                frm.ShowDialog();

                if (frm.DialogResult.GetValueOrDefault(false))
                {
                    var cantidad = frm.Cantidad;
                    if (!IniciaCaja(cantidad))
                    {
                        MessageBox.Show("Ha habido problemas al iniciar la caja. Cierre esta ventana y entre de nuevo al TPV");
                    }
                }

                Guardando = false;
                OnPropertyChanged("IsFacturaEnabled"); ;
                return false;
            }

            if (ErrorFito)
            {
                Messenger.Default.Send(new LiteralList() { new Literal(GetMensajeFaltanDatosFito(), TypeLiteralEnum.Error) });

                Guardando = false;
                OnPropertyChanged("IsFacturaEnabled"); ;

                return false;
            }

            // CheckCodigoRopo handles its own messages, and the method just stops here.
            if (!CheckCodigoRopo())
                return false;

            if (ErrorTrans)
            {
                Messenger.Default.Send(new LiteralList() { new Literal("Faltan datos de transporte para carta portes fitosanitarios.", TypeLiteralEnum.Error) });

                Guardando = false;
                OnPropertyChanged("IsFacturaEnabled"); ;
                return false;
            }


            try
            {
                // Guardando is cleared before validation and set again only when there are no
                // errors. Validation messages are sent together with the result below.
                LiteralList lMensajes = this.ValidateFacturaSimplificada();
                bool estado = false;

                Guardando = false;
                OnPropertyChanged("IsFacturaEnabled"); ;

                if (!lMensajes.HasErrors())
                {
                    Guardando = true;

                    Entitat.Con_fitosanitarios = ConFitosanitarios;

                    foreach (Facturas_simpl_lineas item in Entitat.Facturas_simpl_lineas)
                    {
                        if (item.Linea == 0)
                        {
                            if (Entitat.Facturas_simpl_lineas.OrderByDescending(x => x.Linea).FirstOrDefault() != null)
                            {
                                item.Linea = (Globales.Extensores.ToShort(Entitat.Facturas_simpl_lineas.OrderByDescending(x => x.Linea).FirstOrDefault().Linea) + 1).ToShort();
                            }
                            else
                            {
                                item.Linea = 1;
                            }
                        }
                        // Orden is filled the same way, taking the highest Orden plus one and
                        // passing it through ToByte and ToShort.
                        if (item.Orden == 0)
                        {
                            if (Entitat.Facturas_simpl_lineas.OrderByDescending(x => x.Linea).FirstOrDefault() != null)
                            {
                                item.Orden = (Extensores.ToShort((Extensores.ToByte(Extensores.ToShort(Entitat.Facturas_simpl_lineas.OrderByDescending(x => x.Orden).FirstOrDefault().Orden) + 1))));
                            }
                            else
                            {
                                item.Orden = 1;
                            }
                        }

                    }

                    //2021-12-14 Guardamos el almacen que en caso de grabación sin conexión haya la posibilidad de ejecutar el sp s_no_fiscal_generar_tickets_ambos_almacenes_online
                    Entitat.Aux_AlmacenPorDefectoTpv_PorPC = this.TPV_almacen;

                    // The drawer opens before the service call, so it opens even if the save then
                    // fails.
                    if (comprobarCajon)
                      AbrirCajonPorFormasPago();
                    // A single service call stores the ticket and returns its print data set. The
                    // series and number assigned by the service are read from the first row of the
                    // first table.
                    Globales.ObjGlobal obj = Servicio.ProxiOperacionesEspeciales(OperacionEspecial.GUARDAR_FACTURA_SIMPLIFICADA_DATOS_IMPRESION, new Globales.ObjGlobal(Entitat));

                    UltimaFactura = new SerieNumero();

                    if (obj.Estado)
                    {
                        lMensajes.Add("Guardado correctamente");

                        datosImpresion = obj.DeSerializa<DataSet>();
                        UltimaFactura.SerieTipoDoc = "FS";
                        UltimaFactura.Serie = datosImpresion.Tables[0].Rows[0]["Serie"].ToString();
                        UltimaFactura.Numero = datosImpresion.Tables[0].Rows[0]["Numero"].ToLong();

                        // Runs only after a successful save, on the document just numbered.
                        OAS.PonderaPrecioDocumento(UltimaFactura);
                    }
                    else
                    {
                        // Service errors come either as one message or as a list of literals, and
                        // both are added to the messages shown.
                        if (obj.Mensaje.HasValue())
                            lMensajes.AddError(obj.Mensaje);
                        if (obj.LiteralList.Count > 0)
                            lMensajes.AddList(obj.LiteralList);

                        Guardando = false;
                        OnPropertyChanged("IsFacturaEnabled"); ;
                    }

                    estado = obj.Estado;
                }

                // Messages are sent in every case, including the success notice and validation
                // errors.
                Messenger.Default.Send<LiteralList>(lMensajes);
                if (estado)
                {
                    RefrescaListaTicketsTemporales();

                    // Generating the sale invoice reloads the saved ticket by its new series and
                    // number, then passes it along with whether ticket signing is configured.
                    if (GenerarFacturaVenta)
                    {
                        //Hay que recuperar los datos de la fs guardada para generar la FV y el albarán
                        Facturas_simpl_cabecera fs = this.GetTicket(UltimaFactura.Serie, UltimaFactura.Numero);
                        FacturasVentaModel facturasModel = new FacturasVentaModel();
                        facturasModel.GeneraFacVentaFromTicket(fs, FirmaFSConfigurada());
                    }
                }

                return estado;

            }
            catch (Exception ex)
            {
                // The inner exception message, when present, is added so that service-side errors
                // are shown to the user.
                string responseMessage = (ex.InnerException != null) ? ex.Message + " - " + ex.InnerException.Message : ex.Message;

                Messenger.Default.Send<LiteralList>(new LiteralList() { new Literal(responseMessage, TypeLiteralEnum.Error) });
                Guardando = false;
                OnPropertyChanged("IsFacturaEnabled"); ;
                return false;
            }


        }

        /// <summary>
        /// Opens the drawer at most once: on the first payment row whose method has Abrir_cajon
        /// set. Methods not found in ListFormasPago are ignored.
        /// </summary>
        public void AbrirCajonPorFormasPago()
        {
            foreach (Facturas_simpl_formas_pago item in Entitat.Facturas_simpl_formas_pago)
            {
                var formaPago = ListFormasPago.FirstOrDefault(x => x.Codigo == item.Fk_forma_pago);
                if (formaPago != null && formaPago.Abrir_cajon.ToBool())
                {
                    AbrirCajon();
                    break;
                }
            }
        }

        /// <summary>
        /// Does nothing when no ticket printer name is configured. Otherwise it sends the fixed
        /// byte sequence below as raw data to that printer.
        /// </summary>
        public void AbrirCajon(bool prova = false)
        {
            if (OAS.ParametrosGeneralesPorPC.TPV_Nombre_impresora_tickets.IsNullOrEmptyOrWhiteSpace())
                return;

            byte[] OPEN_CASHDRAWER = new byte[] { 27, 112, 0, 25, 250 };
            RawPrinterHelper.SendBytesToPrinter(OAS.ParametrosGeneralesPorPC.TPV_Nombre_impresora_tickets, OPEN_CASHDRAWER);
        }

        /// <summary>
        /// Print page handler that writes the configured Tpv_caracter_abrir_cajon text at the
        /// top-left of the page.
        /// </summary>
        private void ReciboHandler(object sender, PrintPageEventArgs e)
        {
            Font printFont = new Font("control", 10);
            e.Graphics.DrawString(OAS.ParametrosGeneralesPorPC.Tpv_caracter_abrir_cajon, printFont, Brushes.Black, 0, 0, new StringFormat());
        }

        /// <summary>
        /// Imprime la última factura del TPV
        /// </summary>
        public void ImprimirUltimoTicket()
        {
            // Pending UI events are processed before printing starts.
            Funciones.DoEvents();

            // Prints the datosImpresion stored by the last successful save. If nothing has been
            // saved, UltimaFactura is null and the method does nothing.
            if (UltimaFactura != null)
            {
                try
                {
                    Views.Impresion.DocPrinter.FacturaSimplificada(datosImpresion, LAST_ImpresoraAlternativa);
                }
                catch (Exception ex)
                {
                    // Print errors are not rethrown. They are reported as an error literal that
                    // includes the inner exception message when there is one.
                    string mensaje = ex.Message;
                    mensaje += ex.InnerException != null ? " " + ex.InnerException.Message : string.Empty;
                    Messenger.Default.Send<LiteralList>(new LiteralList() { new Literal("Error.El ticket no se ha podido repetir: " + mensaje, TypeLiteralEnum.Error) });
                }
            }
        }
    }
}
