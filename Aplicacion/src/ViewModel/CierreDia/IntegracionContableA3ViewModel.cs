/*
 * Drives the A3 accounting export for the day-close screen on top of the shared integration view
 * model. Two pseudo document types are added next to invoices (FV): due-date collections and TPV
 * cash sales. Most overrides check the mode flags and either handle collections themselves or pass
 * the call to the base class. Both integration paths follow the same order: check the selection
 * and settings, raise ProcesoEnCurso, build and write the SUENLACE.DAT file inside a modal
 * progress callback, then, back after the await, report errors or mark the records as integrated
 * and search again. Errors are gathered in the shared LiteralManager.LiteralList, which is cleared
 * after each error report file is written.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Input;
using BelteFen;
using Aplicacion.Extensions;
using Aplicacion.Integraciones_contables;
using Aplicacion.Integraciones_contables.A3;
using Aplicacion.Views;
using Globales;

namespace Aplicacion.ViewModel.CierreDia
{
    /// <summary>
    /// Integración contable A3 (ASCII): facturas, contados TPV y cobros de vencimientos.
    /// Comparte la lógica de selección, repartos y validación con <see cref="IntegracionContableBaseViewModel"/>.
    /// </summary>
    public class IntegracionContableA3ViewModel : IntegracionContableBaseViewModel
    {
        /// <summary>
        /// Key values stored in TipoDoc when one of the two extra combo entries is chosen.
        /// EsModoCobros and EsModoContados compare against them, so a change here must match the
        /// combo entries built in TiposDocumentoA3.
        /// </summary>
        public const string TIPO_COBROS_VENCIMIENTOS = "COBROS_VTOS_FV";
        public const string TIPO_CONTADOS_TPV = "CONTADOS_TPV_FV";

        public IntegracionContableA3ViewModel()
        {
            // LabelFechaDocumento has no setter and is derived from TipoDoc, so its change
            // notification is raised here each time TipoDoc changes. Without this handler the date
            // label would keep showing the text for the previous type.
            PropertyChanged += (s, e) =>
            {
                if (e.PropertyName == "TipoDoc")
                    OnPropertyChanged(nameof(LabelFechaDocumento));
            };
        }

        #region Configuración del detalle a listar
        /// <summary>
        /// Read by the base class when it lists and loads lines; both values are fixed for A3
        /// whatever TipoDoc is.
        /// </summary>
        protected override DetalleLineasIntegracion DetalleLineas => DetalleLineasIntegracion.ConVencimientos;
        protected override bool IncluirRepartos => true;
        #endregion

        #region Tipos de documento (añade los tipos de cobro sobre vencimientos)
        public List<ColCombo> TiposDocumentoA3
        {
            get
            {
                // A new list is built on every get, keeping only the FV entry of the shared
                // collection. The two Add calls therefore change this copy and never the shared
                // collection.
                var x = EnumColecciones.colTipoDocumentoIntegrarBelbeza
                    .Where(c => c.strCodigo == "FV")
                    .ToList();
                x.Add(new ColCombo(TIPO_COBROS_VENCIMIENTOS, TipoClaveColCombo.TString, "Cobros de vencimientos"));
                x.Add(new ColCombo(TIPO_CONTADOS_TPV, TipoClaveColCombo.TString, "Contados TPV (factura + cobro)"));
                return x;
            }
        }

        /// <summary>Cierto cuando el tipo elegido integra cobros de vencimientos (sin factura asociada).</summary>
        public bool EsModoCobros => TipoDoc == TIPO_COBROS_VENCIMIENTOS;

        /// <summary>Cierto cuando se integran facturas cobradas al contado con TPV desde vencimientos.</summary>
        public bool EsModoContados => TipoDoc == TIPO_CONTADOS_TPV;

        /// <summary>En cobros la fecha de asiento por defecto es la del cobro; en facturas la de la factura.</summary>
        public string LabelFechaDocumento => EsModoCobros ? "Contabilizar con fecha cobro"
            : EsModoContados ? "Contabilizar con fecha factura/cobro"
            : "Contabilizar con fecha factura";
        #endregion

        #region Filtro
        /// <summary>
        /// Adjusts the base filter per mode. For example, with TipoDoc = "CONTADOS_TPV_FV" the
        /// filter asks for series type "FV" with FacturasResumenTpv = true; with plain "FV" the
        /// flag is forced to false. In collections mode the base values go through unchanged.
        /// </summary>
        public override DTO_IntegracionAlraliaFiltroDTO GetDto()
        {
            var dto = base.GetDto();
            if (EsModoContados)
            {
                dto.SerietipoDoc = "FV";
                dto.FacturasResumenTpv = true;
            }
            else if (TipoDoc == "FV")
            {
                dto.FacturasResumenTpv = false;
            }
            return dto;
        }
        #endregion

        #region Configuración A3
        /// <summary>
        /// Falls back to an empty string when the general parameters are missing. Both integration
        /// methods stop with a message if this has no value.
        /// </summary>
        public string CodigoEmpresaA3 => OAS.ParametrosGenerales?.Codigo_empresa_A3 ?? "";

        private string _RutaFicheroA3;
        /// <summary>
        /// Loaded lazily from the user settings the first time it is read; the setter saves each
        /// change at once. When the stored path is empty, every read queries the settings again.
        /// </summary>
        public string RutaFicheroA3
        {
            get
            {
                if (string.IsNullOrEmpty(_RutaFicheroA3))
                    _RutaFicheroA3 = Funciones.GetSetting("Solrelor", "IntegracionContable", "RutaFicheroA3", "");
                return _RutaFicheroA3;
            }
            set
            {
                _RutaFicheroA3 = value;
                OnPropertyChanged("RutaFicheroA3");
                Funciones.SaveSetting("Solrelor", "IntegracionContable", "RutaFicheroA3", _RutaFicheroA3);
            }
        }

        /// <summary>
        /// Starts true, so the document's own date is used by default. When false, both integration
        /// methods require FechaAsiento to be set before anything is generated.
        /// </summary>
        private bool _ContabilizarConFechaFactura = true;
        public bool ContabilizarConFechaFactura
        {
            get => _ContabilizarConFechaFactura;
            set
            {
                _ContabilizarConFechaFactura = value;
                OnPropertyChanged(nameof(ContabilizarConFechaFactura));
            }
        }

        private DateTime? _FechaAsiento;
        public DateTime? FechaAsiento
        {
            get => _FechaAsiento;
            set
            {
                _FechaAsiento = value;
                OnPropertyChanged(nameof(FechaAsiento));
            }
        }
        #endregion

        #region Búsqueda
        /// <summary>
        /// Only collections mode is handled here; every other type goes through the base search.
        /// The button is disabled and the wait cursor is set, and DoEvents lets the UI repaint
        /// before the blocking query runs. The finally block restores both even when the query
        /// throws.
        /// </summary>
        protected override void BuscarDocumentosIntegrar()
        {
            if (!EsModoCobros)
            {
                base.BuscarDocumentosIntegrar();
                return;
            }

            BuscarEnabled = false;
            Mouse.OverrideCursor = Cursors.Wait;
            Funciones.DoEvents();
            try
            {
                ListDocumentosIntegrar.Clear();
                // Collections come from GetVencimientosAIntegrar using the same filter DTO built
                // by GetDto, so any field set there also reaches this query.
                ListDocumentosIntegrar.AddRange(OAS.Uow.IntegracionContable.GetVencimientosAIntegrar(GetDto()));
                OnPropertyChanged(nameof(ListDocumentosIntegrar));
            }
            catch (Exception exc)
            {
                LiteralManager.LiteralList.Add(exc.Message);
                MyAppCommands.ShowAllMessages();
            }
            finally
            {
                Mouse.OverrideCursor = null;
                BuscarEnabled = true;
            }
        }

        /// <summary>
        /// Collections carry no cost allocations, so in that mode the user only gets an informative
        /// message and the base recalculation is skipped.
        /// </summary>
        protected override void RecalcularRepartosIncompletos()
        {
            if (EsModoCobros)
            {
                MessageBox.Show("Los repartos no aplican a los cobros de vencimientos.", "Información",
                    MessageBoxButton.OK, MessageBoxImage.Information);
                return;
            }
            base.RecalcularRepartosIncompletos();
        }

        /// <summary>
        /// Same guard as the previous method, for the recalculation that deletes and recreates the
        /// allocations.
        /// </summary>
        protected override void RecalcularRepartosBorrandoYCreando()
        {
            if (EsModoCobros)
            {
                MessageBox.Show("Los repartos no aplican a los cobros de vencimientos.", "Información",
                    MessageBoxButton.OK, MessageBoxImage.Information);
                return;
            }
            base.RecalcularRepartosBorrandoYCreando();
        }
        #endregion

        #region Integración
        /// <summary>
        /// Marca la fecha de integración de los cobros seleccionados sin generar fichero A3.
        /// </summary>
        protected override void ActualizarFechaIntegracion()
        {
            // Invoices and TPV cash sales keep the base behaviour; only collections are marked
            // here, using their Id.
            if (!EsModoCobros)
            {
                base.ActualizarFechaIntegracion();
                return;
            }

            // Returns silently while a file generation is running, so the marking cannot overlap
            // an integration.
            if (ProcesoEnCurso)
                return;

            var doc = ListDocumentosIntegrar.Where(x => x.IsChecked).ToList();
            if (!doc.Any())
            {
                MessageBox.Show("No ha seleccionado ningún cobro para actualizar la fecha de integración.");
                return;
            }

            // The date comes from the base class and is shown as dd/MM/yyyy in the confirmation.
            // The same value is the one written to the selected collections.
            var fechaIntegracionOriginal = GetFechaActualizarIntegracion();
            if (MessageBox.Show($"Este proceso actualizará la fecha de integración de los cobros marcados a {fechaIntegracionOriginal:dd/MM/yyyy}. ¿Está seguro?",
                "Confirmación", MessageBoxButton.YesNo, MessageBoxImage.Question) == MessageBoxResult.No)
                return;

            try
            {
                // After the marking succeeds, the list is searched again and the same records are
                // checked again so the user can see the result.
                OAS.Uow.IntegracionContable.MarcarVencimientosIntegrados(doc.Select(x => x.Id).ToList(), fechaIntegracionOriginal);
                MessageBox.Show("Fechas de integración actualizadas correctamente", "Actualización fecha integración",
                    MessageBoxButton.OK, MessageBoxImage.Information);
                BuscarDocumentosIntegrarYRemarcar(doc);
            }
            catch (Exception exc)
            {
                LiteralManager.LiteralList.Add(exc.Message);
                MyAppCommands.ShowAllMessages();
            }
        }

        /// <summary>Los cobros no tienen validación previa: se integran directamente.</summary>
        protected override Task<bool> ValidacionPreviaAsync(List<DTO_INT_CAB> documentos)
        {
            // Returns a completed false result after the message and never calls the base
            // validation for collections.
            if (EsModoCobros)
            {
                MessageBox.Show("La validación no aplica a los cobros de vencimientos: se pueden integrar directamente.",
                    "Información", MessageBoxButton.OK, MessageBoxImage.Information);
                return Task.FromResult(false);
            }
            return base.ValidacionPreviaAsync(documentos);
        }

        /// <summary>El botón Integrar integra cobros o documentos según el tipo elegido.</summary>
        protected override void IntegrarDocumentos()
        {
            // Chosen only by EsModoCobros, so TPV cash sales go through the document path together
            // with plain invoices.
            if (EsModoCobros)
                IntegrarCobrosA3();
            else
                IntegrarDocumentosA3();
        }

        /// <summary>
        /// Integra los cobros de vencimientos mediante el fichero propagador AUTOENLACE (SUENLACE.DAT).
        /// </summary>
        private async void IntegrarCobrosA3()
        {
            // Re-entry guard. Because the method is async void, a second click during the await
            // would otherwise start a second file generation.
            if (ProcesoEnCurso)
                return;

            // Taken before the dialogs and the file generation, so the integration date stored
            // later is the moment the process started, not the moment the user confirmed.
            var fechaIntegracion = DateTime.Now;
            var colIntegrar = ListDocumentosIntegrar.Where(x => x.IsChecked).ToList();
            if (!colIntegrar.Any())
            {
                MessageBox.Show("No ha seleccionado ningún cobro para integrar.");
                return;
            }

            if (!CodigoEmpresaA3.HasValue())
            {
                MessageBox.Show("Indique el código de empresa A3 (se puede configurar en Parámetros generales).");
                return;
            }

            if (!ContabilizarConFechaFactura && FechaAsiento == null)
            {
                MessageBox.Show("Indique la fecha de asiento o marque Contabilizar con fecha cobro.");
                return;
            }

            // The question is asked only when at least one selected collection already has an
            // integration date. Answering No cancels before anything is written.
            if (colIntegrar.Any(x => x.Fecha_integracion != null)
                && MessageBox.Show("Hay cobros seleccionados que ya fueron integrados. ¿Esta seguro que quiere volver a realizar la integración?",
                "Confirmación", MessageBoxButton.YesNo, MessageBoxImage.Question) == MessageBoxResult.No)
                return;

            // Raised before the try, so every return below passes through the finally block that
            // clears it.
            ProcesoEnCurso = true;
            try
            {
                // These locals are assigned inside the progress callback and read after the await.
                // This is how the callback hands its result to the dialogs shown afterwards.
                ASCIICobrosA3Behavior behaviorCobros = null;
                ObjGlobal estadoCobros = null;
                var errorMontandoCobros = false;
                var ficheroOkCobros = false;

                // Three steps are declared, matching the step indexes 0 to 2 reported below.
                await EjecutarConProgresoModal("Integrando cobros en A3", 3, $"{colIntegrar.Count} cobros seleccionados", false, progreso =>
                {
                    // Each progress update is posted with BeginInvoke to the dispatcher that owns
                    // the progress window, so the callback can report from whatever thread it runs
                    // on.
                    Action<string, long> estado = (texto, n) => progreso.Dispatcher.BeginInvoke(new Action(() =>
                    {
                        progreso.SetEstado(texto, n);
                        progreso.AddLog(texto, frmProgresoModerno.TipoLog.Info);
                    }));

                    estado("Generando fichero SUENLACE.DAT", 0);
                    behaviorCobros = new ASCIICobrosA3Behavior(colIntegrar, CodigoEmpresaA3,
                        ContabilizarConFechaFactura, FechaAsiento);
                    // If building the file content fails, the flag is set and the callback returns
                    // before anything is written to disk. In that case estadoCobros still holds
                    // the build errors.
                    estadoCobros = behaviorCobros.MontarArchivo();
                    if (!estadoCobros.Estado)
                    {
                        errorMontandoCobros = true;
                        return;
                    }

                    estado("Escribiendo fichero", 1);
                    // The write result replaces estadoCobros, so the error branch further down
                    // shows write errors rather than build errors.
                    estadoCobros = behaviorCobros.GeneraFicheroA3(RutaFicheroA3);

                    estado("Verificando...", 2);
                    ficheroOkCobros = estadoCobros.Estado;
                }, true);

                // Build errors are copied into the shared literal list, written to a text file
                // named with a dd_MM_yyyy_HH_mm_ss timestamp and opened. The list is then cleared
                // so later messages do not repeat them.
                if (errorMontandoCobros)
                {
                    MessageBox.Show("Ha habido errores montando el fichero:\n\nA continuación se mostraran los errores en un documento de texto.",
                        "ERRORES", MessageBoxButton.OK, MessageBoxImage.Error);
                    LiteralManager.LiteralList.AddList(estadoCobros.LiteralList);
                    Funciones.GeneraFicheroTextoYEjecuta("Incidencias_generacion_fichero_A3_" + DateTime.Now.ToString("dd_MM_yyyy_HH_mm_ss"),
                        LiteralManager.LiteralList.Select(x => x.LiteralMessage).ToList());
                    LiteralManager.LiteralList.Clear();
                    return;
                }

                // Declining the question leaves the file on disk but marks nothing, so the same
                // collections stay pending.
                if (ficheroOkCobros)
                {
                    if (MessageBox.Show("El fichero se ha generado correctamente:\n\n" + behaviorCobros.FilePath
                        + "\n\n¿Desea marcar los cobros como integrados?",
                        "Confirmación", MessageBoxButton.YesNo, MessageBoxImage.Question) == MessageBoxResult.No)
                        return;

                    try
                    {
                        // Marks every selected collection by Id with the date captured at the
                        // start of the method.
                        OAS.Uow.IntegracionContable.MarcarVencimientosIntegrados(colIntegrar.Select(x => x.Id).ToList(), fechaIntegracion);
                        MessageBox.Show("Cobros marcados como integrados correctamente.", "Integración completada",
                            MessageBoxButton.OK, MessageBoxImage.Information);
                        BuscarDocumentosIntegrarYRemarcar(colIntegrar);
                    }
                    catch (Exception exc)
                    {
                        LiteralManager.LiteralList.AddError(exc.Message);
                        MyAppCommands.ShowAllMessages();
                    }
                }
                else
                {
                    MessageBox.Show("Ha habido errores en la generación del fichero:\n\nA continuación se mostraran los errores en un documento de texto.",
                        "ERRORES", MessageBoxButton.OK, MessageBoxImage.Error);
                    LiteralManager.LiteralList.AddList(estadoCobros.LiteralList);
                    Funciones.GeneraFicheroTextoYEjecuta("Incidencias_integracion_A3_" + DateTime.Now.ToString("dd_MM_yyyy_HH_mm_ss"),
                        LiteralManager.LiteralList.Select(x => x.LiteralMessage).ToList());
                    LiteralManager.LiteralList.Clear();
                }
            }
            finally
            {
                ProcesoEnCurso = false;
            }
        }

        /// <summary>
        /// Integra los documentos validados mediante el fichero propagador AUTOENLACE (SUENLACE.DAT).
        /// </summary>
        private async void IntegrarDocumentosA3()
        {
            // Same re-entry guard and start-time capture as the collections path.
            if (ProcesoEnCurso)
                return;

            var fechaIntegracion = DateTime.Now;

            var colValidar = ListDocumentosIntegrar.Where(x => x.IsChecked).ToList();
            if (!colValidar.Any())
            {
                MessageBox.Show("No ha seleccionado ningún documento para integrar.");
                return;
            }

            // Every selected document must already have a validation date; a single unvalidated
            // one blocks the whole integration.
            if (colValidar.Any(x => !x.Fecha_validar_integracion.HasValue))
            {
                MessageBox.Show("Hay documentos que no están validados para la integración.");
                return;
            }

            if (!CodigoEmpresaA3.HasValue())
            {
                MessageBox.Show("Indique el código de empresa A3 (se puede configurar en Parámetros generales).");
                return;
            }

            if (!ContabilizarConFechaFactura && FechaAsiento == null)
            {
                MessageBox.Show("Indique la fecha de asiento o marque Contabilizar con fecha factura.");
                return;
            }

            if (colValidar.Any(x => x.Fecha_integracion != null)
                && MessageBox.Show("Hay documentos seleccionados que ya fueron integrados. ¿Esta seguro que quiere volver a realizar la integración?",
                "Confirmación", MessageBoxButton.YesNo, MessageBoxImage.Question) == MessageBoxResult.No)
                return;

            ProcesoEnCurso = true;
            try
            {
                List<IntegracionFicheroCabeceraDTO> lista = null;
                List<DTO_INT_CAB> vencimientosCobro = null;
                ASCIIDocA3Behavior behavior = null;
                ObjGlobal estado = null;
                var errorMontando = false;
                var ficheroOk = false;

                // Four steps are declared. The extra collections retrieval in TPV cash sales mode
                // reuses index 0 rather than taking a step of its own.
                await EjecutarConProgresoModal("Integrando documentos en A3", 4, $"{colValidar.Count} documentos seleccionados", false, progreso =>
                {
                    Action<string, long> paso = (texto, n) => progreso.Dispatcher.BeginInvoke(new Action(() =>
                    {
                        progreso.SetEstado(texto, n);
                        progreso.AddLog(texto, frmProgresoModerno.TipoLog.Info);
                    }));

                    paso("Recuperando documentos", 0);
                    // A null result means the documents could not be retrieved. The callback stops
                    // there and the caller detects the case through lista after the await.
                    lista = ObtenerDocumentosParaFichero(colValidar);
                    if (lista == null)
                        return;

                    // In TPV cash sales mode the collections linked to each selected invoice are
                    // fetched by type, series, number and Id. They go to the file builder so
                    // invoice and collection are exported together. In other modes
                    // vencimientosCobro stays null.
                    if (EsModoContados)
                    {
                        paso("Recuperando cobros", 0);
                        vencimientosCobro = OAS.Uow.IntegracionContable
                            .GetVencimientosCobroContados(colValidar.Select(x => new SerieNumero()
                            {
                                SerieTipoDoc = x.TipoDoc,
                                Serie = x.Serie,
                                Numero = x.Numero,
                                Id = x.Id,
                            }).ToList()).ToList();
                    }

                    paso("Generando fichero SUENLACE.DAT", 1);
                    behavior = new ASCIIDocA3Behavior(lista, CodigoEmpresaA3, ContabilizarConFechaFactura, FechaAsiento, vencimientosCobro);
                    estado = behavior.MontarArchivo();
                    if (!estado.Estado)
                    {
                        errorMontando = true;
                        return;
                    }

                    paso("Escribiendo fichero", 2);
                    // The write result replaces the build state. ficheroOk below reflects only
                    // whether the write succeeded.
                    estado = behavior.GeneraFicheroA3(RutaFicheroA3);

                    paso("Verificando...", 3);
                    ficheroOk = estado.Estado;
                }, true);

                // Must be checked before the other results: when retrieval failed, estado is still
                // null, and the error branch below reads estado.LiteralList.
                if (lista == null)
                {
                    MessageBox.Show("Ha habido un error recuperando los documentos a integrar.",
                        "ERRORES", MessageBoxButton.OK, MessageBoxImage.Error);
                    return;
                }

                if (errorMontando)
                {
                    MessageBox.Show("Ha habido errores montando el fichero:\n\nA continuación se mostraran los errores en un documento de texto.",
                        "ERRORES", MessageBoxButton.OK, MessageBoxImage.Error);
                    LiteralManager.LiteralList.AddList(estado.LiteralList);
                    Funciones.GeneraFicheroTextoYEjecuta("Incidencias_generacion_fichero_A3_" + DateTime.Now.ToString("dd_MM_yyyy_HH_mm_ss"),
                        LiteralManager.LiteralList.Select(x => x.LiteralMessage).ToList());
                    LiteralManager.LiteralList.Clear();
                    return;
                }

                if (ficheroOk)
                {
                    if (MessageBox.Show("El fichero se ha generado correctamente:\n\n" + behavior.FilePath + "\n\n¿Desea marcar los documentos como integrados?",
                        "Confirmación", MessageBoxButton.YesNo, MessageBoxImage.Question) == MessageBoxResult.No)
                        return;

                    // The header table is taken from the first document's series type, and the
                    // UPDATE below is run against that one table for every selected document.
                    var sqlTable = Funciones.getTablaCabeceraBySerieTipoDoc(lista.First().SerieTipoDoc);
                    try
                    {
                        // Rows are matched on Serie + '-' + Numero against the original series and
                        // number of each exported document. For example, series "A" with number 15
                        // gives the key "A-15".
                        var sql = $"UPDATE {sqlTable} set Fecha_integracion=" + Funciones.DTSqlServerHoraMin(fechaIntegracion)
                            + " WHERE Serie+'-' + CAST(Numero as nvarchar(50)) IN ("
                            + Funciones.GetAggregateListSql(lista.Select(x => x.SerieOriginal + "-" + x.NumeroOriginal).ToList()) + ")";
                        OAS.Uow.BasesDeDatos.ExecuteSql(sql);

                        // Only in TPV cash sales mode, and only when linked collections were
                        // found, are those collections also marked, with the same integration date
                        // as the invoices.
                        if (EsModoContados && vencimientosCobro != null && vencimientosCobro.Any())
                            OAS.Uow.IntegracionContable.MarcarVencimientosIntegrados(vencimientosCobro.Select(x => x.Id).ToList(), fechaIntegracion);

                        MessageBox.Show("Documentos marcados como integrados correctamente.", "Integración completada",
                            MessageBoxButton.OK, MessageBoxImage.Information);
                        BuscarDocumentosIntegrarYRemarcar(colValidar);
                    }
                    catch (Exception exc)
                    {
                        LiteralManager.LiteralList.AddError(exc.Message);
                        MyAppCommands.ShowAllMessages();
                    }
                }
                else
                {
                    MessageBox.Show("Ha habido errores en la generación del fichero:\n\nA continuación se mostraran los errores en un documento de texto.",
                        "ERRORES", MessageBoxButton.OK, MessageBoxImage.Error);
                    LiteralManager.LiteralList.AddList(estado.LiteralList);
                    Funciones.GeneraFicheroTextoYEjecuta("Incidencias_integracion_A3_" + DateTime.Now.ToString("dd_MM_yyyy_HH_mm_ss"),
                        LiteralManager.LiteralList.Select(x => x.LiteralMessage).ToList());
                    LiteralManager.LiteralList.Clear();
                }
            }
            finally
            {
                ProcesoEnCurso = false;
            }
        }

        /// <summary>Vuelve a buscar y remarca los documentos recién integrados.</summary>
        private void BuscarDocumentosIntegrarYRemarcar(List<DTO_INT_CAB> colValidar)
        {
            // Runs the search through its command so the list is refilled. Each previously
            // selected record is then matched by Id rather than by reference. Records that no
            // longer appear are simply skipped.
            BuscarDocumentosIntegrarCommand.Execute(null);
            foreach (var item in colValidar)
            {
                var encontrado = ListDocumentosIntegrar.FirstOrDefault(x => x.Id == item.Id);
                if (encontrado != null)
                    encontrado.IsChecked = true;
            }
        }
        #endregion
    }
}
