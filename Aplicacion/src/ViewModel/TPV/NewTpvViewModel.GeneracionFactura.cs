/*
 * Saves simplified invoices (FS) from the point-of-sale screen, together with their edits,
 * validation, printing or digital signing, and line deletion. GenerarFacturaSimplificada is the
 * main entry point. It sends an edit that touches only non-fiscal data to
 * GuardarFacturaSimplificadaDatosNoFiscales. Otherwise it runs its checks, saves through
 * GuardaFacturaSimplificada, and then prints or signs inside a separate try block, so a printer
 * failure is reported without undoing the save. The methods share Entitat (the document being
 * edited), datosImpresion (the print dataset) and the Guardando flag. FirmaFSConfigurada decides
 * whether output goes through the signature tablet or the plain ticket printer.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Globales;
using GalaSoft.MvvmLight.Messaging;
using BelteFen;
using CalreNix;
using Globales.ViewModel;
using Aplicacion.Views.Impresion;

namespace Aplicacion.ViewModel.TPV
{
    public partial class NewTpvViewModel: ViewModelBase
    {
        /// <summary>
        /// The order of checks matters. A non-fiscal edit returns before any validation. After that
        /// come buyer identification, Verifactu identification (only when a full invoice is
        /// requested), the stock question for corrective invoices, the series company, and the
        /// closure warning. Guardando becomes true before the series check and is reset on every
        /// early return that follows it.
        /// </summary>
        public void GenerarFacturaSimplificada(bool ImprimirFacturaSimplificada, bool GenerarFacturaVenta)
        {
            //Si se está editando una FS SOLO con cambios en forma de pago o datos no fiscales, se guarda sin crear documento nuevo
            if (EditandoFacturaSimplificada && _FacturaSimplEditada_SoloNoFiscal)
            {
                // This path skips the buyer, Verifactu and series checks entirely;
                // GuardarFacturaSimplificadaDatosNoFiscales only rejects changes to fiscal fields.
                GuardarFacturaSimplificadaDatosNoFiscales(ImprimirFacturaSimplificada);
                return;
            }

            if (!ValidarCompradorPuntual()) return;

            if (GenerarFacturaVenta && !ValidarIdentificacionClienteVerifactu()) return;

            if (EsRectificativa)
            {
                var Preguntaentradastock = new Views.TPV.frmPreguntaEntradaStock();
                Preguntaentradastock.ShowDialog();
                if (Preguntaentradastock.Resultado == System.Windows.MessageBoxResult.Cancel)
                    return;

                // The dialog answer is written to every line. Yes stores false in No_inventariable
                // and No stores true. Cancel returns before Guardando is set, so nothing needs
                // resetting.
                var noinventariable = Preguntaentradastock.Resultado == System.Windows.MessageBoxResult.Yes;
                foreach (var item in Entitat.Docs_lineas)
                    item.No_inventariable = !noinventariable;
            }

            Guardando = true;
            if (GenerarFacturaVenta)
            {
                //Comprobar que la serie de factura coincide con la empresa de la Entitat.Fk_empresa
                bool siguieSerieSiNoHayParametrizacion;
                // The series is looked up for the document's centre and person. A null result
                // means no series was found at any of the levels listed in the error message.
                var sf = docModel.GetSerieFacturaVenta(true, Entitat.Fk_centro, "", Entitat.Codigo_persona, "", out siguieSerieSiNoHayParametrizacion);
                if (sf == null)
                {
                    Mensajes.Dialogos.Error("No se encuentra serie para la factura. Configure la serie en la persona, centro, serie albaranes venta o parámetros y por este orden.");
                    Guardando = false;
                    return;
                }
                // A mismatch is only rejected when both the document company and the series' usual
                // company are set; if either is null the check passes.
                if (Entitat.Fk_empresa != null && sf.Fk_empresa_habitual != null && sf.Fk_empresa_habitual != null && sf.Fk_empresa_habitual != Entitat.Fk_empresa)
                {
                    Mensajes.Dialogos.Error($"La empresa habitual '{sf.Fk_empresa_habitual}' de la serie de facturas de venta '{sf.Serie}-{sf.Descripcion}' es diferente de la empresa '{Entitat.Fk_empresa}' de la factura simplificada.");
                    Guardando = false;
                    return;
                }
            }

            // The confirmation is asked only when PuedeEditarFactura is false. Declining resets
            // Guardando and saves nothing.
            if (!PuedeEditarFactura && !Mensajes.Dialogos.Pregunta("¿Este factura está en un cierre, seguro que deseas guardar las modificaciones?", "Alerta"))
            {
                Guardando = false;
                return;
            }


            // The buyer is taken from the fiscal data before the save call. It is only taken for a
            // one-off customer on a non-corrective document; otherwise it stays null and is still
            // passed to GuardarCompradorEnLibreta.
            var compradorTPV = ClientePuntual && !EsRectificativa ? DireccionesDocumento.CompradorTpvDesdeFiscal(Entitat) : null;

            if (GuardaFacturaSimplificada(GenerarFacturaVenta))
            {
                GuardarCompradorEnLibreta(compradorTPV);

                //Se deja aparte la impresión para que no afecte al guardar en caso de impresora apagada,...
                try
                {
                    // When a full invoice is generated, the signature branch is never taken and
                    // only plain FS printing can run. With printing, the signature call targets
                    // the alternative printer and its returned object is disposed; without
                    // printing, it gets a null printer and a trailing true.
                    if (!GenerarFacturaVenta && FirmaFSConfigurada())
                    {
                        if (ImprimirFacturaSimplificada)
                            OAS.FirmaDigitalmenteDocumento(false, "FS", Entitat.Serie, Entitat.Numero,
                                Entitat.Total_factura, Entitat.Fiscal_identificacion, Entitat.Fiscal_razon_social,
                                datosImpresion, false, true, LAST_ImpresoraAlternativa).Dispose();
                        else
                            OAS.FirmaDigitalmenteDocumento(false, "FS", Entitat.Serie, Entitat.Numero,
                                    Entitat.Total_factura, Entitat.Fiscal_identificacion, Entitat.Fiscal_razon_social, datosImpresion, false,
                                    false, null, true);
                    }
                    else
                    {
                        //IMPRESIÓN FACTURA SIMPLIFICADA O FACTURA
                        if (ImprimirFacturaSimplificada)
                            DocPrinter.FacturaSimplificada(datosImpresion, LAST_ImpresoraAlternativa);
                    }

                    // The phytosanitary consignment note prints after either branch, but only when
                    // both the per-PC parameter and ConFitoSanitariosCartaPortes are set. Because
                    // it sits in the same try, its failure is reported as a print error.
                    if (Globales.Extensores.ToBool(OAS.ParametrosGeneralesPorPC.Carta_portes_automatica) && ConFitoSanitariosCartaPortes)
                    {
                        var cf = new SerieNumeroDTO { Serie = Entitat.Serie, Numero = Entitat.Numero };
                        DocPrinter.ImprimirCartaPortesFitosanitarios("FS", cf);
                    }
                }
                catch (Exception ex)
                {
                    // The inner exception message, if any, is appended after a space, so both
                    // levels reach the user.
                    string mensaje = ex.Message;
                    mensaje += ex.InnerException != null ? " " + ex.InnerException.Message : string.Empty;
                    Mensajes.Dialogos.Error("Error. La factura se ha guardado correctamente pero no se puede imprimir: " + mensaje);
                }

                // The form is reset only when GuardaFacturaSimplificada returns true; on false the
                // entered data stays on screen.
                NewFacturaSimplificada();
                Volver();
            }
        }

        /// <summary>
        /// Guarda una factura simplificada editada SOLO con cambios no fiscales (forma de pago, datos no fiscales)
        /// usando FS_ModificarDatosNoFiscales.
        /// </summary>
        private void GuardarFacturaSimplificadaDatosNoFiscales(bool imprimir)
        {
            // The fiscal comparison runs before any save. A rejection only shows a warning and
            // leaves Guardando untouched.
            var cambioFiscal = GetCambioFiscalFacturaSimplificada(_FacturaSimplEditada_Original, Entitat);
            if (cambioFiscal != null)
            {
                Mensajes.Dialogos.Aviso("En esta factura simplificada solo se pueden modificar la forma de pago y los datos no fiscales (ha cambiado: " + cambioFiscal + ").\n\nPara cambiar el cliente, la fecha, las líneas o los importes haga un abono y un documento nuevo.", "Modificación no permitida");
                return;
            }

            Guardando = true;
            // The stored document is replaced by Entitat; whether the existing digital signature
            // is invalidated depends on _FacturaSimplEditada_InvalidarFirma.
            var x = OAS.Uow.Docs.FS_ModificarDatosNoFiscales(new BelteFen.GuardarDocPeticion { Documento = Entitat, Opciones = new BelteFen.OpcionesGuardadoDto { InvalidarFirmaDigital = _FacturaSimplEditada_InvalidarFirma } });
            if (x.Error)
            {
                Mensajes.Dialogos.Error(x.ToString());
                Guardando = false;
                return;
            }

            // The cash drawer opens only after a successful save and before any printing.
            AbrirCajonPorFormasPago();

            try
            {
                // JsonObject2 carries a compressed JSON dataset. When it is empty, the previous
                // datosImpresion is kept. The plain print branch skips a null dataset, but the
                // signature branch does not check for null.
                if (!string.IsNullOrEmpty(x.JsonObject2))
                    datosImpresion = Globales.Funciones.DeserializeJsonToDataSet(Globales.Funciones.DecompressString(x.JsonObject2));

                if (FirmaFSConfigurada())
                {
                    if (imprimir)
                        OAS.FirmaDigitalmenteDocumento(false, "FS", Entitat.Serie, Entitat.Numero, Entitat.Total_factura, Entitat.Fiscal_identificacion, Entitat.Fiscal_razon_social, datosImpresion, false, true, LAST_ImpresoraAlternativa).Dispose();
                    else
                        OAS.FirmaDigitalmenteDocumento(false, "FS", Entitat.Serie, Entitat.Numero, Entitat.Total_factura, Entitat.Fiscal_identificacion, Entitat.Fiscal_razon_social, datosImpresion, false, false, null, true);
                }
                else if (imprimir && datosImpresion != null)
                    DocPrinter.FacturaSimplificada(datosImpresion, LAST_ImpresoraAlternativa);
            }
            catch (Exception ex)
            {
                string mensaje = ex.Message + (ex.InnerException != null ? " " + ex.InnerException.Message : string.Empty);
                Mensajes.Dialogos.Error("Error. La factura se ha guardado correctamente pero no se puede imprimir: " + mensaje);
            }

            // The success message is shown even when printing failed in the catch above.
            Mensajes.Dialogos.Info("Factura simplificada modificada correctamente");

            NewFacturaSimplificada();
            Volver();
        }

        /// <summary>
        /// Devuelve el campo fiscal que ha cambiado entre el original y el actual, o null si es válido solo edición permitida.
        /// </summary>
        private static string GetCambioFiscalFacturaSimplificada(BelteFen.DocDto original, BelteFen.DocDto actual)
        {
            // With no original to compare against, the edit counts as allowed.
            if (original == null) return null;

            // Null and empty strings compare equal through the ?? "" coalescing, so an original
            // null NIF against an actual "" is no change.
            if ((original.Codigo_persona ?? "") != (actual.Codigo_persona ?? "")) return "cliente";
            if ((original.Fiscal_identificacion ?? "") != (actual.Fiscal_identificacion ?? "")) return "NIF del cliente";
            if ((original.Fiscal_razon_social ?? "") != (actual.Fiscal_razon_social ?? "")) return "nombre del cliente";
            if (original.Fecha_hora != actual.Fecha_hora) return "fecha";
            if (original.Fk_empresa != actual.Fk_empresa) return "empresa";
            // Totals are compared after rounding to two decimals (default to-even rounding). For
            // example, 10.004 and 10.001 both become 10.00 and count as equal, while 10.006
            // becomes 10.01 and differs from 10.00.
            if (Math.Round(original.Total_factura.ToDecimal(), 2) != Math.Round(actual.Total_factura.ToDecimal(), 2)) return "total";

            //Líneas: artículo, cantidad o importe total cambiado -> listas distintas (solo líneas con artículo)
            var lineasOriginal = original.Docs_lineas.Where(x => !string.IsNullOrEmpty(x.Fk_articulo)).OrderBy(x => x.Linea).ToList();
            var lineasActual = actual.Docs_lineas.Where(x => !string.IsNullOrEmpty(x.Fk_articulo)).OrderBy(x => x.Linea).ToList();
            // Comparison is positional, so a different count is reported as a line change before
            // the pairwise loop runs.
            if (lineasOriginal.Count != lineasActual.Count) return "líneas";

            for (int i = 0; i < lineasOriginal.Count; i++)
            {
                // Quantity must match exactly, while the line total is compared after rounding to
                // two decimals, as with the invoice total.
                if (lineasOriginal[i].Fk_articulo != lineasActual[i].Fk_articulo
                    || lineasOriginal[i].Cantidad.ToDecimal() != lineasActual[i].Cantidad.ToDecimal()
                    || Math.Round(lineasOriginal[i].Importe_total_linea.ToDecimal(), 2) != Math.Round(lineasActual[i].Importe_total_linea.ToDecimal(), 2))
                {
                    return "líneas";
                }
            }

            return null;
        }

        /// <summary>
        /// Returns false without a signature tablet on this PC. Otherwise the first match wins: any
        /// payment method flagged for TPV signing, then the person's flag, then phytosanitary
        /// products with a licence when the general parameter requires signing.
        /// </summary>
        public bool FirmaFSConfigurada()
        {
            if (!Globales.Extensores.ToBool(OAS.ParametrosGeneralesPorPC.TieneTabletaFirmaDigital)) return false;
            var firm = false;
            if (Entitat.Docs_formaspago.Any(x => OAS.colFormasPago.FirstOrDefault(y => y.Codigo == x.Fk_forma_pago).Firma_digital_tpv.GetValueOrDefault()))//Metodos de pago con firma tpv
                firm = true;
            else if (OAS.Uow.Personas.Get(Entitat.Codigo_persona).Firma_digital_tpv.GetValueOrDefault())//Persona con firma tpv
                firm = true;
            else if (ConFitoSanitariosCarnet && Globales.Extensores.ToBool(OAS.ParametrosGenerales.Firma_digital_fitos_con_carnet))
                firm = true;
            return firm;
        }
        /// <summary>
        /// Uses the same payment-method rule as FirmaFSConfigurada, but reads the person's
        /// delivery-note flag and has no phytosanitary rule.
        /// </summary>
        private bool FirmaALBConfigurada()
        {
            if (!Globales.Extensores.ToBool(OAS.ParametrosGeneralesPorPC.TieneTabletaFirmaDigital)) return false;
            var firm = false;
            if (Entitat.Docs_formaspago.Any(x => OAS.colFormasPago.FirstOrDefault(y => y.Codigo == x.Fk_forma_pago).Firma_digital_tpv.GetValueOrDefault()))//Metodos de pago con firma tpv
                firm = true;
            else if (OAS.Uow.Personas.Get(Entitat.Codigo_persona).Firma_digital_tpv_alb.GetValueOrDefault())//Persona con firma tpv
                firm = true;
            return firm;
        }
        /// <summary>
        /// Validates, saves through GuardarTique with Verifactu sending disabled and the TPV
        /// warehouse as the default, and prints unconditionally on success. The result is shown and
        /// the form is reset whether or not validation passed. The last invoice is recorded only if
        /// the save succeeded.
        /// </summary>
        public void ModifPersonaFormaPagoFactSimp()
        {
            try
            {
                var literal = ValidateFacturaSimplificada();
                var guardado = false;
                Guardando = true;
                if (!literal.HasErrors())
                {
                    Entitat.Con_fitosanitarios = ConFitosanitarios;

                    Entitat.Usuario_modificacion = OAS.Usuari.Id_usuario;
                    Entitat.Fecha_modificacion = DateTime.Now;


                    var numlinea = 1;
                    foreach (var item in Entitat.Docs_lineas)
                    {
                        if (item.Linea == 0)
                            item.Linea = (short)(Entitat.Docs_lineas.OrderByDescending(x => x.Linea).FirstOrDefault().Linea.ToInt() + 1);
                        item.Orden = numlinea.ToByteNullable();
                        numlinea++;
                    }
                    // The creation user is overwritten with the current user along with the
                    // modification user.
                    Entitat.Usuario_creacion = OAS.Usuari.Id_usuario;

                    // The drawer opens before the save call, so it also opens when the save fails.
                    AbrirCajonPorFormasPago();

                    Entitat.Aux_Id_ped_venta_previo = IdPedVentaPrevio();
                    var x = OAS.Uow.Docs.GuardarTique(new BelteFen.GuardarDocPeticion { Documento = Entitat, Opciones = new BelteFen.OpcionesGuardadoDto { AlmacenPorDefectoTpv = TPV_almacen, NoEnviarVeriFactu = true } });
                    if (!x.Error)
                    {
                        literal.Add("Guardado correctamente");
                        datosImpresion = Globales.Funciones.DeserializeJsonToDataSet(Globales.Funciones.DecompressString(x.JsonObject2));
                        DocPrinter.FacturaSimplificada(datosImpresion, LAST_ImpresoraAlternativa);
                    }
                    else
                        literal.AddError(x.ToString());
                    guardado = !x.Error;

                }

                Mensajes.Dialogos.Mostrar(Mensajes.Resultado.Desde(literal));

                Guardando = false;
                // Serie and Numero are captured before the form is reset, so UltimaFactura and the
                // RAEE reminder refer to the saved document.
                var serieGuardada = Entitat.Serie;
                var numeroGuardado = Entitat.Numero;
                NewFacturaSimplificada();
                Volver();
                if (guardado)
                {
                    UltimaFactura = new SerieNumero { Serie = serieGuardada, Numero = numeroGuardado };
                    RecordarDocumentoRaee("FS", serieGuardada, numeroGuardado);
                }
            }
            catch (Exception exception)
            {
                // Any exception, including one from printing, is shown with its inner message, and
                // Guardando is reset.
                Mensajes.Dialogos.Error(exception.InnerException != null ? exception.Message + " - " + exception.InnerException.Message : exception.Message);
                Guardando = false;
            }

        }

        public void imprimirAlbaran(string serie, long numero)
        {
            // The LiteralList from ImprimirAlbaranGrid is discarded, so print errors from this
            // entry point are not shown to the user.
            ImprimirAlbaranGrid(serie, numero);
        }
        private LiteralList ImprimirAlbaranGrid(string serie, long numero)
        {
            var result = new LiteralList();
            try
            {
                //SI SE HA DE FIRMAR SI O SI NO PUEDE IMPRIMIR YA QUE ESTA COMPROBACIÓN ESTÁ DENTRO DE IMPRIMIR
                if (OAS.LanzaDocFirmadoDigitalmente("AV", serie, numero)) return result;
                // The parameter is compared as a string with bool.TrueString, so only the exact
                // text "True" selects the ticket printer.
                var impTPV = OAS.ParametrosGeneralesPorPC.TPV_Imprimir_albaran_ticket == bool.TrueString;
                Aplicacion.Model.ImpresionDocumento.Imprimir(TipoDoc.Albaranes_venta, serie, numero, new Aplicacion.Views.Impresion.OpcionesImpresionDocumento
                {
                    ObviarNoImprimir = false,//para opción EFACT
                    ImpresoraTpv = impTPV,
                    NombreImpresora = impTPV ? OAS.ParametrosGeneralesPorPC.TPV_Nombre_impresora_tickets : null
                }, OASView.principal.GetNombreControlActivado());
            }
            catch (Exception exception)
            {
                string mensaje = exception.Message;
                mensaje += exception.InnerException != null ? " " + exception.InnerException.Message : string.Empty;
                result.AddError("Error. El albarán se ha guardado correctamente pero no se puede imprimir: " + mensaje);
            }

            return result;
        }
        public LiteralList ValidateFacturaSimplificada()
        {
            var result = new LiteralList();

            // Payment amounts must add up to the total exactly, with no rounding tolerance.
            if (Entitat.Docs_formaspago.Sum(x => x.Importe) != Entitat.Total_factura) result.AddError("La suma de los importes de formas de pago debe ser igual al total de la factura");

            // The cash total joins payments with the known payment methods and keeps only cash
            // ones; a payment whose code is not in colFormasPago drops out. For example, 50 in
            // cash plus 30 by card against a 40 limit gives 50 > 40, which is an error.
            var importeefectivoreal = Entitat.Docs_formaspago.Join(OAS.colFormasPago, fsfp => fsfp.Fk_forma_pago, fp => fp.Codigo, (fsfp, fp) => new { FormaPago = fp, fsfp.Importe }).Where(x => x.FormaPago.Efectivo.GetValueOrDefault()).Sum(x => x.Importe);
            if (OAS.ParametrosGenerales.Tpv_imp_max_efectivo_real != null && importeefectivoreal > OAS.ParametrosGenerales.Tpv_imp_max_efectivo_real)
                result.AddError("El importe máximo permitido en efectivo es de " + OAS.ParametrosGenerales.Tpv_imp_max_efectivo_real.Value.ToString("N2"));
            // The anonymous-invoice limit applies only to the generic customer; a null limit
            // disables either check.
            if (ClienteGenerico)
                if (OAS.ParametrosGenerales.Tpv_imp_max_FS_anonima != null && Entitat.Total_factura > OAS.ParametrosGenerales.Tpv_imp_max_FS_anonima)
                    result.AddError("El importe máximo permitido en factura simplificada anónima es de " + OAS.ParametrosGenerales.Tpv_imp_max_FS_anonima.Value.ToString("N2"));

            //Comprobar que la empresa coincide con la serie
            if (Entitat.Fk_empresa == null) result.AddError("Debe indicar una empresa en la factura simplificada");


            // The company check is skipped when either the document company or SerieDto is null.
            if (Entitat.Fk_empresa != null && SerieDto != null)
                if (SerieDto.Fk_empresa_habitual != null && SerieDto.Fk_empresa_habitual != null && SerieDto.Fk_empresa_habitual != Entitat.Fk_empresa)
                    result.AddError($"La empresa habitual '{SerieDto.Fk_empresa_habitual}' de la serie de factura simplificada '{SerieDto.Serie}-{SerieDto.Descripcion}' es diferente de la empresa '{Entitat.Fk_empresa}' de la factura simplificada");

            return result;
        }

        private LiteralList CheckDatosAlbaran()
        {
            var result = new LiteralList();

            // Collects every problem instead of stopping at the first, so the user sees all
            // missing delivery-note data at once.
            if (Aux_serie_alb_venta.IsNullOrEmptyOrWhiteSpace()) result.AddError("Indique la serie de albarán");
            if (Entitat.Fk_empresa == null) result.AddError("Debe indicar una empresa en la factura simplificada");

            //COMPROBAR QUE LA EMPRESA COINCIDA CON LA SERIE ALBARAN SELECCIONADA EN EL GRID PREVIO
            if (Entitat.Fk_empresa != null)
            {
                // A series not found among the active delivery-note series skips the company
                // comparison.
                var serieAlbaran = OAS.colSeriesAlbaranesVentaActivas.FirstOrDefault(x => x.Serie == Aux_serie_alb_venta);
                if (serieAlbaran != null)
                    if (serieAlbaran.Fk_empresa_habitual != null && serieAlbaran.Fk_empresa_habitual != Entitat.Fk_empresa)
                        result.AddError($"La empresa habitual '{serieAlbaran.Fk_empresa_habitual}' de la serie de albaranes de venta '{serieAlbaran.Serie}-{serieAlbaran.Descripcion}' es diferente de la empresa '{Entitat.Fk_empresa}' de la factura simplificada");
            }
            if (ActiveFormaPago == null) result.AddError("Indique una forma de pago");
            // Missing phytosanitary data adds its message. A second error about the ROPO code is
            // added only when CarnetFitoVigente is false, not when it is null.
            if (ErrorFito)
            {
                result.AddError(GetMensajeFaltanDatosFito());
                if (CarnetFitoVigente == false)
                    result.AddError("La validez del código ROPO ha caducado, entre todos los datos de fitosanitarios.");
            }

            // Missing transport data is reported as a single generic error.
            if (ErrorTrans)
            {
                result.AddError("Faltan datos de transporte para carta portes fitosanitarios.");
            }

            return result;
        }

        #region borrar linea

        /// <summary>
        /// Deletes nothing itself. After the permission check it only requests a yes/no
        /// confirmation through the messenger on FocusToken; BorrarLinea performs the removal given
        /// a line id.
        /// </summary>
        private void BorrarLineaConfirmar()
        {
            if (!PuedeEditarFactura)
            {
                Aplicacion.Mensajes.Dialogos.Informacion("No tiene permisos para abonar o modificar esta factura", "Sin permisos");
                return;
            }
            Messenger.Default.Send(new ConfirmationMessage(TypeLiteralEnum.YesNo, ConfirmationMessageTipoEnum.BorrarLinea, "¿Seguro que quiere eliminar la línea?"), FocusToken);
        }
        public void BorrarLinea(Guid id)
        {
            //Si es un kit se borran también sus líneas hijas
            var DatosLinea = Entitat.Docs_lineas.FirstOrDefault(x => x.Id == id);
            // Kit children are the other lines sharing the same Linea_kit. They are collected into
            // a list first, so removing them does not alter the collection being filtered.
            if (DatosLinea.Linea_kit != null)
            {
                var model = Entitat.Docs_lineas.Where(x => x.Id != DatosLinea.Id && x.Linea_kit == DatosLinea.Linea_kit).ToList();
                for (int i = 0; i < model.Count(); i++)
                    BorrarLineaUnica(model[i].Id);
            }
            BorrarLineaUnica(DatosLinea.Id);

            // Totals are recalculated once, after the kit children and the line itself are
            // removed.
            ActualizarTotales();
        }
        /// <summary>
        /// An id not found in Docs_lineas is ignored.
        /// </summary>
        private void BorrarLineaUnica(Guid id)
        {
            var DatosLinea = Entitat.Docs_lineas.FirstOrDefault(x => x.Id == id);
            if (DatosLinea != null) Entitat.Docs_lineas.Remove(DatosLinea);
        }

        /// <summary>
        /// Tax and levy totals are recomputed first, then invoice totals, then the bound properties
        /// are refreshed so the screen shows the new amounts.
        /// </summary>
        private void ActualizarTotales()
        {
            Entitat.ActualizaTotalesIvasImpuestos(false);
            Entitat.ActualizaTotalesFactura();
            RefrescaPropietatsEntitat();
        }

        #endregion
    }

}
