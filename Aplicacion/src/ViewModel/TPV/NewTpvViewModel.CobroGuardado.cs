/*
 * Runs the payment and save stage of a point-of-sale ticket. An amount typed at the till can first
 * go through an automatic cash machine or a card terminal, and it is then recorded as a payment
 * line on the current document (Entitat), keeping Importe_entregado and Importe_total_entregado in
 * step with Entitat.Total_factura. BorrarFormasPago resets that payment state.
 * GuardaFacturaSimplificada checks the ticket, may open the cash drawer through
 * AbrirCajonPorFormasPago, and saves it with OAS.Uow.Docs.GuardarTique. When asked, it then passes
 * the saved ticket to GeneraFacVentaFromTicket, which turns it into a sales invoice that is saved,
 * optionally signed, and printed.
 */
using BelteFen;
using CalreNix;
using Aplicacion.Extensions;
using Aplicacion.Model;
using Aplicacion.TPV_Integracion.LaCaixa;
using Aplicacion.Views;
using Aplicacion.Views.Impresion;
using Aplicacion.Views.TPV;
using Globales;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using System.Windows.Threading;

namespace Aplicacion.ViewModel.TPV
{
    public partial class NewTpvViewModel : Globales.ViewModel.ViewModelBase
    {

        /// <summary>
        /// Handles confirmation of the tendered amount. A negative invoice total means a refund, so
        /// every amount check is mirrored by sign. The method is async void, so callers cannot
        /// await it, and exceptions not caught inside it are not returned to them.
        /// </summary>
        private async void ImporteEntregadoEnter()
        {
            if (ActiveFormaPago == null)
            {
                Mensajes.Dialogos.Error("Seleccione una forma de pago.");
                return;
            }
            // MONEDERO is the customer's wallet flag. A wallet payment method is rejected outright
            // when the customer does not have it.
            if (!MONEDERO.ToBool() && ActiveFormaPago.Monedero.ToBool())
            {
                Mensajes.Dialogos.Error("No se puede añadir la forma de pago 'Monedero' si el cliente no tiene activado el monedero.");
                return;
            }

            // The wallet amounts already on the ticket plus the new amount must fit the available
            // balance. For example, with a balance of 50 and 30 already assigned, entering 25
            // gives 55 > 50, which is rejected.
            decimal importeYaAsignado = GetImporteMonederoAsignado();
            if (MONEDERO.ToBool() && ActiveFormaPago != null && ActiveFormaPago.Monedero.ToBool() &&
                (Importe_entregado + importeYaAsignado) > GetSaldoMonederoDisponible())
            {
                Mensajes.Dialogos.Error("El importe del monedero es inferior al importe asignado.");
                return;
            }

            // Ignores the key while a cash-machine request is still pending, so the same amount
            // cannot be sent twice.
            if (this.CashDroEnProceso) return;
            // A null total counts as 0 here. If the total is non-zero, an amount of the opposite
            // sign or zero is ignored silently. For example, a total of -20 with 5 entered returns
            // without any message.
            bool isNegativa = (Entitat.Total_factura ?? 0) < 0;
            if ((!isNegativa && Importe_entregado <= 0m && Entitat.Total_factura != 0m)
                || (isNegativa && Importe_entregado >= 0m && Entitat.Total_factura != 0m))
            {
                return;
            }

            if (ActiveFormaPago == null) return;

            // The cash-machine path applies only when the payment method is flagged for it and
            // this PC has a machine configured. It charges only while part of the total is still
            // outstanding and the amount is not zero.
            if (ActiveFormaPago != null &&
                ActiveFormaPago.Maquina_automatica_efectivo.ToBool() &&
                OAS.ParametrosGeneralesPorPC.TPV_maquina_cobro_automatico.HasValue())
            {
                if ((!isNegativa && Importe_total_entregado < Entitat.Total_factura) ||
                    (isNegativa && Importe_total_entregado > Entitat.Total_factura))
                {
                    if (Importe_entregado != 0m)
                    {
                        // The flag is raised before the call and lowered in finally, so the check
                        // above blocks re-entry for the whole request, even if the call throws.
                        this.CashDroEnProceso = true;
                        bool cobroCashDroOk = false;
                        try
                        {
                            // Only a true result lets the amount go on to be recorded. An
                            // exception is logged, shown to the user and treated as a refusal.
                            cobroCashDroOk = cdManager.SolicitarCobro(Importe_entregado);
                        }
                        catch (Exception ex)
                        {
                            OAS.LogMessageToFile("EXCEPCION en SolicitarCobro CashDro: " + ex.Message);
                            Mensajes.Dialogos.Error("Error en cobro CashDro: " + ex.Message);
                            cobroCashDroOk = false;   // <<< IMPORTANTE
                        }
                        finally
                        {
                            this.CashDroEnProceso = false;
                            try
                            {
                                // Any error from refreshing the checkboxes is swallowed, so
                                // InvalidateRequerySuggested still runs and the commands
                                // re-evaluate whether they can execute now that the busy flag is
                                // cleared.
                                SetChecksSegunFormaPago();
                            }
                            catch
                            {
                            }
                            CommandManager.InvalidateRequerySuggested();
                        }

                        // The user cancelled or the machine did not confirm, so the method leaves
                        // before any payment line is created.
                        if (!cobroCashDroOk)
                        {
                            // El usuario canceló o el cajetín no confirmó ? NO añadimos nada
                            return;
                        }
                    }
                }
            }

            try
            {
                // The integrated card terminal counts as enabled only when the per-PC parameter is
                // exactly "1".
                bool conUITrue = OAS.ParametrosGeneralesPorPC.TpvIntegrado == "1" ? true : false;

                // The card terminal is used only for a card-enabled method, when manual entry is
                // off and the integration is on. As with the cash machine, this needs an
                // outstanding balance and a non-zero amount.
                if (ActiveFormaPago?.Datafono_activado == true &&
                    !CobroManual &&
                    conUITrue)
                {
                    if ((!isNegativa && Importe_total_entregado < Entitat.Total_factura) ||
                        (isNegativa && Importe_total_entregado > Entitat.Total_factura))
                    {
                        if (Importe_entregado != 0m)
                        {
                            // A card refund needs card payments recorded on the original sale, and
                            // the refund cannot exceed their sum. For example, with 30 paid by
                            // card, -40 gives 30 + (-40) = -10 < 0 and is rejected, while -25
                            // gives 5 and passes.
                            if (isNegativa && _isDevolucion)
                            {
                                // Aqui hacer todas las comprobaciones
                                if (ActiveFormaPago.Datafono_activado == true)
                                {
                                    if (!_ListaDatafonoFPDevolucion.Any())
                                    {
                                        Mensajes.Dialogos.Informacion("La devolución no es posible realizarla con tarjeta debido a que el método de pago original" +
                                            " fue otro", "Devolución con tarjeta");
                                        return;
                                    }
                                    if (_ListaDatafonoFPDevolucion.Sum(x => x.Importe) + Importe_entregado < 0)
                                    {
                                        Mensajes.Dialogos.Informacion("La devolución con tarjeta no puede ser superior al valor que se pagó con tarjeta",
                                            "Devolución con tarjeta");
                                        return;
                                    }
                                }
                            }
                            try
                            {
                                decimal euros = Importe_entregado;
                                var tpv = SelectedTPV; // cargamos el que tenemos seleccionado en la pantalla, si es que existe
                                // A missing terminal, or one whose text form is empty, stops the
                                // payment before the device is contacted.
                                if (tpv == null || tpv.ToString() == "")
                                {
                                    Mensajes.Dialogos.Error("No hay un TPV seleccionado");
                                    return;
                                }

                                // The amount is sent in cents, truncated toward zero. For example,
                                // 12.345 becomes 1234, and a refund of -12.50 becomes -1250.
                                int importe = (int)(euros * 100);
                                IngenicoDX8000 integracion = new IngenicoDX8000();
                                // The list of original card payments is passed only for returns.
                                // For normal sales, null is passed.
                                var rTPV = await integracion.PagarConTarjeta(tpv.Codigo.ToString(), importe, _isDevolucion == true ? _ListaDatafonoFPDevolucion : null);
                                // A response code of 1 means the payment failed. Otherwise the
                                // transaction id and number are stored in the TransactionId and
                                // TransactionNumero fields, and those fields are what the code
                                // below passes to createOrUpdateFormaPago.
                                if (rTPV.CodigoRespuesta == 1)
                                {
                                    Mensajes.Dialogos.Error("No se ha realizado el pago: " + rTPV.MensajeRespuesta, "Pago con tarjeta");
                                    return;
                                }
                                else
                                {
                                    TransactionId = rTPV.idTransaccion;
                                    TransactionNumero = rTPV.TransactionNumber;
                                }
                            }
                            catch (Exception ex)
                            {
                                Mensajes.Dialogos.Error("Error al iniciar el pago con tarjeta: " + ex.Message, "Pago con tarjeta");
                                return;
                            }
                        }
                    }
                }

                // For a positive total, the payment line gets at most the remaining balance, but
                // the running total adds the full amount entered. For example, with a total of
                // 100, 70 already paid and 50 entered, the line gets 30, the running total becomes
                // 120, the next suggestion is 0 and focus moves to printing. With 20 entered, the
                // line gets 20 and the suggestion becomes 10.
                if (!isNegativa && Importe_total_entregado < Entitat.Total_factura)
                {
                    decimal? importeFormaPago = (Importe_total_entregado + Importe_entregado <= Entitat.Total_factura)
                        ? Importe_entregado
                        : Entitat.Total_factura - Importe_total_entregado;
                    createOrUpdateFormaPago(importeFormaPago ?? 0, TransactionId, TransactionNumero);
                    Importe_total_entregado = Importe_total_entregado + Importe_entregado;
                    Importe_entregado = (Importe_total_entregado < (Entitat.Total_factura ?? 0)) ? (Entitat.Total_factura ?? 0) - Importe_total_entregado : 0;

                    if (Importe_total_entregado >= (Entitat.Total_factura ?? 0))
                        GalaSoft.MvvmLight.Messaging.Messenger.Default.Send<SetFocusMessage>(new SetFocusMessage() { Control = FacturaSimplificadaFocusControlEnum.ImprimirFactura }, FocusToken);
                }
                else
                if (isNegativa && Importe_total_entregado > Entitat.Total_factura)
                {
                    // For a negative total, both the line and the running total use the capped
                    // amount. For example, with a total of -50, -20 already recorded and -40
                    // entered, -60 is past -50, so the line gets -30, the running total reaches
                    // -50, the suggestion is 0 and focus moves to printing.
                    decimal? importeFormaPago = (Importe_total_entregado + Importe_entregado >= Entitat.Total_factura)
                        ? Importe_entregado
                        : Entitat.Total_factura - Importe_total_entregado;
                    createOrUpdateFormaPago(importeFormaPago ?? 0, TransactionId, TransactionNumero);
                    Importe_total_entregado = Importe_total_entregado + (importeFormaPago ?? 0);
                    Importe_entregado = (Importe_total_entregado > (Entitat.Total_factura ?? 0)) ? (Entitat.Total_factura ?? 0) - Importe_total_entregado : 0;

                    if (Importe_total_entregado == (Entitat.Total_factura ?? 0))
                        GalaSoft.MvvmLight.Messaging.Messenger.Default.Send<SetFocusMessage>(new SetFocusMessage() { Control = FacturaSimplificadaFocusControlEnum.ImprimirFactura }, FocusToken);
                }
                else
                if (Entitat.Total_factura == 0)
                {
                    createOrUpdateFormaPago(0, TransactionId, TransactionNumero);
                    GalaSoft.MvvmLight.Messaging.Messenger.Default.Send<SetFocusMessage>(new SetFocusMessage() { Control = FacturaSimplificadaFocusControlEnum.ImprimirFactura }, FocusToken);
                }
                else
                    Mensajes.Dialogos.Error("Se ha superado el importe total");

                SetChecksSegunFormaPago();
            }
            finally
            {
                try
                {
                    SetChecksSegunFormaPago();
                }
                catch
                {
                }
                CommandManager.InvalidateRequerySuggested();
                // The button refresh is queued at Background priority so it runs after the pending
                // UI work. If there is no current application or dispatcher, nothing is queued.
                System.Windows.Application.Current?.Dispatcher?.BeginInvoke(new Action(() =>
                {
                    try
                    {
                        RefrescaBotonsEnabledDisabled();
                    }
                    catch
                    {
                    }
                }), DispatcherPriority.Background);
            }
        }

        /// <summary>
        /// Keeps one payment line per payment method code. A repeat entry adds to the existing
        /// amount and keeps the transaction data from the first entry. ActiveFormaPago must not be
        /// null. The delivery-note state and the buttons are refreshed only when a new line is
        /// created, but the DocsFormasPago notification fires in both cases.
        /// </summary>
        private void createOrUpdateFormaPago(decimal importe, string TransactionId, string TransactionNumero)
        {
            var fp = Entitat.Docs_formaspago.FirstOrDefault(x => x.Fk_forma_pago == ActiveFormaPago.Codigo);

            if (fp == null)
            {
                fp = new Doc_FormasPagoDto();
                fp.Fk_forma_pago = ActiveFormaPago.Codigo;
                fp.Importe = importe;
                fp.Transaccion_id = TransactionId;
                fp.Transaccion_numero = TransactionNumero;


                Entitat.Docs_formaspago.Add(fp);

                SetAlbaranEnabledYFormasPago(Entitat.Codigo_persona);

                RefrescaBotonsEnabledDisabled();
            }
            else
            {
                fp.Importe = fp.Importe + importe;
            }

            NotifyPropertyChanged("DocsFormasPago");
        }

        /// <summary>
        /// Removes every payment line and suggests the whole invoice total again as the amount to
        /// tender. A null total becomes 0. Paid amount and change are both reset to 0.
        /// </summary>
        private void BorrarFormasPago()
        {
            Entitat.Docs_formaspago.Clear();
            Importe_entregado = Entitat.Total_factura ?? 0m;
            Importe_total_entregado = 0;
            Cambio_entregar = 0;

            SetAlbaranEnabledYFormasPago(Entitat.Codigo_persona);
            RefrescaBotonsEnabledDisabled();

            SetChecksSegunFormaPago();

            NotifyPropertyChanged("DocsFormasPago");
        }

        /// <summary>
        /// Returns true only when the ticket was saved without error. The checks run in order and
        /// stop at the first failure. GenerarFacturaVenta also turns off the VeriFactu submission
        /// of the ticket, because an invoice will follow. comprobarCajon decides whether the drawer
        /// may be opened.
        /// </summary>
        private bool GuardaFacturaSimplificada(bool GenerarFacturaVenta, bool comprobarCajon = true)
        {
            // With VeriFactu on, an existing simplified invoice cannot be saved again.
            if (OAS.VeriFactu_ACTIVADO && Modificacion)
            {
                Mensajes.Dialogos.Informacion("Con Verifactu activado no se permite modificar facturas simplificadas ya existentes.", "Verifactu activado");
                Guardando = false;
                return false;
            }

            if (EsRectificativa)
            {
                // In a rectifying series, any line with a positive quantity that is not part of a
                // kit blocks the save.
                if (Entitat.Docs_lineas.Any(x => x.Cantidad.GetValueOrDefault() > 0 && !x.Fk_articulo_kit.HasValue() && !x.Linea_kit.HasValue))
                {
                    Mensajes.Dialogos.Aviso("En una serie rectificativa todas las líneas deben tener cantidad negativa. Revise las líneas con cantidad positiva.", "Cantidades inválidas");
                    Guardando = false;
                    return false;
                }
            }
            // For a manual credit note, the missing series, number or date of the original invoice
            // are listed in one question. Answering yes continues with the save.
            if (IsAbonoManual)
            {
                bool serieVacia = string.IsNullOrWhiteSpace(Entitat.Dev_serie);
                bool numeroVacio = string.IsNullOrWhiteSpace(Entitat.Dev_numero);
                bool fechaNula = !Entitat.Dev_fecha.HasValue;
                if (serieVacia || numeroVacio || fechaNula)
                {
                    var listaFaltantes = new List<string>();
                    if (serieVacia) listaFaltantes.Add("Serie");
                    if (numeroVacio) listaFaltantes.Add("Número");
                    if (fechaNula) listaFaltantes.Add("Fecha");
                    var resultDialog = Mensajes.Dialogos.Pregunta($"Faltan los siguientes datos de la factura rectificada: {string.Join(", ", listaFaltantes)}.\n\n¿Desea continuar igualmente?",
                        "Datos factura rectificada incompletos");
                    if (!resultDialog)
                    {
                        Guardando = false;
                        return false;
                    }
                }
            }
            // The timestamp is set before the empty-ticket check. A ticket with no lines returns
            // false without any message.
            Entitat.Fecha_hora = DateTime.Now;
            if (Entitat.Docs_lineas.Count() == 0)
            {
                Guardando = false;
                return false;
            }

            // If no cash register is open, the user is asked for the opening amount and the
            // register is started. Even so, this call returns false, so the user has to save
            // again.
            if (!ExistsCajaAbierta()
                && PuedeEditarFactura)
            {
                Views.TPV.frmCantidadInicialCaja frm = new Views.TPV.frmCantidadInicialCaja();
                frm.ShowDialog();
                if (frm.DialogResult ?? false)
                {
                    decimal cantidadInicial = frm.Cantidad;
                    var iniciarCajaResult = IniciaCaja(cantidadInicial);
                    if (!iniciarCajaResult)
                    {
                        Mensajes.Dialogos.Error("Ha habido problemas al iniciar la caja. Cierre esta ventana y entre de nuevo al TPV", "Apertura de caja");
                    }
                }
                Guardando = false;
                return false;
            }

            if (ErrorFito)
            {
                Mensajes.Dialogos.Aviso(GetMensajeFaltanDatosFito(), "Aviso");
                Guardando = false;
                return false;
            }
            // This exit leaves Guardando unchanged, unlike the other checks.
            if (!CheckCodigoRopo())
            {
                return false;
            }
            if (ErrorTrans)
            {
                Mensajes.Dialogos.Aviso("Faltan datos de transporte para carta portes fitosanitarios.", "Aviso");
                Guardando = false;
                return false;
            }

            try
            {
                DocDto ticket = new DocDto();
                LiteralList ListMensajes = ValidateFacturaSimplificada();
                bool OK = false;
                // Guardando stays false unless validation passes. A failed save resets it again.
                Guardando = false;
                if (!ListMensajes.HasErrors())
                {
                    Guardando = true;
                    Entitat.Con_fitosanitarios = ConFitosanitarios;

                    foreach (Doc_lineasDto l in Entitat.Docs_lineas)
                    {
                        if (l.Linea == 0)
                        {
                            if (Entitat.Docs_lineas.OrderByDescending(x => x.Linea).FirstOrDefault() != null)
                                l.Linea = (Entitat.Docs_lineas.OrderByDescending(x => x.Linea).FirstOrDefault().Linea.ToShort() + 1).ToShort();
                            else
                                l.Linea = (short)1;
                        }

                        if (l.Orden == 0)
                        {
                            if (Entitat.Docs_lineas.OrderByDescending(x => x.Linea).FirstOrDefault() != null)
                                l.Orden = (Entitat.Docs_lineas.OrderByDescending(x => x.Orden).FirstOrDefault().Orden.ToShort() + 1).ToByte().ToShort();
                            else
                                l.Orden = (short)1;
                        }
                    }

                    Entitat.Usuario_creacion = OAS.Usuari.Id_usuario;
                    // The drawer is opened before saving, so it opens even if the save then fails.
                    if (comprobarCajon)
                    {
                        this.AbrirCajonPorFormasPago();
                    }
                    // New documents get their series here. If choosing the series cleared the
                    // company, the earlier company is put back.
                    if (Entitat.MODIFICACION == false)
                    {
                        int? fk_empresa_old = Entitat.Fk_empresa;

                        SetSerieFacturaSimplificada(EsRectificativa);
                        Entitat.Serie = SelectedSerie;

                        if (!Entitat.Fk_empresa.HasValue && fk_empresa_old != null) Entitat.Fk_empresa = fk_empresa_old;
                    }

                    Entitat.Aux_Id_ped_venta_previo = IdPedVentaPrevio();

                    // The digital signature is invalidated only when an existing simplified
                    // invoice is being edited and that option is set.
                    var result = OAS.Uow.Docs.GuardarTique(new GuardarDocPeticion
                    {
                        Documento = Entitat,
                        Opciones = new OpcionesGuardadoDto
                        {
                            AlmacenPorDefectoTpv = TPV_almacen,
                            NoEnviarVeriFactu = GenerarFacturaVenta,
                            InvalidarFirmaDigital = EditandoFacturaSimplificada && _FacturaSimplEditada_InvalidarFirma
                        }
                    });

                    // UltimaFactura is reset first, so a failed save leaves it empty rather than
                    // pointing at an older ticket.
                    UltimaFactura = new SerieNumero();

                    if (!result.Error)
                    {
                        ListMensajes.Add("Guardado correctamente");

                        var DtoString = result.JsonObject;
                        // JsonObject carries the saved document. JsonObject2 is a compressed JSON
                        // dataset, and its first row gives the assigned series and number used for
                        // price weighting and the RAEE record.
                        ticket = System.Text.Json.JsonSerializer.Deserialize<DocDto>(DtoString);

                        datosImpresion = Funciones.DeserializeJsonToDataSet(Funciones.DecompressString(result.JsonObject2));

                        UltimaFactura.SerieTipoDoc = "FS";
                        UltimaFactura.Serie = datosImpresion.Tables[0].Rows[0]["Serie"].ToString();
                        UltimaFactura.Numero = datosImpresion.Tables[0].Rows[0]["Numero"].ToLong();

                        OAS.PonderaPrecioDocumento(UltimaFactura);
                        RecordarDocumentoRaee("FS", UltimaFactura.Serie, UltimaFactura.Numero);
                    }
                    else
                    {
                        ListMensajes.AddError(result.ToString());
                        Guardando = false;
                    }

                    OK = !result.Error;

                }
                // The collected messages are shown whether the save succeeded or not, including
                // validation errors.
                var ret = Mensajes.Resultado.Desde(ListMensajes);
                Mensajes.Dialogos.Mostrar(ret);

                if (OK)
                {
                    RefrescaListaTicketsTemporales();

                    // The invoice is built from the deserialized ticket returned by the server,
                    // which carries the final series and number, not from Entitat.
                    if (GenerarFacturaVenta)
                    {
                        GeneraFacVentaFromTicket(ticket, FirmaFSConfigurada());
                    }
                }

                return OK;
            }
            catch (Exception ex)
            {
                Aplicacion.Mensajes.Dialogos.Error(ex.InnerException != null ? ex.Message + " - " + ex.InnerException.Message : ex.Message);
                Guardando = false;
                return false;
            }
        }

        /// <summary>
        /// Genera una factura de venta a partir de un ticket, coge su origen de la que le pasamos por parametro
        /// </summary>
        public void GeneraFacVentaFromTicket(BelteFen.DocDto ticket, bool firmar)
        {
            // All checks add to the shared LiteralManager list and are reported together below.
            // This covers an already invoiced ticket and missing series settings for normal or
            // rectifying invoices on this PC.
            if (ticket.Facturado.ToBool())
            {
                LiteralManager.LiteralList.AddError("El ticket ya está facturado. No se puede volver a facturar.");
            }

            if (!OAS.ParametrosGeneralesPorPC.TPV_Serie_factura_venta.HasValue())
            {
                LiteralManager.LiteralList.AddError("Debe configurar la serie de facturas de venta en el apartado TPV (por PC)");
            }

            if (!OAS.ParametrosGeneralesPorPC.TPV_Serie_factura_venta_rectificativa.HasValue())
            {
                LiteralManager.LiteralList.AddError("Debe configurar la serie de facturas de venta rectificativa en el apartado TPV (por PC)");
            }

            // For a rectifying ticket, the configured rectifying series must exist in the loaded
            // series and must carry the rectifying flag.
            if (EsRectificativa)
            {
                BelteFen.Series_facturas_ventaDto serieRect = OAS.colSeriesFacturasVenta.FirstOrDefault(x => x.Serie == OAS.ParametrosGeneralesPorPC.TPV_Serie_factura_venta_rectificativa);
                if (serieRect == null)
                {
                    LiteralManager.LiteralList.AddError($"La serie de facturas de venta rectificativa '{OAS.ParametrosGeneralesPorPC.TPV_Serie_factura_venta_rectificativa}' no existe");
                }
                else if (!serieRect.Serie_rectificativa)
                {
                    LiteralManager.LiteralList.AddError($"La serie de facturas de venta '{OAS.ParametrosGeneralesPorPC.TPV_Serie_factura_venta_rectificativa}' " +
                        $"configurada como rectificativa no tiene activada la marca 'Serie rectificativa'");
                }
            }

            if (LiteralManager.HasErrors())
            {
                Aplicacion.Mensajes.Dialogos.MostrarLegado();
                return;
            }
            Facturas_venta facturaVenta = null;

            // The ticket is loaded into docModel and its entities are built before conversion. An
            // empty series is passed for a normal invoice, and the configured rectifying series
            // for a rectifying one.
            docModel.doc = ticket;

            docModel.GetEntitys();

            string laSerie;
            if (EsRectificativa)
                laSerie = OAS.ParametrosGeneralesPorPC.TPV_Serie_factura_venta_rectificativa ?? "";
            else
                laSerie = "";
            docModel.doc = docModel.ConvertNewFacSimplToNewFacVenta(true, laSerie);

            // When the credit note came from an invoiced sale, the invoice is linked to that
            // original invoice's series, number and date, along with the ticket's return reason.
            if (EsRectificativa && this._OrigenAbono_TieneFactura)
            {
                docModel.doc.Dev_serie = this._FvOriginalParaRect_Serie;
                docModel.doc.Dev_numero = this._FvOriginalParaRect_Numero?.ToString();
                docModel.doc.Dev_fecha = this._FvOriginalParaRect_Fecha;
                docModel.doc.Fk_mot_devolucion = ticket.Fk_mot_devolucion;
            }

            // The entities are rebuilt after conversion so that the due dates are recalculated
            // from the converted document.
            docModel.GetEntitys();
            docModel.ActualizaVencimientos(null);

            // If the save fails, the ticket stays saved but uninvoiced, and the user is told it is
            // still pending invoicing.
            var result = OAS.Uow.Docs.SaveDoc(docModel.doc);
            if (result.Error)
            {
                LiteralManager.LiteralList.AddError(string.Format("Ha habido un error al guardar la factura de venta - {0}", result.ToString()));
                LiteralManager.LiteralList.AddError(string.Format("El tique {0}-{1} se ha guardado, pero no se ha facturado: queda pendiente de facturar.", ticket.Serie, ticket.Numero));
            }
            else
            {
                var DtoString = result.JsonObject;
                docModel.doc = System.Text.Json.JsonSerializer.Deserialize<DocDto>(DtoString);
                docModel.GetEntitys();

                // The invoice copied from the server's saved document supplies the series, number
                // and total used for signing and printing.
                facturaVenta = docModel.CopyDocToEntity<CalreNix.Facturas_venta>(docModel.doc, ObjectState.Modified);
            }
            // Stops before signing or printing if there are any errors.
            if (LiteralManager.HasErrors())
            {
                Aplicacion.Mensajes.Dialogos.MostrarLegado();
                Funciones.DoEvents();
                return;
            }

            Aplicacion.Mensajes.Dialogos.MostrarLegado();

            FirmaDigitalResp imgFirma = new FirmaDigitalResp();
            // Without signing, the empty response object is still passed, so printing goes ahead
            // with empty signature fields.
            if (firmar)
                imgFirma = OAS.FirmaDigitalmenteDocumento(false, "FV", facturaVenta.Serie, facturaVenta.Numero, facturaVenta.Total_factura, ticket.Fiscal_identificacion, ticket.Fiscal_razon_social);

            // The number of copies comes from the TPV delivery-note copies setting, defaulting to
            // 1. A value of 0 prints nothing.
            int copias = OAS.ParametrosGenerales.N_copias_albaran_tpv ?? 1;
            for (var j = 0; j < copias; j++)
            {
                Aplicacion.Model.ImpresionDocumento.Imprimir(BelteFen.TipoDoc.Facturas_venta, facturaVenta.Serie, facturaVenta.Numero,
                    new OpcionesImpresionDocumento { ObviarNoImprimir = false, Firma = imgFirma.PathImagen, FirmaWho = imgFirma.Who, FirmaWhen = imgFirma.When },
                    OASView.principal.GetNombreControlActivado());

            }

            // After printing, further documents linked to the invoice are handled, and the invoice
            // is recorded for RAEE.
            ImprimirYRecordarDocumentosAc(facturaVenta.Serie, facturaVenta.Numero);
            RecordarDocumentoRaee("FV", facturaVenta.Serie, facturaVenta.Numero);
        }

        /// <summary>
        /// Mira todas las formas de pago del ticket y si es alguna de las que abre el cajon, lo abre
        /// </summary>
        public void AbrirCajonPorFormasPago()
        {
            // Opens the drawer at most once, for the first payment line whose method is flagged to
            // open it. Lines whose method is not in ListFormasPago are skipped.
            foreach (var item in Entitat.Docs_formaspago)
            {
                var fp = ListFormasPago.FirstOrDefault(x => x.Codigo == item.Fk_forma_pago);
                if (fp != null)
                {
                    if (fp.Abrir_cajon.ToBool())
                    {
                        AbrirCajon(false);
                        break;
                    }
                }
            }
        }
    }
}
