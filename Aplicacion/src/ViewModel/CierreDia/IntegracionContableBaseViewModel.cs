/*
 * Drives an accounting integration screen. It gathers filter values, loads the matching documents
 * into an observable list, counts the checked rows, and runs per-document actions on the checked
 * rows: validation, distribution recalculation and integration-date stamping. Each action runs on
 * a background task behind a modal progress dialog, and ProcesoEnCurso stops a second action from
 * starting while one runs. Errors collect in the shared LiteralManager.LiteralList, which is
 * cleared at the start of each action and dumped to a text file at the end. Subclasses implement
 * IntegrarDocumentos with the helpers here, which build the import file, write and run a batch
 * script, and read back the tool's error or list file.
 */
using BelteFen;
using Aplicacion.Extensions;
using Aplicacion.ViewModel.Common;
using Aplicacion.Views;
using Globales;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Input;
using GalaSoft.MvvmLight.CommandWpf;

namespace Aplicacion.ViewModel.CierreDia
{
    /// <summary>
    /// Abstract base for integration screens. Derived screens supply the integration step and may
    /// override the name, icon, line detail, distribution inclusion and filter DTO.
    /// </summary>
    public abstract class IntegracionContableBaseViewModel
     : Globales.ViewModel.ViewModelBase, IPageView
    {
        #region COMMANDS

        /// <summary>
        /// Each command's backing field stays null until its property is first read.
        /// </summary>
        private RelayCommand _ActualizarFechaIntegracionCommand;
        private RelayCommand _RecalcularRepartosIncompletosCommand;
        private RelayCommand _RecalcularRepartosBorrandoYCreandoCommand;
        private RelayCommand _BuscarDocumentosIntegrarCommand;
        private RelayCommand _ValidarDocumentosCommand;
        private RelayCommand _IntegrarDocumentosCommand;

        public ICommand ActualizarFechaIntegracionCommand
        {
            get
            {
                // The RelayCommand is built on first read and reused after that. No CanExecute is
                // passed, so the command is always enabled; the actions guard themselves with
                // ProcesoEnCurso.
                return _ActualizarFechaIntegracionCommand ?? (_ActualizarFechaIntegracionCommand = new RelayCommand(this.ActualizarFechaIntegracion));
            }
        }

        public ICommand RecalcularRepartosIncompletosCommand
        {
            get
            {
                return _RecalcularRepartosIncompletosCommand ?? (_RecalcularRepartosIncompletosCommand = new RelayCommand(this.RecalcularRepartosIncompletos));
            }
        }

        public ICommand RecalcularRepartosBorrandoYCreandoCommand
        {
            get
            {
                return _RecalcularRepartosBorrandoYCreandoCommand ?? (_RecalcularRepartosBorrandoYCreandoCommand = new RelayCommand(this.RecalcularRepartosBorrandoYCreando));
            }
        }

        public ICommand BuscarDocumentosIntegrarCommand
        {
            get
            {
                return _BuscarDocumentosIntegrarCommand ?? (_BuscarDocumentosIntegrarCommand = new RelayCommand(this.BuscarDocumentosIntegrar));
            }
        }

        public ICommand ValidarDocumentosCommand
        {
            get
            {
                return _ValidarDocumentosCommand ?? (_ValidarDocumentosCommand = new RelayCommand(this.ValidarDocumentos));
            }
        }

        public ICommand IntegrarDocumentosCommand
        {
            get
            {
                return _IntegrarDocumentosCommand ?? (_IntegrarDocumentosCommand = new RelayCommand(this.IntegrarDocumentos));
            }
        }

        /// <summary>
        /// True only while a background action runs. Each action sets it before opening the
        /// progress dialog and clears it in a finally block, so an exception cannot leave it stuck.
        /// </summary>
        private bool _ProcesoEnCurso;
        public bool ProcesoEnCurso
        {
            get { return _ProcesoEnCurso; }
            set { _ProcesoEnCurso = value; OnPropertyChanged("ProcesoEnCurso"); }
        }

        /// <summary>
        /// Implemented by each derived screen. It is wired to IntegrarDocumentosCommand like the
        /// other actions.
        /// </summary>
        protected abstract void IntegrarDocumentos();
        #endregion

        #region CONSTRUCTOR

        public IntegracionContableBaseViewModel()
        {
            // The starting list needs this subscription so that checking a row updates
            // TotalMarcados. Later lists get the handler through the ListDocumentosIntegrar
            // setter.
            ListDocumentosIntegrar.ItemPropertyChanged += new EventHandler<ItemPropertyChangedEventArgs>(CambioPropiedadEnUnItemDeLista);
        }

        #endregion

        #region PROPERTIES

        /// <summary>
        /// Virtual default title for the page; derived screens can replace it.
        /// </summary>
        public virtual string Name
        {
            get
            {
                return "Integración contable";
            }
        }

        /// <summary>
        /// Pack URI of the menu image resource; virtual so derived screens can point to another
        /// image.
        /// </summary>
        public virtual string ImageMenuPath
        {
            get
            {
                return @"/AgrocoopWPF;component/RecursosMenu/alralia.png";
            }
        }

        /// <summary>
        /// Stays null until the first item property change; RefrescaTotalesMarcados sets it after
        /// that.
        /// </summary>
        private int? _TotalMarcados;
        public int? TotalMarcados
        {
            get { return _TotalMarcados; }
            set { _TotalMarcados = value; OnPropertyChanged("TotalMarcados"); }
        }

        /// <summary>
        /// Cleared while a search runs and restored in its finally block, so the search button
        /// cannot start a second search while one is running.
        /// </summary>
        private bool _BuscarEnabled = true;
        public bool BuscarEnabled
        {
            get { return _BuscarEnabled; }
            set { _BuscarEnabled = value; OnPropertyChanged("BuscarEnabled"); }
        }

        private bool _FacturasConBonificacionGasoil;
        public bool FacturasConBonificacionGasoil
        {
            get { return _FacturasConBonificacionGasoil; }
            set { _FacturasConBonificacionGasoil = value; OnPropertyChanged("FacturasConBonificacionGasoil"); }
        }

        private string _rutaRetornoFicheros;
        public string RutaRetornoFicheros
        {
            get
            {
                // An empty value makes the getter read the stored setting again on every access.
                // Only a non-empty value is cached.
                if (String.IsNullOrEmpty(_rutaRetornoFicheros))
                {
                    _rutaRetornoFicheros = Funciones.GetSetting("Agrocoop", "IntegracionContable", "RutaRetornoFicheros", "");
                }
                return _rutaRetornoFicheros;
            }
            set
            {
                _rutaRetornoFicheros = value; OnPropertyChanged("RutaRetornoFicheros");
                // Every assignment is written back to the stored settings, including null or
                // empty.
                Funciones.SaveSetting("Agrocoop", "IntegracionContable", "RutaRetornoFicheros", _rutaRetornoFicheros);
            }
        }

        private DateTime? _Fecha_integracion_actualizar;
        /// <summary>
        /// Target date for ActualizarFechaIntegracion; when null, GetFechaActualizarIntegracion
        /// falls back to the current time.
        /// </summary>
        public DateTime? Fecha_integracion_actualizar
        {
            get { return _Fecha_integracion_actualizar; }
            set { _Fecha_integracion_actualizar = value; OnPropertyChanged("Fecha_integracion_actualizar"); }
        }

        private DateTime? _Fecha_inicio_doc;
        public DateTime? Fecha_inicio_doc
        {
            get { return _Fecha_inicio_doc; }
            set { _Fecha_inicio_doc = value; OnPropertyChanged("Fecha_inicio_doc"); }
        }

        private string _TipoDoc;
        public string TipoDoc
        {
            get { return _TipoDoc; }
            // Changing the document type empties the loaded rows, so rows of one type are never
            // acted on under another. Clear keeps the same collection, so the item handler stays
            // attached.
            set { _TipoDoc = value; OnPropertyChanged("TipoDoc"); ListDocumentosIntegrar.Clear(); }
        }

        private DateTime? _Fecha_fin_doc;
        public DateTime? Fecha_fin_doc
        {
            get { return _Fecha_fin_doc; }
            set { _Fecha_fin_doc = value; OnPropertyChanged("Fecha_fin_doc"); }
        }

        private DateTime? _Fecha_inicio_integracion;
        public DateTime? Fecha_inicio_integracion
        {
            get { return _Fecha_inicio_integracion; }
            set { _Fecha_inicio_integracion = value; OnPropertyChanged("Fecha_inicio_integracion"); }
        }

        private DateTime? _Fecha_fin_integracion;
        public DateTime? Fecha_fin_integracion
        {
            get { return _Fecha_fin_integracion; }
            set { _Fecha_fin_integracion = value; OnPropertyChanged("Fecha_fin_integracion"); }
        }

        private bool _Is_pendientes = true;
        /// <summary>
        /// Defaults to true and is raised like the other filter properties.
        /// </summary>
        public bool Is_pendientes
        {
            get { return _Is_pendientes; }
            set { _Is_pendientes = value; OnPropertyChanged("Is_pendientes"); }
        }

        private int? _NumAsientoInicial;
        /// <summary>
        /// Passed unchanged into the filter DTO, as is Is_repetir below.
        /// </summary>
        public int? NumAsientoInicial
        {
            get { return _NumAsientoInicial; }
            set { _NumAsientoInicial = value; OnPropertyChanged("NumAsientoInicial"); }
        }

        private bool _Is_repetir;
        public bool Is_repetir
        {
            get { return _Is_repetir; }
            set { _Is_repetir = value; OnPropertyChanged("Is_repetir"); }
        }

        private int? _Fk_empresa;
        public int? Fk_empresa
        {
            get { return _Fk_empresa; }
            set
            {
                // A new list is created only when the company really changes. For example, 3 to 3
                // keeps the loaded rows, while 3 to 5 empties them. Assigning through the property
                // moves the item handler and notifies the derived lists.
                if (_Fk_empresa != value)
                {
                    ListDocumentosIntegrar = new FullyObservableCollection<DTO_INT_CAB>();
                }
                _Fk_empresa = value; OnPropertyChanged("Fk_empresa");
            }
        }

        /// <summary>
        /// Documentos que posteriormente se procesaran
        /// </summary>
        private FullyObservableCollection<DTO_INT_CAB> _ListDocumentosIntegrar = new FullyObservableCollection<DTO_INT_CAB>();
        public FullyObservableCollection<DTO_INT_CAB> ListDocumentosIntegrar
        {
            get { return _ListDocumentosIntegrar; }
            set
            {
                // The marked count follows the list in use: a new list (another company) takes the handler over.
                _ListDocumentosIntegrar.ItemPropertyChanged -= CambioPropiedadEnUnItemDeLista;
                _ListDocumentosIntegrar = value;
                _ListDocumentosIntegrar.ItemPropertyChanged += CambioPropiedadEnUnItemDeLista;
                // The three derived lists are computed from this collection, so each one is
                // notified whenever the collection is replaced.
                OnPropertyChanged("ListDocumentosIntegrar");
                OnPropertyChanged("ListaLineas");
                OnPropertyChanged("ListaIvas");
                OnPropertyChanged("ListaRepartos");
            }
        }

        /// <summary>
        /// Flattens every document's lines into a new list on each read. For example, two documents
        /// with 3 and 0 lines give 3 lines. It raises no notification of its own, so any code that
        /// changes the documents must raise "ListaLineas".
        /// </summary>
        public List<DTO_INT_LIN> ListaLineas
        {
            get
            {
                return ListDocumentosIntegrar.SelectMany(x => x.Lineas).ToList();
            }
        }

        /// <summary>
        /// Same flattening for the tax rows of every document.
        /// </summary>
        public List<DTO_INT_IVAS> ListaIvas
        {
            get
            {
                return ListDocumentosIntegrar.SelectMany(x => x.Impuestos).ToList();
            }
        }

        /// <summary>
        /// Same flattening for the distribution rows; these stay empty unless the query was asked
        /// to include them.
        /// </summary>
        public List<DTO_INT_REPARTO> ListaRepartos
        {
            get
            {
                return ListDocumentosIntegrar.SelectMany(x => x.Repartos).ToList();
            }
        }

        /// <summary>
        /// Sent in the filter DTO. It also picks which warning BuscarDocumentosIntegrar shows when
        /// documents come back without lines.
        /// </summary>
        protected virtual DetalleLineasIntegracion DetalleLineas
        {
            get
            {
                return DetalleLineasIntegracion.Nada;
            }
        }

        /// <summary>
        /// Default false; GetDto passes it to the query so derived screens can ask for
        /// distributions.
        /// </summary>
        protected virtual bool IncluirRepartos
        {
            get { return false; }
        }

        #endregion

        #region PRIVATE METHODS

        private void SetDatesToNull()
        {
            // Resets the four range filters to null. Fecha_integracion_actualizar is left as it
            // is.
            var _date = default(DateTime?);
            Fecha_inicio_integracion = _date;
            Fecha_inicio_doc = _date;
            Fecha_fin_integracion = _date;
            Fecha_fin_doc = _date;
        }

        #endregion

        #region METHOD's
        /// <summary>
        /// Raised after each successful load with a null sender and null arguments, so handlers
        /// must not rely on either.
        /// </summary>
        public event EventHandler ListaDocumentosChangued;

        /// <summary>
        /// Runs on the UI thread and blocks it during the query. The list is emptied first and then
        /// refilled from OAS.Uow.IntegracionContable using the DTO from GetDto.
        /// </summary>
        protected virtual void BuscarDocumentosIntegrar()
        {
            BuscarEnabled = false;
            // The wait cursor and the disabled button are set and then DoEvents is called, so both
            // are painted before the blocking query starts.
            Mouse.OverrideCursor = Cursors.Wait;
            Funciones.DoEvents();
            try
            {
                // Returning here still runs the finally block, so the cursor and button are
                // restored even without a search.
                if (TipoDoc.IsNullOrEmptyOrWhiteSpace())
                {
                    MessageBox.Show("Indique un tipo de documento a integrar");
                    return;
                }

                ListDocumentosIntegrar.Clear(); //Limpiamos antes de empezar, para que en caso de error no se nos muestren datos que no tocan
                var dto = GetDto();

                ListDocumentosIntegrar.AddRange(OAS.Uow.IntegracionContable.GetDocumentosAIntegrar(dto));

                // AddRange goes into the existing collection, so the derived lists are notified by
                // hand.
                OnPropertyChanged("ListDocumentosIntegrar");
                OnPropertyChanged("ListaLineas");
                OnPropertyChanged("ListaIvas");
                OnPropertyChanged("ListaRepartos");

                ListaDocumentosChangued?.Invoke(null, null);

                // The warning appears only when documents were found but none of them has any
                // line. An empty result stays silent.
                if (ListDocumentosIntegrar.Any())
                {
                    if (!ListDocumentosIntegrar.SelectMany(x => x.Lineas).Any())
                    {
                        MessageBox.Show(DetalleLineas == DetalleLineasIntegracion.Nada ? "No se han encontrado lineas en los documentos a integrar. Revise si ha asociado una analítica alralia al tipo de reparto correspondiente." : "No se han encontrado lineas en los documentos a integrar.", "ALERTA", MessageBoxButton.OK, MessageBoxImage.Exclamation);
                    }
                }
            }
            catch (Exception ex)
            {
                // Query errors are appended to the shared literal list and shown right away. That
                // list is not cleared here, so earlier messages may show as well.
                LiteralManager.LiteralList.Add(ex.Message);
                MyAppCommands.ShowAllMessages();
            }
            finally
            {
                Mouse.OverrideCursor = null;
                BuscarEnabled = true;
            }
        }

        /// <summary>
        /// Hook that runs on the UI thread before the validation progress dialog opens. Returning
        /// false stops the whole validation; the default lets it continue.
        /// </summary>
        protected virtual Task<bool> ValidacionPreviaAsync(List<DTO_INT_CAB> documentos)
        {
            return Task.FromResult(true);
        }

        /// <summary>
        /// Returns one message per document whose DescuadreAsientoAlralia exceeds 0.05 in absolute
        /// value. Documents of type "ASI" are skipped. For example, -0.07 is reported as "-0.07 €"
        /// (two decimals, current culture), while 0.05 exactly passes. An empty input gives an
        /// empty list.
        /// </summary>
        protected static List<string> ErroresDescuadreAsientos(IEnumerable<IntegracionFicheroCabeceraDTO> documentos)
        {
            const decimal umbralDescuadre = 0.05m;
            return documentos
                .Where(d => d.SerieTipoDoc != "ASI")
                .Select(d => new { Doc = d, Diferencia = d.DescuadreAsientoAlralia() })
                .Where(x => Math.Abs(x.Diferencia) > umbralDescuadre)
                .Select(x => $"{x.Doc.SerieTipoDoc} {x.Doc.Serie}-{x.Doc.Numero}: el asiento descuadra {x.Diferencia:0.00} € (debe - haber). Revise las líneas, los pies de IVA y los otros impuestos del documento; no se ha integrado nada.")
                .ToList();
        }

        /// <summary>
        /// Turns each document into a SerieNumero key carrying its type, series, number and id,
        /// then asks the service for the file objects. When the service throws, the error goes to
        /// the shared literal list and null is returned, so callers must tell null apart from an
        /// empty list.
        /// </summary>
        protected List<IntegracionFicheroCabeceraDTO> ObtenerDocumentosParaFichero(IEnumerable<DTO_INT_CAB> documentos)
        {
            List<SerieNumero> colSerieNumero = documentos.Select(x => new BelteFen.SerieNumero()
            {
                SerieTipoDoc = x.TipoDoc,
                Serie = x.Serie,
                Numero = x.Numero,
                Id = x.Id
            }).ToList();
            try
            {
                return OAS.Uow.IntegracionContable.GetListaObjetoParaFichero(colSerieNumero).ToList();
            }
            catch (Exception ex)
            {
                LiteralManager.LiteralList.AddError(ex.Message);
                return null;
            }
        }

        /// <summary>
        /// Lanza un trabajo largo (validación, integración…) con un dialogo modal de progreso. El trabajo se
        /// ejecuta en un hilo propio; al terminar se cierra el dialogo.
        /// </summary>
        protected async Task EjecutarConProgresoModal(string titulo, long maximo, string subtitulo,
            bool permitirCancelar, Action<frmProgresoModerno> trabajo, bool modoSimple = true)
        {
            // Progress dialog shared by the long actions. The work runs on a thread-pool task and
            // receives the dialog, so the work must send every UI update through
            // progreso.Dispatcher.
            var progreso = new frmProgresoModerno();
            var owner = OASView.principal ?? Application.Current?.MainWindow;
            // A window cannot own itself, and an owner that is not yet loaded cannot be used, so
            // in those cases the dialog stays without an owner.
            if (owner != null && !ReferenceEquals(owner, progreso) && owner.IsLoaded)
            {
                progreso.Owner = owner;
            }

            // The simple mode is the default; the other preparation is used only when a caller
            // passes modoSimple false.
            if (modoSimple)
            {
                progreso.PreparaModalSimple(titulo, maximo, subtitulo, permitirCancelar);
            }
            else
            {
                progreso.PreparaModal(titulo, maximo, subtitulo, permitirCancelar);
            }

            var tareaTrabajo = Task.Run(() =>
            {
                try
                {
                    trabajo(progreso);
                }
                finally
                {
                    // Closing is posted to the dialog's dispatcher because this code runs off the
                    // UI thread. Being in finally, it also closes the dialog when the work throws.
                    progreso.Dispatcher.BeginInvoke(new Action(progreso.Cerrar));
                }
            });

            // ShowDialog runs a nested message loop until Cerrar closes the dialog. The await
            // after it then passes any exception from the work on to the caller.
            progreso.ShowDialog();
            await tareaTrabajo;
        }

        /// <summary>
        /// Validates the checked documents one by one and stamps those that pass with the same
        /// timestamp. It then reports the counts, reloads the list and checks the same documents
        /// again.
        /// </summary>
        private async void ValidarDocumentos()
        {
            if (ProcesoEnCurso) return;
            // The information dialog must be accepted before anything else happens; returning
            // false there ends the action.
            if (!frmInfoProceso.Mostrar(Model.TipoInfoProceso.ValidarDocumentosIntegracion, true)) return;

            bool continuar = true;
            // This snapshot of the checked rows is what the progress loop works on. It is also
            // used afterwards to check the rows again once the search reloads the list.
            var colValidar = ListDocumentosIntegrar.Where(x => x.IsChecked).ToList();
            int cuentaCorrectos = 0;
            int cuentaIncorrectos = 0;

            bool estadoDoc = true;
            LiteralManager.LiteralList.Clear();
            // Taken once before the loop, so every document validated in this run gets the same
            // Fecha_validar_integracion.
            DateTime fechaUpdatear = DateTime.Now;

            if (!colValidar.Any())
            {
                MessageBox.Show("No ha seleccionado ningún documento para validar.");
                return;
            }

            // When any selected document already has a validation date, the user must confirm
            // again; answering No ends the action.
            if (colValidar.Any(x => x.Fecha_validar_integracion.HasValue) &&
                MessageBox.Show("Hay documentos seleccionados que ya fueron validados. ¿Quiere volver a realizar la validación?",
                    "Confirmación", MessageBoxButton.YesNo, MessageBoxImage.Question) == MessageBoxResult.No)
            {
                continuar = false;
            }

            // The hook runs only after the user has confirmed, and before ProcesoEnCurso is set.
            if (continuar && !await ValidacionPreviaAsync(colValidar)) return;

            if (continuar)
            {
                ProcesoEnCurso = true;
                try
                {
                    await EjecutarConProgresoModal("Validando documentos", colValidar.Count,
                        $"{colValidar.Count} documentos seleccionados", true, progreso =>
                        {
                            foreach (var d in colValidar)
                            {
                                // Cancelling is checked between documents. Documents handled
                                // before the cancel keep their new dates, and the summary still
                                // runs with the partial counts.
                                if (progreso.Cancelar) return;
                                string docTxt = $"{d.TipoDoc} {d.Serie} {d.Numero}";
                                progreso.Dispatcher.BeginInvoke(new Action(() => progreso.SetEstado(docTxt)));

                                // estadoDoc is shared by the closure and reset for each document.
                                // Document validation runs first; the distribution check runs only
                                // when the document itself passes.
                                estadoDoc = true;
                                var dtoSerieNumero = new BelteFen.SerieNumero() { SerieTipoDoc = d.TipoDoc, Serie = d.Serie, Numero = d.Numero, Id = d.Id };
                                var colResultado = OAS.Uow.IntegracionContable.ValidacionDocumento(dtoSerieNumero).ToList();
                                if (colResultado.Any())
                                {
                                    colResultado.ForEach(e => LiteralManager.LiteralList.AddError(e));
                                    estadoDoc = false;
                                }
                                else
                                {
                                    List<SerieNumero> documentos = new List<SerieNumero>();
                                    documentos.Add(dtoSerieNumero);
                                    colResultado = OAS.Uow.IntegracionContable.ComprobarRepartos(documentos).ToList();
                                    if (colResultado.Any())
                                    {
                                        colResultado.ForEach(e => LiteralManager.LiteralList.AddError(e));
                                        estadoDoc = false;
                                    }
                                }

                                if (estadoDoc)
                                {
                                    cuentaCorrectos++;
                                    // "ASI" headers are matched by Id. Other types are matched by
                                    // series and number in the header table that belongs to the
                                    // type, with quotes in the series doubled.
                                    if (dtoSerieNumero.SerieTipoDoc == "ASI")
                                        OAS.Uow.BasesDeDatos.ExecuteSql($"UPDATE {Funciones.getTablaCabeceraBySerieTipoDoc(dtoSerieNumero.SerieTipoDoc)} SET Fecha_validar_integracion={Funciones.DTSqlServer(fechaUpdatear)} WHERE Id='{dtoSerieNumero.Id}'");
                                    else
                                        OAS.Uow.BasesDeDatos.ExecuteSql($"UPDATE {Funciones.getTablaCabeceraBySerieTipoDoc(dtoSerieNumero.SerieTipoDoc)} SET Fecha_validar_integracion={Funciones.DTSqlServer(fechaUpdatear)} WHERE Serie='{dtoSerieNumero.Serie?.Replace("'", "''")}' AND Numero={dtoSerieNumero.Numero}");
                                }
                                else cuentaIncorrectos++;

                                // The flag is copied because the posted UI action may run after
                                // estadoDoc has been reset for the next document.
                                bool okDoc = estadoDoc;
                                progreso.Dispatcher.BeginInvoke(new Action(() =>
                                {
                                    progreso.Incrementa();
                                    progreso.AddLog(okDoc ? docTxt + " validado" : docTxt + " con errores",
                                        okDoc ? frmProgresoModerno.TipoLog.Ok : frmProgresoModerno.TipoLog.Error);
                                }));
                            }
                        });
                }
                catch (Exception ex)
                {
                    // An exception from the work shows the messages and returns, so the summary,
                    // the reload and the checking again are all skipped.
                    LiteralManager.LiteralList.AddError(ex.Message);
                    MyAppCommands.ShowAllMessages();
                    return;
                }
                finally
                {
                    ProcesoEnCurso = false;
                }
            }
            else
            {
                return;
            }

            // The counts were updated on the worker thread and are read here after the await has
            // completed.
            if (LiteralManager.LiteralList.HasErrors())
            {
                MessageBox.Show($"Ha habido errores en la validación:\n\n    - {cuentaCorrectos} documentos validados correctamente\n    - {cuentaIncorrectos} documentos con errores\n\nA continuación se mostraran los errores en un documento de texto.",
                    "ERRORES", MessageBoxButton.OK, MessageBoxImage.Hand);
                // The errors go to a text file whose name carries a timestamp, and the shared list
                // is then emptied.
                Funciones.GeneraFicheroTextoYEjecuta("Incidencias_validacion_" + DateTime.Now.ToString("dd_MM_yyyy_HH_mm_ss"),
                     LiteralManager.LiteralList.Select(x => x.LiteralMessage).ToList());
                LiteralManager.LiteralList.Clear();
            }
            else
            {
                MessageBox.Show("Todos los documentos validados correctamente", "Validación completada", MessageBoxButton.OK, MessageBoxImage.Asterisk);
            }

            // After reloading, rows are checked again when they match on series and number only
            // (the first match wins). Documents the filter no longer returns stay unchecked
            // without any message.
            BuscarDocumentosIntegrar();
            foreach (var item in colValidar)
            {
                var doc = ListDocumentosIntegrar.FirstOrDefault(x => x.Serie == item.Serie && x.Numero == item.Numero);
                if (doc != null) doc.IsChecked = true;
            }
        }

        /// <summary>
        /// Confirms, then recalculates in mode 1, which belongs to the confirmation about
        /// incomplete or zero distributions.
        /// </summary>
        protected virtual void RecalcularRepartosIncompletos()
        {
            if (MessageBox.Show("Este proceso recalculará los repartos incompletos o con importe 0 de los documentos marcados. ¿está seguro?", "Confirmación", MessageBoxButton.YesNo, MessageBoxImage.Question) == MessageBoxResult.No)
            {
                return;
            }

            RecalcularRepartos(1);
        }

        /// <summary>
        /// Confirms, then recalculates in mode 2, which belongs to the confirmation that deletes
        /// existing distributions before creating new ones.
        /// </summary>
        protected virtual void RecalcularRepartosBorrandoYCreando()
        {
            if (MessageBox.Show("Este proceso recalculará los repartos de los documentos marcados, BORRANDO cualquier otro reparto que hubiera anteriormente. ¿está seguro?", "Confirmación", MessageBoxButton.YesNo, MessageBoxImage.Question) == MessageBoxResult.No)
            {
                return;
            }

            RecalcularRepartos(2);
        }

        /// <summary>
        /// Sends each checked document to ValidacionDocumento with AuxiliarInt set to the mode.
        /// Documents that return messages count as errors. Unlike validation, nothing is stamped
        /// and the list is not reloaded.
        /// </summary>
        private async void RecalcularRepartos(int auxiliarInt)
        {
            if (ProcesoEnCurso) return;
            bool continuar = true;
            var colValidar = ListDocumentosIntegrar.Where(x => x.IsChecked).ToList();
            int cuentaCorrectos = 0;
            int cuentaIncorrectos = 0;

            bool estadoDoc = true;
            LiteralManager.LiteralList.Clear();

            if (!colValidar.Any())
            {
                MessageBox.Show("No ha seleccionado ningún documento para recalcular repartos.");
                return;
            }

            // continuar is never set to false in this method, so once at least one row is checked,
            // the work always runs.
            if (continuar)
            {
                ProcesoEnCurso = true;
                try
                {
                    await EjecutarConProgresoModal("Recalculando repartos", colValidar.Count,
                        $"{colValidar.Count} documentos seleccionados", true, progreso =>
                        {
                            foreach (var d in colValidar)
                            {
                                if (progreso.Cancelar) return;
                                string docTxt = $"{d.TipoDoc} {d.Serie} {d.Numero}";
                                progreso.Dispatcher.BeginInvoke(new Action(() => progreso.SetEstado(docTxt)));

                                estadoDoc = true;
                                var dtoSerieNumero = new BelteFen.SerieNumero() { SerieTipoDoc = d.TipoDoc, Serie = d.Serie, Numero = d.Numero, Id = d.Id };
                                // The mode travels on the key object, so the same service call
                                // serves both validation and recalculation.
                                dtoSerieNumero.AuxiliarInt = auxiliarInt;
                                var colResultado = OAS.Uow.IntegracionContable.ValidacionDocumento(dtoSerieNumero).ToList();
                                if (colResultado.Any())
                                {
                                    colResultado.ForEach(e => LiteralManager.LiteralList.AddError(e));
                                    estadoDoc = false;
                                    // Counters are updated inside the error branch itself, not
                                    // through estadoDoc afterwards.
                                    cuentaIncorrectos++;
                                }
                                else
                                {
                                    cuentaCorrectos++;
                                }

                                bool okDoc = estadoDoc;
                                progreso.Dispatcher.BeginInvoke(new Action(() =>
                                {
                                    progreso.Incrementa();
                                    progreso.AddLog(okDoc ? docTxt + " recalculado" : docTxt + " con errores",
                                        okDoc ? frmProgresoModerno.TipoLog.Ok : frmProgresoModerno.TipoLog.Error);
                                }));
                            }
                        });
                }
                catch (Exception ex)
                {
                    LiteralManager.LiteralList.AddError(ex.Message);
                    MyAppCommands.ShowAllMessages();
                    return;
                }
                finally
                {
                    ProcesoEnCurso = false;
                }

                // Apart from its labels, the summary works as in validation, with partial counts
                // when the run was cancelled.
                if (LiteralManager.LiteralList.HasErrors())
                {
                    MessageBox.Show($"Ha habido errores en el recalculo de repartos:\n\n    - {cuentaCorrectos} documentos validados correctamente\n    - {cuentaIncorrectos} documentos con errores\n\nA continuación se mostraran los errores en un documento de texto.",
                        "ERRORES", MessageBoxButton.OK, MessageBoxImage.Hand);
                    Funciones.GeneraFicheroTextoYEjecuta("Incidencias_recalculo_repartos_" + DateTime.Now.ToString("dd_MM_yyyy_HH_mm_ss"),
                        LiteralManager.LiteralList.Select(x => x.LiteralMessage).ToList());
                    LiteralManager.LiteralList.Clear();
                }
                else
                {
                    MessageBox.Show("Todos los documentos recalculado correctamente", "Recálculo completado", MessageBoxButton.OK, MessageBoxImage.Asterisk);
                }
            }
        }

        /// <summary>
        /// Uses the date chosen on screen, or the current time when none is set; derived screens
        /// may override this.
        /// </summary>
        protected virtual DateTime GetFechaActualizarIntegracion()
        {
            return Fecha_integracion_actualizar ?? DateTime.Now;
        }

        /// <summary>
        /// Writes the same integration date to the header of every checked document, with a
        /// different confirmation text when some already have a date.
        /// </summary>
        protected virtual async void ActualizarFechaIntegracion()
        {
            if (ProcesoEnCurso) return;
            bool continuar = true;
            var colValidar = ListDocumentosIntegrar.Where(x => x.IsChecked).ToList();

            bool estadoDoc = true;
            LiteralManager.LiteralList.Clear();
            // The date is fixed before the prompts, so the time the user spends answering does not
            // change it.
            DateTime fechaUpdatear = GetFechaActualizarIntegracion();

            if (!colValidar.Any())
            {
                MessageBox.Show("No ha seleccionado ningún documento para actualizar la fecha de integración.");
                return;
            }

            // Both branches ask the user; only the message changes, depending on whether some
            // selected document already has an integration date.
            if (colValidar.Any(x => x.Fecha_integracion.HasValue))
            {
                if (MessageBox.Show("Ya hay documentos marcados con fecha de integración.Se actualizarán con la nueva fecha. ¿está seguro?", "Confirmación", MessageBoxButton.YesNo, MessageBoxImage.Question) == MessageBoxResult.No)
                {
                    continuar = false;
                }
            }
            else
            {
                if (MessageBox.Show("Este proceso actualizará la fecha de integración de los documentos marcados. ¿está seguro?", "Confirmación", MessageBoxButton.YesNo, MessageBoxImage.Question) == MessageBoxResult.No)
                {
                    continuar = false;
                }
            }

            if (continuar)
            {
                ProcesoEnCurso = true;
                try
                {
                    await EjecutarConProgresoModal("Actualizando fechas de integración", colValidar.Count,
                        $"{colValidar.Count} documentos seleccionados", true, progreso =>
                        {
                            foreach (var d in colValidar)
                            {
                                if (progreso.Cancelar) return;
                                string docTxt = $"{d.TipoDoc} {d.Serie} {d.Numero}";
                                progreso.Dispatcher.BeginInvoke(new Action(() => progreso.SetEstado(docTxt)));

                                estadoDoc = true;
                                var dtoSerieNumero = new BelteFen.SerieNumero() { SerieTipoDoc = d.TipoDoc, Serie = d.Serie, Numero = d.Numero, Id = d.Id };
                                // Matches the header the same way as validation: by Id for "ASI",
                                // and by series and number otherwise.
                                if (dtoSerieNumero.SerieTipoDoc == "ASI")
                                    OAS.Uow.BasesDeDatos.ExecuteSql($"UPDATE {Funciones.getTablaCabeceraBySerieTipoDoc(dtoSerieNumero.SerieTipoDoc)} SET Fecha_integracion={Funciones.DTSqlServer(fechaUpdatear)} WHERE Id='{dtoSerieNumero.Id}'");
                                else
                                    OAS.Uow.BasesDeDatos.ExecuteSql($"UPDATE {Funciones.getTablaCabeceraBySerieTipoDoc(dtoSerieNumero.SerieTipoDoc)} SET Fecha_integracion={Funciones.DTSqlServer(fechaUpdatear)} WHERE Serie='{dtoSerieNumero.Serie?.Replace("'", "''")}' AND Numero={dtoSerieNumero.Numero}");

                                // Every document that gets here is logged as updated; an exception
                                // in the update goes to the catch block instead.
                                progreso.Dispatcher.BeginInvoke(new Action(() =>
                                {
                                    progreso.Incrementa();
                                    progreso.AddLog(docTxt + " actualizado", frmProgresoModerno.TipoLog.Ok);
                                }));
                            }
                        });
                }
                catch (Exception ex)
                {
                    LiteralManager.LiteralList.AddError(ex.Message);
                    MyAppCommands.ShowAllMessages();
                    return;
                }
                finally
                {
                    ProcesoEnCurso = false;
                }
            }
            else
            {
                return;
            }

            // The success message and the reload with checking again happen only when the work
            // finished without an exception; a cancelled run also ends up here.
            MessageBox.Show("Fechas de integración actualizadas correctamente", "Actualización fecha integración", MessageBoxButton.OK, MessageBoxImage.Asterisk);
            BuscarDocumentosIntegrar();
            foreach (var item in colValidar)
            {
                var doc = ListDocumentosIntegrar.FirstOrDefault(x => x.Serie == item.Serie && x.Numero == item.Numero);
                if (doc != null) doc.IsChecked = true;
            }
        }

        /// <summary>
        /// Writes the import file, builds a batch script that runs the external tool, and either
        /// returns the script and file contents or runs the script and judges the result from the
        /// files it leaves. With ComprobacionTrueRealFalse true, the script asks the tool for a
        /// check-only run. Exceptions never leave this method; they are recorded in the returned
        /// ObjGlobal with Estado false.
        /// </summary>
        protected Globales.ObjGlobal GeneraBatIntegracionEjecutaYRecogeResultado(Globales.GeneradorASCII.ASCIIFileGenerator fileGenerator, string nombreFichero, bool ComprobacionTrueRealFalse,bool soloRetornoFichero = false,bool OrdenFacCompraAutomatico = false,bool No_generar_asientos = false,int? EmpresaAgrocoop = null,bool insertaPauses = false)
        {
            List<string> dependencia = new List<string>();
            Globales.ObjGlobal oRetorno = new Globales.ObjGlobal();
            try
            {
                oRetorno.Estado = false;
                ParametrosDto oAlralia = OAS.ParametrosGenerales;
                string codigo_empresa = oAlralia.alralia_codigo_empresa;
                EmpresasDto oEmpresa = null;
                // When a company is passed, its own code replaces the default code, but only when
                // that code is not empty.
                if (EmpresaAgrocoop.HasValue)
                {
                    oEmpresa = OAS.colEmpresas.FirstOrDefault(x => x.Codigo == EmpresaAgrocoop);
                    if (oEmpresa.alralia_codigo_empresa.HasValue())
                    {
                        codigo_empresa = oEmpresa.alralia_codigo_empresa;
                    }
                }
                string nombre_fichero = "";
                List<string> colBat = new List<string>();
                string nombre_bat = oAlralia.alralia_ficheros_daconex + "\\" + nombreFichero + ".bat";
                string nombre_fich_esp = oAlralia.alralia_ficheros_daconex + "\\espera.txt";
                string nombre_fich_err = oAlralia.alralia_ficheros_daconex + "\\Inc" + nombreFichero + ".txt";
                string nombre_fich_ret = oAlralia.alralia_ficheros_daconex + "\\list" + nombreFichero + ".txt";
                // Result, error and batch files left by an earlier run are deleted first, so any
                // of them found later comes from this run.
                if (System.IO.File.Exists(nombre_fich_ret))
                {
                    System.IO.File.Delete(nombre_fich_ret);
                }
                if (System.IO.File.Exists(nombre_fich_err))
                {
                    System.IO.File.Delete(nombre_fich_err);
                }
                if (System.IO.File.Exists(nombre_bat))
                {
                    System.IO.File.Delete(nombre_bat);
                }
                StringBuilder dato = new StringBuilder();

                
                // The generator writes "<nombreFichero>.asc" into the exchange folder, and
                // FilePath then gives the full path used below.
                fileGenerator.GenerateFile(oAlralia.alralia_ficheros_daconex, nombreFichero, "asc", false);
                nombre_fichero = (fileGenerator.FilePath);
                
                string desc_comprobacion = "";
                string crear_asientos = "";
                // The tool receives these as "Si"/"No" values; for example, No_generar_asientos
                // true gives "No".
                if (No_generar_asientos)
                {
                    crear_asientos = "No";
                }
                else
                {
                    crear_asientos = "Si";
                }
                string crear_ofc_automatico = ""; 
                if (OrdenFacCompraAutomatico)
                {
                    crear_ofc_automatico = "Si";
                }
                else
                {
                    crear_ofc_automatico = "No";
                }
                List<string> listado;
                if (oAlralia.Alralia64.ToBool())
                {
                    colBat.Add("CD\\");
                    // The first two characters of the tool's folder are written as a separate line
                    // of their own. For example, "D:\Tools" gives "D:" so the script changes drive
                    // before changing folder.
                    dato.Append(Funciones.Left(oAlralia.alralia_ruta_daconex, 2));
                    colBat.Add(dato.ToString());
                    dato.Clear();
                    // A marker file is created before the tool runs and deleted after it finishes,
                    // so it exists only while the tool is running.
                    colBat.Add("echo.> " + nombre_fich_esp);
                    colBat.Add("CD " + oAlralia.alralia_ruta_daconex);
                    if (insertaPauses)
                    {
                        colBat.Add("pause");
                    }
                    if (ComprobacionTrueRealFalse)
                    {
                        // In this branch the check description uses \b in place of spaces, because
                        // the whole parameter string is wrapped in quotes.
                        desc_comprobacion = "Sólo\\bcomprobación";
                    }
                    else
                    {
                        desc_comprobacion = "Procesar\\bsi\\bno\\bhay\\bincidencias";
                    }
                    // With no configured java executable the script calls "java"; a configured
                    // path is trimmed and quoted. The jar defaults to "./lanzador.jar", relative
                    // to the folder the script changed into.
                    string javaExe = string.IsNullOrWhiteSpace(oAlralia.Alralia_archivo_java) ? "java" : @"""" + oAlralia.Alralia_archivo_java.Trim() + @"""";
                    string jarPath = string.IsNullOrWhiteSpace(oAlralia.Alralia_archivo_lanzador) ? "./lanzador.jar" : oAlralia.Alralia_archivo_lanzador.Trim();

                    // A single command line carries the connection, user, company code, file,
                    // option flags, check description, and both the error file path and the list
                    // file path.
                    dato.Append(javaExe + " -jar \"" + jarPath + "\" --conexion \"" + oAlralia.Alralia_nombre_conexion + "\" --parametros \"/U" + oAlralia.Alralia_usuario + ":" + oAlralia.Alralia_contraseña + " /E" + codigo_empresa + " /F322840:" + oAlralia.alralia_ficheros_daconex + "," + nombreFichero + ".asc," + crear_asientos + ",Si," + crear_ofc_automatico + "," + desc_comprobacion + ",\\F2;" + nombre_fich_err + "," + nombre_fich_ret + "\"");
                    colBat.Add(dato.ToString());
                    if (insertaPauses)
                    {
                        colBat.Add("pause");
                    }
                    colBat.Add("del " + nombre_fich_esp);
                    if (insertaPauses)
                    {
                        colBat.Add("pause");
                    }
                }
                else
                { 
                    colBat.Add("CD\\");
                    dato.Append(Funciones.Left(oAlralia.alralia_ruta_daconex, 2));
                    colBat.Add(dato.ToString());    
                    dato.Clear();
                    colBat.Add("echo.> " + nombre_fich_esp);
                    colBat.Add("CD " + oAlralia.alralia_ruta_daconex);
                    if (insertaPauses)
                    {
                        colBat.Add("pause");
                    }
                    if (oAlralia.Alralia32_dawin.ToBool())
                    {
                        if (ComprobacionTrueRealFalse)
                        {
                            desc_comprobacion = "Sólo comprobación";
                        }
                        else
                        {
                            desc_comprobacion = "Procesar si no hay incidencias";
                        }
                        dato.Append("dawin32.exe");
                        dato.Append(" /R" + oAlralia.alralia_ruta_bbdd);
                        dato.Append(" /U" + oAlralia.Alralia_usuario + ":" + oAlralia.Alralia_contraseña);
                        dato.Append(" /E" + codigo_empresa);
                        // This variant quotes the check description with its spaces and passes
                        // only the error file path.
                        dato.Append(" /F322840:" + oAlralia.alralia_ficheros_daconex + "," + nombreFichero + ".asc," + crear_asientos + ",Si," + crear_ofc_automatico + ",\"" + desc_comprobacion + "\",\\F2;" + nombre_fich_err);
                        colBat.Add(dato.ToString());
                    }
                    else
                    {
                        // This variant passes the full generated path and the error file. It adds
                        // /T1 when no entries are to be generated, /A when automatic purchase
                        // orders are off, and /C for a check-only run.
                        dato.Append("Daconex.exe");
                        dato.Append(" /R" + oAlralia.alralia_ruta_bbdd);
                        dato.Append(" /E" + codigo_empresa);
                        dato.Append(" /F" + nombre_fichero);
                        dato.Append(" /O" + nombre_fich_err);
                        if (No_generar_asientos)
                        {
                            dato.Append(" /T1");
                        }
                        if (!OrdenFacCompraAutomatico)
                        {
                            dato.Append(" /A");
                        }
                        if (ComprobacionTrueRealFalse)
                        {
                            dato.Append(" /C");
                        }
                        colBat.Add(dato.ToString());
                    }
                    if (insertaPauses)
                    {
                        colBat.Add("pause");
                    }
                    colBat.Add("del " + nombre_fich_esp);
                    if (insertaPauses)
                    {
                        colBat.Add("pause");
                    }
                }
                // The generated file is read in the system's default encoding before the script
                // runs, so its lines are available for the return-only mode.
                listado = System.IO.File.ReadAllLines(nombre_fichero, Encoding.Default).ToList();

                System.IO.File.WriteAllLines(nombre_bat, colBat);
                
                // In return-only mode nothing is executed; the script lines and the file lines are
                // serialized into the result and Estado is true.
                if (soloRetornoFichero)
                {
                    oRetorno.Estado = true;
                    oRetorno.Serializa(colBat);
                    oRetorno.SerializaAux(listado);
                }
                else
                {
                    // The script starts from the exchange folder, and the calling thread blocks
                    // until it exits.
                    System.Diagnostics.Process proc = new System.Diagnostics.Process
                    {
                        StartInfo =
                        {
                            WindowStyle = System.Diagnostics.ProcessWindowStyle.Normal,
                            WorkingDirectory = OAS.ParametrosGenerales.alralia_ficheros_daconex,
                            FileName = nombreFichero + ".bat"
                        }
                    };
                    proc.Start();
                    proc.WaitForExit();
                    proc.Close();
                    // A one-second pause follows the script's exit before the result files are
                    // checked.
                    Thread.Sleep(1000);
                    int va = 0;
                    // The error file takes precedence. An empty error file means success; a
                    // non-empty one means failure and is opened with its associated program.
                    if (File.Exists(path: nombre_fich_err) && va < 200)
                    {
                        Thread.Sleep(1000);
                        dependencia.AddRange(collection: System.IO.File.ReadAllLines(path: nombre_fich_err).ToList());
                        if (dependencia.Count == 0)
                        {
                            oRetorno.Estado = true;
                        }
                        else
                        {
                            oRetorno.Estado = false;
                            System.Diagnostics.Process.Start(fileName: nombre_fich_err);
                        }
                    }
                    else if (File.Exists(path: nombre_fich_ret))
                    {
                        oRetorno.Estado = true;
                    }
                    else
                    {
                        oRetorno.Estado = false;
                        // When neither file exists, the run counts as failed and the message goes
                        // to the shared literal list, not to oRetorno.LiteralList.
                        LiteralManager.LiteralList.AddError("Error inesperado. No hubo incidencias,pero algo no ha acabado como debía. Revise si se integró o no.");
                    }
                }
            }
            catch (Exception ext)
            {
                // The exception text, plus the inner exception's text when there is one, is stored
                // as the message and as an error. Any lines already read from the error file are
                // serialized with it.
                oRetorno.AddException(ext);
                oRetorno.Mensaje = ext.InnerException != null ? ext.Message + " - " + ext.InnerException.Message : ext.Message;
                oRetorno.Estado = false;
                oRetorno.LiteralList.AddError(oRetorno.Mensaje);
                oRetorno.Serializa(dependencia);
            }
            return oRetorno;

        }


        private void RefrescaTotalesMarcados()
        {
            // Counts the checked rows, with 0 when the list is null; an empty list also gives 0.
            TotalMarcados = ListDocumentosIntegrar != null ? ListDocumentosIntegrar.Count(x => x.IsChecked).ToInt() : 0;
        }

        /// <summary>
        /// Runs for any property change on any row, not only IsChecked, and simply recounts.
        /// </summary>
        private void CambioPropiedadEnUnItemDeLista(object sender, ItemPropertyChangedEventArgs e)
        {
            RefrescaTotalesMarcados();
        }

        #endregion

        /// <summary>
        /// Builds the query filter from the current screen values, including the DetalleLineas and
        /// IncluirRepartos overrides; virtual so derived screens can add or change criteria.
        /// </summary>
        public virtual DTO_IntegracionAlraliaFiltroDTO GetDto()
        {
            return new DTO_IntegracionAlraliaFiltroDTO
            {
                SerietipoDoc = TipoDoc,
                FechaInicioDoc = Fecha_inicio_doc,
                FechaFinDoc = Fecha_fin_doc,
                FechaInicioIntegracion = Fecha_inicio_integracion,
                FechaFinIntegracion = Fecha_fin_integracion,
                NumAsientoInicial = NumAsientoInicial,
                Repetir = Is_repetir,
                Empresa = Fk_empresa,
                DetalleLineas = DetalleLineas,
                IncluirRepartos = IncluirRepartos,
            };
        }
    }
}
