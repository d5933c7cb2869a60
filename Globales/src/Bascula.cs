/*
 * Drives a weighing scale over a serial port and publishes the latest reading as a bindable
 * decimal. The parameterised ConfiguraBascula stores the settings and the parameterless one
 * applies them to the port; conectarBascula applies them again before opening, and
 * desconectarBascula undoes the opening steps and clears the weight. Each line is read on the
 * serial port's event thread and parsed on the WPF dispatcher, where Peso is set and
 * PropertyChanged and PesoChanged fire. When request mode is on, a Windows Forms timer writes the
 * request text every 200 ms. ConectarDesconectar switches the connection and refreshes the status
 * texts and colour.
 */
using System;
using System.Windows.Media;
using System.Windows;
using System.ComponentModel;
using System.IO.Ports;
using System.Text.RegularExpressions;
using System.Windows.Threading;
using System.Threading;
using Timer = System.Windows.Forms.Timer;

namespace Globales
{
    public class Bascula: INotifyPropertyChanged
    {
        private SerialPort _SerialBascula = new SerialPort();
        private int? _numeroPuerto = null;
        private int? _bitsDatos = null;
        private int? _bitsSegundo = null;


        /// <summary>
        /// Created on first use by TemporizadorEnvio. Use that property rather than this field,
        /// which stays null until then.
        /// </summary>
        private Timer _temporizadorEnvio;

        private string _nombrePuerto;

        private StopBits _bitsParada;

        /// <summary>
        /// Pattern applied to each received line. Null or whitespace falls back to "(.*)", which
        /// captures the whole line.
        /// </summary>
        private string _expresionRegular = null;

        /// <summary>
        /// Number of bytes that must be buffered before DataReceived fires. It is applied as
        /// ReceivedBytesThreshold.
        /// </summary>
        private int _umbralRecepcionDatos = 1;

        private bool _rtsEnable {  get; set; }

        private Parity _paridad;

        private Handshake _handShake = Handshake.None;

        /// <summary>
        /// Together with a non-empty _TextoPeticionPeso, this decides whether connecting starts the
        /// request timer and whether each tick writes the text.
        /// </summary>
        private bool _ActivarPeticionPeso = false;

        /// <summary>
        /// Set on the UI thread after a reading is parsed and read on the serial event thread,
        /// hence volatile. When true, the next line read is thrown away once and the flag resets.
        /// </summary>
        private volatile bool _descartarLineaParcial = false;

        private string _TextoPeticionPeso = "";

        private string _EstadoBascula = "Bascula desconectada";

        private string _TextoBotonBascula = "Conectar bascula";

        
        private System.Windows.Media.Brush _ColorTextoEstadoBascula = Brushes.DarkRed;
        /// <summary>
        /// Tick is raised through the message loop of the thread that first reads this property, so
        /// request writes happen there and not on the serial event thread.
        /// </summary>
        protected Timer TemporizadorEnvio
        {
            get
            {
                if (_temporizadorEnvio == null)
                {
                    _temporizadorEnvio = new Timer();
                    _temporizadorEnvio.Interval = 200;
                    _temporizadorEnvio.Tick += __temporizadorEnvio_Tick;
                }

                return _temporizadorEnvio;
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <summary>Cierto mientras el puerto serie de la báscula está abierto.</summary>
        public bool PuertoAbierto => _SerialBascula.IsOpen;

        /// <summary>
        /// Raised after every assignment to Peso with a null sender and null arguments, so handlers
        /// must read Peso from this instance.
        /// </summary>
        public event EventHandler PesoChanged;
        
        private decimal? _peso;

        public decimal? Peso
        {
            get { return _peso; }
            set
            {
                _peso = value;
                OnPropertyChanged("Peso");
                // Fires even when the new value equals the old one, so every assignment notifies
                // both PropertyChanged and PesoChanged, including the null set on disconnect.
                if (PesoChanged != null)
                    PesoChanged(null, null);
            }
        }

        private void OnPropertyChanged(string prop)
        {
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(prop));
        }

        public string EstadoBascula
        {
            get { return _EstadoBascula; }
            set
            {
                _EstadoBascula = value;
                OnPropertyChanged("EstadoBascula");
            }
        }

        public string TextoBotonBascula
        {
            get { return _TextoBotonBascula; }
            set
            {
                _TextoBotonBascula = value;
                OnPropertyChanged("TextoBotonBascula");
            }
        }

        public System.Windows.Media.Brush ColorTextoEstadoBascula
        {
            get { return _ColorTextoEstadoBascula; }
            set
            {
                _ColorTextoEstadoBascula = value;
                OnPropertyChanged("ColorTextoEstadoBascula");
            }
        }

        //**************************************************************************    
        //                              B A S C U L A
        //**************************************************************************
        /// <summary>
        /// Configurar propiedades de la Bascula
        /// </summary>
        public void ConfiguraBascula()
        {
            // Setting PortName on an open port throws, so an open port is left as it is. Stored
            // values only reach the port when conectarBascula applies them again before opening.
            if (_SerialBascula.IsOpen)
                return;
            _SerialBascula.PortName = _nombrePuerto;
            _SerialBascula.BaudRate = ((int?)_bitsSegundo).ToInt();
            _SerialBascula.Parity = _paridad;
            _SerialBascula.DataBits = ((int?)_bitsDatos).ToInt();
            _SerialBascula.StopBits = _bitsParada;
            _SerialBascula.Handshake = _handShake;
            _SerialBascula.ReceivedBytesThreshold = _umbralRecepcionDatos;
            _SerialBascula.RtsEnable = _rtsEnable;
        }

        /// <summary>
        /// Stores the settings and then applies them. For example, numPuerto 3 gives the name
        /// "COM3". Any stop-bits text other than "2" or "1.5" means one stop bit, and any parity
        /// text other than "Ninguna" or "Par" means odd parity.
        /// </summary>
        public void ConfiguraBascula(int numPuerto, int bitsDeDatos, string bitsDeParada, int bitsPorSegundo, string paridad, string expRegular, bool activarPeticionPeso=false ,string textoPeticionPeso = "", Handshake handshake = System.IO.Ports.Handshake.None,bool rtsenabled=false, int umbralRecepciondatos=1)
        {
            _numeroPuerto = numPuerto;
            _nombrePuerto = string.Format("COM{0}", _numeroPuerto);
            _bitsDatos = bitsDeDatos;
            _bitsParada = (bitsDeParada == "2" ? StopBits.Two : (bitsDeParada == "1.5" ? StopBits.OnePointFive : StopBits.One));
            _bitsSegundo = bitsPorSegundo;
            _paridad = (paridad == "Ninguna" ? Parity.None : (paridad == "Par" ? Parity.Even : Parity.Odd));
            _expresionRegular = expRegular;
            _ActivarPeticionPeso = activarPeticionPeso;
            _TextoPeticionPeso = textoPeticionPeso;
            _handShake = handshake;
            _rtsEnable = rtsenabled;
            _umbralRecepcionDatos = umbralRecepciondatos;
            ConfiguraBascula();
        }

        /// <summary>
        /// Stops the request timer so the request text is no longer written. Both handlers are
        /// detached so a later connect does not subscribe them twice.
        /// </summary>
        public void desconectarBascula()
        {
            TemporizadorEnvio.Stop();
            _SerialBascula.DataReceived -= serial_DataReceived;
            _SerialBascula.ErrorReceived -= serial_ErrorReceived;
            _SerialBascula.Close();
            _SerialBascula.Dispose();
            // Applies the stored settings to the closed port object so it is configured for the
            // next connect.
            ConfiguraBascula();
            // Clearing the weight raises PropertyChanged and PesoChanged, so listeners see that no
            // reading is current.
            Peso = null;
        }

        private void serial_ErrorReceived(object sender, SerialErrorReceivedEventArgs e)
        {
            // Error Received
            string msg = e.EventType.ToString();
            MessageBox.Show(msg, "Error", MessageBoxButton.OK, MessageBoxImage.Error);
        }

        /// <summary>
        /// Runs on the serial port's event thread, not the UI thread. It reads one line there, then
        /// hands parsing and the Peso update to the dispatcher, because Peso drives bound UI.
        /// </summary>
        private void serial_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            SerialPort portSender = (SerialPort)sender;
            if (portSender == null || !portSender.IsOpen) return;

            string str;
            try
            {
                Funciones.DoEvents();

                // The port may have been closed while the previous call ran, so it is checked
                // again before reading.
                if (!portSender.IsOpen) return;

                // ReadLine blocks until the NewLine sequence arrives or the read times out, so
                // each event consumes one whole line.
                str = portSender.ReadLine();
                // Skips the line read right after a buffer discard, because its start was thrown
                // away.
                if (_descartarLineaParcial)
                {
                    _descartarLineaParcial = false;
                    return;
                }

                System.Windows.Application.Current.Dispatcher.BeginInvoke(DispatcherPriority.Normal, new ThreadStart(() =>
                {
                    try
                    {
                    string strMedidas = str;
                    if (strMedidas.Length < 0)
                        return;

                    // With the default pattern, "  12.50 kg" has one capture group, so
                    // Groups.Count is 2. Group 1, the whole line, becomes "  12,50 kg" and is
                    // passed to ToDecimalNullable.
                    var expRegular = string.IsNullOrWhiteSpace(_expresionRegular) ? "(.*)" : _expresionRegular;
                    // RightToLeft scans from the end of the line, so when the pattern fits in
                    // several places the last occurrence is taken. A zero-length result, either no
                    // match or an empty match, leaves Peso unchanged.
                    Match reg = Regex.Match(strMedidas, expRegular, RegexOptions.RightToLeft);
                    if (reg.Length != 0)
                    {
                        // Whatever is still buffered is dropped once a reading is taken, and when
                        // something was buffered the partial line read next is skipped, so readings
                        // come from a fresh line instead of a backlog.
                        if (portSender.IsOpen)
                        {
                            _descartarLineaParcial = portSender.BytesToRead > 0;
                            portSender.DiscardInBuffer();
                        }
                        // Groups.Count includes group 0, so 3 means two captures, taken as the
                        // integer and decimal parts. For example, captures "12" and "345" are
                        // joined as "12,345" before ToDecimal.
                        if (reg.Groups.Count == 3)
                        {
                            Peso = (reg.Groups[1].Value.ToString() + "," + reg.Groups[2].Value.ToString()).ToDecimal();
                        }
                        else if (reg.Groups.Count == 2)
                        {
                            // With one capture, only that group is converted, after its dots
                            // become commas, so "12.5" becomes "12,5".
                            Peso = reg.Groups[1].Value.Replace(".",",").ToDecimalNullable();
                        }
                        else
                        {
                            //Si no se cambia el valor no te salta evento que recoja el nuevo
                            if (Peso != reg.Value.Replace(".", ",").ToDecimalNullable())
                                Peso = reg.Value.Replace(".", ",").ToDecimalNullable();
                        }
                    }
                    }
                    catch (Exception excMedida)
                    {
                        var msgMedida = excMedida.InnerException != null ? $"{excMedida.Message} - {excMedida.InnerException.Message}" : excMedida.Message;
                        MessageBox.Show($"ERROR INESPERADO AL RECIBIR DATOS DE BÁSCULA: {msgMedida}");
                    }
                }));
            }
            catch (Exception exc)
            {
                // An exception with this specific HResult returns without a message. Any other
                // failure is reported, and the line is lost.
                if (exc.HResult == -2147023901) return; //Cierre
                var msgData = exc.InnerException != null ? $"{exc.Message} - {exc.InnerException.Message}": exc.Message;
                MessageBox.Show($"ERROR INESPERADO AL RECIBIR DATOS DE BÁSCULA: {msgData }");
                return;
            }
        }

        /// <summary>
        /// Requires the port number, data bits and baud rate, which only the parameterised
        /// ConfiguraBascula sets. The COM name must also appear in the system's current port list.
        /// Each failure shows its own message and returns false.
        /// </summary>
        private bool ValidateCanOpenPortBascula()
        {
            if (!_numeroPuerto.HasValue || !_bitsDatos.HasValue || !_bitsSegundo.HasValue)
            {
                MessageBox.Show("Indique los parámetros de la báscula en la pantalla de parámetros generales", "Error", MessageBoxButton.OK, MessageBoxImage.Error);
                return false;
            }
            string[] puertos = SerialPort.GetPortNames();
            bool existePuerto = false;
            foreach (string p in puertos)
            {
                if (p == _nombrePuerto) existePuerto = true;
            }
            if (!existePuerto)
            {
                MessageBox.Show("El puerto indicado no está disponible", "Error", MessageBoxButton.OK, MessageBoxImage.Error);
                return false;
            }

            return true;
        }

        public void conectarBascula()
        {
            if (!ValidateCanOpenPortBascula()) return;
            try
            {
                ConfiguraBascula();
                // Handlers are attached before Open so no early data event is missed. The failure
                // path detaches them again.
                _SerialBascula.DataReceived += serial_DataReceived;
                _SerialBascula.ErrorReceived += serial_ErrorReceived;
                _SerialBascula.Open();
                // The timer runs only when request mode is on and the request text is not empty.
                // Otherwise readings arrive only if the scale sends them unprompted.
                if (_SerialBascula.IsOpen && _ActivarPeticionPeso && _TextoPeticionPeso.HasValue())
                {
                    TemporizadorEnvio.Start();
                }
            }
            catch (Exception ex)
            {
                // Detaches the handlers and stops the timer after a failed open, so a retry leaves
                // one subscription per handler.
                desconectarBascula();
                MessageBox.Show("Error al conectar con la báscula. Vuelva a intentarlo "+ex.Message);
            }
        }
        /// <summary>
        /// Verificar de que forma se conecta con el puerto indicado, si se encuentra conectado se desconecta o viceversa
        /// </summary>
        public void ConectarDesconectar()
        {
            // Chooses the action from the port's actual state, not from the button text.
            if (_SerialBascula.IsOpen == true)
            {
                desconectarBascula();
            }
            else
            {
                conectarBascula();
            }
            // Runs after either branch, including a failed connect, so the texts match whether the
            // port ended up open.
            RefrescaTextosBotones();
        }
        /// <summary>
        /// Verificar el estado de la conexión para cambiar de opción de desconexión o conexión
        /// </summary>
        private void RefrescaTextosBotones()
        {
            if (_SerialBascula.IsOpen == false)
            {
                EstadoBascula = "Bascula desconectada";
                TextoBotonBascula = "Conectar bascula";
                ColorTextoEstadoBascula = Brushes.DarkRed;
            }
            else
            {
                EstadoBascula = "Bascula conectada";
                TextoBotonBascula = "Desconectar bascula";
                ColorTextoEstadoBascula = Brushes.DarkGreen;
            }
        }
        /// <summary>
        /// Checks on every tick the same conditions as conectarBascula, so turning off request mode
        /// or closing the port stops the writes even while the timer keeps running.
        /// </summary>
        private void __temporizadorEnvio_Tick(object sender, EventArgs e)
        {
          if(_SerialBascula.IsOpen && _ActivarPeticionPeso && _TextoPeticionPeso.HasValue())
            {
                _SerialBascula.Write(_TextoPeticionPeso);
            }
        }
    }
}
