/*
 * Saves the weighbridge harvest note shown in this control, then runs the steps that follow a
 * save, and can also delete a note. GuardarDato checks the form and the model, fills in default
 * times and nulls, and calculates the net weight before it calls Model.Guardar. After the save it
 * can do immediate liquidation, digital signing, printing or deferred printing, the copage
 * proposal, the Valteria submission and the reset for a new note. Valteria sends the note to the
 * lab, either as a file or as an ICONS event, and it can start a background collection of the
 * results. Errors are added to LiteralManager.LiteralList and shown with MyAppCommands.
 */
using Aplicacion.Controls;
using Aplicacion.Extensions;
using Aplicacion.Interfaces;
using Aplicacion.Model;
using Aplicacion.ViewModel.DataProvider;
using Globales;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;

namespace Aplicacion.Views
{
    /// <summary>
    /// Interaction logic for ctlBascula.xaml
    /// </summary>
    public partial class ctlBascula : UserControl, IAlbaranesCosecha
    {
        private void GuardarDato()
        {
            // When the note is marked as not needing yield, the parameter with code 1000 must
            // still have a nonzero value on screen; the first such parameter with an empty or zero
            // value stops the save.
            if (Model.Entitat.No_requiere_rend.ToBool())
            {
                UCParamAlbaran ucparam;
                foreach (var itemUI in stackParametros.Children)
                {
                    
                    if (itemUI is UCParamAlbaran)
                    {
                        ucparam = (UCParamAlbaran)itemUI;
                        if (ucparam.Parametro.Codigo == 1000)
                        {
                            if (ucparam.txtNumeric.Value == null || ucparam.txtNumeric.Value.ToDecimal() == 0)
                            {
                                Aplicacion.Extensions.LiteralManager.LiteralList.AddError("Ha marcado 'No requiere rendimiento' pero no tiene ningún valor en rendimiento. Ponga un rendimiento o desmarque el parámetro.");
                                MyAppCommands.ShowAllMessages();
                                return;
                            }
                        }
                    }
                }
            }

            // The signed state is read before anything is saved, so the signing step below uses
            // the state from before this save.
            bool FirmadoDigitalmente = OAS.DocumentoFirmadoDigitalmente("AL", Model.Entitat.Serie, Model.Entitat.Numero.ToLong());
            bool PrepararNuevo = true;
            // Becomes true only when the note is printable: it has a gross weight, or
            // ImprimirAlbaranAntesTarar allows printing before taring. Immediate liquidation and
            // printing both depend on it.
            bool HayAlbaran = false;

            if (!Model.ValidaObjeto())
            {
                MyAppCommands.ShowAllMessages();
                return;
            }

            // When document-signing management is on and the signature check fails for the note's
            // section, campaign, article, date and partition people, the pending documents are
            // shown and nothing is saved.
            if (OAS.ParametrosGenerales.Activar_gestion_documentos_firmar == true && !OAS.ValidaGuardarPorDocumentosAFirmar(
                Model.Entitat.Fk_seccion, Model.Entitat.Fk_campaña, Model.Entitat.Fk_articulo, Model.Entitat.Fecha, Model.Entitat.Particiones.Select(x => x.Persona).ToList(), true))
            {
                ComprobarDocsFirmar();
                return;
            }

            if (cboSeries.SelectedItem == null || string.IsNullOrEmpty(txtNumero.Text) || !ucFecha.Fecha.EsFechaValida())
            {
                LiteralManager.LiteralList.AddError("Inserte los valores de Fecha / Serie / Número");
                MyAppCommands.ShowAllMessages();
                return;
            }

            // serieEmpresa is null when the series is not in colSeriesAlbLiq or has no usual
            // company. In that case the company check is skipped.
            var serieEmpresa = OAS.colSeriesAlbLiq.FirstOrDefault(x => x.Serie == Model.Entitat.Serie)?.Empresa_habitual;

            if (serieEmpresa.HasValue && serieEmpresa != Model.Entitat.Fk_empresa)
            {
                LiteralManager.LiteralList.AddError("La empresa del albarán no corresponde con la empresa habitual de la serie.");
                MyAppCommands.ShowAllMessages();
                return;
            }

            // Example: a first save with no gross weight stamps only the entry time. A later save
            // that has a gross weight and no exit time stamps the exit time.
            if(!Model.Entitat.Hora_entrada.HasValue)
                Model.Entitat.Hora_entrada = DateTime.Now.TimeOfDay;

            if (Model.Entitat.Hora_entrada.HasValue && !Model.Entitat.Hora_salida.HasValue
                && Model.Entitat.Cantidad_bruta.HasValue)
                Model.Entitat.Hora_salida = DateTime.Now.TimeOfDay;

            // Empty strings are turned into null here, so that an empty field is stored as null
            // and not as an empty key.
            if (Model.Entitat.Fk_corredor == "")
                Model.Entitat.Fk_corredor = null;

            if (Model.Entitat.Portador_codigo == "")
                Model.Entitat.Portador_codigo = null;
            
            if (Model.Entitat.Fk_socio_primer_grado == "")
                Model.Entitat.Fk_socio_primer_grado = null;

            Model.ValidarSocioPrimerGrado();

            // Runs before the checks below read Parametros and before the net weight is calculated
            // from them.
            getParametros();

            //*************** Validar Compra -> Forma de pago***************************
            if (Model.Entitat.TipoObj == 0)
            {
                // The immediate-liquidation checks add errors and keep going instead of returning,
                // so every missing item (single person, payment method, price, yield) is reported
                // together by the check that follows.
                if (Model.Entitat.Cantidad_bruta != null && Model.Entitat.Cantidad_bruta != 0)
                {
                    if (Model.HacerLiquidacionInmediata())
                    {
                        if (Model.Entitat.Particiones.Count != 1)
                            LiteralManager.LiteralList.AddError("Para hacer la liquidación inmediata el albarán tiene que ser de una sola persona, sin particiones.");

                        var persona = OAS.GetPersonaEntity(Model.Entitat.Particiones.FirstOrDefault()?.Persona);
                        // The payment method comes from the person first and from the general
                        // parameters if the person has none.
                        var formaPago = persona?.Fk_forma_pago_liq_inmediata;
                        if (!formaPago.HasValue) 
                            formaPago = OAS.ParametrosGenerales.Fk_forma_pago_liq_inmediata;
                        if (!formaPago.HasValue)
                            LiteralManager.LiteralList.AddError("Falta la forma de pago para la liquidación inmediata en la persona o en parámetros generales.");

                        if (Model.Entitat.Precio == null || Model.Entitat.Precio == 0)
                            LiteralManager.LiteralList.AddError("Para la liquidación inmediata el albaran debe tener precio.");

                        var lineaRend = Model.Entitat.Parametros.FirstOrDefault(x => x.Parametro == 1000);
                        if (lineaRend == null || lineaRend.Valor == null || lineaRend.Valor == "" || lineaRend.Valor.ToDecimal() == 0)
                            LiteralManager.LiteralList.AddError("Para la liquidación inmediata el albaran debe tener rendimiento.");
                    }
                }
            }

            // Any pending message stops the save here, even a warning or information message added
            // by the earlier steps.
            if (LiteralManager.HasErrors() || LiteralManager.HasWarnings() || LiteralManager.HasInformation())
            {
                MyAppCommands.ShowMessages();
                return;
            }

            if (Model.Entitat.Cantidad_bruta != null) {
                // The cast is safe because the gross weight was checked for null. The stored net
                // weight is always recalculated from the gross weight and the parameters before
                // the save.
                Model.Entitat.Cantidad_neta = OAS.GetCalculaNetosObjBascula((decimal)Model.Entitat.Cantidad_bruta, Model.Entitat.Fk_articulo, Model.Entitat.Parametros.ToList(), Model.Entitat.Fk_seccion, Model.Entitat.Fk_campaña);
            }

            // Example: ImprimirAlbaranAntesTarar is false and the gross weight is 0. The webcam
            // branch runs and HayAlbaran stays false, so there is no printing or immediate
            // liquidation for this save.
            if (!Model.ImprimirAlbaranAntesTarar && (Model.Entitat.Cantidad_bruta == null || Model.Entitat.Cantidad_bruta == 0))
            {
                if (WebCamVM.WebCamIsChecked)
                {
                    var vm = this.Model;
                    // The photo file name is built from series, number, section and campaign, so
                    // each note has one photo path.
                    var imageFilename = vm.FotoFileName(vm.Entitat.Serie, vm.Entitat.Numero.ToLong(), vm.Entitat.Fk_seccion.ToInt(), vm.Entitat.Fk_campaña.ToInt());
                    if (WebCamVM.FileExists(imageFilename))
                    {
                        // Cancel, the default, aborts the whole save. Yes replaces the photo. No
                        // keeps the existing photo and continues without a new capture.
                        var msRes = MessageBox.Show("Fotografía existente para este albarán. ¿Quiere sobreescribirla?", "Atención", MessageBoxButton.YesNoCancel, MessageBoxImage.Question, MessageBoxResult.Cancel);
                        if(msRes == MessageBoxResult.Cancel)
                        {
                            return;
                        }else if(msRes == MessageBoxResult.Yes)
                        {
                            WebCamVM.DeleteFile(imageFilename);
                            WebCamVM.SimulateTrigger(imageFilename);
                        }
                    } else
                    {
                        WebCamVM.SimulateTrigger(imageFilename);
                    }
                }
            }
            else
            {
                HayAlbaran = true;
            }
            bool liquidacion_inmediata = HayAlbaran && Model.HacerLiquidacionInmediata();
            // With this parameter on, Contrato is true only when a broker is set, that person is
            // found and is not a member, and there is a gross weight. In every other case it is
            // false.
            if (OAS.ParametrosGenerales.print_contrato_no_socio_no_liq_inmediata.ToBool())
            {
                CalreNix.Persona cooperativista = null;
                if (Model.Entitat.Fk_corredor.HasValue())
                {
                    cooperativista = OAS.GetPersonaEntity(Model.Entitat.Fk_corredor);
                }
                Model.Entitat.Contrato = cooperativista != null && !cooperativista.Socio && Model.Entitat.Cantidad_bruta != null;
            }
            Model.Guardar();

            // The post-save steps run only when Guardar leaves at least one message and none of
            // them is an error. When no message is left, the else branch runs instead.
            if (LiteralManager.HasErrors() || LiteralManager.HasWarnings() || LiteralManager.HasInformation())
            {

                // Read before the messages are shown, so the decision uses the state left by
                // Guardar.
                var hasErrors = LiteralManager.HasErrors();

                MyAppCommands.ShowMessages();

                if (!hasErrors)
                {
                    if(liquidacion_inmediata == true)
                    {
                        // Liquidates the note for the first partition's person, using the note's
                        // section, campaign, centre, company, date and liquidation type.
                        Model.Liquida(this.ToString(), new BelteFen.SerieNumero { Serie = Model.Entitat.Serie, Numero = Model.Entitat.Numero.ToLong() }, Model.Entitat.Fk_seccion.ToInt(), Model.Entitat.Fk_campaña.ToInt(),
                            Model.Entitat.Fk_centro, Model.Entitat.Fk_empresa, Model.Entitat.Particiones.FirstOrDefault()?.Persona,
                            Model.Entitat.Fecha.ToDateTime(), Model.Entitat.Tipo_liq.ToShort());
                    }

                    // This default response is used when no signing happens. Its Firmado value
                    // decides below between normal printing and launching the signed document.
                    var FirmaDigital = new FirmaDigitalResp();

                    // There are two cases, both needing a gross weight above zero. In the first,
                    // there is no active primary-variety series and the note and its series are
                    // not primary-variety. In the second, an active primary-variety series exists,
                    // the current series is not one, and the note is not yet linked to it.
                    if ((Model.SerieVariedadPriActiva == null && Model.Entitat.Fk_serie_variedad_pri == null && !Model.SerieActiva.Variedad_pri.ToBool()) && Model.Entitat.Cantidad_bruta != null && Model.Entitat.Cantidad_bruta != 0 ||
                            (Model.SerieVariedadPriActiva.HasValue() && !Model.SerieActiva.Variedad_pri.ToBool() && Model.Entitat.Cantidad_bruta != null && Model.Entitat.Cantidad_bruta != 0 && !Model.Entitat.Fk_serie_variedad_pri.HasValue()))
                    {
                        // Signing is offered only on a PC with a signing tablet and only if the
                        // note was not already signed before this save.
                        if (OAS.ParametrosGeneralesPorPC.TieneTabletaFirmaDigital.ToBool() && !FirmadoDigitalmente)
                        {
                            // Members skip signing only when No_firmar_albaranes_socios is set.
                            if (!Model.SocioCoop || !Model.No_firmar_albaranes_socios)
                            {
                                var persona = OAS.GetPersonaEntity(Model.Entitat.Particiones.FirstOrDefault().Persona);
                                // The signed amount is the sum of the partitions' gross weights.
                                // The signer's identification and name come from the first
                                // partition's person.
                                FirmaDigital = OAS.FirmaDigitalmenteDocumento(false, "AL", Model.Entitat.Serie, Model.Entitat.Numero.ToLong(), Model.Entitat.Particiones.Sum(x => x.Cantidad_bruta), (string)persona.Identificacion, persona.NombreCompletoRazonSocial, null,
                                              AdjuntarFotoXN: true,
                                              SoloMostrarFirmaLimpia: false,
                                              PedirConfirmationMessage: false,
                                              SoloMostrarCuandoFirmen: true);
                            }
                        }
                    }

                    // Printing is postponed until the lab results arrive only for new notes with
                    // the analysis checked on a PC where Valteria is active.
                    var imprimir_al_recibir_resultados = Aplicacion.Valteria.RecogidaDatos.ImprimirAlRecibirResultados && OAS.ParametrosGeneralesPorPC.ValteriaActivado == "1" && chkTenilab.IsChecked == true && Model.Entitat.NuevoAlbaran;

                    // If the note was not signed, the normal printing path runs. If it was signed,
                    // the signed document is launched instead.
                    if (!FirmaDigital.Firmado)
                    {

                        if (!Model.NO_IMPRIMIR_ALBARAN)
                        {


                            // An immediately liquidated note is printed only when
                            // print_alb_liq_bascula is set.
                            if (liquidacion_inmediata == false || (liquidacion_inmediata == true && OAS.ParametrosGenerales.print_alb_liq_bascula.ToBool() == true))
                            {
                                // The print settings are read from the registry under this
                                // control's name. NoImprimir turns printing off.
                                var imp = new Globales.Impresion.PrinterSettingsObject("Solrelor", this.ToString());
                                imp.GetValuesFromRegistry();

                                if (HayAlbaran && imp.TipoImpresion != Globales.TipoImpresionEnum.NoImprimir)
                                {
                                    // Deferred printing registers a pending print for the series
                                    // and number, so it can be printed once the lab results
                                    // arrive.
                                    if (imprimir_al_recibir_resultados)
                                    {
                                        Aplicacion.Valteria.RecogidaDatos.RegistrarImpresionPendiente(Model.Entitat.Serie, Model.Entitat.Numero.ToLong(), this.ToString());
                                    }
                                    else
                                    {
                                        ImprimirDocumento(Model.Entitat.Serie, Model.Entitat.Numero.ToLong());
                                    }
                                }
                            }
                        }
                    }
                    else
                    {
                        // Defaults to printing. The user is asked only for a contract note with a
                        // gross weight above zero.
                        var msgRes = MessageBoxResult.Yes;
                        if (Model.Entitat.Contrato.ToBool() && Model.Entitat.Cantidad_bruta > 0)
                        {
                            msgRes = System.Windows.MessageBox.Show("¿Quiere Imprimir el albarán de cosecha?", "Impresión", MessageBoxButton.YesNo);
                        }
                        if (msgRes == MessageBoxResult.Yes)
                        {
                            OAS.LanzaDocFirmadoDigitalmente("AL", Model.Entitat.Serie, Model.Entitat.Numero.ToLong());
                        }
                    }
                    FirmaDigital.Dispose();

                    var art = OAS.GetArticuloEntity(Model.Entitat.Fk_articulo);
                    var yaEnCopage = false;
                    // The copage state is queried only for articles that have a copage series. If
                    // the query fails, yaEnCopage stays false and the question is asked.
                    if (art != null && art.Fk_serie_copage_desde_cosechas.HasValue())
                    {
                        // Si ya hay un albarán de este copage no cuestionarlo aunque esté propuesto.
                        var respEstadoValidacion = OAS.Uow.AlbaranesCosecha.GetEstadoValidacion(Model.Entitat.Serie, Model.Entitat.Numero.ToLong());
                        yaEnCopage = !respEstadoValidacion.Error && respEstadoValidacion.Value.EnCopage;
                    }
                    if (art != null && art.Fk_serie_copage_desde_cosechas.HasValue() && !yaEnCopage)
                    {
                        var resp = MessageBox.Show("¿Quiere realizar el copage de procesado en modo Propuesto?", "Pregunta", MessageBoxButton.YesNo);
                        if (resp == MessageBoxResult.Yes)
                        {
                            // On failure, the response's messages are added to the shared list and
                            // shown.
                            var respGenerarProcesado = OAS.Uow.Copages
                                .GenerarProcesadoDesdeCosecha(Serie: Model.Entitat.Serie, Numero: Model.Entitat.Numero.ToLong());
                            if (!respGenerarProcesado.Error)
                            {
                                MessageBox.Show("Copage realizado correctamente en estado Propuesto.");
                            }
                            else
                            {
                                LiteralManager.LiteralList.AddList(respGenerarProcesado.LiteralList);
                                MyAppCommands.ShowAllMessages();
                            }
                        }
                    }

                    var ser = Model.Entitat.Serie.ToString();
                    var num = Model.Entitat.Numero.ToString();
                    var peso = Model.Entitat.Cantidad_bruta.ToString();
                    // Sends only new notes whose analysis box is ticked. Because the next check
                    // needs the box unticked, a note is never sent twice in one save.
                    if (chkTenilab.IsChecked == true && Model.Entitat.NuevoAlbaran) Valteria(ser, num, peso);

                    // On a PC with Valteria on and the box unticked, the user can still send the
                    // note; the box is then ticked.
                    if (OAS.ParametrosGeneralesPorPC.ValteriaActivado == "1" && chkTenilab.IsChecked == false)
                    {
                        if (MessageBox.Show("Tiene el análisis de Valteria desactivado. ¿Desea activarlo?",
                                            "Confirmación",
                                            MessageBoxButton.YesNo,
                                            MessageBoxImage.Question)
                            == MessageBoxResult.Yes)
                        {
                            Valteria(ser, num, peso);
                            chkTenilab.IsChecked = true;
                        }
                    }

                    // When the note still needs a copy in the active primary-variety series, it is
                    // duplicated there. In that case labels and the form reset are skipped.
                    if (Model.SerieVariedadPriActiva.HasValue() && !Model.SerieActiva.Variedad_pri.ToBool() && Model.Entitat.Cantidad_bruta != null && !Model.Entitat.Fk_serie_variedad_pri.HasValue())
                    {
                        Model.DuplicarPorSerieVariedadPri();
                    }
                    else
                    {
                        ImprimirEtiquetasYTicketsSiProcede();
                        if (PrepararNuevo)
                        {
                            NuevoDato((Globales.TipoObjBascula)Model.Entitat.TipoObj, true);
                        }
                    }
                }

            }
            else
            {
                // When no messages are left, this path only prints labels and tickets and resets
                // the form. It skips liquidation, signing, printing, copage and Valteria.
                MyAppCommands.ShowAllMessages();
                Funciones.DoEvents();
                ImprimirEtiquetasYTicketsSiProcede();
                if (PrepararNuevo)
                {
                    NuevoDato((Globales.TipoObjBascula)Model.Entitat.TipoObj, true);
                }
            }
            MyAppCommands.ShowAllMessages();
        }

        /// <summary>
        /// Both settings are stored per PC as strings, and only "1" turns them on.
        /// </summary>
        static private bool AnalisisAutomaticoValteria => OAS.ParametrosGeneralesPorPC.ValteriaAutomatico == "1";
        static private bool ModoJsonValteria => OAS.ParametrosGeneralesPorPC.ValteriaModoJson == "1";

        /// <summary>
        /// async void, so GuardarDato continues as soon as the first await yields and never waits
        /// for the submission. Both helpers catch their own errors.
        /// </summary>
        public async void Valteria(string Serie, string Numero, string peso)
        {
            if (ModoJsonValteria)
            {
                var codMuestra = OAS.colArticulos.FirstOrDefault(x => x.Codigo == Model.Entitat.Fk_articulo);
                // The article's scale sample code is used when it is set. Otherwise the note's
                // article description is used.
                var variedad = codMuestra is not null && codMuestra.Codigo_muestra_bascula.HasValue() ? codMuestra.Codigo_muestra_bascula : Model.Entitat.Articulo_descripcion;
                await ValteriaIcons(Serie, Numero, Model.Entitat.Cantidad_bruta, variedad);
            }
            else
            {
                await ValteriaArchivo(Serie, Numero, peso);
            }
        }

        private async System.Threading.Tasks.Task ValteriaArchivo(string Serie, string Numero, string peso)
        {
            // Example: Serie "A" and Numero "1234" give the reference "A_1234".
            string referencia = Serie + "_" + Numero;

            try
            {
                await Aplicacion.Valteria.RecogidaDatos.CopiarDatosAsync(referencia, peso);
            }
            catch (Exception ex)
            {
                MessageBox.Show("No se ha podido enviar el albarán a Valteria: " + ex.Message, "Valteria", MessageBoxButton.OK, MessageBoxImage.Error);
                // Si no se ha podido enviar a Valteria no nos quedamos sin poder imprimir el albarán: lo dejamos pendiente.
                Aplicacion.Valteria.RecogidaDatos.ImprimirSiPendiente(Serie, Numero.ToLong());
                // The pending print is released and the error is reported to the user.
                return;
            }

            // The result collection runs on the thread pool and is not awaited. Any exception it
            // throws is swallowed, so a failed collection shows nothing to the user.
            if (AnalisisAutomaticoValteria)
            {
                _ = System.Threading.Tasks.Task.Run(async () =>
                {
                    try
                    {
                        await Aplicacion.Valteria.RecogidaDatos.RecogerResultados(mostrarMessageBoxSiSinResultados: false);
                    }
                    catch (Exception)
                    {
                    }
                });
            }
        }

        private async System.Threading.Tasks.Task ValteriaIcons(string Serie, string Numero, decimal? pesoBruto, string variedad)
        {
            try
            {
                // Without a gross weight no event is sent. A pending print is released so the note
                // can still be printed.
                if (!pesoBruto.HasValue)
                {
                    MessageBox.Show("El albarán no tiene peso bruto: no se envía a Valteria ICONS.", "Valteria ICONS", MessageBoxButton.OK, MessageBoxImage.Exclamation);
                    Aplicacion.Valteria.RecogidaDatos.ImprimirSiPendiente(Serie, Numero.ToLong());
                    return;
                }

                // A null variety is sent as an empty string. The returned event id is what the
                // background collection waits for.
                var eventId = Aplicacion.Valteria.RecogidaDatos.EnviarEventoIcons(Serie, Numero.ToLong(), pesoBruto.Value, variedad ?? string.Empty);

                if (AnalisisAutomaticoValteria)
                {
                    _ = System.Threading.Tasks.Task.Run(async () =>
                    {
                        try
                        {
                            await Aplicacion.Valteria.RecogidaDatos.RecogerResultadoEventoIcons(eventId);
                        }
                        catch (Exception)
                        {
                        }
                    });
                }

                // Completes at once. It is the only await on the main path of this method.
                await System.Threading.Tasks.Task.CompletedTask;
            }
            catch (Exception ex)
            {
                MessageBox.Show("No se ha podido enviar el albarán a Valteria ICONS: " + ex.Message, "Valteria ICONS", MessageBoxButton.OK, MessageBoxImage.Error);
                // Si no se ha podido enviar a Valteria no nos quedamos sin poder imprimir el albarán: lo dejamos pendiente.
                Aplicacion.Valteria.RecogidaDatos.ImprimirSiPendiente(Serie, Numero.ToLong());
            }
        }

        /// <summary>
        /// DoEvents runs before and after printing so the UI can update around the print call.
        /// </summary>
        private void ImprimirEtiquetasYTicketsSiProcede()
        {
            try
            {
                Funciones.DoEvents();
                Model.ImprimirEtiquetasYTicketSiProcede();
                Funciones.DoEvents();
            }
            catch (Exception e)
            {
                // A print failure does not undo the saved document. The failure is reported with
                // the exception text.
                LiteralManager.LiteralList.AddError("El documento se generó correctamente, pero ha habido problemas con la impresión de la etiqueta");
                LiteralManager.LiteralList.AddError("Asegurese de que tiene instalados ");
                // Example: an exception "A" with an inner exception "B" is reported as "A - B".
                string error = e.InnerException != null ? e.Message + " - " + e.InnerException.Message : e.Message;
                LiteralManager.LiteralList.AddError(error);
                MyAppCommands.ShowAllMessages();
            }
        }

        private void BorrarDato(Globales.TipoObjBascula Tipo, string valor_Serie, long valor_Numero)
        {
            // Nothing happens unless there is a series and a nonzero number. The confirmation
            // defaults to No.
            if (valor_Serie != "" && valor_Numero != 0)
            {
                var result = MessageBox.Show("Está seguro de eliminar el albarán " + valor_Serie + " / " + valor_Numero.ToString(), "Borrar", MessageBoxButton.YesNo, MessageBoxImage.Question, MessageBoxResult.No);
                if (result == MessageBoxResult.Yes)
                {

                    // Only harvest notes are deleted. The row is removed from the grid only after
                    // the model delete succeeds.
                    if (Tipo == Globales.TipoObjBascula.Cosecha)
                    {
                        if (Model.BorrarAlbCosecha(valor_Serie, valor_Numero))
                        {
                            var itemToDelete = colDatosModel.ColDatos.Where(obj => obj.Serie == valor_Serie && obj.Numero == valor_Numero).First();

                            colDatosModel.ColDatos.Remove(itemToDelete);

                            // The form is reset for a new note only when the weighbridge entry
                            // panel is active.
                            if(this.PANEL_ACTIVO == TipoPanelActivo.Entrada_bascula) 
                                NuevoDato((Globales.TipoObjBascula)Model.Entitat.TipoObj, true);
                        }
                    }
                    // Runs for every confirmed delete, including a failed one and one of a type
                    // this method does not delete.
                    MyAppCommands.ShowAllMessages();
                    MyAppCommands.ShowMessages();
                }
            }

        }

    }
}
