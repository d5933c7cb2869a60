/*
 * A WPF kiosk window that identifies visitors by fingerprint through a DigitalPersonaManager or by
 * a typed identification number, registers new visitors and records their visits, or records
 * presence entries and exits when opened with registroPresencia. The constructor loads every
 * visitor and every visitor fingerprint template from OAS.Servicio, wires the reader events and
 * starts the reader if the saved setting says so. A match, from OnComplete or BuscarVisitanteDNI,
 * goes through VisitanteEncontrado, which either prepares a new visit or, in presence mode, asks
 * the service for an open visit to choose between entry and exit. The handlers share _estado,
 * _visitante, _visita and visitaAbierta. A 300 second idle timer and a 20 second error timer bring
 * the screen back to its waiting prompt.
 */
using BelteFen;
using CalreNix;
using Aplicacion.Extensions;
using Aplicacion.Model;
using AutoMapper;
using Globales;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Media;
using System.Text.RegularExpressions;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Threading;

namespace Aplicacion.Views
{
    public partial class frmVisitas : Window, INotifyPropertyChanged
    {
        /// <summary>
        /// Screen phase. The finger touch and finger gone handlers only act in Validación, and
        /// OnReaderConnect only sets a prompt in Validación or Registro.
        /// </summary>
        enum Estado
        {
            Validación,
            Registro,
            Visita
        };

        /// <summary>
        /// BtnRegistrarseClick sets this to Registro, a match or a successful visitor save sets it
        /// to Visita, and VolverPantallaEspera sets it back to Validación.
        /// </summary>
        Estado _estado = Estado.Validación;

        /// <summary>
        /// Set once by the constructor. When true, a match goes to the entry/exit flow in
        /// GestionarControlPresencia and the concept buttons are filled; when false, a visit is
        /// prepared at once.
        /// </summary>
        private bool _registroPresencia = false;

        const string MSG_VALIDACION = "Situe el dedo índice en el escaner de huellas o introduzca número de identificación.";
        const string MSG_VALIDACION_NO_HUELLA = "Introduzca número de identificación.";

        public string MissatgePral { 
            get => _missatgePral; set {
                _missatgePral = value;
                OnPropertyChanged("MissatgePral");
            }
        }
        /// <summary>
        /// Only filled in presence mode, so it stays null otherwise. It is the ItemsSource of the
        /// concept buttons that MotivoClick reads back.
        /// </summary>
        public List<Conceptos_control_presenciaDto> Conceptos_salida { get; set; }

        /// <summary>
        /// Also raises NoEditando, because that property is computed from the same field.
        /// </summary>
        public bool Editando
        {
            get { return editando; }
            set
            {
                editando = value;
                OnPropertyChanged("Editando");
                OnPropertyChanged("NoEditando");
            }
        }

        /// <summary>
        /// Its setter writes the field directly and raises no change notification.
        /// </summary>
        public bool NoEditando { get { return !editando; } set { editando = !value; } }

        public CalreNix.Visitante Visitante {
            get { return _visitante; }
            set
            {
                _visitante = value; OnPropertyChanged("Visitante");
            }
        }

        public string MissatgeOk { 
            get => _missatgeOk;set {
                _missatgeOk = value; OnPropertyChanged("MissatgeOk");
            } }

        /// <summary>
        /// mIdle is created once in the constructor and restarted by reiniciarTimer. mError is
        /// replaced by a new timer on each failed identification.
        /// </summary>
        DispatcherTimer mIdle;
        DispatcherTimer mError;
        bool editando = false;

        /// <summary>
        /// Result of the open-visit query in presence mode. Null means the visitor has no open
        /// visit, which decides whether btnEntradaClick or btnSalidaClick records an incident.
        /// </summary>
        ObjGlobal visitaAbierta = null;

        private DigitalPersonaManager DigitalPersona;

        /// <summary>
        /// Returns 0 while there is no reader manager, for example after OnClosing clears it.
        /// Handlers raise a change notification for it after each reader step so the binding reads
        /// it again.
        /// </summary>
        public uint FeaturesNeeded {
            get
            {
                if (DigitalPersona == null)
                {
                    return 0;
                }
                return DigitalPersona.FeaturesNeeded;
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;
        private void OnPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }

        CalreNix.Visitante _visitante;

        public Visita Visita { get => _visita;
            set { _visita = value;OnPropertyChanged("Visita");
            }
        }

        Visita _visita;

        /// <summary>
        /// Cache of all visitors, loaded once. Both the ID search and the fingerprint match resolve
        /// against it, and newly saved visitors are appended to it.
        /// </summary>
        List<Visitante> _visitantes = new List<Visitante>();

        /// <summary>
        /// Templates handed to the DigitalPersonaManager for matching. A newly enrolled template is
        /// appended after its save succeeds.
        /// </summary>
        List<Huellas_dactilares> _huellas = new List<Huellas_dactilares>();

        /// <summary>
        /// Both values are seconds: the idle return and the delay before an error message clears.
        /// </summary>
        private const long _tEspera = 300;
        private const long _tEsperaError = 20;
        private string _missatgePral;
        private string _missatgeOk;

        public frmVisitas(bool registroPresencia = false) 
        {
            _registroPresencia = registroPresencia;

            // The setting is stored as the text of a bool and defaults to "False", so the reader
            // only starts automatically if BtnNoHUellaOnClick last saved it as connected.
            bool startHuella = Funciones.GetSetting("Solrelor", this.Name, "LectorConectado", false.ToString()) == true.ToString()?true:false;

            // Must run before any named control, such as BotonesConceptos, is touched below.
            InitializeComponent();

            if (registroPresencia)
            {
                // The buttons take this list as their source, and each button's DataContext
                // becomes one concept item.
                Conceptos_salida = OAS.colConceptosControlPresencia.ToList();

                BotonesConceptos.ItemsSource = Conceptos_salida;
            }

            try
            {
                // If either load throws, the outer catch shows the message and the rest of this
                // block is skipped.
                _visitantes = OAS.Servicio.Proxi.Visitante_GetAll_AutoClose();

                _huellas = OAS.Servicio.ProxiOperacionesEspeciales(OperacionEspecial.GetHuellas_dactilares, new ObjGlobal(TipoHuella.Visitante)).DeSerializa<List<Huellas_dactilares>>();

                //Creem l'enrroller
                DigitalPersona = new DigitalPersonaManager(_huellas, false);

                // Insufficient, Ready and Failed drive enrollment progress. OnComplete delivers
                // the identification result.
                DigitalPersona.Insufficient += ContinuarRegistre;

                DigitalPersona.Ready += RegistreCompletat;

                DigitalPersona.Failed += ErrorRegistre;

                DigitalPersona.OnFingerTouchEvent += OnFingerTouch;
                
                DigitalPersona.OnFingerGoneEvent += OnFingerGone;

                DigitalPersona.OnCompleteEvent += OnComplete;

                DigitalPersona.OnReaderConnectEvent += OnReaderConnect;
                // Connect and disconnect share one handler, which reads Connected to decide what
                // to show.
                DigitalPersona.OnReaderDisconnectEvent += OnReaderConnect;

                if (startHuella)
                {
                    try
                    {
                        // Only the "Failed to start acquisition" error, meaning the reader is busy
                        // in another screen, is handled here; the window then carries on without
                        // the reader. Any other error reaches the outer catch.
                        DigitalPersona.Start();
                    }
                    catch (Exception exStart) when (exStart.Message.Contains("Failed to start acquisition"))
                    {
                        System.Windows.Forms.MessageBox.Show("El lector está siendo utilizado en otra pantalla. Se iniciará sin conexión al lector.");
                        DigitalPersona.Connected = false;
                    }
                }

                // Picks the enabled or disabled scanner image and the prompt that matches whether
                // a fingerprint can be used.
                if (DigitalPersona.Connected)
                {
                    ImagenEscaner.Visibility = Visibility.Visible;
                    ImagenEscanerDisabled.Visibility = Visibility.Hidden;
                    MissatgePral = MSG_VALIDACION;
                }
                else
                {
                    ImagenEscanerDisabled.Visibility = Visibility.Visible;
                    ImagenEscaner.Visibility = Visibility.Hidden;
                    MissatgePral = MSG_VALIDACION_NO_HUELLA;
                }
                
                // Makes the window its own binding source for MissatgePral, Visitante, Visita and
                // the other properties.
                this.DataContext = this;
                //Timer
                mIdle = new DispatcherTimer();
                mIdle.Interval = TimeSpan.FromSeconds(_tEspera);
                mIdle.IsEnabled = true;
                mIdle.Tick += VolverPantallaEspera;
                // Puts the cursor in the ID box so a number can be typed straight away.
                Globales.Extensores.Foco(BuscarDNIText);
            }
            catch (Exception ex)
            {
                // The same reader-busy message is repeated here for errors thrown outside the
                // inner try. After any failure the manager, if it was created, is marked
                // disconnected.
                if(ex.Message.Contains("Failed to start acquisition"))
                {
                    System.Windows.Forms.MessageBox.Show("El lector está siendo utilizado en otra pantalla. Se iniciará sin conexión al lector.");
                }
                else
                {
                    System.Windows.Forms.MessageBox.Show(ex.Message);
                }
                if (DigitalPersona != null)
                {
                    DigitalPersona.Connected = false;
                }
            }
        }

        /// <summary>
        /// Tick handler of mIdle that forwards to the full reset.
        /// </summary>
        private void VolverPantallaEspera(object sender, System.EventArgs e)
        {
            VolverPantallaEspera();
        }

        /// <summary>
        /// Tick handler of mError. It restores the prompt and message panels and resets the reader,
        /// but unlike VolverPantallaEspera it leaves the tab and _estado unchanged.
        /// </summary>
        private void TornarEspera(Object sender, EventArgs e)
        {
            MissatgePral = MSG_VALIDACION;
            Missatges.Visibility = Visibility.Visible;
            MissatgeNoReg.Visibility = Visibility.Hidden;
            MissatgeRegOk.Visibility = Visibility.Hidden;
            BtnRegistrarse.IsEnabled = true;

            if (DigitalPersona != null)
            {
                DigitalPersona.Reset();
            }

            OnPropertyChanged("FeaturesNeeded");
        }

        protected int IddleCount { get; set; }
        
        /// <summary>
        /// Called by the reader with the matched template, or with null when the scan matched none.
        /// </summary>
        void OnComplete(Huellas_dactilares plantilla)
        {
            GestionarResultadoRegistro(plantilla);
        }

        /// <summary>
        /// A null template shows the "not registered" panel and starts the error timer. The UI work
        /// is wrapped in Dispatcher.Invoke.
        /// </summary>
        private void GestionarResultadoRegistro(Huellas_dactilares plantilla)
        {
            if (plantilla == null)
            {
                //No ok
                reiniciarTimer();
                this.Dispatcher.Invoke(() =>
                {
                    Missatges.Visibility = Visibility.Hidden;
                    MissatgeNoReg.Visibility = Visibility.Visible;
                    MissatgeRegOk.Visibility = Visibility.Hidden;
                    TimerRetornoError();
                });
            }
            else
            {
                //Ok
                Visitante = _visitantes.Where(x => x.Id == Guid.Parse(plantilla.Identificador)).FirstOrDefault();

                VisitanteEncontrado();
            }
        }

        /// <summary>
        /// Stops any earlier error timer before replacing it, so only one TornarEspera countdown
        /// runs. It also plays the exclamation sound.
        /// </summary>
        void TimerRetornoError()
        {
            if (mError != null)
            {
                mError.Stop();
            }

            mError = null;
            SystemSounds.Exclamation.Play();

            mError = new DispatcherTimer();

            mError.Interval = TimeSpan.FromSeconds(_tEsperaError);

            mError.IsEnabled = true;

            mError.Tick += TornarEspera;

            mError.Start();
        }

        /// <summary>
        /// Skipped when Dias_aviso_LOPD is 0 or less. Otherwise it fetches the visit returned for
        /// this visitor and warns when its entry date is older than the threshold. For example,
        /// with a threshold of 365 and an entry 400.5 days ago, the warning shows 400.5, because
        /// dias is an unrounded double.
        /// </summary>
        void ComprobarLOPD()
        {
            if(Globales.Extensores.ToLong(OAS.ParametrosGenerales.Dias_aviso_LOPD) > 0)
            {
                ServicioClase servicio = new ServicioClase();

                Guid IdVisitante = _visitante.Id;

                ObjGlobal result = servicio.ProxiOperacionesEspeciales(OperacionEspecial.ObtenerActivoLOPDVisitante, new ObjGlobal(IdVisitante));

                if(result.Estado)
                {
                    Visita visita = result.DeSerializa<Visita>();

                    if(visita != null)
                    {
                        double dias = (DateTime.Now - visita.Fecha_entrada.ToDateTime()).TotalDays;

                        if (dias > Globales.Extensores.ToLong(OAS.ParametrosGenerales.Dias_aviso_LOPD))
                        {
                            System.Windows.Forms.MessageBox.Show(string.Format("Hace más de {0} días de la ultima visita, compruebe si es necesario que le vuelva a firmar los documentos de aceptación de la gestión de sus datos.",dias), "Advertencia", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Both timers are stopped so the result screen stays up until the user acts.
        /// </summary>
        void VisitanteEncontrado()
        {
            if (mError != null){
                mError.Stop();
            }

            if (mIdle != null)
            {
                mIdle.Stop();
            }

            SystemSounds.Hand.Play();

            this.MissatgeOk = "Datos de usuario encontrados.";

            // Set before the branch so that later finger events no longer change the prompt.
            _estado = Estado.Visita;

            ComprobarLOPD();

            if (!_registroPresencia)
            {
                CrearVisita();

                this.Dispatcher.Invoke(() =>
                {
                    Missatges.Visibility = Visibility.Hidden;
                    MissatgeNoReg.Visibility = Visibility.Hidden;
                    MissatgeRegOk.Visibility = Visibility.Visible;
                    BtnRegistrarse.IsEnabled = false;
                    TabsVista.SelectedItem = TabVisita;
                });
            }
            else
            {
                GestionarControlPresencia();
            }

        }

        /// <summary>
        /// With an open visit, that visit is loaded so it can be closed with an exit; without one,
        /// a new visit is prepared for an entry. Focus and the entry or exit label follow the same
        /// choice.
        /// </summary>
        private void GestionarControlPresencia()
        {
            //Fem la comprovació de si esta activa o no
            visitaAbierta = ComprovarVisitaAbierta();

            if (visitaAbierta != null)
            {
                Visita = visitaAbierta.DeSerializa<Visita>();
            }
            else
            {
                CrearVisita();
            }

            this.Dispatcher.Invoke(() =>
            {
                Missatges.Visibility = Visibility.Hidden;
                MissatgeNoReg.Visibility = Visibility.Hidden;
                MissatgeRegOk.Visibility = Visibility.Visible;

                if (visitaAbierta == null)
                {
                    Globales.Extensores.Foco(btnEntrada);
                    LabelSalida.Visibility = Visibility.Hidden;
                    LabelEntrada.Visibility = Visibility.Visible;
                }
                else
                {
                    Globales.Extensores.Foco(btnSalida);
                    LabelEntrada.Visibility = Visibility.Hidden;
                    LabelSalida.Visibility = Visibility.Visible;
                }

                TabsVista.SelectedItem = TabRegsitro;
            });
        }

        private ObjGlobal ComprovarVisitaAbierta()
        {
            return OAS.Servicio.ProxiOperacionesEspeciales(OperacionEspecial.ExtraerVisitaAbiertaPorVisitante, new ObjGlobal(_visitante.Id));
        }

        /// <summary>
        /// Only changes the prompt; the enrollment state is left as it is.
        /// </summary>
        void ErrorRegistre(object sender)
        {
            MissatgePral = "Se ha producido un error en el registro";
        }

        /// <summary>
        /// Enrollment finished. The template copied into Plantilla_huella is what
        /// ButtonGuardarOnClick stores, and the save button is enabled. The contact and motive
        /// boxes are prefilled from the current visitor.
        /// </summary>
        void RegistreCompletat(object sender)
        {
            OnPropertyChanged("FeaturesNeeded");
            this.Dispatcher.Invoke(() =>
            {
                MissatgePral = "Registro de usuario. ( Datos de huella obtenidos )";
                InfoRegistro.Visibility = Visibility.Hidden;
                IconCheck.Visibility = Visibility.Visible;
                IconUncheck.Visibility = Visibility.Hidden;
                BtnGuardar.IsEnabled = true;

                VisitaContacto.Text = Visitante.Contacto;
                VisitaMotivo.Text = Visitante.Motivo;
            });

            Visitante.Plantilla_huella = DigitalPersona.SerializedEnrollerTemplate;
        }

        /// <summary>
        /// Builds an unsaved visit with a new id and the current time as entry, copying motive and
        /// contact from _visitante and the centre from the per-PC parameters. It requires
        /// _visitante to be set. It writes the field directly and then raises a single Visita
        /// notification.
        /// </summary>
        void CrearVisita()
        {
            _visita = new Visita();
            _visita.id = Guid.NewGuid();

            _visita.Fk_visitante = _visitante.Id;
            _visita.Fecha_entrada = DateTime.Now;
            _visita.Motivo = _visitante.Motivo;
            _visita.Contacto = _visitante.Contacto;
            _visita.Fk_centro = OAS.ParametrosGeneralesPorPC.Centro.ToInt();

            OnPropertyChanged("Visita");
        }

        /// <summary>
        /// More samples are needed. The idle timer is restarted so a slow enrollment does not fall
        /// back to the waiting screen.
        /// </summary>
        void ContinuarRegistre(object sender)
        {
            reiniciarTimer();
            MissatgePral = "Escaneado completado. Faltan " + this.FeaturesNeeded.ToString() + " muestras.";
            OnPropertyChanged("FeaturesNeeded");
        }

        /// <summary>
        /// Outside Validación the finger events are ignored so they don't overwrite the
        /// registration or visit screens.
        /// </summary>
        public void OnFingerGone(object Capture, string ReaderSerialNumber)
        {
            if (_estado == Estado.Validación)
            {
                MissatgePral = DigitalPersona.Connected ? MSG_VALIDACION : MSG_VALIDACION_NO_HUELLA;

                this.Dispatcher.Invoke(() =>
                {
                    Missatges.Visibility = Visibility.Visible;
                    MissatgeNoReg.Visibility = Visibility.Hidden;
                    MissatgeRegOk.Visibility = Visibility.Hidden;
                });
            }
        }

        public void OnFingerTouch(object Capture, string ReaderSerialNumber)
        {
            if (_estado == Estado.Validación)
            {
                MissatgePral = "Dedo en escaner detectado. Escaneando...";

                this.Dispatcher.Invoke(() =>
                {
                    Missatges.Visibility = Visibility.Visible;
                    MissatgeNoReg.Visibility = Visibility.Hidden;
                    MissatgeRegOk.Visibility = Visibility.Hidden;
                });
            }
        }

        /// <summary>
        /// Handles both connect and disconnect. A disconnected reader shows the no-fingerprint
        /// prompt in Validación, and the fingerprint row is hidden by setting its height to 0.
        /// </summary>
        public void OnReaderConnect(object Capture, string ReaderSerialNumber)
        {
            this.Dispatcher.Invoke(() =>
            {
                if (DigitalPersona.Connected)
                {
                    ImagenEscaner.Visibility = Visibility.Visible;
                    ImagenEscanerDisabled.Visibility = Visibility.Hidden;
                    if (_estado == Estado.Validación)
                    {
                        MissatgePral = MSG_VALIDACION;
                    }
                    else if (_estado == Estado.Registro)
                    {
                        MissatgePral = "Registro de usuario";
                    }
                }
                else
                {
                    ImagenEscanerDisabled.Visibility = Visibility.Visible;
                    ImagenEscaner.Visibility = Visibility.Hidden;
                    if (_estado == Estado.Validación)
                    {
                        MissatgePral = MSG_VALIDACION_NO_HUELLA;
                    }
                    else if (_estado == Estado.Registro)
                    {
                        MissatgePral = "Registro de usuario";
                    }
                }

                BtnGuardar.IsEnabled = true;

                RowHuella.Height = DigitalPersona.Connected?GridLength.Auto:new GridLength(0);
            });
        }
        
        /// <summary>
        /// Stops and releases the reader so it is free for another screen. FeaturesNeeded returns 0
        /// after this.
        /// </summary>
        protected override void OnClosing(System.ComponentModel.CancelEventArgs e)
        {
            if(DigitalPersona != null)
            { 
            DigitalPersona.Stop();
            DigitalPersona = null;
            }
        }

        /// <summary>
        /// Starts a new registration: a blank visitor with a fresh Guid, the reader in enrollment
        /// mode, and Editando false so the save path also stores the fingerprint and adds the
        /// visitor to the cache.
        /// </summary>
        private void BtnRegistrarseClick(object sender, RoutedEventArgs e)
        {
            _estado = Estado.Registro;

            if (mError != null)
            {
                mError.Stop();
            }

            Editando = false;

            reiniciarTimer();

            TabsVista.SelectedItem = Registro;

            InfoRegistro.Visibility = Visibility.Visible;
            IconCheck.Visibility = Visibility.Hidden;
            IconUncheck.Visibility = Visibility.Visible;
            MissatgePral = "Registro de usuario";
            DigitalPersona.Estat = Estat.registre;

            Missatges.Visibility = Visibility.Visible;
            MissatgeNoReg.Visibility = Visibility.Hidden;
            MissatgeRegOk.Visibility = Visibility.Hidden;

            Visitante = new CalreNix.Visitante() { Id = Guid.NewGuid() };

            DigitalPersona.Estat = Estat.registre;

            BtnGuardar.IsEnabled = true;

            RowHuella.Height = DigitalPersona.Connected ? GridLength.Auto : new GridLength(0);
        }
        private void BtnCancelarClick(object sender, RoutedEventArgs e)
        {
            VolverPantallaEspera();
        }

        /// <summary>
        /// Full return to Validación, used by the idle tick, by cancel and after a visit is saved.
        /// It clears the field borders, the ID box and the chosen exit concept, and resets the
        /// reader.
        /// </summary>
        private void VolverPantallaEspera()
        {
            _estado = Estado.Validación;

            ResetFormControls();

            TabsVista.SelectedItem = Espera;

            MissatgePral = MSG_VALIDACION;

            Missatges.Visibility = Visibility.Visible;
            MissatgeNoReg.Visibility = Visibility.Hidden;
            MissatgeRegOk.Visibility = Visibility.Hidden;

            BtnRegistrarse.IsEnabled = true;

            BuscarDNIText.Text = "";

            MotivoSalidaDesc.Content = "";

            if (DigitalPersona != null)
            {
                DigitalPersona.Reset();
            }

            OnPropertyChanged("FeaturesNeeded");
        }

        /// <summary>
        /// Saves the visitor with its identification uppercased. For a new visitor with the reader
        /// connected it then saves the template keyed by the visitor Id in "N" format. result is
        /// reused, so a failed template save also stops the flow to the visit tab below.
        /// </summary>
        private void ButtonGuardarOnClick(object sender, RoutedEventArgs e)
        {
            if (ValidarRegsitroVisitante())
            {
                _visitante.Identificacion = _visitante.Identificacion.ToUpper();

                ObjGlobal result = OAS.Servicio.ProxiUpdateObjetoGlobal(TipoObjeto.Visitante, new ObjGlobal(_visitante));

                if (result.Estado)
                {
                    if (DigitalPersona.Connected && !Editando)
                    {
                        Huellas_dactilares huella = new Huellas_dactilares() { Id = Guid.NewGuid(), 
                            Tipo = (byte)TipoHuella.Visitante, 
                            Identificador = Visitante.Id.ToString("N"), 
                            Plantilla = Visitante.Plantilla_huella };

                        result = OAS.Servicio.ProxiUpdateObjetoGlobal(TipoObjeto.Huellas_dactilares, new ObjGlobal(huella));

                        if (result.Estado)
                        {
                            _huellas.Add(huella);
                        }
                    }
                }

                // Holds the template save result when that save ran, and the visitor save result
                // otherwise.
                if (result.Estado)
                {
                    _estado = Estado.Visita;
                    if (!Editando)
                    {
                        _visitantes.Add(_visitante);
                    }

                    CrearVisita();           

                    Missatges.Visibility = Visibility.Hidden;
                    MissatgeNoReg.Visibility = Visibility.Hidden;
                    MissatgeRegOk.Visibility = Visibility.Visible;
                    this.MissatgeOk = "Datos usuario " + _visitante.Nombre + " guardados";
                    BtnRegistrarse.IsEnabled = false;
                    TabsVista.SelectedItem = TabVisita;
                }
            }
        }

        /// <summary>
        /// Saves the prepared visit, resets the screen and notifies the main view. On failure the
        /// screen stays as it is.
        /// </summary>
        private void ButtonGuardarVisitaOnClick(object sender, RoutedEventArgs e)
        {
            //Guardamos la visita
            ObjGlobal result = OAS.Servicio.ProxiUpdateObjetoGlobal(TipoObjeto.Visita, new ObjGlobal(_visita));

            if (result.Estado)
            {
                VolverPantallaEspera();
                OASView.principal.RaiseNuevaVisita(_visita);
            }
        }

        private void BtnBuscarVisitanteClick(object sender, RoutedEventArgs e)
        {
            BuscarVisitanteDNI();
        }

        /// <summary>
        /// Letters are stripped from both the stored and the typed identification before comparing,
        /// so a stored "12345678Z" matches a typed "12345678". The first match wins. An empty box
        /// matches the first visitor whose identification is empty or has only letters.
        /// </summary>
        void BuscarVisitanteDNI()
        {
            reiniciarTimer();

            //Ignoramos las letras del DNI
            Visitante visitante = _visitantes.Where(x => x.Identificacion!= null && Regex.Replace(x.Identificacion, "[A-Za-z]", "") == Regex.Replace(BuscarDNIText.Text.ToUpper(), "[A-Za-z]", "")).FirstOrDefault();

            if (visitante != null)
            {
                Visitante = visitante;
                VisitanteEncontrado();
            }
            else
            {
                Missatges.Visibility = Visibility.Hidden;
                MissatgeNoReg.Visibility = Visibility.Visible;
                MissatgeRegOk.Visibility = Visibility.Hidden;
                TimerRetornoError();
            }
        }

        private void ResetFormControls()
        {
            TxtNombre.ClearValue(BorderBrushProperty);
            TxtDNI.ClearValue(BorderBrushProperty);
            TxtTelefono.ClearValue(BorderBrushProperty);
        }

        /// <summary>
        /// Clears earlier red borders first. The name must not be empty and the ID must have at
        /// least 8 characters. TxtTelefono is cleared but not checked.
        /// </summary>
        private bool ValidarRegsitroVisitante()
        {
            bool validado = true;

            ResetFormControls();  

            if (TxtNombre.Text.Length == 0)
            {
                TxtNombre.BorderBrush = Brushes.Tomato; validado = false;
            }

            if (TxtDNI.Text.Length < 8)
            {
                TxtDNI.BorderBrush = Brushes.Tomato; validado = false;
            }

            return validado;
        }

        /// <summary>
        /// Stop followed by Start restarts the full 300 second countdown.
        /// </summary>
        private void reiniciarTimer()
        {
            mIdle.Stop();
            mIdle.Start();
        }

        /// <summary>
        /// Toggles the reader. Any error is swallowed, and the resulting Connected state is saved
        /// as the setting that the constructor reads next time.
        /// </summary>
        private void BtnNoHUellaOnClick(object sender, RoutedEventArgs e)
        {
            try
            {
                if (!DigitalPersona.Connected)
                {
                    DigitalPersona.Start();
                }
                else
                {
                    DigitalPersona.Stop();
                }

                Funciones.DoEvents();                
            }
            catch (Exception) { }

            Funciones.SaveSetting("Solrelor", this.Name, "LectorConectado", DigitalPersona.Connected?true.ToString():false.ToString());
        }

        /// <summary>
        /// Edits the visitor that was just found, so _visitante must already be set. The
        /// fingerprint row is hidden and Editando is true, so saving updates only the visitor
        /// record and does not store a template or add the visitor to the cache again.
        /// </summary>
        private void BtnModificarClick(object sender, RoutedEventArgs e)
        {
            if (mError != null)
            {
                mError.Stop();
            }

            Editando = true;

            TabsVista.SelectedItem = Registro;

            InfoRegistro.Visibility = Visibility.Visible;
            IconCheck.Visibility = Visibility.Hidden;
            IconUncheck.Visibility = Visibility.Visible;
            MissatgePral = "Editar usuario";
            DigitalPersona.Estat = Estat.registre;

            Missatges.Visibility = Visibility.Visible;
            MissatgeNoReg.Visibility = Visibility.Hidden;
            MissatgeRegOk.Visibility = Visibility.Hidden;

            BtnGuardar.IsEnabled = true;

            RowHuella.Height = new GridLength(0);

            _visitante.MarkAsUnchanged();
        }

        /// <summary>
        /// Enter in the ID box runs the same search as the search button.
        /// </summary>
        private void BuscarDNITextOnPreviewKeyDown(object sender, System.Windows.Input.KeyEventArgs e)
        {
            if (e.Key == System.Windows.Input.Key.Return)
            {
                BuscarVisitanteDNI();
            }
        }

        /// <summary>
        /// An exit needs a concept chosen through MotivoClick. Without one, the warning is shown
        /// and nothing is saved.
        /// </summary>
        private void BtnConfirmarSalidaOnClick(object sender, RoutedEventArgs e)
        {
            if (_visita.Fk_concepto == null)
            {
                WarningMotivo.Visibility = Visibility.Visible;
                return;
            }

            WarningMotivo.Visibility = Visibility.Hidden;
            GuardarVisita();
        }

        /// <summary>
        /// Error 1 : ENTRADA
        /// Error 2 : SALIDA
        /// </summary>
        private void GestionarError(int Error)
        {
            // Every case marks the visit as an incident.
            _visita.Incidencia = true;
            switch (Error)
            {
                // Entry pressed while an open visit exists. A confirmation tab is shown, and
                // BtnConfirmarEntradaOnClick resolves it.
                case 1:
                    TabsVista.SelectedItem = TabError1;
                    Extensores.Foco(BtnConfirmarEntrada);
                    _visita.Tipo_incidencia = (byte)TipoIncidencia.Entrada;
                    break;
                // Exit pressed without an open visit. The fresh visit gets the same time for entry
                // and exit, because no real entry was recorded.
                case 2:
                    _visita.Tipo_incidencia = (byte)TipoIncidencia.SalidaSinEntrada;
                    _visita.Fecha_entrada = DateTime.Now;
                    _visita.Fecha_salida = DateTime.Now;
                    ErrorTipo2.Visibility = Visibility.Visible;
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Shared by exit confirmation, normal entry and confirmed entry. It resets the screen and
        /// notifies the main view only when the save succeeds.
        /// </summary>
        private void GuardarVisita()
        {
            ObjGlobal result = OAS.Servicio.ProxiUpdateObjetoGlobal(TipoObjeto.Visita, new ObjGlobal(_visita));

            if (result.Estado)
            {
                VolverPantallaEspera();
                OASView.principal.RaiseNuevaVisita(_visita);
                Extensores.Foco(BuscarDNIText);
            }
        }

        /// <summary>
        /// Sets the exit time on the loaded open visit or, when there is none, on the fresh one,
        /// which GestionarError(2) then flags.
        /// </summary>
        private void btnSalidaClick(object sender, RoutedEventArgs e)
        {
            TabsVista.SelectedItem = TabSalida;
            Visita.Fecha_salida = DateTime.Now;

            if (visitaAbierta == null)
            {
                GestionarError(2);
            }
            else
            {
                ErrorTipo2.Visibility = Visibility.Collapsed;
            }
        }

        /// <summary>
        /// With no open visit this is a normal entry and is saved at once.
        /// </summary>
        private void btnEntradaClick(object sender, RoutedEventArgs e)
        {
            if (visitaAbierta != null)
            {
                GestionarError(1);

            }
            else
            {
                Visita.Fecha_entrada = DateTime.Now;
                GuardarVisita();
            }
        }

        /// <summary>
        /// Closes the open visit, already flagged as an entry incident by GestionarError(1), with
        /// the current time as exit. It then builds a clean new visit and saves it as the new
        /// entry.
        /// </summary>
        private void BtnConfirmarEntradaOnClick(object sender, RoutedEventArgs e)
        {
            _visita.Fecha_salida = DateTime.Now;
            ObjGlobal result = OAS.Servicio.ProxiUpdateObjetoGlobal(TipoObjeto.Visita, new ObjGlobal(_visita));

            CrearVisita();
            GuardarVisita();
        }

        /// <summary>
        /// The clicked button's DataContext is one Conceptos_control_presenciaDto from
        /// Conceptos_salida. Its Codigo becomes the visit concept that BtnConfirmarSalidaOnClick
        /// requires.
        /// </summary>
        private void MotivoClick(object sender, RoutedEventArgs e)
        {
            Conceptos_control_presenciaDto dto = (Conceptos_control_presenciaDto)(sender as Button).DataContext;

            _visita.Fk_concepto = dto.Codigo;

            MotivoSalidaDesc.Content = dto.Descripcion;

            WarningMotivo.Visibility = Visibility.Hidden;

            Extensores.Foco(BtnConfirmarSalida);
        }
    }
}
