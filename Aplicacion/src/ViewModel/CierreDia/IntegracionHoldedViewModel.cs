/*
 * Drives a screen that finds documents waiting for accounting integration, lets the user check
 * some of them, validates them one by one through the service, and then integrates them.
 * Integration writes an ASCII batch file and a .bat that starts an external Alralia tool, runs it,
 * and judges the outcome from the files the tool leaves behind. ListDocumentosIntegrar holds the
 * rows. LiteralManager.LiteralList gathers the errors of a run, and PB_Maximum, PB_Value and
 * TextoEstado report progress. The normal order is search, then validate (which stamps
 * Fecha_validar_integracion), then integrate, which refuses any checked row without that stamp. A
 * separate routine reads people and checks their ledger accounts against the Holded API.
 */
using Globales;
using Globales.ViewModel;
using Globales.GeneradorASCII;
using Aplicacion.Model;
using System;
using System.Data;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Input;
using System.Windows;
using System.Threading;
using System.Threading.Tasks;
using System.Diagnostics;
using Aplicacion.Extensions;
using Aplicacion.HOLDED_Integracion;
using CalreNix.ALRALIA_Integracion;

namespace Aplicacion.ViewModel.CierreDia
{
    /// <summary>
    /// Page view model exposed through Common.IPageView. Every command runs synchronously on the UI
    /// thread and calls Funciones.DoEvents so the progress bar can repaint while long loops run.
    /// </summary>
    public class IntegracionHoldedViewModel : ViewModelBase, Common.IPageView
    {
        /// <summary>
        /// Raised after each search, with null sender and null arguments, so handlers must not read
        /// either of them.
        /// </summary>
        public event EventHandler ListaDocumentosChangued;

        #region Constructor

        /// <summary>
        /// Starts with no progress maximum and both action buttons disabled. It subscribes to item
        /// property changes so that checking or unchecking a row recomputes TotalMarcados.
        /// </summary>
        public IntegracionHoldedViewModel()
        {
            PB_Maximum = null;
            PB_Value = 0;
            ValidarEnabled = false;
            IntegrarEnabled = false;
            Is_pendientes = true;
            ListDocumentosIntegrar = new FullyObservableCollection<DTO_INT_CAB>();
            this.ListDocumentosIntegrar.ItemPropertyChanged += this.CambioPropiedadEnUnItemDeLista;
        }

        /// <summary>
        /// Fires for any property change on any row, not only IsChecked, and recounts the whole
        /// list each time.
        /// </summary>
        void CambioPropiedadEnUnItemDeLista(object sender, ItemPropertyChangedEventArgs e)
        {
            this.RefrescaTotalesMarcados();
        }

        #endregion

        #region Commands

        /// <summary>
        /// Each command is built lazily on the first get and then reused, so the view always binds
        /// to the same RelayCommand instance. The commands below follow the same pattern.
        /// </summary>
        RelayCommand _ActualizarFechaIntegracionCommand;
        public ICommand ActualizarFechaIntegracionCommand
        {
            get
            {
                if (_ActualizarFechaIntegracionCommand == null)
                {
                    _ActualizarFechaIntegracionCommand = new RelayCommand(ActualizarFechaIntegracion);
                }
                return _ActualizarFechaIntegracionCommand;
            }
        }

        /// <summary>
        /// Mode 1 of RecalcularRepartos, run after a confirmation dialog.
        /// </summary>
        RelayCommand _RecalcularRepartosIncompletosCommand;
        public ICommand RecalcularRepartosIncompletosCommand
        {
            get
            {
                if (_RecalcularRepartosIncompletosCommand == null)
                {
                    _RecalcularRepartosIncompletosCommand = new RelayCommand(RecalcularRepartosIncompletos);
                }
                return _RecalcularRepartosIncompletosCommand;
            }
        }

        /// <summary>
        /// Mode 2 of RecalcularRepartos, which deletes existing repartos before recreating them,
        /// run after a confirmation dialog.
        /// </summary>
        RelayCommand _RecalcularRepartosBorrandoYCreandoCommand;
        public ICommand RecalcularRepartosBorrandoYCreandoCommand
        {
            get
            {
                if (_RecalcularRepartosBorrandoYCreandoCommand == null)
                {
                    _RecalcularRepartosBorrandoYCreandoCommand = new RelayCommand(RecalcularRepartosBorrandoYCreando);
                }
                return _RecalcularRepartosBorrandoYCreandoCommand;
            }
        }

        RelayCommand _BuscarDocumentosIntegrarCommand;
        public ICommand BuscarDocumentosIntegrarCommand
        {
            get
            {
                if (_BuscarDocumentosIntegrarCommand == null)
                {
                    _BuscarDocumentosIntegrarCommand = new RelayCommand(BuscarDocumentosIntegrar);
                }
                return _BuscarDocumentosIntegrarCommand;
            }
        }

        RelayCommand _ValidarDocumentosCommand;
        public ICommand ValidarDocumentosCommand
        {
            get
            {
                if (_ValidarDocumentosCommand == null)
                {
                    _ValidarDocumentosCommand = new RelayCommand(ValidarDocumentos);
                }
                return _ValidarDocumentosCommand;
            }
        }

        RelayCommand _IntegrarDocumentosCommand;
        public ICommand IntegrarDocumentosCommand
        {
            get
            {
                if (_IntegrarDocumentosCommand == null)
                {
                    _IntegrarDocumentosCommand = new RelayCommand(IntegrarDocumentos);
                }
                return _IntegrarDocumentosCommand;
            }
        }

        /// <summary>
        /// Starts the Holded people migration without awaiting it.
        /// </summary>
        RelayCommand _MigrarPersonasCommand;
        public ICommand MigrarPersonasCommand
        {
            get
            {
                if (_MigrarPersonasCommand == null)
                {
                    _MigrarPersonasCommand = new RelayCommand(MigrarPersonas);
                }
                return _MigrarPersonasCommand;
            }
        }

        #endregion

        #region Properties

        /// <summary>
        /// Lazily created service used by BuscarDocumentosIntegrar. ValidarDocumentos,
        /// IntegrarDocumentosDTO, RecalcularRepartos and ActualizarFechaIntegracion each declare a
        /// local ServicioClase with the same name, which hides this property inside those methods.
        /// </summary>
        ServicioClase _Servicio;
        ServicioClase Servicio
        {
            get
            {
                if (_Servicio == null)
                    _Servicio = new ServicioClase();
                return _Servicio;
            }
        }

        /// <summary>
        /// Page title shown by the host through IPageView.
        /// </summary>
        public string Name
        {
            get
            {
                return "Integración contable";
            }
        }

        /// <summary>
        /// Pack URI of the menu icon for this page.
        /// </summary>
        public string ImageMenuPath
        {
            get { return "/NordeLin;component/RecursosMenu/alralia.png"; }
        }

        /// <summary>
        /// Number of checked rows, recomputed by RefrescaTotalesMarcados whenever a row property
        /// changes.
        /// </summary>
        int? _TotalMarcados;
        public int? TotalMarcados
        {
            get { return _TotalMarcados; }
            set
            {
                _TotalMarcados = value;
                OnPropertyChanged("TotalMarcados");
            }
        }

        /// <summary>
        /// Upper bound of the progress bar; null until an operation starts. The per-document loops
        /// set it to the number of checked rows, while integration sets it to its four fixed steps.
        /// </summary>
        decimal? _PB_Maximum;
        public decimal? PB_Maximum
        {
            get { return _PB_Maximum; }
            set
            {
                _PB_Maximum = value;
                OnPropertyChanged("PB_Maximum");
            }
        }

        /// <summary>
        /// Current progress value, raised step by step and set back to 0 at the end of the
        /// per-document routines.
        /// </summary>
        decimal? _PB_Value;
        public decimal? PB_Value
        {
            get { return _PB_Value; }
            set
            {
                _PB_Value = value;
                OnPropertyChanged("PB_Value");
            }
        }

        /// <summary>
        /// Each per-document routine sets this false at its start; it becomes true again only when
        /// validation, the reparto recalculation or the date update reaches its end.
        /// </summary>
        bool _ValidarEnabled;
        public bool ValidarEnabled
        {
            get { return _ValidarEnabled; }
            set
            {
                _ValidarEnabled = value;
                OnPropertyChanged("ValidarEnabled");
            }
        }

        /// <summary>
        /// Set true after a clean validation, a clean reparto recalculation, a date update or a
        /// successful integration, and false whenever any of these ends with errors.
        /// </summary>
        bool _IntegrarEnabled;
        public bool IntegrarEnabled
        {
            get { return _IntegrarEnabled; }
            set
            {
                _IntegrarEnabled = value;
                OnPropertyChanged("IntegrarEnabled");
            }
        }

        /// <summary>
        /// Status line under the progress bar. The loops fill it with type, serie and number of the
        /// current document, for example "FV A 12".
        /// </summary>
        string _TextoEstado;
        public string TextoEstado
        {
            get { return _TextoEstado; }
            set
            {
                _TextoEstado = value;
                OnPropertyChanged("TextoEstado");
            }
        }

        /// <summary>
        /// Passed to ASCIIDocDTOBehavior when the file is built, and when true it also forces
        /// recalculaImpteOriginal in IntegrarDocumentosDTO.
        /// </summary>
        bool _FacturasConBonificacionGasoil;
        public bool FacturasConBonificacionGasoil
        {
            get { return _FacturasConBonificacionGasoil; }
            set
            {
                _FacturasConBonificacionGasoil = value;
                OnPropertyChanged("FacturasConBonificacionGasoil");
            }
        }

        /// <summary>
        /// Read lazily from the "Solrelor"/"IntegracionContable" setting. While the cached value is
        /// empty, each get reads the setting again. Every set writes the new value straight back to
        /// the settings store.
        /// </summary>
        string _rutaRetornoFicheros;
        public string RutaRetornoFicheros
        {
            get
            {
                if (string.IsNullOrEmpty(_rutaRetornoFicheros))
                {
                    _rutaRetornoFicheros = Funciones.GetSetting("Solrelor", "IntegracionContable", "RutaRetornoFicheros", "");
                }
                return _rutaRetornoFicheros;
            }

            set
            {
                _rutaRetornoFicheros = value;
                OnPropertyChanged("RutaRetornoFicheros");
                Funciones.SaveSetting("Solrelor", "IntegracionContable", "RutaRetornoFicheros", _rutaRetornoFicheros);
            }
        }

        DateTime? _Fecha_integracion_actualizar;
        public DateTime? Fecha_integracion_actualizar
        {
            get { return _Fecha_integracion_actualizar; }
            set
            {
                _Fecha_integracion_actualizar = value;
                OnPropertyChanged("Fecha_integracion_actualizar");
            }
        }

        /// <summary>
        /// Document date range filter; copied into the filter object by GetDto at search and
        /// integration time.
        /// </summary>
        DateTime? _Fecha_inicio_doc;
        public DateTime? Fecha_inicio_doc
        {
            get { return _Fecha_inicio_doc; }
            set
            {
                _Fecha_inicio_doc = value;
                OnPropertyChanged("Fecha_inicio_doc");
            }
        }

        /// <summary>
        /// Changing the document type empties the current rows, so rows of one type are never shown
        /// under another type. The search refuses to run while this is blank.
        /// </summary>
        string _TipoDoc;
        public string TipoDoc
        {
            get { return _TipoDoc; }
            set
            {
                _TipoDoc = value;
                OnPropertyChanged("TipoDoc");
                ListDocumentosIntegrar.Clear();
            }
        }

        DateTime? _Fecha_fin_doc;
        public DateTime? Fecha_fin_doc
        {
            get { return _Fecha_fin_doc; }
            set
            {
                _Fecha_fin_doc = value;
                OnPropertyChanged("Fecha_fin_doc");
            }
        }

        /// <summary>
        /// Integration date range filter, also copied into the filter object by GetDto.
        /// </summary>
        DateTime? _Fecha_inicio_integracion;
        public DateTime? Fecha_inicio_integracion
        {
            get { return _Fecha_inicio_integracion; }
            set
            {
                _Fecha_inicio_integracion = value;
                OnPropertyChanged("Fecha_inicio_integracion");
            }
        }

        DateTime? _Fecha_fin_integracion;
        public DateTime? Fecha_fin_integracion
        {
            get { return _Fecha_fin_integracion; }
            set
            {
                _Fecha_fin_integracion = value;
                OnPropertyChanged("Fecha_fin_integracion");
            }
        }

        bool _Is_pendientes;
        public bool Is_pendientes
        {
            get { return _Is_pendientes; }
            set
            {
                _Is_pendientes = value;
                OnPropertyChanged("Is_pendientes");
            }
        }

        /// <summary>
        /// Sent in the search filter and handed to ASCIIDocDTOBehavior when the batch file is
        /// generated.
        /// </summary>
        int? _NumAsientoInicial;
        public int? NumAsientoInicial
        {
            get { return _NumAsientoInicial; }
            set
            {
                _NumAsientoInicial = value;
                OnPropertyChanged("NumAsientoInicial");
            }
        }

        /// <summary>
        /// Sent to the service as Repetir in the search filter.
        /// </summary>
        bool _Is_repetir;
        public bool Is_repetir
        {
            get { return _Is_repetir; }
            set
            {
                _Is_repetir = value;
                OnPropertyChanged("Is_repetir");
            }
        }

        /// <summary>
        /// Selecting a different company replaces the rows with a new empty collection, while
        /// reassigning the same value keeps them. The value also reaches
        /// GeneraBatIntegracionEjecutaYRecogeResultado through GetDto, where it picks the company
        /// code passed with /E.
        /// </summary>
        int? _Fk_empresa;
        public int? Fk_empresa
        {
            get { return _Fk_empresa; }
            set
            {
                if (_Fk_empresa != value)
                {
                    ListDocumentosIntegrar = new FullyObservableCollection<DTO_INT_CAB>();
                }
                _Fk_empresa = value;
                OnPropertyChanged("Fk_empresa");
            }
        }

        /// <summary>
        /// ListaLineas and ListaIvas are computed from this collection, so the setter raises their
        /// change notifications too.
        /// </summary>
        FullyObservableCollection<DTO_INT_CAB> _ListDocumentosIntegrar;
        public FullyObservableCollection<DTO_INT_CAB> ListDocumentosIntegrar
        {
            get { return _ListDocumentosIntegrar; }
            set
            {
                _ListDocumentosIntegrar = value;
                OnPropertyChanged("ListDocumentosIntegrar");
                OnPropertyChanged("ListaLineas");
                OnPropertyChanged("ListaIvas");
            }
        }

        /// <summary>
        /// Flattens the lines of every document and rebuilds the list on each get. For example, two
        /// documents with 3 and 2 lines give a list of 5.
        /// </summary>
        public List<DTO_INT_LIN> ListaLineas
        {
            get { return ListDocumentosIntegrar.SelectMany(x => x.Lineas).ToList(); }
        }

        /// <summary>
        /// Same flattening as ListaLineas, applied to each document's Impuestos.
        /// </summary>
        public List<DTO_INT_IVAS> ListaIvas
        {
            get { return ListDocumentosIntegrar.SelectMany(x => x.Impuestos).ToList(); }
        }

        #endregion

        #region Commands Functions

        /// <summary>
        /// The chained assignment runs from right to left, and each setter raises its own change
        /// notification.
        /// </summary>
        private void SetDatesToNull()
        {
            this.Fecha_inicio_integracion = this.Fecha_inicio_doc = this.Fecha_fin_integracion = this.Fecha_fin_doc = null;
        }

        /// <summary>
        /// Replaces the rows with the result of the BuscarDocumentosIntegracionAlralia operation
        /// for the current filter. Validation, integration and the date update call it afterwards
        /// so the grid shows the fresh stamps.
        /// </summary>
        private void BuscarDocumentosIntegrar()
        {
            try
            {
                // Guard: without a document type the query is not sent and the current rows stay
                // as they are.
                if (TipoDoc.IsNullOrEmptyOrWhiteSpace())
                {
                    MessageBox.Show("Indique un tipo de documento a integrar");
                    return;
                }

                // The list is cleared before the query, so a failed query leaves the grid empty
                // rather than showing stale rows.
                ListDocumentosIntegrar.Clear();

                var filter = GetDto();

                // The filter goes to the service wrapped in an ObjGlobal, and on success the
                // result comes back as a serialized List<DTO_INT_CAB>.
                ObjGlobal resultOperacion = this.Servicio.ProxiOperacionesEspeciales(OperacionEspecial.BuscarDocumentosIntegracionAlralia, new ObjGlobal(filter));
                if (resultOperacion.Estado)
                {
                    ListDocumentosIntegrar.AddRange(resultOperacion.DeSerializa<List<DTO_INT_CAB>>());
                }
                else
                {
                    // Service failures are shown through the shared message list, not through a
                    // MessageBox.
                    LiteralManager.LiteralList.AddError(resultOperacion.Mensaje);
                    MyAppCommands.ShowAllMessages();
                }

                // The collection was changed in place rather than through its setter, so the
                // computed lists are announced here by hand.
                OnPropertyChanged("ListDocumentosIntegrar");
                OnPropertyChanged("ListaLineas");
                OnPropertyChanged("ListaIvas");

                if (ListaDocumentosChangued != null)
                    ListaDocumentosChangued(null, null);

                // Documents found with zero lines in total triggers a warning. The text points at
                // a missing Alralia analytic on the reparto type as the cause.
                if (ListDocumentosIntegrar.Any() && !ListDocumentosIntegrar.SelectMany(x => x.Lineas).Any())
                {
                    MessageBox.Show("No se han encontrado lineas en los documentos a integrar. Revise si ha asociado una analítica alralia al tipo de reparto correspondiente.", "ALERTA", MessageBoxButton.OK, MessageBoxImage.Warning);

                }
            }
            catch (Exception ex)
            {
                // Exceptions are added with Add, not AddError, before the shared messages are
                // shown.
                LiteralManager.LiteralList.Add(ex.Message);
                MyAppCommands.ShowAllMessages();
            }
        }

        /// <summary>
        /// The command handler only forwards to IntegrarDocumentosDTO.
        /// </summary>
        private void IntegrarDocumentos()
        {
            IntegrarDocumentosDTO();
        }

        /// <summary>
        /// For each checked row, runs ValidarDocumentoAlralia and then, only if that passes,
        /// ValidarDocumentoContable. Rows that pass both get Fecha_validar_integracion stamped in
        /// their header table. After the loop it reports the result, searches again and re-checks
        /// the rows that were checked before.
        /// </summary>
        private void ValidarDocumentos()
        {
            int pasosAValidacion = 1;
            ValidarEnabled = false;

            ObjGlobal retornoOperacion = new ObjGlobal();
            ServicioClase Servicio = new ServicioClase();
            List<string> strError = new List<string>();
            Boolean Continuar = true;

            // Snapshot of the checked rows, taken before the list is replaced by the search at the
            // end; it is later used to restore the checks.
            List<DTO_INT_CAB> ListaDocumentosMarcados = ListDocumentosIntegrar.Where(x => x.IsChecked).ToList();

            int NumCorrectos = 0;
            int NumErrores = 0;

            Boolean ValidacionCorrecta = true;
            // The shared list is emptied so that HasErrors below reflects only this run.
            LiteralManager.LiteralList.Clear();
            // One timestamp is shared by every document stamped in this run.
            DateTime fechaIntegracion = DateTime.Now;

            if (!ListaDocumentosMarcados.Any())
            {
                MessageBox.Show("No ha seleccionado ningún documento para validar.");
            }
            else
            {
                // Asks for confirmation only when at least one checked row already carries a
                // validation date.
                if (ListaDocumentosMarcados.Any(x => x.Fecha_validar_integracion.HasValue))
                {
                    MessageBoxResult respuesta = MessageBox.Show("Hay documentos seleccionados que ya fueron validados. ¿Quiere volver a realizar la validación?", "Confirmación", MessageBoxButton.YesNo, MessageBoxImage.Question);
                    if (respuesta == MessageBoxResult.No)
                    {
                        Continuar = false;
                    }
                }

                if (Continuar)
                {
                    // The progress bar advances one step per document, so 3 checked rows move
                    // PB_Value through 1, 2 and 3.
                    PB_Maximum = ListaDocumentosMarcados.Count();
                    PB_Value = 0;
                    TextoEstado = "Validando documentos";

                    foreach (DTO_INT_CAB DocIt in ListaDocumentosMarcados)
                    {
                        PB_Value += pasosAValidacion;
                        TextoEstado = string.Format("{0} {1} {2}", DocIt.TipoDoc, DocIt.Serie, DocIt.Numero);
                        // Lets the UI repaint between documents, since the loop runs on the UI
                        // thread.
                        Funciones.DoEvents();
                        ValidacionCorrecta = true;

                        // Document key sent to the service. Id identifies ASI entries, while other
                        // types are identified by Serie and Numero.
                        BelteFen.SerieNumero Doc = new BelteFen.SerieNumero
                        {
                            SerieTipoDoc = DocIt.TipoDoc,
                            Serie = DocIt.Serie,
                            Numero = DocIt.Numero,
                            Id = DocIt.Id
                        };

                        retornoOperacion = Servicio.ProxiOperacionesEspeciales(OperacionEspecial.ValidarDocumentoAlralia, new ObjGlobal(Doc));

                        if (!retornoOperacion.Estado)
                        {
                            LiteralManager.LiteralList.AddList(retornoOperacion.LiteralList);
                            ValidacionCorrecta = false;
                        }
                        else
                        {
                            // The accounting check takes a list, so the single document is wrapped
                            // in one.
                            List<BelteFen.SerieNumero> lisDoc = new List<BelteFen.SerieNumero>();
                            lisDoc.Add(Doc);
                            retornoOperacion = Servicio.ProxiOperacionesEspeciales(OperacionEspecial.ValidarDocumentoContable, new ObjGlobal(lisDoc));

                            if (!retornoOperacion.Estado)
                            {
                                LiteralManager.LiteralList.AddList(retornoOperacion.LiteralList);
                                ValidacionCorrecta = false;
                            }
                        }

                        Funciones.DoEvents();

                        // Only documents that passed both checks are stamped. For "ASI" the row is
                        // matched by Id. For other types it is matched by Serie and Numero, with
                        // single quotes in Serie doubled for SQL; for example O'A becomes O''A.
                        // getTablaCabeceraBySerieTipoDoc picks the header table for the type.
                        if (ValidacionCorrecta)
                        {
                            NumCorrectos++;
                            if (Doc.SerieTipoDoc == "ASI")
                                Servicio.ProxiEjecutarSql(string.Format(@"UPDATE {0} SET {1} WHERE Id='{2}'", Funciones.getTablaCabeceraBySerieTipoDoc(Doc.SerieTipoDoc), "Fecha_validar_integracion=" + Funciones.DTSqlServer(fechaIntegracion), Doc.Id));
                            else
                                Servicio.ProxiEjecutarSql(string.Format(@"UPDATE {0} SET {1} WHERE Serie='{2}' AND Numero={3}", Funciones.getTablaCabeceraBySerieTipoDoc(Doc.SerieTipoDoc), "Fecha_validar_integracion=" + Funciones.DTSqlServer(fechaIntegracion), (Doc.Serie ?? "").Replace("'", "''"), Doc.Numero));
                        }
                        else
                        {
                            NumErrores++;
                        }


                    }
                    PB_Value += 1;
                    Funciones.DoEvents();
                }

                // On errors, the counts are shown and the messages are written to a text file
                // named with a dd_MM_yyyy_HH_mm_ss stamp, which is then opened. Integration stays
                // disabled and the shared list is emptied for the next run.
                if (LiteralManager.LiteralList.HasErrors())
                {
                    MessageBox.Show(string.Format(@"Ha habido errores en la validación:

    - {0} documentos validados correctamente
    - {1} documentos con errores

A continuación se mostraran los errores en un documento de texto.", NumCorrectos, NumErrores), "ERRORES", MessageBoxButton.OK, MessageBoxImage.Error); ;
                    Funciones.GeneraFicheroTextoYEjecuta("Incidencias_validacion_" + DateTime.Now.ToString("dd_MM_yyyy_HH_mm_ss"), LiteralManager.LiteralList.Select(x => x.LiteralMessage).ToList());
                    IntegrarEnabled = false;
                    LiteralManager.LiteralList.Clear();
                }
                else
                {
                    IntegrarEnabled = true;
                    MessageBox.Show("Todos los documentos validados correctamente", "Validación completada", MessageBoxButton.OK, MessageBoxImage.Information);
                }

                // Searching again replaces every row object, so the checks from the snapshot are
                // restored by matching Serie and Numero on the new rows.
                BuscarDocumentosIntegrar();

                foreach (DTO_INT_CAB item in ListaDocumentosMarcados)
                {
                    DTO_INT_CAB DocList = ListDocumentosIntegrar.FirstOrDefault(x => x.Serie == item.Serie && x.Numero == item.Numero);
                    if (DocList != null)
                        DocList.IsChecked = true;
                }

                // Resets progress and re-enables validation after the run.
                PB_Value = 0;
                TextoEstado = "";
                ValidarEnabled = true;
            }
        }

        /// <summary>
        /// Checks the guards, asks the service for the DTO list of the checked documents, builds
        /// the ASCII batch file, and runs the external tool through
        /// GeneraBatIntegracionEjecutaYRecogeResultado. If the tool succeeds, Fecha_integracion is
        /// stamped on all the returned headers in one UPDATE.
        /// </summary>
        private void IntegrarDocumentosDTO()
        {
            // Progress runs in four fixed steps: 1 retrieving documents, 2 generating files, 3
            // verifying, 4 done.
            int passProcesoIntegracion = 4;
            int passBuscarDocsIntegrar = 1;
            int passStoreProcedureDTO = 2;
            int passVerificaIntegro = 3;

            DateTime fechaIntegracion = DateTime.Now;

            // The filter is read here mainly for Empresa, which selects the company code for the
            // external tool.
            DTO_IntegracionAlraliaFiltroDTO filtro = GetDto();
            ObjGlobal retornoOperacion = new ObjGlobal();
            ServicioClase Servicio = new ServicioClase();
            List<string> strError = new List<string>();
            Boolean Continuar = true;


            List<DTO_INT_CAB> ListaDocumentosMarcados = ListDocumentosIntegrar.Where(x => x.IsChecked).ToList();

            if (!ListaDocumentosMarcados.Any())
            {
                MessageBox.Show("No ha seleccionado ningún documento para integrar.");
                return;
            }

            // Every checked row must carry a validation date; a single unvalidated row stops the
            // whole integration.
            if (ListaDocumentosMarcados.Any(x => !x.Fecha_validar_integracion.HasValue))
            {
                MessageBox.Show("Hay documentos que no están validados para la integración.");
                return;
            }

            // Collects the series of LIQ and LIH rows that have neither a supplier invoice serie
            // nor a number. If any such series has No_integrar_sin_factura_proveedor set (null
            // counts as false), the run stops and lists them as "Serie (Descripcion)".
            List<string> seriesAComprobar = ListaDocumentosMarcados.Where(x => (x.TipoDoc == "LIQ" || x.TipoDoc == "LIH") && (x.Serie_fac_proveedor.IsNullOrEmptyOrWhiteSpace() && x.Numero_fac_proveedor.IsNullOrEmptyOrWhiteSpace()))
                .Select(x => x.Serie).Distinct().ToList();

            if (seriesAComprobar.Any())
            {
                var liqs = OAS.colSeriesLiquidacion.Where(x => seriesAComprobar.Contains(x.Serie) && x.No_integrar_sin_factura_proveedor.GetValueOrDefault()).ToList();
                if (liqs.Any())
                {
                    var series = string.Join(", ", liqs.Select(x => x.Serie + " (" + x.Descripcion + ")"));
                    var mensaje = "Hay documentos de liquidaciones o liquidaciones híbridas de las siguientes series: " + series + " que no tienen serie y número de factura proveedor . Desmarque los documentos para continuar.";
                    var rr = MessageBox.Show(mensaje, "AVISO", MessageBoxButton.OK, MessageBoxImage.Warning);
                    return;
                }
            }
            // Keys of the checked documents sent to GetDTOListaIntegracion.
            List<BelteFen.SerieNumero> liquidaArray = ListaDocumentosMarcados.Select(x => new BelteFen.SerieNumero
            {
                SerieTipoDoc = x.TipoDoc,
                Serie = x.Serie,
                Numero = x.Numero,
                Id = x.Id
            }).ToList();

            int NumCorrectos = 0;
            int NumErrores = 0;

            Boolean IntegracionCorrecta = true;
            LiteralManager.LiteralList.Clear();
            DateTime fechaActual = DateTime.Now;

            // Asks before integrating again when any checked row already has an integration date.
            if (ListaDocumentosMarcados.Any(x => x.Fecha_integracion.HasValue))
            {
                MessageBoxResult respuesta = MessageBox.Show("Hay documentos seleccionados que ya fueron integrados. ¿Esta seguro que quiere volver a realizar la integración?", "Confirmación", MessageBoxButton.YesNo, MessageBoxImage.Question);
                if (respuesta == MessageBoxResult.No)
                {
                    Continuar = false;
                }
            }

            if (Continuar)
            {
                PB_Maximum = passProcesoIntegracion;
                PB_Value = 0;
                TextoEstado = "";

                // Builds the integration headers on the server side. If this fails, nothing is
                // written to disk and only the service messages are shown.
                retornoOperacion = Servicio.ProxiOperacionesEspeciales(OperacionEspecial.GetDTOListaIntegracion, new ObjGlobal(liquidaArray));

                if (retornoOperacion.Estado)
                {
                    PB_Value = passBuscarDocsIntegrar;
                    TextoEstado = "Recuperando documentos";
                    Funciones.DoEvents();
                    List<IntegracionFicheroCabeceraDTO> lstDtoFicheroCab = retornoOperacion.DeSerializa<List<IntegracionFicheroCabeceraDTO>>();
                    PB_Value = passStoreProcedureDTO;
                    TextoEstado = "Generando ficheros y conectando a ALRALIA";

                    ASCIIFileGenerator fileGenerator = null;

                    // Combines the headers with the general special-discount and prompt-payment
                    // account parameters, the gasoil flag, the starting entry number and the
                    // Alralia entry root, then feeds them to the file generator.
                    ASCIIDocDTOBehavior docDto = new ASCIIDocDTOBehavior(lstDtoFicheroCab, OAS.ParametrosGenerales.Fk_cc_dto_esp, OAS.ParametrosGenerales.Fk_cc_dto_pp, FacturasConBonificacionGasoil, NumAsientoInicial, OAS.ParametrosGenerales.Raiz_asientos_alralia);
                    fileGenerator = new ASCIIFileGenerator(docDto);

                    // The first header's SerieTipoDoc names the generated files (for example
                    // FV.asc and FV.bat) and drives the switch below, so the code treats it as the
                    // type of the whole batch.
                    string todosTipos = lstDtoFicheroCab.FirstOrDefault().SerieTipoDoc;
                    // Starts from the Num_auto_ing_fac_compra_liqs parameter. LIH turns
                    // recalculaImpteOriginal on, and FV always turns automatic numbering off. For
                    // example, FV with the parameter true ends with autogeneraRefayFVAuto false,
                    // so the Daconex form gets /A.
                    bool autogeneraRefayFVAuto = OAS.ParametrosGenerales.Num_auto_ing_fac_compra_liqs.ToBool();
                    bool recalculaImpteOriginal = false;
                    switch (lstDtoFicheroCab.FirstOrDefault()?.SerieTipoDoc)
                    {
                        case "LIH":
                            recalculaImpteOriginal = true;
                            break;
                        case "FV":
                            autogeneraRefayFVAuto = false;
                            break;
                        case "FC":
                            break;
                        default:
                            break;
                    }

                    // The gasoil option forces the recalculation flag whatever the document type
                    // is.
                    if (FacturasConBonificacionGasoil.ToBool())
                    {
                        recalculaImpteOriginal = true;
                    }

                    // This is a real run, not a check, and it does not return early or add pauses.
                    // recalculaImpteOriginal is passed as No_generar_asientos, so LIH or gasoil
                    // runs send "No" for entries in the Java and dawin32 forms and /T1 in the
                    // Daconex form.
                    ObjGlobal retorno = GeneraBatIntegracionEjecutaYRecogeResultado(fileGenerator, todosTipos, false, false, autogeneraRefayFVAuto, recalculaImpteOriginal, filtro.Empresa,false);
                    PB_Value = passVerificaIntegro;
                    TextoEstado = "Verificando...";
                    if (retorno.Estado)
                    {

                        // Matches headers by the text Serie-Numero against
                        // SerieOriginal-NumeroOriginal of each returned DTO; for example serie A,
                        // number 15 matches "A-15". The update uses the table of the first
                        // header's type.
                        string sqlUpdateFecha = "UPDATE " + Funciones.getTablaCabeceraBySerieTipoDoc(lstDtoFicheroCab.First().SerieTipoDoc) + " set Fecha_integracion=" + Funciones.DTSqlServerHoraMin(fechaIntegracion.ToDateTime()) + " WHERE Serie+'-' + CAST(Numero as nvarchar(50)) IN (" + Funciones.GetAggregateListSql(lstDtoFicheroCab.Select(x => x.SerieOriginal + "-" + x.NumeroOriginal.ToString()).ToList(), false, false) + ")";

                        // ASI entries have no Serie/Numero key, so they are stamped in
                        // Asientos_cabecera by their Id_Guid values instead.
                        if (lstDtoFicheroCab.FirstOrDefault().SerieTipoDoc == "ASI")
                        {
                            sqlUpdateFecha = "UPDATE Asientos_cabecera set Fecha_integracion=" + Funciones.DTSqlServerHoraMin(fechaIntegracion.ToDateTime()) + " WHERE Id IN (" + Funciones.GetAggregateListSql(lstDtoFicheroCab.Select(x => x.Id_Guid.ToGuid()).ToList(), false) + ")";
                        }

                        // The UPDATE runs through OAS.Servicio, and its row count is not checked
                        // before success is reported.
                        int intrt = OAS.Servicio.ProxiEjecutarSql(sqlUpdateFecha);

                        IntegrarEnabled = true;
                        MessageBox.Show("Todos los documentos integrados correctamente", "Integración completada", MessageBoxButton.OK, MessageBoxImage.Information);
                        PB_Value = passProcesoIntegracion;
                        TextoEstado = "Proceso realizado correctamente";
                        // Refreshes the rows so that the new integration dates appear.
                        BuscarDocumentosIntegrar();
                    }
                    else
                    {
                        // The tool's messages are merged into the shared list, written to a
                        // stamped incidences file, and then cleared. Integration stays disabled
                        // until another validation, recalculation or date update runs.
                        MessageBox.Show(string.Format(@"Ha habido errores en la integración:

A continuación se mostraran los errores en un documento de texto."), "ERRORES", MessageBoxButton.OK, MessageBoxImage.Error);
                        LiteralManager.LiteralList.AddList(retorno.LiteralList);
                        Funciones.GeneraFicheroTextoYEjecuta("Incidencias_integracion_" + DateTime.Now.ToString("dd_MM_yyyy_HH_mm_ss"), LiteralManager.LiteralList.Select(x => x.LiteralMessage).ToList());
                        IntegrarEnabled = false;
                        LiteralManager.LiteralList.Clear();
                        PB_Value = passProcesoIntegracion;
                        TextoEstado = "Errores en la integración";
                    }
                }
                else
                {
                    // The DTO list could not be built: no files are generated and the service
                    // messages are shown.
                    LiteralManager.LiteralList.AddList(retornoOperacion.LiteralList);
                    IntegracionCorrecta = false;
                    MyAppCommands.ShowAllMessages();
                }
                Funciones.DoEvents();

                // Puts the checks back on the rows that were integrated. After a successful run
                // this matches against the fresh rows from the new search.
                if (ListDocumentosIntegrar.Any())
                {
                    foreach (DTO_INT_CAB item in ListaDocumentosMarcados)
                    {
                        DTO_INT_CAB DocList = ListDocumentosIntegrar.FirstOrDefault(x => x.Serie == item.Serie && x.Numero == item.Numero);
                        if (DocList != null)
                            DocList.IsChecked = true;
                    }
                }

            }
        }

        /// <summary>
        /// Mode 1 only creates missing repartos or those with amount 0, and runs only after the
        /// user confirms.
        /// </summary>
        private void RecalcularRepartosIncompletos()
        {
            MessageBoxResult respuesta = MessageBox.Show("Este proceso recalculará los repartos incompletos o con importe 0 de los documentos marcados. ¿está seguro?", "Confirmación", MessageBoxButton.YesNo, MessageBoxImage.Question);
            if (respuesta == MessageBoxResult.No)
            {
                return;
            }
            else
                RecalcularRepartos(1);

        }

        /// <summary>
        /// Mode 2 deletes every existing reparto of the checked documents and creates them again,
        /// after confirmation.
        /// </summary>
        private void RecalcularRepartosBorrandoYCreando()
        {
            MessageBoxResult respuesta = MessageBox.Show("Este proceso recalculará los repartos de los documentos marcados, BORRANDO cualquier otro reparto que hubiera anteriormente. ¿está seguro?", "Confirmación", MessageBoxButton.YesNo, MessageBoxImage.Question);
            if (respuesta == MessageBoxResult.No)
            {
                return;
            }
            else
                RecalcularRepartos(2);

        }
        /// <param name="auxiliarInt"> 1:solo crea los repartos no existentes;2: borra y vuelve a crear los repartos</param>
        private void RecalcularRepartos(int auxiliarInt)
        {
            // Sends RecalculaRepartos once per checked document, with the mode in AuxiliarInt (1
            // or 2, as in the parameter note above). It counts successes and failures, and reports
            // them the same way validation does, through an incidences text file.
            int passbusqueda = 1;
            ValidarEnabled = false;

            ObjGlobal retornoOperacion = new ObjGlobal();
            ServicioClase Servicio = new ServicioClase();
            List<string> strError = new List<string>();
            Boolean Continuar = true;

            List<DTO_INT_CAB> ListaDocumentosMarcados = ListDocumentosIntegrar.Where(x => x.IsChecked).ToList();

            int NumCorrectos = 0;
            int NumErrores = 0;

            Boolean ValidacionCorrecta = true;
            LiteralManager.LiteralList.Clear();
            DateTime fechaIntegracion = DateTime.Now;

            if (!ListaDocumentosMarcados.Any())
            {
                MessageBox.Show("No ha seleccionado ningún documento para recalcular repartos.");
            }
            else
            {
                if (Continuar)
                {
                    PB_Maximum = ListaDocumentosMarcados.Count();
                    PB_Value = 0;
                    TextoEstado = "Recalculando repartos";

                    foreach (DTO_INT_CAB DocIt in ListaDocumentosMarcados)
                    {
                        PB_Value += passbusqueda;
                        TextoEstado = string.Format("{0} {1} {2}", DocIt.TipoDoc, DocIt.Serie, DocIt.Numero);
                        Funciones.DoEvents();
                        ValidacionCorrecta = true;

                        BelteFen.SerieNumero Doc = new BelteFen.SerieNumero
                        {
                            SerieTipoDoc = DocIt.TipoDoc,
                            Serie = DocIt.Serie,
                            Numero = DocIt.Numero,
                            Id = DocIt.Id
                        };

                        // The mode travels to the server inside the document key, not as a
                        // separate argument.
                        Doc.AuxiliarInt = auxiliarInt;
                        retornoOperacion = Servicio.ProxiOperacionesEspeciales(OperacionEspecial.RecalculaRepartos, new ObjGlobal(Doc));

                        // A failure on one document does not stop the loop; its messages pile up
                        // in the shared list for the final report.
                        if (!retornoOperacion.Estado)
                        {
                            LiteralManager.LiteralList.AddList(retornoOperacion.LiteralList);
                            ValidacionCorrecta = false;
                            NumErrores++;
                        }
                        else
                        {
                            NumCorrectos++;
                        }

                        PB_Value += 1;
                        Funciones.DoEvents();
                    }

                    // Any error keeps integration disabled and exports the messages to a file
                    // stamped dd_MM_yyyy_HH_mm_ss.
                    if (LiteralManager.LiteralList.HasErrors())
                    {
                        MessageBox.Show(string.Format(@"Ha habido errores en el recalculo de repartos:

    - {0} documentos validados correctamente
    - {1} documentos con errores

A continuación se mostraran los errores en un documento de texto.", NumCorrectos, NumErrores), "ERRORES", MessageBoxButton.OK, MessageBoxImage.Error); ;
                        Funciones.GeneraFicheroTextoYEjecuta("Incidencias_recalculo_repartos_" + DateTime.Now.ToString("dd_MM_yyyy_HH_mm_ss"), LiteralManager.LiteralList.Select(x => x.LiteralMessage).ToList());
                        IntegrarEnabled = false;
                        LiteralManager.LiteralList.Clear();
                    }
                    else
                    {
                        // With no errors, integration becomes available without a separate
                        // validation run.
                        IntegrarEnabled = true;
                        MessageBox.Show("Todos los documentos recalculado correctamente", "Recálculo completado", MessageBoxButton.OK, MessageBoxImage.Information);
                    }

                    PB_Value = 0;
                    TextoEstado = "";
                    ValidarEnabled = true;
                }



            }
        }

        /// <summary>
        /// Stamps Fecha_integracion directly with the current time on each checked header, without
        /// running the external tool. It is a manual way to mark documents as integrated.
        /// </summary>
        private void ActualizarFechaIntegracion()
        {
            int pasosAValidacion = 1;
            ValidarEnabled = false;

            ObjGlobal retornoOperacion = new ObjGlobal();
            ServicioClase Servicio = new ServicioClase();
            List<string> strError = new List<string>();
            Boolean Continuar = true;

            List<DTO_INT_CAB> ListaDocumentosMarcados = ListDocumentosIntegrar.Where(x => x.IsChecked).ToList();

            int NumCorrectos = 0;
            int NumErrores = 0;

            Boolean ValidacionCorrecta = true;
            LiteralManager.LiteralList.Clear();
            DateTime fechaIntegracion = DateTime.Now;

            if (!ListaDocumentosMarcados.Any())
            {
                MessageBox.Show("No ha seleccionado ningún documento para actualizar la fecha de integración.");
            }
            else
            {
                // The confirmation text depends on whether any checked row already has an
                // integration date; answering No to either one skips the updates.
                if (ListaDocumentosMarcados.Any(x => x.Fecha_integracion.HasValue))
                {
                    MessageBoxResult respuesta = MessageBox.Show("Ya hay documentos marcados con fecha de integración." +
                        "Se actualizarán con la nueva fecha. ¿está seguro?", "Confirmación", MessageBoxButton.YesNo, MessageBoxImage.Question);
                    if (respuesta == MessageBoxResult.No)
                    {
                        Continuar = false;
                    }
                }
                else
                {
                    MessageBoxResult respuesta = MessageBox.Show("Este proceso actualizará la fecha de integración de los documentos marcados. ¿está seguro?", "Confirmación", MessageBoxButton.YesNo, MessageBoxImage.Question);
                    if (respuesta == MessageBoxResult.No)
                    {
                        Continuar = false;
                    }
                }

                if (Continuar)
                {
                    PB_Maximum = ListaDocumentosMarcados.Count();
                    PB_Value = 0;
                    TextoEstado = "Actualizando fechas de integración";

                    foreach (DTO_INT_CAB DocIt in ListaDocumentosMarcados)
                    {
                        PB_Value += pasosAValidacion;
                        TextoEstado = string.Format("{0} {1} {2}", DocIt.TipoDoc, DocIt.Serie, DocIt.Numero);
                        Funciones.DoEvents();
                        ValidacionCorrecta = true;

                        BelteFen.SerieNumero Doc = new BelteFen.SerieNumero
                        {
                            SerieTipoDoc = DocIt.TipoDoc,
                            Serie = DocIt.Serie,
                            Numero = DocIt.Numero,
                            Id = DocIt.Id
                        };

                        // Same keying as validation: Id for "ASI", Serie and Numero for the rest,
                        // with quotes in Serie doubled.
                        if (Doc.SerieTipoDoc == "ASI")
                            Servicio.ProxiEjecutarSql(string.Format(@"UPDATE {0} SET {1} WHERE Id='{2}'", Funciones.getTablaCabeceraBySerieTipoDoc(Doc.SerieTipoDoc), "Fecha_integracion=" + Funciones.DTSqlServer(fechaIntegracion), Doc.Id));
                        else
                            Servicio.ProxiEjecutarSql(string.Format(@"UPDATE {0} SET {1} WHERE Serie='{2}' AND Numero={3}", Funciones.getTablaCabeceraBySerieTipoDoc(Doc.SerieTipoDoc), "Fecha_integracion=" + Funciones.DTSqlServer(fechaIntegracion), (Doc.Serie ?? "").Replace("'", "''"), Doc.Numero));


                    }
                    PB_Value += 1;
                    Funciones.DoEvents();
                }

                IntegrarEnabled = true;
                MessageBox.Show("Fechas de integración actualizadas correctamente", "Actualización fecha integración", MessageBoxButton.OK, MessageBoxImage.Information);

                // Searches again and restores the checks so that the new dates show on the same
                // rows.
                BuscarDocumentosIntegrar();

                foreach (DTO_INT_CAB item in ListaDocumentosMarcados)
                {
                    DTO_INT_CAB DocList = ListDocumentosIntegrar.FirstOrDefault(x => x.Serie == item.Serie && x.Numero == item.Numero);
                    if (DocList != null)
                        DocList.IsChecked = true;
                }

                PB_Value = 0;
                TextoEstado = "";
                ValidarEnabled = true;
            }
        }

        /// <summary>
        /// Writes the .asc batch file and a .bat in alralia_ficheros_daconex, then either returns
        /// their contents or runs the .bat and judges the outcome from the files it leaves. All
        /// paths come from nombreFichero. For "FV" they are FV.asc, FV.bat, IncFV.txt (errors) and
        /// listFV.txt (return). Exceptions are not thrown to the caller: they come back as Estado
        /// false, with the message in LiteralList.
        /// </summary>
        public ObjGlobal GeneraBatIntegracionEjecutaYRecogeResultado(ASCIIFileGenerator fileGenerator, string nombreFichero, Boolean ComprobacionTrueRealFalse, Boolean soloRetornoFichero = false, Boolean OrdenFacCompraAutomatico = false, Boolean No_generar_asientos = false, int? EmpresaSolrelor = null,bool insertaPauses=false)
        {
            // errores holds the lines read from the incidences file, and auxarray holds the .bat
            // lines in the order they are written.
            List<string> errores = new List<string>();
            List<string> auxarray = new List<string>();
            ObjGlobal Retorno = new ObjGlobal();
            int EsperaMaxSegundos = 120;
            DateTime fechaActual = DateTime.Now;
            // The result starts as a failure; only the branches that inspect the tool's output
            // files, or that return the file contents, set it true.
            Retorno.Estado = false;

            try
            {
                BelteFen.ParametrosDto paramDTO = OAS.ParametrosGenerales;

                // Default company code for /E, which the company lookup below may replace.
                string alralia_codigo_empresa = paramDTO.alralia_codigo_empresa;
                BelteFen.EmpresasDto emp = null;
                if (EmpresaSolrelor != null)
                {
                    // If a company is given, its own alralia_codigo_empresa replaces the general
                    // one for /E, but only when it has a value.
                    emp = OAS.colEmpresas.FirstOrDefault(x => x.Codigo == EmpresaSolrelor);
                    if (emp.alralia_codigo_empresa.HasValue())
                    {
                        alralia_codigo_empresa = emp.alralia_codigo_empresa;
                    }
                }

                string nombreFicheroLote = "";
                List<string> ficheroTextoBat = new List<string>();
                string pathBatFile = paramDTO.alralia_ficheros_daconex + @"\" + nombreFichero + ".bat";
                // The batch creates espera.txt before launching the tool and deletes it as its
                // last command.
                string pathEspera = paramDTO.alralia_ficheros_daconex + @"\espera.txt";
                string pathFicheroErrores = paramDTO.alralia_ficheros_daconex + @"\Inc" + nombreFichero + @".txt";
                string pathFicheroRetorno = paramDTO.alralia_ficheros_daconex + @"\list" + nombreFichero + @".txt";

                // Outputs of an earlier run are deleted first, because the result is judged only
                // by whether these files exist after the batch ends.
                if (File.Exists(pathFicheroRetorno))
                {
                    File.Delete(pathFicheroRetorno);
                }

                if (File.Exists(pathFicheroErrores))
                    File.Delete(pathFicheroErrores);

                if (File.Exists(pathBatFile))
                    File.Delete(pathBatFile);

                StringBuilder sbLinea = new StringBuilder();

                string numerada = paramDTO.alralia_ficheros_daconex + @"\" + nombreFichero + "_numerada.txt";

                // Writes <nombreFichero>.asc into alralia_ficheros_daconex. FilePath gives the
                // full path, which the Daconex form passes with /F and which is read back below.
                fileGenerator.GenerateFile(paramDTO.alralia_ficheros_daconex, nombreFichero, "asc", false, null);
                nombreFicheroLote = fileGenerator.FilePath;

                //Construimos fichero bat
                string strSoloComprobacion = "";
                string strGenerarAsientos = "";
                string strGenerarPedidoCompras = "";

                // Yes/no words placed in the Java and dawin32 parameter lists. For example,
                // No_generar_asientos true gives "No", and OrdenFacCompraAutomatico false gives
                // "No".
                if (No_generar_asientos)
                {
                    strGenerarAsientos = "No";
                }
                else
                {
                    strGenerarAsientos = "Si";
                }

                if (OrdenFacCompraAutomatico)
                    strGenerarPedidoCompras = "Si";
                else
                    strGenerarPedidoCompras = "No";

                // There are three command forms, chosen by Alralia64 and then Alralia32_dawin. All
                // three share the same start: go to the root, switch to the drive, create
                // espera.txt and change to alralia_ruta_daconex. All three end by deleting
                // espera.txt.
                if (paramDTO.Alralia64.ToBool())
                {

                    auxarray.Add("CD\\");
                    // The first two characters of alralia_ruta_daconex form the drive line:
                    // "D:\Prog" gives "D:". A CD in a batch file does not change the current
                    // drive, so the drive comes first.
                    sbLinea.Append(Funciones.Left(paramDTO.alralia_ruta_daconex, 2));
                    auxarray.Add(sbLinea.ToString());
                    sbLinea.Clear();
                    auxarray.Add("echo.> " + pathEspera);
                    auxarray.Add("CD " + paramDTO.alralia_ruta_daconex);
                    if (insertaPauses) auxarray.Add("pause");

                    // The Java form writes the mode with \b between the words, where the dawin32
                    // form uses spaces inside quotes.
                    if (ComprobacionTrueRealFalse)
                    {
                        strSoloComprobacion = @"Sólo\bcomprobación";
                    }
                    else
                    {
                        strSoloComprobacion = @"Procesar\bsi\bno\bhay\bincidencias";
                    }

                    // Java launcher line. After /F322840: come, comma-separated: the files folder,
                    // the .asc name, the entries word, Si, the purchase-order word and the mode,
                    // then \F2; with the incidences and return paths. For FV this reads
                    // "...,FV.asc,Si,Si,No,Procesar\bsi\bno\bhay\bincidencias,\F2;<dir>\IncFV.txt,<dir>\listFV.txt".
                    // Of the three forms, only this one names the return file.
                    sbLinea.Append(@"java -jar ""./lanzador.jar"" --conexion """ + paramDTO.Alralia_nombre_conexion + "\" --parametros \"/U" + paramDTO.Alralia_usuario +
                        ":" + paramDTO.Alralia_contraseña + " /E" + alralia_codigo_empresa + @" /F322840:" + paramDTO.alralia_ficheros_daconex + "," +
                         nombreFichero + ".asc," +
                         strGenerarAsientos + @",Si," + strGenerarPedidoCompras + "," + strSoloComprobacion +
                         ",\\F2;" + pathFicheroErrores + "," +
                        pathFicheroRetorno + "\"");

                    auxarray.Add(sbLinea.ToString());

                    if (insertaPauses) auxarray.Add("pause");
                    //borrar espera
                    auxarray.Add("del " + pathEspera);

                    if (insertaPauses) auxarray.Add("pause");
                }
                else
                {
                    auxarray.Add("CD\\");
                    sbLinea.Append(Funciones.Left(paramDTO.alralia_ruta_daconex, 2));
                    auxarray.Add(sbLinea.ToString());
                    sbLinea.Clear();
                    auxarray.Add("echo.> " + pathEspera);
                    auxarray.Add("CD " + paramDTO.alralia_ruta_daconex);
                    if (insertaPauses) auxarray.Add("pause");
                    // Alralia32_dawin picks dawin32.exe; otherwise Daconex.exe is used, with
                    // switch flags in place of the comma list.
                    if (paramDTO.Alralia32_dawin.ToBool())
                    {//alralia original
                        if (ComprobacionTrueRealFalse)
                        {
                            strSoloComprobacion = "Sólo comprobación";
                        }
                        else
                        {
                            strSoloComprobacion = "Procesar si no hay incidencias";
                        }

                        sbLinea.Append(@"dawin32.exe");
                        sbLinea.Append(@" /R" + paramDTO.alralia_ruta_bbdd);
                        sbLinea.Append(" /U" + paramDTO.Alralia_usuario + ":" + paramDTO.Alralia_contraseña);
                        sbLinea.Append(" /E" + alralia_codigo_empresa);
                        // The dawin32 form passes the .asc by name within the files folder and
                        // names only the incidences file.
                        sbLinea.Append(@" /F322840:" + paramDTO.alralia_ficheros_daconex + "," + nombreFichero + ".asc," + strGenerarAsientos + @",Si," + strGenerarPedidoCompras + ",\"" + strSoloComprobacion + "\",\\F2;" + pathFicheroErrores);
                        auxarray.Add(sbLinea.ToString());
                    }
                    else
                    {//alralia nueva version
                        // Daconex form: /F is the full .asc path and /O the incidences file. /T1
                        // is added when no entries are wanted, /A when automatic purchase
                        // numbering is off, and /C for a check-only run. A real FV run gives
                        // "Daconex.exe /R<bbdd> /E<code> /F<path> /O<incidences> /A".
                        sbLinea.Append(@"Daconex.exe");
                        sbLinea.Append(@" /R" + paramDTO.alralia_ruta_bbdd);
                        sbLinea.Append(" /E" + alralia_codigo_empresa);
                        sbLinea.Append(@" /F" + nombreFicheroLote);
                        sbLinea.Append(" /O" + pathFicheroErrores);
                        if (No_generar_asientos)
                        {
                            sbLinea.Append(" /T1");
                        }

                        if (!OrdenFacCompraAutomatico)
                            sbLinea.Append(" /A");

                        if (ComprobacionTrueRealFalse)
                            sbLinea.Append(" /C");

                        auxarray.Add(sbLinea.ToString());

                    }

                    if (insertaPauses) auxarray.Add("pause");
                    //borrar espera
                    auxarray.Add("del " + pathEspera);

                    if (insertaPauses) auxarray.Add("pause");
                }

                // The generated .asc is read back with the system default encoding, and the .bat
                // is written only after it, so both files describe the same batch.
                string[] linesLote = File.ReadAllLines(nombreFicheroLote, System.Text.Encoding.Default);
                File.WriteAllLines(pathBatFile, auxarray);

                Funciones.DoEvents();

                // Preview mode: nothing is run. The .bat lines go into the main payload and the
                // .asc lines into the auxiliary one.
                if (soloRetornoFichero)
                {
                    Retorno.Estado = true;
                    Retorno.Serializa(auxarray);
                    Retorno.SerializaAux(linesLote.ToList());
                }
                else
                {
                    //Abrimos el fichero bat
                    Process process = new Process();
                    process.StartInfo.WindowStyle = ProcessWindowStyle.Normal;
                    process.StartInfo.WorkingDirectory = OAS.ParametrosGenerales.alralia_ficheros_daconex;
                    process.StartInfo.FileName = nombreFichero + ".bat";
                    process.Start();
                    process.WaitForExit();
                    process.Close();
                    Thread.Sleep(1000);

                    bool existeFicheroEspera = File.Exists(pathEspera);

                    int cntEspera = 0;

                    //Comprobamos resultado y mostramos al usuario

                    if (File.Exists(pathFicheroErrores) && cntEspera < 200)
                    {
                        Thread.Sleep(1000);
                        Funciones.DoEvents();
                        errores.AddRange(File.ReadAllLines(pathFicheroErrores).ToList());
                        if (errores.Count == 0)
                        {
                            Retorno.Estado = true;

                        }
                        else
                        {
                            Retorno.Estado = false;
                            //alralia abre el txt y devuelve error, pero el txt solo es informativo en el proceso normal
                            Process.Start(pathFicheroErrores);
                        }
                    }
                    else
                    {
                        if (File.Exists(pathFicheroRetorno))
                        {
                            Retorno.Estado = true;
                        }
                        else
                        {
                            Retorno.Estado = false;
                            LiteralManager.LiteralList.AddError("Error inesperado. No hubo incidencias,pero algo no ha acabado como debía. Revise si se integró o no.");
                        }
                    }
                }

            }
            catch (Exception ex)
            {
                // Exceptions become a failed result. The message joins the outer and inner
                // messages as "outer - inner" and is also added as an error to the result's own
                // list.
                Retorno.AddException(ex);
                Retorno.Mensaje = ex.InnerException != null ? ex.Message + " - " + ex.InnerException.Message : ex.Message;
                Retorno.Estado = false;
                Retorno.LiteralList.AddError(Retorno.Mensaje);
                Retorno.Serializa(errores);
            }

            return Retorno;
        }

        #endregion

        #region Others functions

        /// <summary>
        /// A null list counts as 0 checked rows.
        /// </summary>
        private void RefrescaTotalesMarcados()
        {
            TotalMarcados = ListDocumentosIntegrar == null ? 0 : ListDocumentosIntegrar.Count(x => x.IsChecked).ToInt();
        }

        /// <summary>
        /// Loads every person from OAS.colPersonasNombre and fetches the ledger accounts from the
        /// Holded API. Only when at least one account comes back does it go through each person,
        /// showing the person as indented JSON and checking the supplier and client accounts. It
        /// then builds a ProveedoresHoldedDto with type "client" or "supplier", the person's code
        /// as CustomId, and a fixed country of "España".
        /// </summary>
        private async Task MigrarPersonasFn()
        {
            List<BelteFen.V_PersonasNombreDto> personas = OAS.colPersonasNombre.ToList();
            HoldedApi.Comunicaciones.HoldedApiService servicio = new HoldedApi.Comunicaciones.HoldedApiService();
            List<HoldedApi.Comunicaciones.CuentaContable> cuentasContables = await servicio.ObtenerCuentasContablesAsync();

            if (cuentasContables.Count > 0)
            {
                foreach (BelteFen.V_PersonasNombreDto persona in personas)
                {
                    string json = System.Text.Json.JsonSerializer.Serialize(persona, new System.Text.Json.JsonSerializerOptions { WriteIndented = true });
                    MessageBox.Show(json);

                    string ccProveedor = persona.Cuenta_contable_proveedor.ToString();
                    string ccCliente = persona.Cuenta_contable_cliente.ToString();
                    string tipo = persona.Cliente ? "client" : "supplier";
                    string customId = persona.Codigo.ToString();

                    // Each check can create an account in Holded as a side effect. They are
                    // awaited one after another, supplier account first and client account second.
                    bool proveedor = await ExisteCuentaContable(cuentasContables, ccProveedor);
                    bool cliente = await ExisteCuentaContable(cuentasContables, ccCliente);



                    ProveedoresHoldedDto nuevoContactoHolded = new ProveedoresHoldedDto()
                    {
                        Type = tipo,
                        CustomId = customId,
                        Name = persona.NombreCompleto,
                        VatNumber = persona.Identificacion,
                        TradeName = persona.NombreCompleto,
                        Email = persona.Email1,
                        Phone = persona.Telefono_particular,
                        Mobile = persona.Telefono_trabajo,
                        Address = new AddressDto()
                        {
                            Street = "",
                            City = persona.Municipio,
                            ZipCode = persona.Codigo_postal,
                            Province = "",
                            Country = "España"
                        },
                        SalesAccount = ccProveedor,
                        PurchaseAccount = ccCliente
                    };
                }
            }
        }

        /// <summary>
        /// Returns false for a blank account. It returns true on an exact match of the account
        /// number text. Otherwise it takes the first four characters and looks for any existing
        /// account that starts with them. If one is found, it creates the new account under that
        /// account's Id, using that account's name, and returns true; with no match it returns
        /// false.
        /// </summary>
        private async Task<bool> ExisteCuentaContable(List<HoldedApi.Comunicaciones.CuentaContable> cuentasContables, string cuenta)
        {
            MessageBox.Show("Entra en BuscarCuentaContable: " + cuenta);

            if (string.IsNullOrWhiteSpace(cuenta))
                return false;

            cuenta = cuenta.Trim();

            // 1. Buscar coincidencia exacta
            var matchExacta = cuentasContables
                .FirstOrDefault(c => c.Num.ToString() == cuenta);

            if (matchExacta != null)
            {
                // Ya existe → no hacemos nada
                return true;
            }

            // 2. Buscar coincidencia por prefijo de 4 dígitos
            string prefix = cuenta.Substring(0, 4);

            // Example: "43000012" is absent but "43000000" exists, so the prefix "4300" matches
            // and "43000012" is created under the account "43000000".
            var matchBase = cuentasContables
                .FirstOrDefault(c => c.Num.ToString().StartsWith(prefix));

            if (matchBase != null)
            {
                // Crear la nueva cuenta usando los datos de la coincidencia
                string nombreCuenta = matchBase.Name;
                string parentId = matchBase.Id;
                HoldedApi.Comunicaciones.HoldedApiService servicio = new HoldedApi.Comunicaciones.HoldedApiService();
                await servicio.CrearCuentaContable(cuenta, parentId, nombreCuenta);
                return true;
            }

            return false;
        }

        /// <summary>
        /// The returned task is discarded, so the command handler returns once MigrarPersonasFn
        /// reaches its first incomplete await, and the rest runs in continuations.
        /// </summary>
        private void MigrarPersonas()
        {
            MigrarPersonasFn();
        }
        #endregion

        /// <summary>
        /// Copies the current filter fields into a new DTO at each call, so the search and the
        /// integration each see the values as they stand when they run.
        /// </summary>
        public DTO_IntegracionAlraliaFiltroDTO GetDto()
        {
            var op = new DTO_IntegracionAlraliaFiltroDTO
            {
                SerietipoDoc = TipoDoc,
                FechaInicioDoc = Fecha_inicio_doc,
                FechaFinDoc = Fecha_fin_doc,
                FechaInicioIntegracion = Fecha_inicio_integracion,
                FechaFinIntegracion = Fecha_fin_integracion,
                NumAsientoInicial = NumAsientoInicial,
                Repetir = Is_repetir,
                Empresa = Fk_empresa,
            };

            return op;
        }
    }
}
