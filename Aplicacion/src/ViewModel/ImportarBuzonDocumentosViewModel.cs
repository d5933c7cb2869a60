/*
 * Imports mailbox documents from an external database, described by Conexion, into the
 * application's own store. Importar checks synchronously that the three buzon tables exist and
 * resets the counters. A BackgroundWorker then runs SyncTodo in a fixed order: document types,
 * then persons, then documents, then deletion of documents no longer in the source. Types must
 * come first because SyncTiposDocumento fills tiposDocumentoCDObtebex, which TranslateTipo reads
 * while documents are built. Progress lines go to three observable collections through the WPF
 * dispatcher, and the counters are summarised at the end. DatosConexion loads the connection
 * values from saved settings and saves each one when it changes.
 */
using GalaSoft.MvvmLight.CommandWpf;
using BelteFen;
using CalreNix;
using MilaRo.RepositoryV2;

using Aplicacion.Extensions;


using Globales;

using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Data;
using System.Data.SqlTypes;
using System.Globalization;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Input;

namespace Aplicacion.ViewModel {
    public class ImportarBuzonDocumentosViewModel : Globales.ViewModel.ViewModelBase {

        #region Declaraciones

        private string _stringError = "";
        private bool _btnImportarisEnabled = true;

        /// <summary>
        /// Type rows read from the source database by SyncTiposDocumento. TranslateTipo reads them,
        /// so they are null until a type sync has run.
        /// </summary>
        private DataSet tiposDocumentoCDObtebex;
        /// <summary>
        /// Local document types, loaded in the constructor and reloaded after SyncTiposDocumento
        /// inserts. Types are matched against them by codigo.
        /// </summary>
        private ObservableCollection<buzon_tipo_documentoDto> _tiposDocumento;
        /// <summary>
        /// Per-run counters. Importar resets them before each run, WorkSyncDocumentos and its
        /// deletion step increment them, and ShowMessageResults reports them.
        /// </summary>
        private int creados, borrados, ignorados, errores, actualizados;

        private RelayCommand _TestConnectionCommand;
        private RelayCommand _ImportarCommand;

        /// <summary>
        /// {0} is the person's code and {1} its CIF, both taken from the source row.
        /// </summary>
        private const string __WARNING_PERSONA = "Alerta! ya existe una persona con este código ({0}) pero con distinto CIF {1}. Es posible que las consultas sobre este cliente no funcionen.";

        /// <summary>
        /// Both bounds are inclusive and are filled with invariant sortable ("s") timestamps, so
        /// the text does not depend on the machine's culture.
        /// </summary>
        private const string __SELECT_LISTA_DOCUMENTOS = "SELECT * FROM buzon_documento WHERE fecha >= '{0}' AND fecha <= '{1}'";
        private const string __INSERTAR_DOCUMENT = "INSERT INTO buzon_tipo_documento ( codigo, descripcion) VALUES ( '{0}', '{1}')";
        /// <summary>
        /// Returns every source id with no date filter, so deletion compares against the whole
        /// source table and not just the imported range.
        /// </summary>
        private const string __SELECT_IDS_DOCUMENTO = "SELECT id FROM buzon_documento";
        private const string __SELECT_CONTENIDO_DOCUMENTO = "SELECT * FROM buzon_documento_contenido WHERE fk_documento = {0}";
        private const string __SELECT_TIPOS_DOCUMENTO = "SELECT * FROM buzon_tipo_documento";

        /// <summary>
        /// Selects only persons referenced by documents in the same date range as
        /// __SELECT_LISTA_DOCUMENTOS, so every document imported in a run has its person synced
        /// first.
        /// </summary>
        private const string __SELECT_PERSONAS_DOCUMENTOS = "SELECT * FROM persones WHERE Codi IN (SELECT DISTINCT Codigo_persona FROM buzon_documento WHERE fecha >= '{0}' AND fecha <= '{1}')";

        /// <summary>
        /// The check passes only when exactly three rows come back, one per required table.
        /// </summary>
        private const string __CHECK_DATABASE = "SELECT *  FROM INFORMATION_SCHEMA.TABLES  WHERE  TABLE_NAME = 'buzon_documento' OR " +
                                                                                           "TABLE_NAME = 'buzon_tipo_documento' OR " +
                                                                                           "TABLE_NAME = 'buzon_documento_contenido'";

        #endregion

        #region Properties

        private DateTime? _fechaDesde;
        public DateTime? FechaDesde {
            get { return _fechaDesde; }
            set { SetField(ref _fechaDesde, value); }
        }

        private DateTime? _fechaHasta;
        public DateTime? FechaHasta {
            get { return _fechaHasta; }
            set { SetField(ref _fechaHasta, value); }
        }

        private bool _sobreescribir;
        public bool Sobreescribir {
            get { return _sobreescribir; }
            set { SetField(ref _sobreescribir, value); }
        }

        private DatosConexion _conexion;
        public DatosConexion Conexion {
            get { return _conexion; }
            set { SetField(ref _conexion, value); }
        }

        /// <summary>
        /// The setter also raises HasErrors, because that property is derived from this text and
        /// has no change event of its own.
        /// </summary>
        public string StringError {
            get { return _stringError; }
            set {
                SetField(ref _stringError, value);
                OnPropertyChanged(nameof(HasErrors));
            }
        }

        public bool HasErrors => !String.IsNullOrEmpty(StringError);

        private bool _conexionOK;
        public bool ConexionOk {
            get { return _conexionOK; }
            set {
                SetField(ref _conexionOK, value);
            }
        }

        private bool _checkingConection;
        public bool CheckingConection {
            get { return _checkingConection; }
            set { SetField(ref _checkingConection, value); }
        }

        /// <summary>
        /// Each sync stage appends its log lines to one of these collections. Background code only
        /// changes them through Dispatcher.Invoke, so every change runs on the UI thread.
        /// </summary>
        public ObservableCollection<string> MsgSyncPersonas { get; set; }
        public ObservableCollection<string> MsgSyncTipos { get; set; }
        public ObservableCollection<string> MsgSyncDocumentos { get; set; }
        /// <summary>
        /// Each stage sets its flag to true while it runs and back to false at its end. The
        /// worker's completion handler also clears all three flags if an exception ends the run.
        /// </summary>
        private Boolean _isTiposSync;
        public Boolean IsTiposSync {
            get { return _isTiposSync; }
            set { SetField(ref _isTiposSync, value); }
        }

        private Boolean _isPersonasSync;
        public Boolean IsPersonasSync {
            get { return _isPersonasSync; }
            set { SetField(ref _isPersonasSync, value); }
        }

        private Boolean _isDocumentosSync;
        public Boolean IsDocumentosSync {
            get { return _isDocumentosSync; }
            set { SetField(ref _isDocumentosSync, value); }
        }

        /// <summary>
        /// Set to false for the whole of SyncTodo and set back to true at its end or by the error
        /// handler in Importar.
        /// </summary>
        public bool btnImportarisEnabled {
            get { return _btnImportarisEnabled; }
            set { SetField(ref _btnImportarisEnabled, value); }
        }
        #endregion

        #region Commands

        /// <summary>
        /// The command is created on first access and the same instance is returned afterwards.
        /// </summary>
        public ICommand TestConnectionCommand {
            get {
                if (_TestConnectionCommand == null) {
                    _TestConnectionCommand = new RelayCommand(TestConnection);
                }
                return _TestConnectionCommand;
            }
        }

        public ICommand ImportarCommand {
            get {
                if (_ImportarCommand == null) {
                    _ImportarCommand = new RelayCommand(Importar);
                }
                return _ImportarCommand;
            }
        }


        #endregion

        #region Constructor

        /// <summary>
        /// Creating DatosConexion restores the last saved connection values. The local document
        /// types are also read here, so TranslateTipo has a local list even before the first sync.
        /// </summary>
        public ImportarBuzonDocumentosViewModel() {
            Conexion = new DatosConexion();

            MsgSyncPersonas = new ObservableCollection<string>();
            MsgSyncDocumentos = new ObservableCollection<string>();
            MsgSyncTipos = new ObservableCollection<string>();

            _tiposDocumento = OAS.Uow.buzon_tipo_documento.GetAll().ToObservableCollection();

            StringError = "";
            creados = borrados = ignorados = errores = actualizados = 0;
        }

        #endregion

        #region Metodos Auxiliares 

        /// <summary>
        /// Each helper builds a fresh BDConexion from the current Conexion values, so edits to the
        /// connection apply on the next call. An unset FechaDesde becomes SqlDateTime.MinValue and
        /// an unset FechaHasta becomes SqlDateTime.MaxValue, which leaves that side of the range
        /// open.
        /// </summary>
        private DataSet GetDocumentosFiltrados() {
            BDConexion bd = new BDConexion();
            bd.SetCadenaConexion(Conexion.Server, Conexion.User, Conexion.Password, Conexion.Database);

            String SQL = String.Format(__SELECT_LISTA_DOCUMENTOS,
                                       (FechaDesde ?? SqlDateTime.MinValue.Value).ToString("s", CultureInfo.InvariantCulture),
                                       (FechaHasta ?? SqlDateTime.MaxValue.Value).ToString("s", CultureInfo.InvariantCulture));

            return bd.TornaDataSetConsulta(SQL, true);
        }

        private DataSet GetTiposDocumento() {
            BDConexion bd = new BDConexion();
            bd.SetCadenaConexion(Conexion.Server, Conexion.User, Conexion.Password, Conexion.Database);

            return bd.TornaDataSetConsulta(__SELECT_TIPOS_DOCUMENTO, true);
        }

        private DataSet GetIdsDocumento() {
            BDConexion bd = new BDConexion();
            bd.SetCadenaConexion(Conexion.Server, Conexion.User, Conexion.Password, Conexion.Database);

            // The constant has no placeholders, so String.Format returns it unchanged.
            return bd.TornaDataSetConsulta(String.Format(__SELECT_IDS_DOCUMENTO), true);
        }

        /// <summary>
        /// id is the source document id, which is stored locally as id_exportacion.
        /// </summary>
        private DataSet GetDatosDocumento(int id) {
            BDConexion bd = new BDConexion();
            bd.SetCadenaConexion(Conexion.Server, Conexion.User, Conexion.Password, Conexion.Database);

            return bd.TornaDataSetConsulta(String.Format(__SELECT_CONTENIDO_DOCUMENTO, id), true);
        }

        private DataSet GetPersonasEnDocumentos() {
            BDConexion bd = new BDConexion();
            bd.SetCadenaConexion(Conexion.Server, Conexion.User, Conexion.Password, Conexion.Database);

            String SQL = String.Format(__SELECT_PERSONAS_DOCUMENTOS,
                                       (FechaDesde ?? SqlDateTime.MinValue.Value).ToString("s", CultureInfo.InvariantCulture),
                                       (FechaHasta ?? SqlDateTime.MaxValue.Value).ToString("s", CultureInfo.InvariantCulture));

            return bd.TornaDataSetConsulta(SQL, true);
        }

        /// <summary>
        /// Asynchronous check used by TestConnection. StringError is cleared and ConexionOk is set
        /// to false before the worker starts, so the result of an earlier check does not linger.
        /// CheckingConection stays true until the worker completes.
        /// </summary>
        private void CheckDatabase() {
            BDConexion bd = new BDConexion();
            bd.SetCadenaConexion(Conexion.Server, Conexion.User, Conexion.Password, Conexion.Database);

            BackgroundWorker worker = new BackgroundWorker();
            StringError = "";
            ConexionOk = false;
            CheckingConection = true;
            worker.DoWork += (sender, doWorkEventArgs) => {
                try {
                    if (bd.TornaDataSetConsulta(__CHECK_DATABASE, true).Tables[0].Rows.Count == 3) {
                        ConexionOk = true;
                    }
                    else {
                        StringError = "No se han encontrado las tablas necesarias en esta base de datos.";
                        ConexionOk = false;
                    }
                }
                catch (Exception e) {
                    StringError = e.Message;
                    ConexionOk = false;
                }
            };

            worker.RunWorkerCompleted += (sender, e) => CheckingConection = false;
            worker.RunWorkerAsync();
        }

        /// <summary>
        /// Blocking version of the same table check. Importar needs ConexionOk decided before it
        /// decides whether to start the import.
        /// </summary>
        private void CheckDatabaseSync() {
            BDConexion bd = new BDConexion();
            bd.SetCadenaConexion(Conexion.Server, Conexion.User, Conexion.Password, Conexion.Database);

            try {
                if (bd.TornaDataSetConsulta(__CHECK_DATABASE, true).Tables[0].Rows.Count == 3) {
                    ConexionOk = true;
                }
                else {
                    StringError = "No se han encontrado las tablas necesarias en esta base de datos.";
                    ConexionOk = false;
                }
            }
            catch (Exception e) {
                StringError = e.Message;
                ConexionOk = false;
            }
        }



        #endregion

        #region Acciones

        /// <summary>
        /// Runs the check first. If the tables are missing, it returns before clearing the logs or
        /// starting a worker.
        /// </summary>
        private void Importar() {
            CheckDatabaseSync();
            // The counters are reset even when the check fails, so a failed attempt reports
            // nothing from an earlier run.
            creados = borrados = ignorados = errores = actualizados = 0;
            if (!ConexionOk) return;

            MsgSyncPersonas.Clear();
            MsgSyncTipos.Clear();
            MsgSyncDocumentos.Clear();


            var worker = new BackgroundWorker();
            worker.DoWork += (object sender, DoWorkEventArgs args) => {
                SyncTodo();
            };
            // On success, nothing is left to do here, because SyncTodo already re-enabled the
            // button and ShowMessageResults already showed the summary. An exception from any
            // stage stops the rest of the run and lands here: the flags are cleared, the button is
            // re-enabled and the message is surfaced.
            worker.RunWorkerCompleted += (object sender, RunWorkerCompletedEventArgs args) => {
                if (args.Error == null) return;
                IsTiposSync = IsPersonasSync = IsDocumentosSync = false;
                btnImportarisEnabled = true;
                StringError = args.Error.Message;
                LiteralManager.LiteralList.AddError(args.Error.Message);
                MyAppCommands.ShowAllMessages(true);
            };
            worker.RunWorkerAsync();
        }

        /// <summary>
        /// The order is required: types feed TranslateTipo and persons must exist before the
        /// documents that reference them.
        /// </summary>
        private void SyncTodo() {
            btnImportarisEnabled = false;
            SyncTiposDocumento();
            SyncPersonas();
            WorkSyncDocumentos();
            btnImportarisEnabled = true;
        }

        /// <summary>
        /// For each source document in the date range, it looks for a local copy by the source id.
        /// An existing copy is counted as ignored unless Sobreescribir is set; in that case its
        /// fields and content are replaced. A document without a local copy is created together
        /// with its content. The deletion pass then runs and the summary is shown.
        /// </summary>
        private void WorkSyncDocumentos() {
            IsDocumentosSync = true;
            foreach (DataRow doc in GetDocumentosFiltrados().Tables[0].Rows) {
                // A null result is taken to mean that no local copy of this source document
                // exists.
                ObjGlobal res_doc = OAS.Servicio.ProxiOperacionesEspeciales(OperacionEspecial.GetBuzonDocumentoById, new ObjGlobal(doc["id"].ToInt()));

                if (res_doc != null) {
                    if (!Sobreescribir) {
                        Application.Current.Dispatcher.Invoke(new Action(() 
                            => MsgSyncDocumentos.Add(String.Format("Ignorado documento {0} - {1}", doc["id"].ToInt(), doc["nombre"]))));
                        ignorados++;
                    }
                    else {
                        // Maps the source type id to the local id with the same codigo. It falls
                        // back to the source id when no local type matches.
                        int tipoDoc = TranslateTipo(doc["fk_tipo_documento"].ToInt());
                        // The existing object is deserialized and only the listed fields are
                        // overwritten, so its other fields, such as its id, are kept.
                        buzon_documento documento_update = res_doc.DeSerializa<buzon_documento>();
                        documento_update.nombre = doc["nombre"].ToString();
                        documento_update.fk_persona = doc["fk_persona"].ToString();
                        // Identificacion receives the same fk_persona value as fk_persona.
                        documento_update.Identificacion = doc["fk_persona"].ToString();
                        documento_update.fk_tipo_documento = tipoDoc;
                        documento_update.extension = doc["extension"].ToString();
                        documento_update.fecha = doc["fecha"].ToDateTime();

                        ObjGlobal res = OAS.Servicio.ProxiUpdateObjetoGlobal(TipoObjeto.buzon_documento, new ObjGlobal(documento_update));

                        if (res.Estado) {
                            // The content is written only after the document record itself has
                            // been saved.
                            ObjGlobal res_guardar_contenido = guardarContenidoDocumento(doc);

                            if (res_guardar_contenido.Estado) {
                                Application.Current.Dispatcher.Invoke(new Action(() 
                                    => MsgSyncDocumentos.Add(string.Format("Actualizado documento {0} - {1}", doc["id"].ToInt(), doc["nombre"]))));
                                actualizados++;
                            }
                            else {
                                Application.Current.Dispatcher.Invoke(new Action(() 
                                    => MsgSyncDocumentos.Add(string.Format("Error creando documento {0} - {1} ({2})", doc["id"].ToInt(), doc["nombre"], res.Mensaje))));
                                errores++;
                            }
                        }
                        else {
                            Application.Current.Dispatcher.Invoke(new Action(() 
                                => MsgSyncDocumentos.Add(string.Format("Error creando documento {0} - {1} ({2})", doc["id"].ToInt(), doc["nombre"], res.Mensaje))));
                            errores++;
                        }
                    }
                }
                else {
                    // The new record carries the source id in id_exportacion, so later runs find
                    // it as an existing document.
                    buzon_documento nuevo_documento = NewBuzonDocumentoFromDataRow(doc);

                    ObjGlobal res = OAS.Servicio.ProxiUpdateObjetoGlobal(TipoObjeto.buzon_documento, new ObjGlobal(nuevo_documento));

                    if (res.Estado) {
                        ObjGlobal res_guardar_contenido = guardarContenidoDocumento(doc);

                        if (res_guardar_contenido.Estado) {
                            Application.Current.Dispatcher.Invoke(new Action(() 
                                => MsgSyncDocumentos.Add(String.Format("Creado documento {0} - {1}", doc["id"].ToInt(), doc["nombre"]))));
                            creados++;
                        }
                        else {
                            Application.Current.Dispatcher.Invoke(new Action(() 
                                => MsgSyncDocumentos.Add(String.Format("Error creando documento {0} - {1} ({2})", doc["id"].ToInt(), doc["nombre"], res.Mensaje))));
                            errores++;
                        }
                    }
                    else {
                        Application.Current.Dispatcher.Invoke(new Action(() 
                            => MsgSyncDocumentos.Add(string.Format("Error creando documento {0} - {1} ({2})", doc["id"].ToInt(), doc["nombre"], res.Mensaje))));
                        errores++;
                    }
                }
            }

            // Runs after every document in the range has been processed and uses the full list of
            // source ids.
            List<int> documentosBorrados = DeleteDocumentos();
            if (!documentosBorrados.Any()) {
                Application.Current.Dispatcher.Invoke(new Action(() 
                    => MsgSyncDocumentos.Add("No se han borrado documentos")));
            }

            // Each id returned by the service adds one log line and counts once toward borrados.
            foreach (var documentoBorrado in documentosBorrados) {
                Application.Current.Dispatcher.Invoke(new Action(() 
                    => MsgSyncDocumentos.Add(string.Format("Borrado documento {0}", documentoBorrado))));
                borrados++;
            }

            IsDocumentosSync = false;

            ShowMessageResults();
        }

        /// <summary>
        /// Only non-zero counters produce a line. For example, with creados 2, ignorados 1 and the
        /// rest 0, only the "creado" and "ignorado" lines are added. The message display itself is
        /// invoked on the UI thread.
        /// </summary>
        private void ShowMessageResults() {
            if (creados != 0) LiteralManager.LiteralList.Add(string.Format("Se han creado {0} documentos", creados));
            if (actualizados != 0) LiteralManager.LiteralList.Add(string.Format("Se han actualizado {0} documentos", actualizados));
            if (ignorados != 0) LiteralManager.LiteralList.Add(string.Format("Se han ignorado {0} documentos", ignorados));
            if (borrados != 0) LiteralManager.LiteralList.Add(string.Format("Se han borrado {0} documentos", borrados));
            if (errores != 0) LiteralManager.LiteralList.Add(string.Format("Se han producido {0} errores", errores));

            Application.Current.Dispatcher.Invoke(new Action(() => MyAppCommands.ShowAllMessages(true)));
        }



        /// <summary>
        /// Sends the full list of source ids to the DeleteDocumentosNotInList operation and returns
        /// the ids that the service reports back.
        /// </summary>
        private List<int> DeleteDocumentos() {
            var docs = GetIdsDocumento().Tables[0].Rows.Cast<DataRow>().Select(id => id["id"].ToInt()).ToList();
            return OAS.Servicio.ProxiOperacionesEspeciales(OperacionEspecial.DeleteDocumentosNotInList, new ObjGlobal(docs))
                              .DeSerializa<List<int>>();
        }

        /// <summary>
        /// Builds a new local record from a source row. id_exportacion keeps the source id, and
        /// Fecha_importacion is the local time of the import.
        /// </summary>
        private buzon_documento NewBuzonDocumentoFromDataRow(DataRow doc) {
            int tipoDoc = TranslateTipo(doc["fk_tipo_documento"].ToInt());

            return new buzon_documento() {
                nombre = doc["nombre"].ToString(),
                fk_persona = doc["fk_persona"].ToString(),
                Identificacion = doc["fk_persona"].ToString(),
                fk_tipo_documento = tipoDoc,
                extension = doc["extension"].ToString(),
                fecha = doc["fecha"].ToDateTime(),
                id_exportacion = doc["id"].ToInt(),
                Fecha_creacion = doc["Fecha_creacion"].ToDateTime(),
                Fecha_importacion = DateTime.Now
            };
        }

        /// <summary>
        /// Finds the source type row with this id, takes its codigo, and returns the id of the
        /// local type with the same codigo. For example, source id 7 with codigo "A", where local
        /// "A" has id 3, returns 3. If no local "A" exists, or no source row has id 7, it returns 7
        /// unchanged. It depends on SyncTiposDocumento having filled tiposDocumentoCDObtebex.
        /// </summary>
        private int TranslateTipo(int _tipo) {
            int toRet = _tipo;

            foreach (DataRow tipoDocumentoCDObtebex in tiposDocumentoCDObtebex.Tables[0].Rows) {
                if (_tipo == tipoDocumentoCDObtebex["id"].ToInt()) {
                    var codigo = tipoDocumentoCDObtebex["codigo"].ToString();
                    buzon_tipo_documentoDto tipoDocumentoThisDb
                        = _tiposDocumento.FirstOrDefault(x => x.codigo == codigo);

                    if (tipoDocumentoThisDb != null) {
                        toRet = tipoDocumentoThisDb.id;
                        break;
                    }
                }
            }
            return toRet;
        }

        /// <summary>
        /// Re-reads the local document to get its local id and its id_exportacion. It then loads
        /// the content from the source by id_exportacion, deletes any stored content and inserts
        /// the new one. If the delete fails, that result is returned and nothing is inserted.
        /// </summary>
        private ObjGlobal guardarContenidoDocumento(DataRow doc) {
            ObjGlobal DocInEvredor = OAS.Servicio.ProxiOperacionesEspeciales(OperacionEspecial.GetBuzonDocumentoById, new ObjGlobal(doc["id"].ToInt()));
            buzon_documento documentoEnEvredor = DocInEvredor.DeSerializa<buzon_documento>();

            DataSet contenidoDocumento = GetDatosDocumento(documentoEnEvredor.id_exportacion.ToInt());
            // Only the first content row is used, and it must hold a byte array. If the source has
            // no content row, Rows[0] throws, and that exception ends the whole run through the
            // worker's completion handler.
            buzon_documento_contenido contenido_doc = new buzon_documento_contenido() {
                fk_documento = documentoEnEvredor.id,
                contenido = (byte[])contenidoDocumento.Tables[0].Rows[0]["contenido"]
            };

            ObjGlobal borrarAnterior = OAS.Servicio.ProxiDeleteObjetoGlobal(TipoObjeto.buzon_documento_contenido, new ObjGlobal(contenido_doc));

            if (borrarAnterior.Estado) return OAS.Servicio.ProxiUpdateObjetoGlobal(TipoObjeto.buzon_documento_contenido, new ObjGlobal(contenido_doc));
            return borrarAnterior;
        }

        /// <summary>
        /// Inserts each source type whose codigo is not yet in the local list. Matching is by
        /// codigo, and the source id is not written, so local ids come from the local table.
        /// </summary>
        private void SyncTiposDocumento() {
            IsTiposSync = true;

            tiposDocumentoCDObtebex = GetTiposDocumento();
            foreach (DataRow tipo in tiposDocumentoCDObtebex.Tables[0].Rows) {
                if (_tiposDocumento.All(x => x.codigo != tipo["codigo"].ToString())) {
                    var wrk = new buzon_tipo_documento() {
                        id = tipo["id"].ToInt(),
                        codigo = tipo["codigo"].ToString(),
                        descripcion = tipo["descripcion"].ToString()
                    };

                    // The insert runs on the UI thread through the dispatcher. Single quotes are
                    // doubled so text like a'b becomes a''b inside the SQL literal. A result of 1
                    // means one row was inserted; any other value is logged as an error with that
                    // value.
                    Application.Current.Dispatcher.Invoke(new Action(() => {
                        int res = OAS.Uow.BasesDeDatos.ExecuteSql(string.Format(__INSERTAR_DOCUMENT, wrk.codigo.Replace("'", "''"), wrk.descripcion.Replace("'", "''")));
                        MsgSyncTipos.Add(res == 1 ? string.Format("Añadido tipo: {0} - {1}", wrk.codigo, wrk.descripcion) : string.Format("Error al añadir tipo: {0} - {1} ({2})", wrk.codigo, wrk.descripcion, res));
                    }));
                }
            }

            // The list is reloaded so that TranslateTipo can see the types just inserted.
            _tiposDocumento = OAS.Uow.buzon_tipo_documento.GetAll().ToObservableCollection();
            IsTiposSync = false;
        }

        /// <summary>
        /// Persons are matched against the local list, first by CIF and then by code. A CIF match
        /// is skipped silently, a code-only match is skipped with a warning, and a person with
        /// neither match is created. The local list is refreshed at the end.
        /// </summary>
        private void SyncPersonas() {
            IsPersonasSync = true;

            foreach (DataRow persona in GetPersonasEnDocumentos().Tables[0].Rows) {
                // Si existe persona según CIF no se hace nada.
                if (OAS.colPersonasNombre.Any(x => x.Identificacion == persona["CIF"].ToString())) continue;

                // Si solo existe según el código, también se notifica en la salida pero no se crea.
                if (OAS.colPersonasNombre.Any(x => x.Codigo == persona["Codi"].ToString())) {
                    Application.Current.Dispatcher.Invoke(new Action(() => MsgSyncPersonas.Add(String.Format(
                                                                        __WARNING_PERSONA,
                                                                        persona["Codi"],
                                                                        persona["CIF"]))));

                    continue;
                }

                // Si no existe ninguna persona con el código o el CIF se crea nueva. 
                Persona newPersonaToAdd = PersonaFromDataRow(persona);

                // Each save is attempted once, and its success or failure is logged with the
                // person's code and name.
                ObjGlobal res = OAS.Servicio.ProxiUpdateObjetoGlobal(TipoObjeto.Persona, new ObjGlobal(newPersonaToAdd));

                Application.Current.Dispatcher.Invoke(new Action(() => {
                    MsgSyncPersonas.Add(res.Estado ? string.Format("Añadida persona: {0} - {1}", newPersonaToAdd.Codigo, newPersonaToAdd.Nombre) : string.Format("Error al añadir persona: {0} - {1} ({2})", newPersonaToAdd.Codigo, newPersonaToAdd.Nombre, res.Mensaje));
                }));
            }

            IsPersonasSync = false;
            OAS.colPersonasNombre.Refresh();
        }

        /// <summary>
        /// Maps the source person columns onto a new Persona. The Soci, Client and Proveidor flags
        /// become booleans through ToBool.
        /// </summary>
        private CalreNix.Persona PersonaFromDataRow(DataRow persona) {
            return new Persona() {
                Codigo = persona["Codi"].ToString(),
                Identificacion = persona["CIF"].ToString(),
                Socio = persona["Soci"].ToBool(),
                Cliente = persona["Client"].ToBool(),
                Proveedor = persona["Proveidor"].ToBool(),
                Nombre = persona["Nom"].ToString(),
                Apellido1 = persona["Cognom1"].ToString(),
                Apellido2 = persona["Cognom2"].ToString(),
                Razon_social = persona["RaoSocial"].ToString()
            };
        }

        /// <summary>
        /// Uses the asynchronous check so the UI stays responsive while it runs.
        /// </summary>
        private void TestConnection() {
            CheckDatabase();
        }

        #endregion
    }

    #region Clases 
    /// <summary>
    /// Each setter saves any non-null value under a fixed settings section, keyed by the property
    /// name. The constructor reads each value back with "" as the default, and because each field
    /// starts as null, that "" also differs and is written straight back.
    /// </summary>
    public class DatosConexion : INotifyPropertyChanged {
        private string _Server;
        public string Server {
            get { return _Server; }
            set {
                SetField(ref _Server, value);
                if (_Server != null)   Funciones.SaveSetting("Agrocoop", "ImportarBuzonDocumentos", "Server", _Server);
            }
        }

        private string _User;
        public string User {
            get { return _User; }
            set {
                SetField(ref _User, value);
                if (_User != null)   Funciones.SaveSetting("Agrocoop", "ImportarBuzonDocumentos", "User", _User);
            }
        }

        private string _Password;
        public string Password {
            get { return _Password; }
            set {
                SetField(ref _Password, value);
                if (_Password != null)   Funciones.SaveSetting("Agrocoop", "ImportarBuzonDocumentos", "Password", _Password);
            }
        }

        private string _Database;
        public string Database {
            get { return _Database; }
            set { SetField(ref _Database, value);
                if (_Database  != null) Funciones.SaveSetting("Agrocoop", "ImportarBuzonDocumentos", "Database", _Database);
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged(string propertyName)
            => PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));

        /// <summary>
        /// Returns false without raising PropertyChanged when the value is equal. CallerMemberName
        /// supplies the name of the calling property.
        /// </summary>
        protected bool SetField<T>(ref T field, T value, [CallerMemberName] string propertyName = null) {
            if (EqualityComparer<T>.Default.Equals(field, value)) return false;

            field = value;
            OnPropertyChanged(propertyName);

            return true;
        }

        public DatosConexion() {
            Server   = Funciones.GetSetting("Agrocoop", "ImportarBuzonDocumentos", "Server", "");
            User     = Funciones.GetSetting("Agrocoop", "ImportarBuzonDocumentos", "User", "");
            Password = Funciones.GetSetting("Agrocoop", "ImportarBuzonDocumentos", "Password", "");
            Database = Funciones.GetSetting("Agrocoop", "ImportarBuzonDocumentos", "Database", "");
        }
    }
    #endregion
}
