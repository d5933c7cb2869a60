/*
 * Drives a WPF page that searches sales invoices due to go to SERES, lets the user tick rows, and
 * then either sends or dismisses the ticked ones. BuscarDocumentos builds the filter in GetDto,
 * loads the matching invoices into ListDocumentosGenerarYEnviar, and raises
 * ListaDocumentosChangued. GenerarYEnviar takes each ticked invoice and builds an InvoicXml from
 * it. For Connect customers it only writes a .txt file. For the rest it saves an EDI message,
 * writes the XML (and optionally an .edi file), uploads it over SFTP with the company's
 * credentials, and stamps Fecha_envio_seres. MarcarNoEnviar stamps the date and appends an
 * internal note without sending anything. Both actions remove the rows that succeed and recount
 * TotalMarcados, which also follows every tick through the collection's item-change event.
 */
using GalaSoft.MvvmLight.CommandWpf;
using Solrelor.Seres.Generadores;
using Solrelor.Seres.LogicClass;
using Aplicacion;
using Aplicacion.Extensions;
using BelteFen;
using Globales;
using Globales.Helpers;
using Globales.ViewModel;
using Aplicacion.ViewModel.Common;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Documents;
using System.Windows.Input;
using System.Windows.Controls;

namespace Aplicacion.ViewModel
{
    /// <summary>
    /// Serves as a page through IPageView, via Name and ImageMenuPath, and exposes three commands
    /// plus the filter, folder and progress properties the view binds to.
    /// </summary>
    public class GenerarDocumentoSeresViewModel : ViewModelBase, IPageView
    {
        /// <summary>
        /// Raised after every search with a null sender and null arguments, so handlers can rely on
        /// neither.
        /// </summary>
        public event EventHandler ListaDocumentosChangued;

        private const bool ConnectEnPruebas = true;

        /// <summary>
        /// Se muestra un aviso (una sola vez por búsqueda) cuando se marcan
        /// facturas de clientes Connect mientras Connect está en pruebas.
        /// </summary>
        private bool _avisoConnectMostrado;
        /// <summary>
        /// The progress value starts at 0 and Is_pendientes starts true. The item-change handler is
        /// attached here, to this collection instance only.
        /// </summary>
        public GenerarDocumentoSeresViewModel()
        {
            _PB_Value = 0;
            _Is_pendientes = true;
            _ListDocumentosGenerarYEnviar = new FullyObservableCollection<DTO_SERES_DOC>();
            ListDocumentosGenerarYEnviar.ItemPropertyChanged += CambioPropiedadEnUnItemDeLista;
        }

        /// <summary>
        /// Recounts the ticked rows on every item property change, before any early return, so
        /// TotalMarcados stays right even after the Connect warning has been shown. After that it
        /// shows the Connect warning at most once per search.
        /// </summary>
        private void CambioPropiedadEnUnItemDeLista(object sender, ItemPropertyChangedEventArgs e)
        {
            RefrescaTotalesMarcados();

            // BuscarDocumentos resets this flag, so the warning can appear once for each new
            // result list.
            if (_avisoConnectMostrado)
                return;

            if (e.PropertyName != "IsChecked")
                return;
            // Guards the index from the event arguments before it is used to read the row.
            if (e.CollectionIndex < 0 || e.CollectionIndex >= ListDocumentosGenerarYEnviar.Count)
                return;

            DTO_SERES_DOC dtoDoc = ListDocumentosGenerarYEnviar[e.CollectionIndex];
            if (!dtoDoc.IsChecked)
                return;
            if (dtoDoc.Formato_envio_seres != 2) // 2 = Connect
                return;

            // The flag is set before the modal box opens, so ticking more Connect rows in the same
            // list shows nothing further.
            _avisoConnectMostrado = true;
            MessageBox.Show("El formato Connect está en pruebas: de las facturas de clientes en Connect solo se generará el fichero en la carpeta elegida. No se registrará el mensaje, no se marcará la factura como enviada y no se enviará nada a SERES.", "Connect en pruebas", MessageBoxButton.OK, MessageBoxImage.Asterisk);
        }

        /// <summary>
        /// Each command is created on first read and cached in its field, so the view always binds
        /// to the same RelayCommand instance.
        /// </summary>
        RelayCommand _BuscarDocumentosCommand;
        public ICommand BuscarDocumentosCommand
        {
            get { return _BuscarDocumentosCommand ?? (_BuscarDocumentosCommand = new RelayCommand(this.BuscarDocumentos)); }
        }
        RelayCommand _GenerarYEnviarCommand;
        public ICommand GenerarYEnviarCommand
        {
            get { return _GenerarYEnviarCommand ?? (_GenerarYEnviarCommand = new RelayCommand(this.GenerarYEnviar)); }
        }
        RelayCommand _MarcarNoEnviarCommand;
        public ICommand MarcarNoEnviarCommand
        {
            get { return _MarcarNoEnviarCommand ?? (_MarcarNoEnviarCommand = new RelayCommand(this.MarcarNoEnviar)); }
        }
        public string Name
        {
            get
            {
                return "Integración contable";
            }
        }
        public string ImageMenuPath
        {
            get
            {
                return "/NordeLin;component/RecursosMenu/alralia.png";
            }
        }

        /// <summary>
        /// Number of ticked rows, recomputed by RefrescaTotalesMarcados and reset to 0 when the
        /// company changes.
        /// </summary>
        private int? _TotalMarcados;
        public int? TotalMarcados
        {
            get
            {
                return _TotalMarcados;
            }
            set
            {
                _TotalMarcados = value;
                OnPropertyChanged("TotalMarcados");
            }
        }

        /// <summary>
        /// Upper bound of the progress bar. No shown code sets it, while PB_Value starts at 0 in
        /// the constructor.
        /// </summary>
        private decimal? _PB_Maximum;
        public decimal? PB_Maximum
        {
            get
            {
                return this._PB_Maximum;
            }
            set
            {
                this._PB_Maximum = value;
                OnPropertyChanged("PB_Maximum");
            }
        }
        private decimal? _PB_Value;
        public decimal? PB_Value
        {
            get
            {
                return this._PB_Value;
            }
            set
            {
                this._PB_Value = value;
                OnPropertyChanged("PB_Value");
            }
        }
        private bool _ValidarEnabled;
        public bool ValidarEnabled
        {
            get { return _ValidarEnabled; }
            set
            {
                _ValidarEnabled = value;
                OnPropertyChanged("ValidarEnabled");
            }
        }
        private bool _IntegrarEnabled;
        public bool IntegrarEnabled
        {
            get { return _IntegrarEnabled; }
            set
            {
                _IntegrarEnabled = value;
                OnPropertyChanged("IntegrarEnabled");
            }
        }
        private string _TextoEstado;
        public string TextoEstado
        {
            get { return _TextoEstado; }
            set
            {
                _TextoEstado = value;
                OnPropertyChanged("TextoEstado");
            }
        }
        private bool _FacturasConBonificacionGasoil;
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
        /// Read from the saved settings on the first get while the field is empty, and written back
        /// on every set. If the stored value is empty, each read asks the settings again.
        /// </summary>
        private string _rutaRetornoFicheros;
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
        private DateTime? _Fecha_integracion_actualizar;
        public DateTime? Fecha_integracion_actualizar
        {
            get { return _Fecha_integracion_actualizar; }
            set
            {
                _Fecha_integracion_actualizar = value;
                OnPropertyChanged("Fecha_integracion_actualizar");
            }
        }
        private DateTime? _Fecha_inicio_doc;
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
        /// Setting the document type discards the current results, so no action can run on rows
        /// found for a different type.
        /// </summary>
        private string _TipoDoc;
        public string TipoDoc
        {
            get { return _TipoDoc; }
            set
            {
                _TipoDoc = value;
                OnPropertyChanged("TipoDoc");
                this.ListDocumentosGenerarYEnviar.Clear();
            }
        }
        private DateTime? _Fecha_fin_doc;
        public DateTime? Fecha_fin_doc
        {
            get { return _Fecha_fin_doc; }
            set
            {
                _Fecha_fin_doc = value;
                OnPropertyChanged("Fecha_fin_doc");
            }
        }
        private DateTime? _Fecha_inicio_envio_seres;
        public DateTime? Fecha_inicio_envio_seres
        {
            get { return _Fecha_inicio_envio_seres; }
            set
            {
                _Fecha_inicio_envio_seres = value;
                OnPropertyChanged("Fecha_inicio_envio_seres");
            }
        }
        private DateTime? _Fecha_fin_envio_seres;
        public DateTime? Fecha_fin_envio_seres
        {
            get { return _Fecha_fin_envio_seres; }
            set
            {
                _Fecha_fin_envio_seres = value;
                OnPropertyChanged("Fecha_fin_envio_seres");
            }
        }
        private bool _Is_pendientes;
        public bool Is_pendientes
        {
            get { return _Is_pendientes; }
            set
            {
                _Is_pendientes = value;
                OnPropertyChanged("Is_pendientes");
            }
        }
        private int? _NumAsientoInicial;
        public int? NumAsientoInicial
        {
            get { return _NumAsientoInicial; }
            set
            {
                _NumAsientoInicial = value;
                OnPropertyChanged("NumAsientoInicial");
            }
        }

        private bool _Is_repetir;
        public bool Is_repetir
        {
            get
            {
                return _Is_repetir;
            }
            set
            {
                _Is_repetir = value;
                OnPropertyChanged("Is_repetir");
            }
        }

        /// <summary>
        /// The list and the ticked count are cleared only when the company really changes. This
        /// matters because GenerarYEnviar reads the SFTP data from the current Fk_empresa, so the
        /// rows must belong to that company.
        /// </summary>
        private int? _Fk_empresa;
        public int? Fk_empresa
        {
            get
            {
                return _Fk_empresa;
            }
            set
            {
                if (_Fk_empresa != value)
                {
                    ListDocumentosGenerarYEnviar.Clear();
                    TotalMarcados = 0;
                }
                _Fk_empresa = value;
                OnPropertyChanged("Fk_empresa");
            }
        }


        /// <summary>
        /// When true, GenerarYEnviar also writes an EDIFACT .edi file next to each XML. A failure
        /// there is reported but does not stop the upload.
        /// </summary>
        private bool _GenerarEDIDirecto;
        public bool GenerarEDIDirecto
        {
            get
            {
                return _GenerarEDIDirecto;
            }
            set
            {
                _GenerarEDIDirecto = value;
                OnPropertyChanged("GenerarEDIDirecto");
            }
        }

        /// <summary>
        /// Always Collapsed, so anything bound to it stays hidden.
        /// </summary>
        public Visibility VisibilidadDebug
        {
            get
            {
                return Visibility.Collapsed;
            }
        }

        /// <summary>
        /// Output folder for the generated files. It is loaded from the settings on the first read
        /// while empty, and each set saves it, with null stored as "". GenerarYEnviar refuses to
        /// run if the folder is empty or does not exist.
        /// </summary>
        private string _rutaGuardarFicheros;
        public string RutaGuardarFicheros
        {

            get
            {
                if (string.IsNullOrEmpty(_rutaGuardarFicheros))
                {
                    _rutaGuardarFicheros = Funciones.GetSetting("Solrelor", "SeresEDI", "RutaGuardarFicheros", "");
                }
                return _rutaGuardarFicheros;
            }
            set
            {
                _rutaGuardarFicheros = value;
                OnPropertyChanged("RutaGuardarFicheros");
                Funciones.SaveSetting("Solrelor", "SeresEDI", "RutaGuardarFicheros", _rutaGuardarFicheros ?? "");
            }
        }


        /// <summary>
        /// Besides its own name, the setter also raises ListaLineas and ListaIvas for the bindings
        /// that depend on the list.
        /// </summary>
        FullyObservableCollection<DTO_SERES_DOC> _ListDocumentosGenerarYEnviar;
        public FullyObservableCollection<DTO_SERES_DOC> ListDocumentosGenerarYEnviar
        {
            get
            {

                return _ListDocumentosGenerarYEnviar;
            }
            set
            {
                _ListDocumentosGenerarYEnviar = value;
                OnPropertyChanged("ListDocumentosGenerarYEnviar");
                OnPropertyChanged("ListaLineas");
                OnPropertyChanged("ListaIvas");
            }
        }


        /// <summary>
        /// Clears all four date filters, for both document dates and SERES send dates.
        /// </summary>
        void SetDatesToNull()
        {
            Fecha_inicio_envio_seres = null;
            Fecha_inicio_doc = null;
            Fecha_fin_envio_seres = null;
            Fecha_fin_doc = null;
        }

        /// <summary>
        /// Requires a document type and a company, and shows a message for whichever is missing. It
        /// then reloads the list from the special operations query. Any exception is added to the
        /// shared message list and shown, not rethrown.
        /// </summary>
        void BuscarDocumentos()
        {
            try
            {
                if (TipoDoc.IsNullOrEmptyOrWhiteSpace())
                {
                    MessageBox.Show("Indique un tipo de documento a buscar");
                    return;
                }
                if (!Fk_empresa.HasValue)
                {
                    MessageBox.Show("Indique una empresa a buscar");
                    return;
                }

                // The list is emptied before the query, so a search that fails or finds nothing
                // leaves an empty grid instead of the previous results.
                this.ListDocumentosGenerarYEnviar.Clear();
                _avisoConnectMostrado = false;
                // The filter is built at call time from the current properties, so it uses
                // whatever the user has entered just now.
                DTO_EdiSeresFiltroDTO dto = GetDto();

                List<DTO_SERES_DOC> temp = OAS.Uow.OperacionesEspeciales.GET_DOCUMENTOS_A_ENVIAR_EDI_SERES(dto);
                // A null result and an empty result are treated the same: nothing is added and the
                // "no invoices" message is shown.
                if (temp != null && temp.Any())
                {
                    this.ListDocumentosGenerarYEnviar.AddRange(temp);
                }
                else
                {
                    MessageBox.Show("No hay ninguna factura con los filtros seleccionados.");
                }
                // Raised explicitly as well, so bindings refresh even when AddRange added nothing.
                OnPropertyChanged("ListDocumentosGenerarYEnviar");
                ListaDocumentosChangued?.Invoke(null, null);
            }
            catch (Exception ex)
            {
                LiteralManager.LiteralList.Add(ex.Message);
                MyAppCommands.ShowAllMessages();
            }
        }

        /// <summary>
        /// Works on the ticked rows one by one. Each invoice's errors go into errores and its
        /// successes into infoMensajes, so one bad invoice does not stop the rest. A message box at
        /// the end reports the outcome. Only invoices that are uploaded count as served and leave
        /// the list.
        /// </summary>
        void GenerarYEnviar()
        {
            int numServidosOK = 0;
            // The ticked rows are copied into a list first, because successful rows are removed
            // from ListDocumentosGenerarYEnviar inside the loop.
            List<DTO_SERES_DOC> documentosGenerarEnviar = ListDocumentosGenerarYEnviar.Where(x => x.IsChecked).ToList();
            if (documentosGenerarEnviar.Count == 0)
            {
                MessageBox.Show("No hay documentos seleccionados para generar ficheros y enviar a SERES");
                return;
            }
            if (string.IsNullOrEmpty(RutaGuardarFicheros))
            {
                MessageBox.Show("Debe indicar una ubicación para generar los ficheros.", "Ubicación requerida", MessageBoxButton.OK, MessageBoxImage.Warning);
                return;
            }
            // The folder is checked once, up front. A folder that disappears later shows up as a
            // per-invoice exception.
            if (!Directory.Exists(RutaGuardarFicheros))
            {
                MessageBox.Show("La carpeta indicada no existe: " + RutaGuardarFicheros, "Carpeta no válida", MessageBoxButton.OK, MessageBoxImage.Warning);
                return;
            }

            //Obtenemos los datos de conexión a SERES
            EmpresasDto dtoEmpresa = OAS.colEmpresas.FirstOrDefault(x => x.Codigo == Fk_empresa);
            // Host, user and password must all be non-blank. The port is not checked here and is
            // converted with ToInt when the SFTP client is built.
            if (dtoEmpresa.Seres_ftp_host.IsNullOrEmptyOrWhiteSpace() || dtoEmpresa.Seres_ftp_usuario.IsNullOrEmptyOrWhiteSpace() || dtoEmpresa.Seres_ftp_password.IsNullOrEmptyOrWhiteSpace())
            {
                LiteralManager.LiteralList.AddError("Debe indicar los datos de conexión al FTP de SERES en la empresa.");
                MyAppCommands.ShowAllMessages();
                return;
            }
            else if (dtoEmpresa.Punto_operacional.IsNullOrEmptyOrWhiteSpace())
            {
                LiteralManager.LiteralList.AddError("Debe indicar el Punto Operacional de la empresa para el envío a SERES.");
                MyAppCommands.ShowAllMessages();
                return;
            }

            List<string> errores = new List<string>();
            List<string> infoMensajes = new List<string>();

            GeneradorFacturaEDI generador = new GeneradorFacturaEDI();
            // A single timestamp is taken for the whole batch, so every file gets the same
            // yyyyMMdd prefix and every invoice gets the same Fecha_envio_seres.
            DateTime fechaGeneracion = DateTime.Now;

            //Generacion de ficheros y envio de los documentos seleccionados
            foreach (DTO_SERES_DOC dtoDoc in documentosGenerarEnviar)
            {
                try
                {
                    //Obtener el documento en dto
                    ApiResp resp = OAS.Uow.Docs.GetDoc(BelteFen.TipoDoc.Facturas_venta, dtoDoc.Serie, dtoDoc.Numero.ToLong());
                    // A response counts as failed if it has its Error flag set or its JSON is
                    // empty. The server's messages are joined with " | ", or a fixed text is used
                    // when there are none.
                    if (resp.Error || string.IsNullOrEmpty(resp.JsonObject))
                    {
                        string msgError = resp.LiteralList != null && resp.LiteralList.Any()
                            ? string.Join(" | ", resp.LiteralList.Select(l => l.LiteralMessage))
                            : "no se pudo obtener el documento del REST";
                        errores.Add(string.Format("Error al obtener la factura {0}-{1}: {2}", dtoDoc.Serie, dtoDoc.Numero, msgError));
                        continue;
                    }
                    // Deserialized with System.Text.Json's default options, so property names must
                    // match DocDto's exactly, case included.
                    DocDto doc = System.Text.Json.JsonSerializer.Deserialize<DocDto>(resp.JsonObject);

                    //Se genera la factura
                    Solrelor.Seres.LogicClass.InvoicXml factura = generador.CrearFacturaDesdeDtos(doc);
                    // A null invoice means generation failed. Each error in generador.ListErrores
                    // becomes its own line, and a generic line is used when that list is empty.
                    if (factura == null)
                    {
                        var errGeneracion = generador.ListErrores;
                        if (errGeneracion != null && errGeneracion.Any())
                        {
                            errores.AddRange(errGeneracion.Select(x => string.Format("Error al generar el fichero de la factura {0} - {1}: {2}", dtoDoc.Serie, dtoDoc.Numero, x)));
                        }
                        else
                        {
                            errores.Add(string.Format("Error al generar el fichero de la factura {0} - {1}: Error desconocido.", dtoDoc.Serie, dtoDoc.Numero));
                        }
                        continue;
                    }

                    // Connect customers are the ones with send format 2, the same value the tick
                    // warning checks.
                    bool esConnect = dtoDoc.Formato_envio_seres == 2;
                    Mensajes_ediDto dtoMensaje = new Mensajes_ediDto();
                    // The message Id is created before the Connect branch, because the Connect
                    // generator receives it as a hyphen-free 32-character hex string ("N" format).
                    dtoMensaje.Id = Guid.NewGuid();
                    string contenidoConnect = null;
                    //Si es Connect se genera el fichero con el generador propio y no se envía por FTP
                    //a SERES (no se registra el mensaje en la cola de envío ni se marca la factura como enviada)
                    if (esConnect)
                    {
                        // In this branch the invoice only gets a local .txt file. No message is
                        // saved, nothing is uploaded, no date is stamped, and the row stays ticked
                        // in the list.
                        GeneradorFacturaConnect generadorConnect = new GeneradorFacturaConnect();
                        contenidoConnect = generadorConnect.Generar(factura, dtoMensaje.Id.ToString("N"));
                        if (contenidoConnect == null)
                        {
                            errores.AddRange(generadorConnect.ListErrores.Select(x => string.Format("La factura {0} - {1} no se genera en Connect: {2}", dtoDoc.Serie, dtoDoc.Numero, x)));
                            continue;
                        }

                        // Trimming trailing backslashes and adding one gives exactly one
                        // separator. For example, a folder "C:\Out\", series "A" and number 57
                        // give "C:\Out\yyyyMMdd_A_57.txt".
                        string rutaConnect = RutaGuardarFicheros.TrimEnd('\\') + "\\" + fechaGeneracion.ToString("yyyyMMdd") + "_" + dtoDoc.Serie + "_" + dtoDoc.Numero.ToString() + ".txt";
                        File.WriteAllText(rutaConnect, contenidoConnect, GeneradorFacturaConnect.Codificacion);
                        infoMensajes.Add(string.Format("Factura {0}-{1}: fichero Connect generado en {2} (Connect en pruebas: no se registra ni se envía a SERES)", dtoDoc.Serie, dtoDoc.Numero, rutaConnect));
                        continue;
                    }

                    // The message starts in state 0, with the document type code "FV" and the
                    // invoice's series, number and date. This ties it back to the invoice.
                    dtoMensaje.Tipo = (byte)(esConnect ? 2 : 1);
                    dtoMensaje.Estado = 0;
                    dtoMensaje.Fecha = fechaGeneracion;
                    dtoMensaje.SerieTipoDoc = "FV";
                    dtoMensaje.Serie_doc = dtoDoc.Serie;
                    dtoMensaje.Numero_doc = dtoDoc.Numero.ToLong();
                    dtoMensaje.Fecha_doc = dtoDoc.Fecha_hora;
                    //Se guarda el contenido EDI generado en el campo del mensaje
                    dtoMensaje.Mensaje = esConnect ? contenidoConnect : XmlHelper.SerializarAString(factura);
                    // The message is saved before the file is written and uploaded, and a later
                    // failure for the same invoice does not undo the save.
                    ApiResp erMsg = OAS.Uow.MensajesEdi.Save(dtoMensaje);
                    // If the message cannot be saved, the file is neither written nor uploaded for
                    // this invoice.
                    if (erMsg.Error)
                    {
                        string err = erMsg.LiteralList != null && erMsg.LiteralList.Any()
                            ? string.Join(" | ", erMsg.LiteralList.Select(l => l.LiteralMessage))
                            : "error desconocido";
                        errores.Add(string.Format("Error al guardar el mensaje EDI de la factura {0} - {1}: {2}", dtoDoc.Serie, dtoDoc.Numero, err));
                        continue;
                    }

                    //Generación del fichero
                    string nombreFichero = fechaGeneracion.ToString("yyyyMMdd") + "_" + dtoDoc.Serie + "_" + dtoDoc.Numero.ToString();
                    string nombreFicheroConExtension = nombreFichero + (esConnect ? ".txt" : ".xml");
                    string rutaNuevoFichero = RutaGuardarFicheros.TrimEnd('\\') + "\\";
                    string pathArchivo = rutaNuevoFichero + nombreFicheroConExtension;
                    if (esConnect)
                        File.WriteAllText(pathArchivo, contenidoConnect, GeneradorFacturaConnect.Codificacion);
                    else
                        XmlHelper.GuardarEnDisco(factura, pathArchivo);

                    //Generación del fichero EDI (EDIFACT) directo - OPCIONAL, mediante checkbox
                    if (GenerarEDIDirecto)
                    {
                        try
                        {
                            Solrelor.Seres.Generadores.GeneradorFacturaEDIFACT generadorEDI = new Solrelor.Seres.Generadores.GeneradorFacturaEDIFACT();
                            string contenidoEDI = generadorEDI.Generar(factura, null);
                            string pathEDI = rutaNuevoFichero + nombreFichero + ".edi";
                            File.WriteAllText(pathEDI, contenidoEDI, Encoding.GetEncoding("iso-8859-1"));
                            infoMensajes.Add("Fichero EDI generado: " + pathEDI);
                        }
                        catch (Exception exEDI)
                        {
                            errores.Add(string.Format("Error al generar EDI de la factura {0} - {1}: {2}", dtoDoc.Serie, dtoDoc.Numero, exEDI.Message));
                        }
                    }

                    // The upload only runs if the file is found on disk. Otherwise nothing is sent
                    // and no error is added for this invoice.
                    if (File.Exists(pathArchivo))
                    {
                        //Enviamos el fichero a SERES
                        SFTPSenderReceiver sftp = new SFTPSenderReceiver(dtoEmpresa.Seres_ftp_host, dtoEmpresa.Seres_ftp_usuario, dtoEmpresa.Seres_ftp_password, dtoEmpresa.Seres_ftp_port.ToInt());
                        string carpetaSftp = esConnect ? CarpetaSftpConnect : CarpetaSftpXml;
                        // A false Estado means the upload failed. The returned Mensaje goes into
                        // the error list, and the row stays in the grid for another try.
                        ClsEstado<object> resultado = sftp.UploadFile(rutaNuevoFichero + nombreFicheroConExtension, carpetaSftp);
                        if (!resultado.Estado) //Si da error al subir el fichero
                        {
                            errores.Add("Error al cargar la factura " + dtoDoc.Serie + "-" + dtoDoc.Numero.ToString() + ": " + resultado.Mensaje);
                        }
                        else
                        {
                            infoMensajes.Add("Factura " + dtoDoc.Serie + "-" + dtoDoc.Numero.ToString() + " generada y subida correctamente a SERES");
                            //Actualizamos el campo de fecha_enviado_seres de la factura
                            OAS.Uow.BasesDeDatos.ExecuteSql(string.Format("UPDATE Facturas_venta SET Fecha_envio_seres={0} WHERE SERIE='{1}' AND NUMERO={2}", Funciones.DTSqlServer(fechaGeneracion), (dtoDoc.Serie ?? "").Replace("'", "''"), dtoDoc.Numero.ToLong()));
                            numServidosOK++;
                            // Removing the row is safe here because the loop runs over the copy
                            // taken at the start, not over the bound collection.
                            ListDocumentosGenerarYEnviar.Remove(dtoDoc);
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Any exception for one invoice (deserialization, file writing, upload or SQL)
                    // becomes one error line, and the loop moves on to the next invoice.
                    errores.Add(string.Format("Error al generar y enviar el documento {0} - {1}: {2}", dtoDoc.Serie, dtoDoc.Numero, ex.Message));
                }
            }

            // Recounted once after the loop, since successful rows were removed while it ran.
            RefrescaTotalesMarcados();

            //Si ha habido al menos un doc ok y errores en alguno, mensaje de aviso con el número de facturas subidas.
            if (errores.Any())
            {
                if (numServidosOK > 0)
                {
                    MessageBox.Show(string.Format("{0} facturas se generaron y enviaron correctamente, pero ha habido errores en otras facturas. A continuación se mostrarán los errores.", numServidosOK), "Aviso", MessageBoxButton.OK, MessageBoxImage.Warning);
                }
                LiteralManager.LiteralList.AddErrorsList(errores);
                MyAppCommands.ShowAllMessages();
                return;
            }

            //Si no, se informa de las facturas procesadas
            LiteralManager.LiteralList.Add("Proceso de generación y envío a SERES finalizado correctamente.A continuación lista de facturas generadas y enviadas:");
            LiteralManager.LiteralList.AddInfomrationList(infoMensajes);
            MyAppCommands.ShowAllMessages();
        }

        /// <summary>
        /// Counts the ticked rows and gives 0 when the list is null.
        /// </summary>
        private void RefrescaTotalesMarcados()
        {
            TotalMarcados = ListDocumentosGenerarYEnviar == null ? 0 : ListDocumentosGenerarYEnviar.Count(x => x.IsChecked).ToInt();
        }

        /// <summary>
        /// Maps the search filters, the repeat flag and the company onto the DTO sent to the
        /// document query.
        /// </summary>
        public DTO_EdiSeresFiltroDTO GetDto()
        {
            return new DTO_EdiSeresFiltroDTO()
            {
                SerietipoDoc = TipoDoc,
                FechaInicioDoc = Fecha_inicio_doc,
                FechaFinDoc = Fecha_fin_doc,
                FechaInicioEnvioSeres = Fecha_inicio_envio_seres,
                FechaFinEnvioSeres = Fecha_fin_envio_seres,
                Repetir = Is_repetir,
                Empresa = Fk_empresa
            };
        }

        /// <summary>
        /// Marks the ticked invoices so they are not sent: each gets the current time as its SERES
        /// send date and a note appended to Notas_internas. The user must confirm the count first.
        /// Each invoice is handled alone, so one failure does not stop the rest.
        /// </summary>
        void MarcarNoEnviar()
        {
            try
            {
                List<DTO_SERES_DOC> marcados = ListDocumentosGenerarYEnviar.Where(x => x.IsChecked).ToList();
                if (marcados.Count == 0)
                {
                    MessageBox.Show("No hay documentos seleccionados.");
                    return;
                }

                MessageBoxResult confirm = MessageBox.Show(
                    string.Format("Se van a marcar {0} documento(s) como 'no enviar a SERES'.\n\nSe les asignará fecha de envío SERES (actual) y se anotará en Notas internas.\n\n¿Desea continuar?", marcados.Count),
                    "Confirmar", MessageBoxButton.YesNo, MessageBoxImage.Question);
                // Any answer other than Yes, including closing the box, leaves everything
                // unchanged.
                if (confirm != MessageBoxResult.Yes)
                    return;

                // One timestamp is used for every invoice, so all of them get the same send date
                // and the same date inside the note.
                DateTime ahora = DateTime.Now;
                int procesados = 0;
                List<string> errores = new List<string>();

                foreach (DTO_SERES_DOC dto in marcados)
                {
                    try
                    {
                        // The note records the user id and the date as dd/MM/yyyy. Its single
                        // quotes are doubled before it goes into the SQL literal.
                        string notaNoEnviar = "[SERES no enviar - Usuario: " + OAS.Usuari.Id_usuario + " - Fecha: " + ahora.ToString("dd/MM/yyyy") + "] ";
                        // ISNULL turns empty notes into '', so the note is appended to existing
                        // text or stands alone, and earlier notes are kept.
                        OAS.Uow.BasesDeDatos.ExecuteSql(
                            "UPDATE Facturas_venta SET Fecha_envio_seres=" + Funciones.DTSqlServer(ahora) +
                            ", Notas_internas = ISNULL(Notas_internas,'') + '" + notaNoEnviar.Replace("'", "''") + "' " +
                            string.Format("WHERE Serie='{0}' AND Numero={1}", (dto.Serie ?? "").Replace("'", "''"), dto.Numero.ToLong()));
                        // The row is removed only after the update succeeds, so failed invoices
                        // stay ticked in the grid.
                        ListDocumentosGenerarYEnviar.Remove(dto);
                        procesados++;
                    }
                    catch (Exception exDoc)
                    {
                        errores.Add(string.Format("Error en factura {0}-{1}: {2}", dto.Serie, dto.Numero, exDoc.Message));
                    }
                }

                RefrescaTotalesMarcados();

                // With errors, a warning gives both counts, for example "3 marked, 1 with errors",
                // and then the detailed list is shown.
                if (errores.Any())
                {
                    MessageBox.Show(string.Format("{0} documento(s) marcados correctamente, pero hubo errores en {1} documento(s).", procesados, errores.Count), "Aviso", MessageBoxButton.OK, MessageBoxImage.Warning);
                    LiteralManager.LiteralList.AddErrorsList(errores);
                    MyAppCommands.ShowAllMessages();
                }
                else
                {
                    MessageBox.Show(string.Format("{0} documento(s) marcados como 'no enviar a SERES'.", procesados), "Proceso finalizado", MessageBoxButton.OK, MessageBoxImage.Information);
                }
            }
            catch (Exception ex)
            {
                LiteralManager.LiteralList.Add(ex.Message);
                MyAppCommands.ShowAllMessages();
            }
        }

        /// <summary>
        /// Remote folder passed to UploadFile, chosen with the one below by whether the invoice is
        /// Connect.
        /// </summary>
        private const string CarpetaSftpXml = "envio/invoic_d93a";
        private const string CarpetaSftpConnect = "envio/invoic_d93a";

    }
}
