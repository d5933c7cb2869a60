/*
 * Integrates the checked documents into an external accounting target and stamps them as
 * integrated. It first validates the selection and asks for confirmation before re-integrating. It
 * then runs a four-step modal progress job that fetches the file rows, checks that the entries
 * balance, and builds and generates the files. Afterwards it either writes the collected errors to
 * a timestamped text file or, once the user confirms, runs a single SQL UPDATE and repeats the
 * search. The progress callback passes its results back through the captured locals lista, estado,
 * errorMontando and ficherosOk. ProcesoEnCurso blocks overlapping runs.
 */
using BelteFen;
using Aplicacion.Extensions;
using Aplicacion.Integraciones_contables.Belbeza;
using Aplicacion.Views;
using Globales;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows;

namespace Aplicacion.ViewModel.CierreDia
{
    public class IntegracionContableBelbezaViewModel : IntegracionContableBaseViewModel
    {
       

        protected override DetalleLineasIntegracion DetalleLineas => DetalleLineasIntegracion.IntegracionAlralia;
        protected override  bool IncluirRepartos => true;

        /// <summary>
        /// Calls the async void method without awaiting it, so this override returns before the
        /// integration has finished.
        /// </summary>
        protected override  void IntegrarDocumentos()
        {
            IntegrarDocumentosDTO();
        }

        private async void IntegrarDocumentosDTO()
        {
            // Guards against a second run while one is active; the flag itself is only set after
            // the selection checks and the confirmation prompt.
            if (ProcesoEnCurso) return;
            // Captured at the start, so the stamp written later reflects when the run was
            // launched, not when the UPDATE executes.
            var FechaIntegracion = DateTime.Now;
            GetDto();
            var integraAsientos = true;



            // Snapshot of the checked rows; later steps and the final re-check loop all work from
            // this list.
            var colValidar = ListDocumentosIntegrar.Where(x => x.IsChecked).ToList();
            if (!colValidar.Any())
            {
                System.Windows.MessageBox.Show("No ha seleccionado ningún documento para integrar.");
                return;
            }
            // Every selected document must already carry a validation date, otherwise nothing is
            // integrated.
            if (colValidar.Any(x => x.Fecha_validar_integracion == null))
            {
                System.Windows.MessageBox.Show("Hay documentos que no están validados para la integración.");
                return;
            }
            var listaDocs = colValidar.Select(x => new SerieNumero
            {
                SerieTipoDoc = x.TipoDoc,
                Serie = x.Serie,
                Numero = x.Numero,
                Id = x.Id
            }).ToList();

            #region comprobaciones
           
            // Clears the shared message list so messages from a previous run don't leak into this
            // run's report.
            LiteralManager.LiteralList.Clear();
            // Answering No only clears integraAsientos, so the method ends silently with no
            // further prompt.
            if (colValidar.Any(x => x.Fecha_integracion != null))
            {
                if (System.Windows.MessageBox.Show(
                        "Hay documentos seleccionados que ya fueron integrados. ¿Esta seguro que quiere volver a realizar la integración?",
                        "Confirmación", MessageBoxButton.YesNo, MessageBoxImage.Question) == MessageBoxResult.No)
                {
                    integraAsientos = false;
                }
            }

                #endregion

                if (integraAsientos)
            {

                ProcesoEnCurso = true;
                try
                {
                    List<IntegracionFicheroCabeceraDTO> lista = null;
                    ObjGlobal estado = null;
                    var errorMontando = false;
                    var ficherosOk = false;
                    // The step total is 4, while SetProgreso only reports steps 1 to 3.
                    await EjecutarConProgresoModal(
                        "Integrando documentos en BELBEZA",
                        4,
                        $"{colValidar.Count} documentos seleccionados",
                        false,
                        progreso =>
                        {
                            // BeginInvoke queues the update on the progress window's dispatcher
                            // without waiting, so status and log changes are marshalled to that
                            // window's thread.
                            Action<string, long> SetProgreso = (texto, n) =>
                            {
                                progreso.Dispatcher.BeginInvoke(new Action(() =>
                                {
                                    progreso.SetEstado(texto, n);
                                    progreso.AddLog(texto, Aplicacion.Views.frmProgresoModerno.TipoLog.Info);
                                }));
                            };

                            try
                            {
                                // If this throws, lista stays null, and the code after the await
                                // reads that as "show the accumulated messages" instead of the
                                // error-file branches.
                                lista = OAS.Uow.IntegracionContable.GetListaObjetoParaFichero(listaDocs).ToList();
                            }
                            catch (Exception ex)
                            {
                                LiteralManager.LiteralList.AddError(ex.Message);
                                return;
                            }
                            SetProgreso("Recuperando documentos", 1);

                            // Unbalanced entries stop the job before any file is built; each
                            // message is moved into a fresh estado so the error-file branch can
                            // report it.
                            var colErroresMontandoFichero = ErroresDescuadreAsientos(lista);
                            if (colErroresMontandoFichero.Any())
                            {
                                errorMontando = true;
                                estado = new ObjGlobal() { Estado = false };
                                foreach (var item in colErroresMontandoFichero)
                                {
                                    estado.LiteralList.AddError(item);
                                }
                                return;
                            }

                            SetProgreso("Generando ficheros y conectando a ALRALIA", 2);
                            // Receives the fetched rows, the discount accounts,
                            // FacturasConBonificacionGasoil, the starting entry number and the
                            // entry root from the general parameters.
                            var behavior = new ASCIIDocBelbezaBehavior(lista, OAS.ParametrosGenerales.Fk_cc_dto_esp, OAS.ParametrosGenerales.Fk_cc_dto_pp, FacturasConBonificacionGasoil, NumAsientoInicial, OAS.ParametrosGenerales.Raiz_asientos_alralia);

                            // On failure, MontarArchivos's own estado carries the messages
                            // reported after the await.
                            estado = behavior.MontarArchivos();
                            if (!estado.Estado)
                            {
                                errorMontando = true;
                                return;
                            }

                            // Replaces estado, so on this path only GeneraFicherosBelbeza's
                            // messages can reach the error file.
                            estado = behavior.GeneraFicherosBelbeza(OAS.ParametrosGenerales.alralia_ficheros_daconex);
                            SetProgreso("Verificando...", 3);
                            // Only the outcome of GeneraFicherosBelbeza decides whether documents
                            // can be marked as integrated.
                            ficherosOk = estado.Estado;
                        });

                    // A null list means the fetch failed and its error is already in
                    // LiteralManager.
                    if (lista == null)
                    {
                        MyAppCommands.ShowAllMessages();
                    }
                    else
                    {
                        #region control de errores
                        // Merges the job's messages into the shared list, writes them to a text
                        // file, clears the list and returns, so the selection is not re-checked.
                        if (errorMontando)
                        {
                            MessageBox.Show("Ha habido errores montando las listas:\n\nA continuación se mostraran los errores en un documento de texto.",
                                "ERRORES", MessageBoxButton.OK, MessageBoxImage.Error);

                            LiteralManager.LiteralList.AddList(estado.LiteralList);
                            Funciones.GeneraFicheroTextoYEjecuta("Incidencias_generacion_ficheros_" + DateTime.Now.ToString("dd_MM_yyyy_HH_mm_ss"), LiteralManager.LiteralList.Select(x => x.LiteralMessage).ToList(), "txt");
                            LiteralManager.LiteralList.Clear();
                            return;
                        }
                        #endregion

                        #region integramos en solrelor

                        // Files generated successfully; documents are only stamped after a second
                        // Yes from the user.
                        if (ficherosOk)
                        {
                            if (MessageBox.Show("Los ficheros se han generado correctamente. ¿Desea marcar los documentos como integrados?", "Confirmación",
                                    MessageBoxButton.YesNo, MessageBoxImage.Question) == MessageBoxResult.No)
                            {        
                                // Declining leaves the documents unstamped and also skips the
                                // selection re-check.
                                return;
                            }
                           
                            // The table comes from the first row's SerieTipoDoc, so all rows are
                            // stamped in that one table. Rows match on series and number joined by
                            // a dash using the original values, e.g. series A and number 12 become
                            // A-12.
                            var sql = "UPDATE " + Funciones.getTablaCabeceraBySerieTipoDoc(lista.First().SerieTipoDoc) + " set Fecha_integracion=" + Funciones.DTSqlServerHoraMin(FechaIntegracion.ToDateTime()) + " WHERE Serie+'-' + CAST(Numero as nvarchar(50)) IN (" + Funciones.GetAggregateListSql(lista.Select(x => x.SerieOriginal + "-" + x.NumeroOriginal).ToList(), false, false) + ")";
                            // Accounting entries are stamped in Asientos_cabecera by their Guid Id
                            // instead of by series and number.
                            if (lista.FirstOrDefault()?.SerieTipoDoc == "ASI")
                            {
                                sql = "UPDATE Asientos_cabecera set Fecha_integracion=" + Funciones.DTSqlServerHoraMin(FechaIntegracion.ToDateTime()) + " WHERE Id IN (" + Funciones.GetAggregateListSql(lista.Select(x => x.Id_Guid.ToGuid()).ToList(), false) + ")";
                            }

                            // A database failure shows the messages and returns before the search
                            // is refreshed.
                            try
                            {
                                OAS.Uow.BasesDeDatos.ExecuteSql(sql);
                            }
                            catch (Exception ex)
                            {
                                LiteralManager.LiteralList.AddError(ex.Message);
                                MyAppCommands.ShowAllMessages();
                                return;
                            }
                            MessageBox.Show("Documentos marcados como integrados correctamente.", "Integración completada", MessageBoxButton.OK, MessageBoxImage.Asterisk);

                            //nueva búsqueda
                            BuscarDocumentosIntegrar();
                        }
                        else //ERRORES AL GENERAR FICHEROS
                        {

                            // Reached when GeneraFicherosBelbeza reported failure; its messages go
                            // to a timestamped text file and the shared list is cleared
                            // afterwards.
                            MessageBox.Show("Ha habido errores en la generación de ficheros:\n\nA continuación se mostraran los errores en un documento de texto.",
                                "ERRORES", MessageBoxButton.OK, MessageBoxImage.Error);

                            LiteralManager.LiteralList.AddList(estado.LiteralList);
                            Funciones.GeneraFicheroTextoYEjecuta("Incidencias_integracion_" + DateTime.Now.ToString("dd_MM_yyyy_HH_mm_ss"), LiteralManager.LiteralList.Select(x => x.LiteralMessage).ToList(), "txt");
                            LiteralManager.LiteralList.Clear();
                        }
                        #endregion
                    }
                    // Re-checks the rows the user had selected, matched by Serie and Numero, so
                    // the selection survives a refreshed list whose entries are new objects.
                    if (ListDocumentosIntegrar.Any())
                    {
                        foreach (var item in colValidar)
                        {
                            DTO_INT_CAB i = ListDocumentosIntegrar.FirstOrDefault(x => x.Serie == item.Serie && x.Numero == item.Numero);
                            if (i != null)
                            {
                                i.IsChecked = true;
                            }
                        }
                    }
                }
                finally
                {
                    // Always releases the guard, even if an exception escapes.
                    ProcesoEnCurso = false;
                }

            }
        }

    }
}
