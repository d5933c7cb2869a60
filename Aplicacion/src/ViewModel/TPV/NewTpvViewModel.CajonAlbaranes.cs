/*
 * Saves TPV sales delivery notes (albaranes), optionally turns them into sales invoices, and also
 * covers opening the cash drawer and reprinting the last ticket. GenerarAlbaran guards against
 * re-entry and hands off to GenerateDeliveryNote. That method validates, asks about stock for
 * rectifying documents and sends returns that come from an albarán to GuardarAlbaranAbono.
 * Otherwise it numbers the lines, opens the drawer, assigns series and number and saves the
 * albarán. When invoicing is requested, it loads the saved albarán into docModel, converts it,
 * saves the invoice, then signs, prints copies and resets the screen. Both save paths work on the
 * shared Entitat, docModel and Guardando state and read the same printing parameters.
 */
using Aplicacion.Extensions;
using Aplicacion.Mensajes;
using Aplicacion.Model;
using Aplicacion.Views;
using Aplicacion.Views.Impresion;
using Aplicacion.Views.TPV;
using BelteFen;
using Globales;
using Globales.ViewModel;
using Mapster;
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Text.Json;
using System.Windows;
using Application = System.Windows.Application;

namespace Aplicacion.ViewModel.TPV
{
    public partial class NewTpvViewModel : ViewModelBase
    {
        /// <summary>
        /// Does nothing when no ticket printer name is configured for this PC; the prova argument
        /// is not read in this body. Otherwise it writes the drawer command straight to that
        /// printer as raw bytes instead of drawing a page.
        /// </summary>
        public void AbrirCajon(bool prova = false)
        {
            if (OAS.ParametrosGeneralesPorPC.TPV_Nombre_impresora_tickets.IsNullOrEmptyOrWhiteSpace())
            {
                return;
            }

            //ESC p m t1 t2             ESC p 0 25 250
            //ASCII ESC p m t1 t2  Hex 1B 70 m t1 t2  Decimal 27 112 m t1 t2
            //Parameters   0<=m<=1 0<=t1<=255 0<=t2<=255    0,25,250
            byte[] cadena = new byte[5] ;
            // The array is filled in the exact order the command in the comment above expects, so
            // changing the order or the count of bytes sends a different command.
            cadena[0] = 27;
            cadena[1] = 112;
            cadena[2] = 0;
            cadena[3] = 25;
            cadena[4] = 250;
            RawPrinterHelper.SendBytesToPrinter(OAS.ParametrosGeneralesPorPC.TPV_Nombre_impresora_tickets, cadena);

    }
        /// <summary>
        /// PrintPage handler that draws the per-PC drawer-opening string at the page origin, using
        /// a font named "control" at 10 points.
        /// </summary>
        void ReciboHandler(object sender, PrintPageEventArgs e)
        {
            Font FuenteImpresoraTickets = new Font("control", 10F);
            e.Graphics.DrawString(OAS.ParametrosGeneralesPorPC.Tpv_caracter_abrir_cajon, FuenteImpresoraTickets, Brushes.Black, 0, 0, new StringFormat());
           
        }


        /// <summary>
        /// Pumps pending UI messages first, then reprints only when UltimaFactura is set.
        /// UltimaFactura only gates the call; the printed content comes from datosImpresion and
        /// LAST_ImpresoraAlternativa.
        /// </summary>
        public void ImprimirUltimoTicket()
        {
            Funciones.DoEvents();
            if (UltimaFactura != null)
            {
                try
                {
                    DocPrinter.FacturaSimplificada(datosImpresion, LAST_ImpresoraAlternativa, false, "", "", "");
                }
                catch (Exception exception)
                {
                    // The dialog joins the outer and inner messages with a space; for example
                    // "Timeout" with inner "Offline" is shown as "...repetir: Timeout Offline".
                    string mes = exception.Message;
                    mes += exception.InnerException != null ? " " + exception.InnerException.Message : string.Empty;
                    Dialogos.Error("Error.El ticket no se ha podido repetir: " + mes);
                }
            }
        }

        /// <summary>
        /// These three command wrappers differ only in the two flags passed: (false, true) here,
        /// (false, false) for Aceptar and (true, false) for Imprimir.
        /// </summary>
        public void FacturaSimplificadaYFacturaDesDeCommand()
        {
            GenerarFacturaSimplificada(false, true);
        }

        public void AceptarFacturaSimplificadaDesDeCommand()
        {
            GenerarFacturaSimplificada(false, false);
        }

        public void ImprimirFacturaSimplificadaDesDeCommand()
        {
            GenerarFacturaSimplificada(true, false);
        }
        void AlbaranDesDeCommand()
        {
            GenerarAlbaran(false);
        }
        /// <summary>
        /// Runs the albarán checks and the invoice-series lookup before anything is saved, so a
        /// missing series or a mismatched company stops the flow before GenerarAlbaran(true) is
        /// called.
        /// </summary>
        void AlbaranYFacturaDesDeCommand()
        {
            // These errors are shown and the method returns; GenerateDeliveryNote runs
            // CheckDatosAlbaran again later on its own path.
            LiteralList colLiterales = CheckDatosAlbaran();
            if (colLiterales.HasErrors())
            {
                Dialogos.Mostrar(Resultado.Desde(colLiterales));
                return;
            }
            bool error;
            // Series lookup that starts from the centre, the albarán series and the person's code;
            // a null result leads to the "no series" dialog below.
            Series_facturas_ventaDto sfv = docModel.GetSerieFacturaVenta(true, Entitat.Fk_centro, Aux_serie_alb_venta, Entitat.Codigo_persona, "", out error);
            if (sfv != null)
            {
                //Comprobamos que la empresa de la serie coincide con la empresa del albarán que se va a generar
                if (Entitat.Fk_empresa != null && sfv.Fk_empresa_habitual != null && sfv.Fk_empresa_habitual != Entitat.Fk_empresa)
                {
                    Dialogos.Error($"La empresa habitual '{sfv.Fk_empresa_habitual}' de la serie de facturas de venta '{sfv.Serie}-{sfv.Descripcion}' es diferente de la empresa '{Entitat.Fk_empresa}' de la factura simplificada.");
                    return;
                }
                GenerarAlbaran(true);
            }
            else
            {
                Dialogos.Error("No se encuentra serie para la factura. Configure la serie en la persona, centro, serie albaranes venta o parámetros y por este orden.");
            }
        }

        /// <summary>
        /// Saves a return albarán and, when facturar is true, a rectifying invoice built from it.
        /// It aborts when the albarán series, a free number or the per-PC rectifying series is
        /// missing. The number is taken before the rectifying-series check, so that abort leaves
        /// Entitat already retyped and renumbered.
        /// </summary>
        private void GuardarAlbaranAbono(bool facturar)
        {
            if (string.IsNullOrEmpty(Aux_serie_alb_venta))
            {
                Dialogos.Error("No hay serie de albarán configurada (parámetros TPV).");
                return;
            }

            Entitat.Tipo = TipoDoc.Albaranes_venta;
            Entitat.Serie = Aux_serie_alb_venta;

            // A null or non-positive free number means none could be reserved, and the method
            // stops.
            var numeroNuevoAlbaran = OAS.Uow.Docs.GetNumeroLibreSeries(Entitat.Serie, TipoSerie.SERIE_ALBARAN_VENTA);
            if (numeroNuevoAlbaran == null || numeroNuevoAlbaran.Value <= 0)
            {
                Dialogos.Error("No se pudo obtener un número libre para la serie de albaranes '" + Entitat.Serie + "'.");
                return;
            }
            Entitat.Numero = numeroNuevoAlbaran.Value;
            // Each line takes the header's series and number so that lines and header match when
            // saved.
            foreach (var lin in Entitat.Docs_lineas)
            {
                lin.Serie = Entitat.Serie;
                lin.Numero = Entitat.Numero;
            }

            if (facturar && OAS.ParametrosGeneralesPorPC.TPV_Serie_factura_venta_rectificativa.IsNullOrEmptyOrWhiteSpace())
            {
                Dialogos.Error("Debe configurar la serie de facturas de venta rectificativa en el apartado TPV (por PC).");
                return;
            }

            try
            {
                // Guardando stays true for the whole save and is reset on the error return, after
                // printing and in the catch.
                Guardando = true;
                // The bultos sum is truncated by the int cast; for example, lines with 1.5 and 2
                // bultos give 3.
                Entitat.Total_cantidad = Entitat.Docs_lineas.Sum(x => x.Cantidad.ToDecimal());
                Entitat.Total_bultos = (int)Entitat.Docs_lineas.Sum(x => x.Bultos.ToDecimal());

                // Each lot row gets a fresh Id and is linked to its line's Id; lines whose lot
                // collection is null are skipped.
                foreach (var lin in Entitat.Docs_lineas.Where(x => x.Docs_lineas_lotes != null))
                {
                    foreach (Doc_lineas_lotesDto loteAux in lin.Docs_lineas_lotes)
                    {
                        loteAux.Id = Guid.NewGuid();
                        loteAux.fk_Id_linea = lin.Id;
                    }
                }

                ApiResp respAlb = OAS.Uow.Docs.SaveDoc(Entitat);
                if (respAlb.Error)
                {
                    Dialogos.Error("Error guardando el albarán de abono: " + respAlb);
                    Guardando = false;
                    return;
                }

                // The saved document returned by the API supplies the series and number used in
                // the messages, the signature and the printing.
                DocDto guardadoAlb = JsonSerializer.Deserialize<DocDto>(respAlb.JsonObject);
                var colliteralGuardar = new LiteralList();
                colliteralGuardar.Add($"Albarán de abono {guardadoAlb.Serie}-{guardadoAlb.Numero} generado correctamente");

                LimpiarDocumentoRaee();

                DocDto facturaCreada = null;
                if (facturar)
                {
                    // The saved albarán is loaded into docModel and converted into a rectifying
                    // invoice on the per-PC series. The original invoice reference and return
                    // reason are copied only when the return came from an invoiced document.
                    docModel.doc = guardadoAlb;
                    docModel.GetEntitys();
                    var serieFacturaRectificativa = OAS.ParametrosGeneralesPorPC.TPV_Serie_factura_venta_rectificativa ?? "";
                    docModel.doc = docModel.ConvertNewAlbVentaToNewFacVenta(true, serieFacturaRectificativa);
                    if (_OrigenAbono_TieneFactura)
                    {
                        docModel.doc.Dev_serie = _FvOriginalParaRect_Serie;
                        docModel.doc.Dev_numero = _FvOriginalParaRect_Numero?.ToString();
                        docModel.doc.Dev_fecha = _FvOriginalParaRect_Fecha;
                        docModel.doc.Fk_mot_devolucion = Entitat.Fk_mot_devolucion;
                    }
                    docModel.ActualizaVencimientos();
                    docModel.doc.Terminal = Entitat.Terminal;

                    var guardarFactPeticion = new GuardarDocPeticion
                    {
                        Documento = docModel.doc,
                        Opciones = new OpcionesGuardadoDto { GenerarMovimientosCajaTpv = true }
                    };

                    // A failed invoice does not undo the albarán. The error goes to LiteralManager
                    // and is shown through MostrarLegado after the success list.
                    ApiResp respFact = OAS.Uow.Docs.Guardar(guardarFactPeticion);
                    if (respFact.Error)
                    {
                        LiteralManager.LiteralList.AddError("El albarán se guardó. Error al generar la factura rectificativa: " + respFact);
                    }
                    else
                    {
                        facturaCreada = JsonSerializer.Deserialize<DocDto>(respFact.JsonObject);
                        colliteralGuardar.Add($"Factura rectificativa {facturaCreada.Serie}-{facturaCreada.Numero} generada correctamente");
                    }
                }

                Dialogos.Mostrar(Resultado.Desde(colliteralGuardar));
                if (LiteralManager.HasErrors())
                {
                    Dialogos.MostrarLegado();
                }

                // Starts with an empty signature result; when signing is configured, the returned
                // image path, signer and time are passed to every printed copy.
                var firmaDialog = new FirmaDigitalResp();
                // The invoice is printed only when it was created. If facturar was true but the
                // invoice failed, the else branch prints the albarán instead.
                if (facturar && facturaCreada != null)
                {
                    if (FirmaALBConfigurada())
                    {
                        firmaDialog = OAS.FirmaDigitalmenteDocumento(false, "FV", facturaCreada.Serie, facturaCreada.Numero, facturaCreada.Total_factura, facturaCreada.Fiscal_identificacion, facturaCreada.Fiscal_razon_social, null, null, null, null, true);
                    }
                    //La hacemos imprimir
                    var nvecesA = OAS.ParametrosGenerales.N_copias_albaran_tpv ?? 1;
                    for (int ia = 0; ia < nvecesA; ia++)
                    {
                        ImpresionDocumento.Imprimir(TipoDoc.Facturas_venta, facturaCreada.Serie, facturaCreada.Numero, new OpcionesImpresionDocumento { ObviarNoImprimir = false, Firma = firmaDialog.PathImagen, FirmaWho = firmaDialog.Who, FirmaWhen = firmaDialog.When }, OASView.principal.GetNombreControlActivado());
                        Funciones.DoEvents();
                    }

                    // The consignment note gets both the albarán and the invoice numbers only when
                    // automatic notes are enabled and the document needs one.
                    if (OAS.ParametrosGeneralesPorPC.Carta_portes_automatica.ToBool() && ConFitoSanitariosCartaPortes)
                    {
                        var sernumAC = new SerieNumeroDTO { Serie = guardadoAlb.Serie, Numero = guardadoAlb.Numero };
                        var sernumFV = new SerieNumeroDTO { Serie = facturaCreada.Serie, Numero = facturaCreada.Numero };
                        DocPrinter.ImprimirCartaPortesFitosanitarios("AV", sernumAC, sernumFV);
                    }
                    Funciones.DoEvents();
                }
                else
                {
                    if (FirmaALBConfigurada())
                    {
                        firmaDialog = OAS.FirmaDigitalmenteDocumento(false, "AV", guardadoAlb.Serie, guardadoAlb.Numero, guardadoAlb.Total_factura, guardadoAlb.Fiscal_identificacion, guardadoAlb.Fiscal_razon_social, null, null, null, null, true);
                    }
                    var nvecesA = OAS.ParametrosGenerales.N_copias_albaran_tpv ?? 1;
                    for (int ia = 0; ia < nvecesA; ia++)
                    {
                        ImprimirAlbaranGrid(guardadoAlb.Serie, guardadoAlb.Numero);
                        Funciones.DoEvents();
                    }
                    if (OAS.ParametrosGeneralesPorPC.Carta_portes_automatica.ToBool() && ConFitoSanitariosCartaPortes)
                    {
                        var sernumAC = new SerieNumeroDTO { Serie = guardadoAlb.Serie, Numero = guardadoAlb.Numero };
                        DocPrinter.ImprimirCartaPortesFitosanitarios("AV", sernumAC);
                    }
                    Funciones.DoEvents();
                }
                firmaDialog.Dispose();

                Guardando = false;
                // After printing, the screen is reset to a new ticket, the temporary ticket list
                // is refreshed and the view goes back.
                NewFacturaSimplificada();
                RefrescaListaTicketsTemporales();
                Volver();
            }
            catch (Exception ex)
            {
                // On an exception only the message is shown and Guardando is cleared; the screen
                // is not reset.
                Dialogos.Error("Excepción guardando el albarán de abono: " + ex.Message);
                Guardando = false;
            }
        }

        /// <summary>
        /// _isGeneratingDeliveryNote is a re-entry guard: a second call made while the first is
        /// still running returns without doing anything. The finally block clears the flag even
        /// when GenerateDeliveryNote throws.
        /// </summary>
        public void GenerarAlbaran(bool facturar = false)
        {
            if (_isGeneratingDeliveryNote)
            {
                return;
            }

            _isGeneratingDeliveryNote = true;
            try
            {
                GenerateDeliveryNote(facturar);
            }
            finally
            {
                _isGeneratingDeliveryNote = false;
            }
        }

        private void GenerateDeliveryNote(bool facturar)
        {
            // The ROPO check always runs; the client identification check runs only when an
            // invoice will be made.
            if (!CheckCodigoRopo())
            {
                return;
            }

            if (facturar && !ValidarIdentificacionClienteVerifactu())
            {
                return;
            }

            FirmaDigitalResp firmaDialog;

            // For rectifying documents the stock question comes first. Cancel aborts, Yes keeps
            // every line inventoriable, and any other answer marks all lines No_inventariable.
            // This happens before the return branch below, so both paths see these flags.
            if (EsRectificativa)
            {
                frmPreguntaEntradaStock ePregu = new frmPreguntaEntradaStock();
                ePregu.ShowDialog();
                if (ePregu.Resultado == MessageBoxResult.Cancel)
                {
                    return;
                }
                bool EsperaEnStock = (ePregu.Resultado == MessageBoxResult.Yes);
                foreach (var lin in Entitat.Docs_lineas)
                {
                    lin.No_inventariable = !EsperaEnStock;
                }
            }

            // A return whose origin is an albarán is saved by GuardarAlbaranAbono and never
            // reaches the normal flow below.
            if (EsRectificativa && _OrigenAbono_EsAlbaran)
            {
                GuardarAlbaranAbono(facturar);
                return;
            }

            firmaDialog = new FirmaDigitalResp();
            // The albarán action stays disabled while processing, and each early return below
            // turns it back on.
            IsAlbaranEnabled = false;

            // Lines are adjusted before validation, so CheckDatosAlbaran sees the adjusted lines.
            ActualizaLineasParaAlbaranSinMonedero();
            LiteralList col_literales = CheckDatosAlbaran();

            if (!col_literales.HasErrors())
            {
                if (Entitat.Autoconsumo == true)
                {
                    // Self-consumption albaranes require the per-PC self-consumption series to
                    // exist among the loaded sales albarán series.
                    if (!OAS.colSeriesAlbaranesVenta.Any(x => x.Serie == OAS.ParametrosGeneralesPorPC.TPV_serie_albaran_autoconsumo))
                    {
                        Dialogos.Error("No esta configurada la serie de autoconsumos en parámetros por PC.");
                        IsAlbaranEnabled = true;
                        firmaDialog.Dispose();
                        return;
                    }
                }

                if (facturar)
                {
                    if (Entitat.Fk_empresa == null)
                    {
                        Dialogos.Error("Indique la empresa. Es obligatoria para realizar la factura.");
                        IsAlbaranEnabled = true;
                        firmaDialog.Dispose();
                        return;
                    }
                }

                // New lines (Linea 0) get the current maximum plus one, and Orden is renumbered
                // from 1 in list order. For example, Linea values [0, 0] become 1 and then 2,
                // because the second lookup already sees the first line's new value.
                int i = 1;

                foreach (Doc_lineasDto a in Entitat.Docs_lineas)
                {
                    if (a.Linea == 0)
                    {
                        var ultimaLinea = Entitat.Docs_lineas.OrderByDescending(x => x.Linea).FirstOrDefault();
                        a.Linea = (short)((ultimaLinea?.Linea ?? 0) + 1);
                    }
                    a.Orden = i.ToByteNullable();
                    i++;
                }

                // The drawer is opened before the albarán is numbered or saved, so it opens even
                // if the save later fails.
                AbrirCajonPorFormasPago();

                // A modified document keeps its original date and time; only new ones take the
                // current time.
                if (!Entitat.MODIFICACION)
                {
                    Entitat.Fecha_hora = DateTime.Now;
                }
                Entitat.Tipo = TipoDoc.Albaranes_venta;
                Entitat.Tpv = true;
                Entitat.Forma_pago = ActiveFormaPago.Codigo;

                // A document counts as a modification only when the flag is set and both the
                // edited series and number are stored. It then reuses them instead of reserving a
                // new number.
                bool esModificacion = Entitat.MODIFICACION && _AlbaranEditado_Serie != null && _AlbaranEditado_Numero != null;
                Entitat.Serie = esModificacion ? _AlbaranEditado_Serie : Aux_serie_alb_venta;

                var numeroNuevoAlbaran = esModificacion ? _AlbaranEditado_Numero : OAS.Uow.Docs.GetNumeroLibreSeries(Entitat.Serie, TipoSerie.SERIE_ALBARAN_VENTA);
                // A failed number is added to col_literales and shown by the summary at the end of
                // the method.
                if (numeroNuevoAlbaran == null || numeroNuevoAlbaran.Value <= 0)
                {
                    col_literales.AddError("No se pudo obtener un número libre para la serie de albaranes '" + Entitat.Serie + "'.");
                    Guardando = false;
                }
                else
                {
                    Entitat.Numero = numeroNuevoAlbaran.Value;

                    foreach (var lin in Entitat.Docs_lineas)
                    {
                        lin.Serie = Entitat.Serie;
                        lin.Numero = Entitat.Numero;

                        // Lines without an account fall back to their article's sales account; the
                        // account stays null when the article is not in colArticulos.
                        if (lin.Fk_cuenta_contable == null)
                        {
                            lin.Fk_cuenta_contable = OAS.colArticulos.FirstOrDefault(x => x.Codigo == lin.Fk_articulo)?.Fk_cuenta_ventas;
                        }

                        // The distribution template is applied only to lines with no existing
                        // distributions, so ones already present are not duplicated.
                        if (!lin.Docs_repartos.Any())
                        {
                            var reparto = DocModel.CompruebaPlantillaRepartos(lin, Entitat.Fk_centro, Entitat.Fecha_hora);
                            foreach (var col in reparto)
                            {
                                lin.Docs_repartos.Add(col.Adapt<Doc_repartosDto>(MapsterConfigClass.MC_Docs));
                            }
                        }
                    }

                    // The default TPV warehouse is always sent; the existing signature is
                    // invalidated only when editing with _AlbaranEditado_InvalidarFirma set.
                    var guardarPeticion = new GuardarDocPeticion
                    {
                        Documento = Entitat,
                        Opciones = new OpcionesGuardadoDto
                        {
                            AlmacenPorDefectoTpv = TPV_almacen,
                            InvalidarFirmaDigital = esModificacion && _AlbaranEditado_InvalidarFirma
                        }
                    };

                    ApiResp resp = OAS.Uow.Docs.GuardarAlbaranDesdeTique(guardarPeticion);

                    if (resp.Error == false)
                    {
                        DocDto guardado = JsonSerializer.Deserialize<DocDto>(resp.JsonObject);
                        var sernum = new SerieNumeroDTO { Serie = guardado.Serie, Numero = guardado.Numero };
                        LimpiarDocumentoRaee();
                        col_literales.Add("Albarán generado correctamente");
                        Dialogos.Mostrar(Resultado.Desde(col_literales));
                        Funciones.DoEvents();

                        if (facturar)
                        {
                            //Generamos la factura a partir del albarán
                            docModel.doc = guardado;
                            docModel.GetEntitys();

                            // Unlike the return path, the conversion gets an empty series. Weights
                            // and totals are recalculated, and the save skips the phytosanitary
                            // validation.
                            docModel.doc = docModel.ConvertNewAlbVentaToNewFacVenta(true, "");
                            docModel.doc.RefrescaPesosLineasYTotal();
                            docModel.ActualizaVencimientos();
                            docModel.doc.Terminal = Entitat.Terminal;

                            var guardarFactPeticion2 = new GuardarDocPeticion
                            {
                                Documento = docModel.doc,
                                Opciones = new OpcionesGuardadoDto { NoValidarFitos = true, GenerarMovimientosCajaTpv = true }
                            };

                            ApiResp respFact = OAS.Uow.Docs.Guardar(guardarFactPeticion2);
                            // As in the return path, an invoice failure leaves the albarán saved
                            // and only reports the error.
                            if (respFact.Error)
                            {
                                LiteralManager.LiteralList.AddError("El albarán se generó correctamente. Los errores pertenecen a la generación de la factura: " + respFact);
                                Dialogos.MostrarLegado();
                            }
                            else
                            {
                                var guardado2 = JsonSerializer.Deserialize<DocDto>(respFact.JsonObject);
                                if (FirmaALBConfigurada())
                                {
                                    //Firmamos digitalmente la factura antes de imprimirla
                                    firmaDialog = OAS.FirmaDigitalmenteDocumento(false, "FV", guardado2.Serie, guardado2.Numero, guardado2.Total_factura, guardado2.Fiscal_identificacion, guardado2.Fiscal_razon_social, null, null, null, null, true);
                                }
                                //La hacemos imprimir
                                var nvecesA = OAS.ParametrosGenerales.N_copias_albaran_tpv ?? 1;
                                for (int i2 = 0; i2 < nvecesA; i2++)
                                {
                                    ImpresionDocumento.Imprimir(TipoDoc.Facturas_venta, guardado2.Serie, guardado2.Numero, new OpcionesImpresionDocumento { ObviarNoImprimir = false, Firma = firmaDialog.PathImagen, FirmaWho = firmaDialog.Who, FirmaWhen = firmaDialog.When }, OASView.principal.GetNombreControlActivado());
                                    Funciones.DoEvents();
                                }

                                if (OAS.ParametrosGeneralesPorPC.Carta_portes_automatica.ToBool() && ConFitoSanitariosCartaPortes)
                                {
                                    var sernumFV = new SerieNumeroDTO { Serie = guardado2.Serie, Numero = guardado2.Numero };
                                    DocPrinter.ImprimirCartaPortesFitosanitarios("AV", sernum, sernumFV);
                                }
                                // The extra document printing and the RAEE record run only after a
                                // successful invoice.
                                ImprimirYRecordarDocumentosAc(guardado2.Serie, guardado2.Numero);
                                RecordarDocumentoRaee("FV", guardado2.Serie, guardado2.Numero);
                            }
                            Funciones.DoEvents();
                        }
                        else
                        {
                            if (FirmaALBConfigurada())
                            {
                                //Firmamos digitalmente el albarán antes de imprimirlo
                                firmaDialog = OAS.FirmaDigitalmenteDocumento(false, "AV", guardado.Serie, guardado.Numero, guardado.Total_factura, guardado.Fiscal_identificacion, guardado.Fiscal_razon_social, null, null, null, null, true);
                            }
                            //La hacemos imprimir, si procede
                            var nvecesA = OAS.ParametrosGenerales.N_copias_albaran_tpv ?? 1;
                            for (int i2 = 0; i2 < nvecesA; i2++)
                            {
                                ImprimirAlbaranGrid(guardado.Serie, guardado.Numero);
                                Funciones.DoEvents();
                            }
                            if (OAS.ParametrosGeneralesPorPC.Carta_portes_automatica.ToBool() && ConFitoSanitariosCartaPortes)
                            {
                                DocPrinter.ImprimirCartaPortesFitosanitarios("AV", sernum);
                            }
                            Funciones.DoEvents();
                        }

                        // The screen is reset only after the albarán has been saved; on any
                        // failure the document stays loaded for correction.
                        NewFacturaSimplificada();
                        RefrescaListaTicketsTemporales();
                        Volver();
                        Funciones.DoEvents();
                    }
                    else
                    {
                        col_literales.AddError("Error generando el albarán: " + resp);
                        Guardando = false;
                    }
                }
            }

            // Shows whatever col_literales holds: validation errors, a numbering or save error, or
            // the success message added above.
            if (col_literales.Any())
            {
                Dialogos.Mostrar(Resultado.Desde(col_literales));
            }

            // Every path that reaches this point turns the action back on and releases the
            // signature result.
            IsAlbaranEnabled = true;
            firmaDialog.Dispose();
        }
    }
}
