/*
 * Integrates the checked daily-close documents into ALRALIA. The selection is checked on the
 * calling thread first: there must be a selection, every document must be validated, and
 * settlement series that require supplier invoice data must have it. A modal progress window then
 * runs the work: it loads export headers, checks ticket-series ranges and entry balance, generates
 * files through ASCIIFileGenerator and runs the batch. If the batch succeeds, Fecha_integracion is
 * stamped with a SQL update. The lambda passes its results back through the captured locals lista,
 * estado and integracionOk. Those locals decide which message or error report is shown once the
 * modal closes.
 */
using BelteFen;
using Globales;
using Globales.GeneradorASCII;
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using Aplicacion.Extensions;
using Aplicacion.Integraciones_contables.Alralia;

namespace Aplicacion.ViewModel.CierreDia
{
    /// <summary>
    /// Daily-close integration into ALRALIA, with invoice-series detail and settlements included. It
    /// validates the selection, generates the export files and runs the batch behind a modal
    /// progress window. On success it stamps Fecha_integracion on the exported headers.
    /// </summary>
    public class IntegracionContableAlraliaViewModel : IntegracionContableBaseViewModel
    {
        protected override DetalleLineasIntegracion DetalleLineas => DetalleLineasIntegracion.Serie;

        protected override bool IncluirRepartos => true;

        protected override void IntegrarDocumentos()
        {
            IntegrarDocumentosDTO();
        }

        /// <summary>
        /// Being async void, the caller returns at the first await. ProcesoEnCurso is what stops a
        /// second run from starting while one is still pending.
        /// </summary>
        private async void IntegrarDocumentosDTO()
        {
            if (ProcesoEnCurso)
                return;

            // Taken once before the modal, so every header stamped later gets the same date and
            // time.
            var FechaIntegracion = DateTime.Now;
            var dto = GetDto();
            var ret = true;
            var colValidar = ListDocumentosIntegrar.Where(x => x.IsChecked).ToList();

            if (!colValidar.Any())
            {
                MessageBox.Show("No ha seleccionado ningún documento para integrar.");
                return;
            }
            else if (colValidar.Any(x => !x.Fecha_validar_integracion.HasValue))
            {
                MessageBox.Show("Hay documentos que no están validados para la integración.");
                return;
            }
            else
            {
                // Collects the distinct series of settlements (LIQ) and hybrid settlements (LIH)
                // that have neither a supplier invoice series nor a number. For example, two LIQ
                // documents of series "A" with both supplier fields blank give ["A"].
                var seriesAComprobar = colValidar
                        .Where(x => (x.TipoDoc == "LIQ" || x.TipoDoc == "LIH") && (x.Serie_fac_proveedor.IsNullOrEmptyOrWhiteSpace() && x.Numero_fac_proveedor.IsNullOrEmptyOrWhiteSpace()))
                        .Select(x => x.Serie).Distinct().ToList();

                if (seriesAComprobar.Any())
                {
                    // Only series flagged No_integrar_sin_factura_proveedor block the run. A null
                    // flag counts as false, so those series pass.
                    var listaSeriesAFiltrar = OAS.colSeriesLiquidacion
                        .Where(x => seriesAComprobar.Contains(x.Serie) && (x.No_integrar_sin_factura_proveedor ?? false)).ToList();

                    if (listaSeriesAFiltrar.Any())
                    {
                        string strLiqsAFiltrar = string.Join(", ",
                            listaSeriesAFiltrar.Select(x => x.Serie + " (" + x.Descripcion + ")"));

                        MessageBox.Show("Hay documentos de liquidaciones o liquidaciones híbridas de las siguientes series: " + strLiqsAFiltrar + " que no tienen serie y número de factura proveedor . Desmarque los documentos para continuar.", "AVISO",
                            MessageBoxButton.OK, MessageBoxImage.Warning);
                        return;
                    }
                }

                var listaDocs = colValidar.Select(x => new SerieNumero
                {
                    SerieTipoDoc = x.TipoDoc,
                    Serie = x.Serie,
                    Numero = x.Numero,
                    Id = x.Id
                }).ToList();
                // Clears messages left from earlier runs so the final report holds only this run's
                // errors.
                LiteralManager.LiteralList.Clear();
                // Some documents were already integrated. Answering No leaves ret false, so
                // nothing is exported and no flag is set.
                if (colValidar.Any(x => x.Fecha_integracion.HasValue))
                {
                    if (MessageBox.Show("Hay documentos seleccionados que ya fueron integrados. ¿Esta seguro que quiere volver a realizar la integración?", "Confirmación",
                        MessageBoxButton.YesNo, MessageBoxImage.Question) == MessageBoxResult.No)
                        ret = false;
                }
                if (ret)
                {
                    // Set just before the try, so the finally block releases it on every exit
                    // path, including exceptions.
                    ProcesoEnCurso = true;
                    try
                    {
                    // These are written inside the progress lambda and read after the await. A
                    // null lista afterwards means header retrieval failed.
                    List<IntegracionFicheroCabeceraDTO> lista = null;
                    ObjGlobal estado = null;
                    bool integracionOk = false;

                    // The step count 4 matches the four actualizar calls, numbered 1 to 4.
                    await EjecutarConProgresoModal("Integrando documentos en ALRALIA", 4, $"{colValidar.Count} documentos seleccionados", permitirCancelar: false, trabajo: progreso =>
                    {
                        // Progress updates are queued on the progress window's Dispatcher, so the
                        // window is only touched from its own thread.
                        Action<string, long> actualizar = (texto, n) =>
                        {
                            progreso.Dispatcher.BeginInvoke(new Action(() =>
                            {
                                progreso.SetEstado(texto, n);
                                progreso.AddLog(texto);
                            }));
                        };

                        try
                        {
                            // If this throws, lista stays null, so after the modal only
                            // MyAppCommands.ShowAllMessages reports the error.
                            lista = OAS.Uow.IntegracionContable.GetListaObjetoParaFichero(listaDocs).ToList();
                        }
                        catch (Exception ex)
                        {
                            LiteralManager.LiteralList.AddError(ex.Message);
                            return;
                        }

                        actualizar("Recuperando documentos", 1);

                        // These validations run before any file is generated. Any error stores a
                        // failed estado and stops the run, and the error branch after the modal
                        // writes those messages to the text report.
                        var errIntegracionSerieTiquets = ValidarIntegracionConSerieTiquets(lista);
                        if (errIntegracionSerieTiquets.Any())
                        {
                            estado = new ObjGlobal { Estado = false };
                            foreach (var err in errIntegracionSerieTiquets)
                                estado.LiteralList.AddError(err);
                            return;
                        }

                        var errDescuadre = ErroresDescuadreAsientos(lista);
                        if (errDescuadre.Any())
                        {
                            estado = new ObjGlobal { Estado = false };
                            foreach (var err in errDescuadre)
                                estado.LiteralList.AddError(err);
                            return;
                        }

                        actualizar("Generando ficheros y conectando a ALRALIA", 2);

                        ASCIIFileGenerator generator = null;
                        generator = new ASCIIFileGenerator(new ASCIIDocAlraliaBehavior(lista,
                            OAS.ParametrosGenerales.Fk_cc_dto_esp, OAS.ParametrosGenerales.Fk_cc_dto_pp,
                            FacturasConBonificacionGasoil, NumAsientoInicial, OAS.ParametrosGenerales.Raiz_asientos_alralia));

                        // The whole batch uses the first header's document type, for both the bat
                        // invocation and the table updated later.
                        var serieTipoDoc = lista.FirstOrDefault().SerieTipoDoc;
                        var lanza_liquidaciones = Extensores.ToBool(OAS.ParametrosGenerales.Num_auto_ing_fac_compra_liqs);
                        var saltoLote = false;
                        // LIH forces saltoLote and FV turns off lanza_liquidaciones whatever the
                        // parameter says. Gasoil-bonus invoices also force saltoLote. For example,
                        // FV with the bonus gives lanza false and salto true.
                        switch (lista.FirstOrDefault()?.SerieTipoDoc)
                        {
                            case "LIH":
                                saltoLote = true;
                                break;
                            case "FV":
                                lanza_liquidaciones = false;
                                break;
                            default:
                                break;
                        }
                        if (FacturasConBonificacionGasoil.ToBool())
                            saltoLote = true;
                        estado = GeneraBatIntegracionEjecutaYRecogeResultado(generator, serieTipoDoc, false, false, lanza_liquidaciones, saltoLote, dto.Empresa, false);

                        actualizar("Verificando...", 3);

                        if (estado.Estado)
                        {
                            actualizar("Marcando documentos integrados", 4);
                            // The header table is chosen by document type, and rows are matched on
                            // "Serie-Numero" strings such as "A-15". Those strings come from
                            // SerieOriginal and NumeroOriginal, not the exported Serie.
                            var strUpdate = "UPDATE " + Funciones.getTablaCabeceraBySerieTipoDoc(lista.First().SerieTipoDoc) +
                                            " set Fecha_integracion=" + FechaIntegracion.ToDateTime().DTSqlServerHoraMin() +
                                            " WHERE Serie+'-' + CAST(Numero as nvarchar(50)) IN (" + lista.Select(x => x.SerieOriginal + "-" + x.NumeroOriginal)
                                                .ToList().GetAggregateListSql(false) + ")";
                            // Accounting entries (ASI) have no series/number key here, so they are
                            // matched by their Guid Id in Asientos_cabecera instead.
                            if (lista.FirstOrDefault()?.SerieTipoDoc == "ASI")
                            {
                                strUpdate = "UPDATE Asientos_cabecera set Fecha_integracion=" + FechaIntegracion.ToDateTime().DTSqlServerHoraMin() +
                                                " WHERE Id IN (" + lista.Select(x => x.Id_Guid.ToGuid()).ToList().GetAggregateListSql(false) + ")";
                            }
                            try
                            {
                                OAS.Uow.BasesDeDatos.ExecuteSql(strUpdate);
                            }
                            catch (Exception ex)
                            {
                                // integracionOk stays false, so the error report is produced. The
                                // message added here joins estado's messages in the report.
                                LiteralManager.LiteralList.AddError(ex.Message);
                                return;
                            }

                            integracionOk = true;
                        }
                    }, true);

                    // lista is non-null even when validation or the batch failed. Those failures
                    // go through the error branch, not ShowAllMessages.
                    if (lista != null)
                    {
                        if (integracionOk)
                        {
                            MessageBox.Show("Todos los documentos integrados correctamente",
                                    "Integración completada", MessageBoxButton.OK, MessageBoxImage.Information);
                            // Reloads the pending list so the newly stamped documents show their
                            // integration state.
                            BuscarDocumentosIntegrar();
                        }
                        else
                        {
                            MessageBox.Show("Ha habido errores en la integración:" + "\n\n" +
                                            "A continuación se mostraran los errores en un documento de texto.",
                                "ERRORES", MessageBoxButton.OK, MessageBoxImage.Error);
                            // Merges the batch or validation errors into the shared list, builds a
                            // timestamped text file from it and opens it. The list is then cleared
                            // so the next run starts empty.
                            LiteralManager.LiteralList.AddList(estado.LiteralList);
                            Funciones.GeneraFicheroTextoYEjecuta("Incidencias_integracion_" + DateTime.Now.ToString("dd_MM_yyyy_HH_mm_ss"), LiteralManager.LiteralList.Select(x => x.LiteralMessage).ToList(), "txt", false);
                            LiteralManager.LiteralList.Clear();
                        }
                    }
                    else
                    {
                        MyAppCommands.ShowAllMessages();
                    }
                    // Re-checks the previously selected documents by Serie and Numero. This works
                    // even when the list holds new item instances after a reload; documents no
                    // longer listed are simply skipped.
                    if (ListDocumentosIntegrar.Any())
                    {
                        foreach (var item in colValidar)
                        {
                            var encontrado = ListDocumentosIntegrar.FirstOrDefault(x => x.Serie == item.Serie && x.Numero == item.Numero);
                            if (encontrado != null)
                                encontrado.IsChecked = true;
                        }
                    }

                    }
                    finally
                    {
                        // Released on success, failure and exception alike, which allows another
                        // integration.
                        ProcesoEnCurso = false;
                    }
                }
            }
        }

        /// <summary>
        /// Applies only to invoices whose series is flagged "Integrar con serie de tiquets". Each
        /// one needs a complete simplified-invoice range, and that range's series needs a ALRALIA
        /// series.
        /// </summary>
        private List<string> ValidarIntegracionConSerieTiquets(List<IntegracionFicheroCabeceraDTO> lista)
        {
            var errores = new List<string>();

            // Only invoices whose series has Integrar_con_serie_tiquets set are checked. A missing
            // series, start number or end number is reported first. Only a complete range goes on
            // to the check for an ALRALIA series.
            foreach (var factura in lista.Where(x => x.Integrar_con_serie_tiquets.ToBool()))
            {
                if (!factura.Serie_fs.HasValue() || factura.Numero_fs_desde == null || factura.Numero_fs_hasta == null)
                {
                    errores.Add($"La factura {factura.Serie}-{factura.Numero} es de una serie marcada como \"Integrar con serie de tiquets\" " +
                        "y no tiene informado el rango de facturas simplificadas (serie y números desde/hasta). Informe el rango en el mantenimiento de facturas de venta o desmarque el documento.");
                }
                else if (!factura.Serie_alralia_fs.HasValue())
                {
                    errores.Add($"La serie de facturas simplificadas {factura.Serie_fs} (rango de la factura {factura.Serie}-{factura.Numero}) " +
                        "no tiene informada la serie ALRALIA. Informe la serie ALRALIA en el mantenimiento de series de facturas simplificadas.");
                }
            }

            // Distinct drops repeated identical messages, for example when the same invoice
            // appears in more than one header.
            return errores.Distinct().ToList();
        }
    }
}
