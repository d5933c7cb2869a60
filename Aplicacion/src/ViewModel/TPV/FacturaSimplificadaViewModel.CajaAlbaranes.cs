/*
 * Keeps a point-of-sale simplified invoice (`Entitat`) consistent and turns it into a delivery
 * note, and optionally a sales invoice. Line edits flow into `ActualizarTotales`, which spreads
 * each line's base amount over its repartos and then recomputes the tax and invoice totals.
 * Scanner text becomes either an article line or a customer. Automatic packaging lines can be
 * added or removed, and a cash session can be checked or opened for the ticket's terminal.
 * `GenerarAlbaran` guards `GenerateDeliveryNote` with `_isGeneratingDeliveryNote`. That method
 * validates, numbers the lines, calls the server, prints, and then starts a new ticket, with
 * `IsAlbaranEnabled` kept false while it runs.
 */
using Aplicacion.Extensions;
using Aplicacion.Model;
using Aplicacion.Views;
using Aplicacion.Views.Impresion;
using BelteFen;
using CalreNix;
using CalreNix.TPV;
using Globales;
using Globales.ViewModel;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Input;

namespace Aplicacion.ViewModel.TPV
{
    public partial class FacturaSimplificadaViewModel : ViewModelBase
    {
        /// <summary>
        /// The order is fixed: repartos first, then tax totals before invoice totals. Change
        /// notifications are raised last so bound summary fields read the new values.
        /// </summary>
        private void ActualizarTotales()
        {
            foreach (var lin in Entitat.Facturas_simpl_lineas.ToList())
            {
                ActualizaImportesRepartos(lin);
            }
            Entitat.ActualizaTotalesIvasImpuestos();
            Entitat.ActualizaTotalesFactura();
            OnPropertyChanged("NArticulos");
            OnPropertyChanged("NLineas");
            OnPropertyChanged("TotalFactura");
            OnPropertyChanged("TotalBruto");
            OnPropertyChanged("TotalDto");
            OnPropertyChanged("PrecioNeto");
        }

        /// <summary>
        /// Splits the line's `Importe_base` among its reparto rows by their percentages, with a
        /// null percentage counted as zero. `CalcularImportes` returns amounts matched to the input
        /// list by position. Rows whose amount already matches are left untouched.
        /// </summary>
        private static void ActualizaImportesRepartos(Facturas_simpl_lineas lin)
        {
            var ls = lin.Facturas_simpl_lineas_repartos.ToList();
            // A line with no repartos has nothing to distribute.
            if (!ls.Any())
            {
                return;
            }
            var list = ls.Select(x => x.Porcentaje.GetValueOrDefault()).ToList();

            //redondeamos a 2 itamente
            var ls2 = RepartosCalculo.CalcularImportes(lin.Importe_base.ToDecimal(), list);

            // `ls2[i]` belongs to `ls[i]`, so both lists must keep the same order and count.
            for (var i = 0; i < ls.Count; i++)
            {
                if (ls[i].importe != ls2[i])
                {
                    ls[i].importe = ls2[i];
                }
            }
        }

        /// <summary>
        /// Recomputes every live line with the header's prompt-payment discount, special discount
        /// and currency, then refreshes its auxiliary properties, then the totals. A null `Entitat`
        /// does nothing. Exceptions are logged and shown as a message instead of being rethrown.
        /// </summary>
        public void RecalcularImportesCompleto()
        {
            try
            {
                if (Entitat == null)
                {
                    return;
                }
                foreach (var lin in Entitat.Facturas_simpl_lineas.ToList())
                {
                    // Deleted lines stay in the collection but are skipped. A line with a null
                    // `ChangeTracker` is recalculated, because null does not equal `Deleted`.
                    if (lin.ChangeTracker?.State != ObjectState.Deleted)
                    {
                        lin.ActualizaImportes(Entitat.Dto_pp, Entitat.Dto_esp, Entitat.Divisa);
                        lin.ActualizarPropiedadesAuxiliares();
                    }
                }
                ActualizarTotales();
            }
            catch (Exception ex)
            {
                OAS.LogMessageToFile("EXCEPCION en RecalcularImportesCompleto: " + ex.Message);
                Messenger.Default.Send(new LiteralList { new Literal("Error recalculando importes: " + ex.Message) });
            }
        }
        /// <summary>
        /// Clones the active line once per selected lot and sends any uncovered quantity to the
        /// default TPV lot. `multiplicador` keeps the sign for negative quantities. Example:
        /// quantity -10 with lots using 6 gives 10 - 6 = 4, times -1 = -4 on the default lot. If
        /// the lots cover the full quantity, `diferencia` stays 0 and no extra line is added.
        /// </summary>
        public void AddLotesSelectedToLineaActiva(List<ArticuloLoteCantidadDTO> list)
        {
            var diferencia = 0m;
            var multiplicador = LineaActiva.Cantidad < 0 ? -1 : 1;

            if (list.Sum(x => Math.Abs(x.CantidadUtilizada.ToDecimal())) < Math.Abs(LineaActiva.Cantidad.ToDecimal()))
            {
                diferencia = Math.Abs(LineaActiva.Cantidad ?? 0) - Math.Abs(list.Sum(x => x.CantidadUtilizada.ToDecimal()));
            }
            diferencia = diferencia * multiplicador;
            foreach (var item in list)
            {
                // Each clone takes the lot's used quantity, lot and warehouse.
                AddClonedLineaActivaCantidadLote(item.CantidadUtilizada.ToDecimal(), item.Lote, item.Almacen);
            }

            //hay una diferencia por falta de stock se envia a lote por defecto en almacen tpv
            if (diferencia != 0)
            {
                // The remainder goes to the default lot from general parameters, in this PC's TPV
                // warehouse.
                AddClonedLineaActivaCantidadLote(diferencia, OAS.ParametrosGenerales.Lote_defecto_tpv, TPV_almacen);
            }
        }

        /// <summary>
        /// Checked per terminal, using the current ticket's `Terminal`.
        /// </summary>
        public bool ExistsCajaAbierta()
        {
            return OAS.Uow.CierresCaja.EXISTS_CAJA_ABIERTA(Entitat.Terminal);
        }

        public DateTime? FechaCajaAbierta()
        {
            return OAS.Uow.CierresCaja.FECHA_CAJA_ABIERTA(Entitat.Terminal);
        }

        /// <summary>
        /// Opens a cash session: a new record with a fresh id, the current time, the user, the
        /// starting amount, the terminal and the centre. Returns true when `Create` returns a
        /// non-null result.
        /// </summary>
        public bool IniciaCaja(decimal importeInicial)
        {
            var cierre = new Cierres_cajaDto { Id = Guid.NewGuid() };
            cierre.Fecha_apertura_caja = DateTime.Now;
            cierre.Usuario_inicia = OAS.Usuari.Id_usuario;
            cierre.Importe_inicial = importeInicial;
            cierre.Terminal = Entitat.Terminal;
            cierre.Fk_centro = TPV_centro;

            var result = OAS.Uow.CierresCaja.Create(cierre);

            return (result != null);
        }

        /// <summary>
        /// Scanned text is matched first against the cached article barcodes. Only when no barcode
        /// matches is it tried as a customer barcode.
        /// </summary>
        public void TratarTextoPistola(string texto)
        {
            var codigo = OAS.colArticulosCodigosBarras.FirstOrDefault(x => x.Codigo == texto);
            if (codigo != null)
            {
                LineaActiva.Fk_articulo = codigo.Fk_articulo;
                AddLineaFromCodigoBarras(codigo);
            }
            else
            {
                addPersonaFromPistola(texto);
            }

        }

        /// <summary>
        /// `Cantidad` is read before `AddNewLinea` and the tariff lookup, so the quantity set
        /// before scanning acts as a multiplier. Example: typed 2 with a barcode quantity of 6
        /// gives 12. A barcode quantity of 0 keeps 2.
        /// </summary>
        public void AddLineaFromCodigoBarras(Articulos_codigos_barrasDto codigo)
        {
            var cantidad = Cantidad;
            AddNewLinea();
            Fk_articulo = codigo.Fk_articulo;
            LineaActiva.Gtin = codigo.Codigo;
            // Passing `limpiarCantidad` as false keeps the tariff lookup from resetting the
            // quantity set just below.
            SetArticuloTarifaenLinea(incluirPluSifEnLaConsulta: false, limpiarCantidad: false); //limpiarCantidad --> recalcula lineaActiva con los valores defecto
            Cantidad = codigo.Cantidad == 0 ? cantidad : codigo.Cantidad * cantidad;
            AddLinea();
        }

        /// <summary>
        /// The inner join drops lines whose envase code matches no cached envase, and envases with
        /// no associated article. The remaining lines are grouped by associated article, and one
        /// line is added per article with the summed `Numero_envases`. Example: two lines whose
        /// envases map to article X with 3 and 5 units give one X line of 8.
        /// </summary>
        public void RevisarLineasAutomaticasEnvases()
        {
            var list = (from facturaLinea in Entitat.Facturas_simpl_lineas
                        join envase in OAS.colEnvases on facturaLinea.Fk_envase equals envase.Codigo
                        where !string.IsNullOrEmpty(envase.Fk_articulo_asociado)
                        select new { facturaLinea, envase }).Select(a => new { a.facturaLinea.Numero_envases, a.envase.Fk_articulo_asociado }).GroupBy(x => x.Fk_articulo_asociado).ToList();
            if (list.Any())
            {
                foreach (var item in list.ToList())
                {
                    AddNewLinea(true);
                    Fk_articulo = item.Key;
                    SetArticuloTarifaenLinea(incluirPluSifEnLaConsulta: false, limpiarCantidad: false); //limpiarCantidad --> recalcula lineaActiva con los valores defecto
                    Cantidad = item.Sum(x => x.Numero_envases.ToInt());
                    AddLinea(true);
                }
            }
        }

        /// <summary>
        /// Removes lines flagged `Automatica`. Lines still in the `Added` state are dropped from
        /// the collection with tracking stopped around the removal, so no deletion is recorded for
        /// them. Already-stored lines are marked deleted instead. Totals are then recomputed.
        /// </summary>
        public void BorrarLineasAutomaticasEnvases()
        {
            // `ToList` takes a copy because the loop removes items from the collection.
            foreach (var lin in Entitat.Facturas_simpl_lineas.Where(x => x.Automatica.ToBool()).ToList())
            {
                if (lin.ChangeTracker.State == ObjectState.Added)
                {
                    Entitat.StopTracking();
                    Entitat.Facturas_simpl_lineas.Remove(lin);
                    Entitat.StartTracking();
                }
                else
                {
                    lin.MarkAsDeleted();
                }
            }

            ActualizarTotales();
        }

        /// <summary>
        /// The first person whose barcode matches becomes the customer. No match leaves
        /// `Fk_cliente` unchanged and shows no message.
        /// </summary>
        private void addPersonaFromPistola(string texto)
        {
            var filtro = OAS.Uow.Personas.GetCreadorFiltresView();
            filtro.NewParameter("Codigo_barras", texto);
            var persona = OAS.Uow.Personas.GetAllView(filtro).FirstOrDefault();
            if (persona != null)
            {
                Fk_cliente = persona.Codigo;
            }
        }
        /// <summary>
        /// Only sends a yes/no request on `FocusToken`; no delivery note is generated here.
        /// </summary>
        private void GenerarAlbaranConfirmar()
        {
            var message = new ConfirmationMessage(TypeLiteralEnum.YesNo, ConfirmationMessageTipoEnum.GenerarAlbaran, "Ha elegido generar albarán. ¿Continuar?");
            Messenger.Default.Send(message, FocusToken);
        }
        /// <summary>
        /// Returns false and shows the error when an autoconsumo ticket uses the generic customer;
        /// otherwise returns true.
        /// </summary>
        public bool ValidarAutoConsumoClienteGenerico()
        {
            //Si es autoconsumo el cliente no puede ser el generico
            if (Entitat.Autoconsumo.GetValueOrDefault() && ClienteGenerico)
            {
                LiteralManager.LiteralList.AddError("No se pueden hacer autoconsumos con cliente génericos");
                MyAppCommands.ShowAllMessages();
                return false;
            }
            return true;
        }
        private void GenerarAlbarandesdeComand()
        {
            GenerarAlbaran();
        }

        /// <summary>
        /// Validates first and stops on errors. It then looks up the sales invoice series for the
        /// centre, the delivery-note series and the customer. If both the ticket and the series
        /// have a company and the two differ, it refuses. A null series produces a message listing
        /// where to configure one.
        /// </summary>
        private void GenerarAlbaranYFactura()
        {
            var lista = CheckDatosAlbaran();
            if (lista.HasErrors())
            {
                Messenger.Default.Send(lista);
                return;
            }

            var docM = new DocModel();
            var serienogenericatieneIva = false;
            var serienogenerica = docM.GetSerieFacturaVenta(true, Entitat.Fk_centro, Aux_serie_alb_venta, Entitat.Fk_cliente, "", out serienogenericatieneIva);
            if (serienogenerica != null)
            {
                if (Entitat.Fk_empresa != null && serienogenerica.Fk_empresa_habitual != null && serienogenerica.Fk_empresa_habitual != Entitat.Fk_empresa)
                {
                    Messenger.Default.Send(new LiteralList { new Literal(string.Format("La empresa habitual '{0}' de la serie de facturas de venta '{1}-{2}' es diferente de la empresa '{3}' de la factura simplificada.",
                        serienogenerica.Fk_empresa_habitual, serienogenerica.Serie, serienogenerica.Descripcion, Entitat.Fk_empresa)) });
                    return;
                }

                GenerarAlbaran(true);
            }
            else
            {
                Messenger.Default.Send(new LiteralList { new Literal("No se encuentra serie para la factura. Configure la serie en la persona, centro, serie albaranes venta o parámetros y por este orden.") });
            }
        }

        /// <summary>
        /// Only applies when `ConFitoSanitariosCarnet` is set. Of the validation messages, only the
        /// first is shown.
        /// </summary>
        private bool CheckCodigoRopo()
        {
            if (!ConFitoSanitariosCarnet) return true;

            var listaMensajes = ValidacionRopo.Validar(Entitat, Entitat.Fecha_hora, "Este documento", true);
            if (listaMensajes.Count == 0) return true;

            Messenger.Default.Send(new LiteralList { new Literal(listaMensajes[0]) });
            return false;
        }

        /// <summary>
        /// The flag is set before the work and cleared in `finally`, even after an exception. A
        /// call that arrives while a generation is still running returns at once.
        /// </summary>
        public void GenerarAlbaran(bool facturar = false)
        {
            if (_isGeneratingDeliveryNote) return;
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

        /// <summary>
        /// ROPO check, disable commands, adjust lines, validate, check the autoconsumo series and
        /// the company, number lines, open the drawer, call the server. On success it prints the
        /// delivery note, or builds, saves and prints an invoice, and then resets the ticket. On
        /// failure it collects the server messages.
        /// </summary>
        private void GenerateDeliveryNote(bool facturar)
        {
            if (!CheckCodigoRopo()) return;

            // Starts as an empty signature so the print options can read `PathImagen`, `Who` and
            // `When` even when no signing is configured.
            var dFirma = new FirmaDigitalResp();

            //deshabilitar comandos hasta que termine el proceso
            IsAlbaranEnabled = false;

            ActualizaLineasParaAlbaranSinMonedero();
            var lista = CheckDatosAlbaran();
            if (!lista.HasErrors())
            {
                if (Entitat.Autoconsumo.GetValueOrDefault())
                {
                    // The autoconsumo series comes from per-PC parameters and must exist in the
                    // cached delivery-note series.
                    var serieAutoconsumo = OAS.colSeriesAlbaranesVenta.Where(x => x.Serie == OAS.ParametrosGeneralesPorPC.TPV_serie_albaran_autoconsumo).FirstOrDefault();
                    if (serieAutoconsumo == null)
                    {
                        Messenger.Default.Send(new LiteralList { new Literal("No esta configurada la serie de autoconsumos en parámetros por PC.") });
                        IsAlbaranEnabled = true;
                        return;
                    }
                }
                if (facturar)
                {
                    if (!Entitat.Fk_empresa.HasValue)
                    {
                        Messenger.Default.Send(new LiteralList { new Literal("Indique la empresa. Es obligatoria para realizar la factura.") });
                        IsAlbaranEnabled = true;
                        return;
                    }
                }

                var num_linea = 1;
                foreach (var item in Entitat.Facturas_simpl_lineas)
                {
                    if (item.Linea == 0)
                    {
                        item.Linea = (short)(Entitat.Facturas_simpl_lineas.OrderByDescending(x => x.Linea).FirstOrDefault()?.Linea.ToInt() + 1);
                    }
                    item.Orden = num_linea.ToByteNullable();
                    num_linea++;
                }
                AbrirCajonPorFormasPago();

                // Only a ticket not yet stored gets its timestamp reset to now.
                if (Entitat.ChangeTracker.State == ObjectState.Added)
                {
                    Entitat.Fecha_hora = DateTime.Now;
                }

                Entitat.Aux_AlmacenPorDefectoTpv_PorPC = TPV_almacen;
                // The server builds the delivery note from the ticket, the active payment method
                // and `Aux_serie_alb_venta`. `Servicio` is closed right after the call.
                var returnData = Servicio.Proxi.Facturas_simpl_cabecera_GenerateAlbaranFromFacturaSimpl(Entitat, ActiveFormaPago.Codigo, Aux_serie_alb_venta);
                Servicio.Close();
                if (returnData.Estado)
                {
                    lista.Add("Albarán generado correctamente");
                    Messenger.Default.Send(lista);
                    Funciones.DoEvents();
                    if (facturar)
                    {
                        // From here the invoice is built client-side from the returned delivery
                        // note, and its weights and due dates are refreshed. It then goes through
                        // local validation, then document validation, and is saved only if both
                        // pass.
                        var alb = returnData.DeSerializaAux<Alb_venta>();
                        var snAlbaran = new SerieNumeroDTO { Serie = alb.Serie, Numero = alb.Numero };

                        //IMPORTANTE: DESPUES DE SUPERAR EL  Copy Entity To Doc Y ANTES DE REFRESCAR ALBVENTA
                        //ATENTOS A REFRESCAR LAS PROPIEDADES AUXILIARES DE LAS LINEAS FECHA_CADUCIDAD ETC (EL BARTENDER PARA LAS ETIQUETAS USABA UNA PROP ANTIGUA si no hubieramos refrescado)
                        AlbaranesVentaModel albaranesVentaModel = new AlbaranesVentaModel(alb);
                        albaranesVentaModel.docModel.CopyEntityToDoc(albaranesVentaModel.Entitat);

                        //CREAMOS EL MODELO FACTURAVENTA DESDE EL ALVARAN GENERADO
                        FacturasVentaModel factura = new FacturasVentaModel();
                        factura.docModel.doc = albaranesVentaModel.docModel.ConvertNewAlbVentaToNewFacVenta();
                        factura.docModel.doc.RefrescaPesosLineasYTotal();
                        factura.docModel.ActualizaVencimientos();
                        // Phytosanitary validation is turned off for this save. The ROPO check
                        // already ran at the start of `GenerateDeliveryNote`.
                        factura.OpcionesGuardado = new OpcionesGuardadoDto { NoValidarFitos = true };
                        if (!factura.REST_ValidaLocal())
                        {
                            MyAppCommands.ShowAllMessages();
                        }
                        else if (!factura.REST_ValidaDocumento())
                        {
                            // The delivery note already exists on the server at this point, so
                            // these errors concern only the invoice.
                            LiteralManager.LiteralList.AddError("El albarán se generó correctamente." +
                                "Los errores pertenecen a la generación de la factura.");
                            MyAppCommands.ShowAllMessages();
                        }
                        else
                        {
                            factura.REST_GuardarDocumento(true);
                            // Errors are read before the information messages are sent.
                            var hayError = LiteralManager.HasErrors();
                            if (LiteralManager.HasInformation())
                                Messenger.Default.Send(LiteralManager.GetInformationList());
                            if (hayError)
                                MyAppCommands.ShowAllMessages();
                            else
                            {
                                if (FirmaALBConfigurada())
                                {
                                    dFirma = OAS.FirmaDigitalmenteDocumento(false, "FV", factura.docModel.doc.Serie, factura.docModel.doc.Numero, factura.docModel.doc.Total_factura, factura.docModel.doc.Fiscal_identificacion, factura.docModel.doc.Fiscal_razon_social);
                                }
                                // A null copy count prints one copy; 0 prints none.
                                var nCopias = OAS.ParametrosGenerales.N_copias_albaran_tpv ?? 1;
                                for (int i = 0; i < nCopias; i++)
                                {
                                    ImpresionDocumento.Imprimir(TipoDoc.Facturas_venta, factura.docModel.doc.Serie, factura.docModel.doc.Numero,
                                   new OpcionesImpresionDocumento { ObviarNoImprimir = false, Firma = dFirma.PathImagen, FirmaWho = dFirma.Who, FirmaWhen = dFirma.When },
                                   OASView.principal.GetNombreControlActivado());
                                    Funciones.DoEvents();
                                }

                                //cartas de porte
                                if ((OAS.ParametrosGeneralesPorPC.Carta_portes_automatica.ToBool() && ConFitoSanitariosCartaPortes))
                                {
                                    var aux = new SerieNumeroDTO() { Serie = factura.docModel.doc.Serie, Numero = factura.docModel.doc.Numero };
                                    // The invoice path passes both the delivery-note and the
                                    // invoice numbers. The plain path below passes only the
                                    // delivery note.
                                    DocPrinter.ImprimirCartaPortesFitosanitarios("AV", snAlbaran, aux);
                                }
                            }
                        }
                        Funciones.DoEvents();
                    }
                    else
                    {
                        // Series, number, total and fiscal data are read from row 0 of the
                        // returned `AlbaranesVenta` table.
                        var ds = returnData.DeSerializa<DataSet>();
                        //solo firma individual
                        if (FirmaALBConfigurada())
                        {
                            dFirma = OAS.FirmaDigitalmenteDocumento(false, "AV", ds.Tables["AlbaranesVenta"].Rows[0]["Serie"].ToString(), ds.Tables["AlbaranesVenta"].Rows[0]["Numero"].ToLong(), ds.Tables["AlbaranesVenta"].Rows[0]["Total_factura"].ToDecimal(), ds.Tables["AlbaranesVenta"].Rows[0]["Fiscal_identificacion"].ToString(), ds.Tables["AlbaranesVenta"].Rows[0]["Fiscal_razon_social"].ToString(), datosImpresion);
                        }
                        var nCopias = OAS.ParametrosGenerales.N_copias_albaran_tpv ?? 1;
                        for (int i = 0; i < nCopias; i++)
                        {
                            // `ImpresoraTpv` is true only when the alternative printer was not
                            // last used and the per-PC setting equals `Convert.ToString(true)`.
                            ImpresionDocumento.Imprimir(TipoDoc.Albaranes_venta, ds.Tables["AlbaranesVenta"].Rows[0]["Serie"].ToString(), ds.Tables["AlbaranesVenta"].Rows[0]["Numero"].ToLong(),
                                new OpcionesImpresionDocumento { ObviarNoImprimir = false, ImpresoraTpv = !LAST_ImpresoraAlternativa && OAS.ParametrosGeneralesPorPC.TPV_Imprimir_albaran_ticket == Convert.ToString(true), Firma = dFirma.PathImagen, FirmaWho = dFirma.Who, FirmaWhen = dFirma.When },
                                OASView.principal.GetNombreControlActivado());
                            Funciones.DoEvents();
                        }

                        // Cartas de porte
                        if (OAS.ParametrosGeneralesPorPC.Carta_portes_automatica.ToBool() && ConFitoSanitariosCartaPortes)
                        {
                            var aux = new SerieNumeroDTO() { Serie = ds.Tables["AlbaranesVenta"].Rows[0]["Serie"].ToString(), Numero = ds.Tables["AlbaranesVenta"].Rows[0]["Numero"].ToLong() };
                            DocPrinter.ImprimirCartaPortesFitosanitarios("AV", aux);
                        }
                        Funciones.DoEvents();
                    }

                    // Runs after any successful server call, including when the invoice then
                    // failed validation or saving.
                    NewFacturaSimplificada();
                    RefrescaListaTicketsTemporales();
                    Volver();
                    Funciones.DoEvents();
                }
                else
                {
                    // On failure the server's message and literals are added to `lista`,
                    // `Guardando` is reset, and `IsFacturaEnabled` is re-notified.
                    if (returnData.Mensaje.HasValue())
                        lista.AddError(returnData.Mensaje);
                    if (returnData.LiteralList.Count > 0)
                        lista.AddList(returnData.LiteralList);
                    Guardando = false;
                    OnPropertyChanged("IsFacturaEnabled");
                }

            }

            // Shows whatever `lista` holds: validation errors, server failures, or the success
            // message.
            if (lista.Any())
            {
                Messenger.Default.Send(lista);
            }

            //habilitar comandos
            IsAlbaranEnabled = true;
            dFirma.Dispose();
        }
    }
}
