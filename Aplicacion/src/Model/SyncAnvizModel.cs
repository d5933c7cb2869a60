/*
 * Drives attendance terminals through the AnvizNew SDK. It starts the SDK handle, lists configured
 * and discovered terminals, connects to one, and reads or writes that terminal's clock records,
 * persons, fingerprints and settings. Iniciar must run first, because it creates the handle and
 * starts the one-second timer whose tick drains the SDK queue from an unmanaged buffer and decodes
 * each reply by message type. A login reply stores DevIdx on DeviceSelected and the type flag in
 * DevTypeFlag. Later commands pass that DevIdx, and the flag picks the person layout and the
 * template size. Enrolment links AddFPOnLine to the SETFPRAWDATA reply through FPEmployeeId and
 * the checked finger.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;
using BelteFen;
using AnvizDemo;
using CalreNix;
using Globales;
using static Globales.Funciones;
using System.ComponentModel;
using System.Windows.Threading;
using System.Windows;

namespace Aplicacion.Model
{
    /// <summary>
    /// View model for the terminal screen. Commands only send requests through the SDK. Every reply
    /// (records, persons, logins, settings) arrives later through timer_Tick on the dispatcher
    /// thread, and that is what fills the bound collections and properties.
    /// </summary>
    public class SyncAnvizModel : BaseModel, INotifyPropertyChanged
    {
        #region "Campos privados"

        //Datos generales
        ObservableCollection<BelteFen.OperariosDto> _listOperarios;
        /// <summary>
        /// Holds one AnvizPersona per ADDPERSON reply. ReadAllPerson and Desconectar empty it, and
        /// each reply appends one entry without checking for an existing one with the same
        /// EmployeeId.
        /// </summary>
        ObservableCollection<AnvizPersona> _listPersonasTerminal;
        /// <summary>
        /// Holds decoded clock records. ReadNewRecord and ReadAllRecord clear it before asking for
        /// records, Desconectar clears it on leaving, and the FPRECORD/NEWRECORD handler is the
        /// only code here that adds to it.
        /// </summary>
        ObservableCollection<AnvizFichaje> _listFichajes;
        /// <summary>
        /// Log lines shown in the view. log_add_string is the only writer in this class, and it
        /// empties the list once it reaches 1000 lines.
        /// </summary>
        ObservableCollection<string> _listLogs;
        private int _SelectedListLogIndex;
        /// <summary>
        /// Terminals offered for selection. Iniciar appends the configured machines and each UDP
        /// search reply appends the devices it reports. No code in this class removes entries, so
        /// repeated searches or starts accumulate rows.
        /// </summary>
        ObservableCollection<AnvizDeviceFound> _listDevicesFound;
        private bool _ShiftPressed;

        //Datos de la conexión
        AnvizDeviceFound _DeviceSelected;

        //Variable de activación de botones
        private bool _IniciarIsEnabled = true;
        /// <summary>
        /// Starts false. In this class only Desconectar sets it to true, and Conectar sets it to
        /// false as its first step.
        /// </summary>
        private bool _ConectarIsEnabled;
        private bool _DesconectarIsEnabled;
        /// <summary>
        /// Enables terminal selection. It is set to true when Iniciar lists terminals, when a UDP
        /// search adds a device and in Desconectar. Conectar sets it to false so the selection
        /// cannot change while a connection is being made.
        /// </summary>
        private bool _TerminalesIsEnabled;

        //Otras variables
        private Nullable<int> _Control_dias_diferencia;

        /// <summary>
        /// The terminal person whose fingers the hand panel shows. A null value hides the panel,
        /// and the ADDFPONLINE success handler sets it back to null.
        /// </summary>
        AnvizPersona _AnvizPersonaActiva;
        private bool _DitChecked1;
        private bool _DitChecked2;
        private bool _DitChecked3;
        private bool _DitChecked4;
        private bool _DitChecked5;
        private bool _DitChecked6;
        private bool _DitChecked7;
        private bool _DitChecked8;
        /// <summary>
        /// The only finger flag that starts checked, so NumHuella is 9 until the user changes the
        /// selection.
        /// </summary>
        private bool _DitChecked9 = true;
        private bool _DitChecked10;

        //Variables de la configuración 2
        private string _config2_1;
        /// <summary>
        /// Text forms of the GETBASICCFG2 reply fields. They are written only when that reply's
        /// Result is 0, and config2_5 and config2_52 share one packed device field.
        /// </summary>
        private string _config2_2;
        private string _config2_3;
        private string _config2_4;
        private string _config2_5;
        private string _config2_52;
        private string _config2_6;
        private string _config2_7;
        private string _config2_8;
        private string _config2_9;
        private string _config2_10;
        private string _config2_11;
        private string _config2_12;
        private string _config2_13;

        //Variables de periodos de tiempo
        private string _time_p11;
        /// <summary>
        /// Start and end times of the seven day entries in the GETPERIOD_TIME reply. The digit
        /// after p is the entry from 1 to 7, and the last digit picks start hour, start minute, end
        /// hour or end minute.
        /// </summary>
        private string _time_p12;
        private string _time_p13;
        private string _time_p14;
        private string _time_p21;
        private string _time_p22;
        private string _time_p23;
        private string _time_p24;
        private string _time_p31;
        private string _time_p32;
        private string _time_p33;
        private string _time_p34;
        private string _time_p41;
        private string _time_p42;
        private string _time_p43;
        private string _time_p44;
        private string _time_p51;
        private string _time_p52;
        private string _time_p53;
        private string _time_p54;
        private string _time_p61;
        private string _time_p62;
        private string _time_p63;
        private string _time_p64;
        private string _time_p71;
        private string _time_p72;
        private string _time_p73;
        private string _time_p74;

        #endregion

        #region "Implementación de INotifyPropertyChanged"

        /// <summary>
        /// Raised through NotifyPropertyChanged. WPF bindings subscribe to it to re-read bound
        /// values, including derived ones that have no setter.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        // This method is called by the Set accessor of each property.
        // The CallerMemberName attribute that is applied to the optional propertyName
        // parameter causes the property name of the caller to be substituted as an argument.
        private void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = "")
        {
            // The null-conditional call skips raising when no handler is attached, so setters can
            // run before any view has bound to the model.
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        #endregion

        #region "Propiedades públicas"

        #region "Datos generales"

        /// <summary>
        /// Built once from OAS.colOperarios on first read and then cached. Later changes reach it
        /// only through RefrescalistOperarios, which refills the same instance.
        /// </summary>
        public ObservableCollection<OperariosDto> listOperarios
        {
            //Sólo añadimos a la lista los operarios que tengan ID y Password de fichaje
            get { return _listOperarios ?? (_listOperarios = OAS.colOperarios.Where(x => !x.Id_fichaje.IsNullOrEmptyOrWhiteSpace() && !x.Pwd_fichaje.IsNullOrEmptyOrWhiteSpace()).ToObservableCollection()); }
            // The setter replaces the field without raising PropertyChanged. A view already bound
            // keeps showing the earlier collection, which is why RefrescalistOperarios refills in
            // place instead.
            set { _listOperarios = value; }
        }

        /// <summary>
        /// Clears and refills in place so bindings keep the same collection. The source is
        /// refreshed between the clear and the refill, and the same Id/password filter as the
        /// getter is applied.
        /// </summary>
        public void RefrescalistOperarios()
        {
            // Clearing comes first, so bindings briefly see an empty list. If the refresh or the
            // query throws, the list stays empty.
            listOperarios.Clear();
            OAS.colOperarios.Refresh();
            listOperarios.AddRange(OAS.colOperarios.Where(x => !x.Id_fichaje.IsNullOrEmptyOrWhiteSpace() && !x.Pwd_fichaje.IsNullOrEmptyOrWhiteSpace()).ToObservableCollection());
        }

        /// <summary>
        /// Created empty on first read. The setter raises no notification, so the person handler
        /// and ReadAllPerson change this collection in place rather than replacing it.
        /// </summary>
        public ObservableCollection<AnvizPersona> listPersonasTerminal
        {
            get { return _listPersonasTerminal ?? (_listPersonasTerminal = new ObservableCollection<AnvizPersona>()); }
            set { _listPersonasTerminal = value; }
        }

        /// <summary>
        /// Computed from listPersonasTerminal with no notification of its own. Code that changes
        /// that list must raise HayPersonasTerminal itself.
        /// </summary>
        public bool HayPersonasTerminal
        {
            get
            {
                return listPersonasTerminal.Count > 0;
            }
        }

        /// <summary>
        /// Created empty on first read and filled by the record handler in timer_Tick. As with the
        /// other lists, assigning a new instance raises no notification.
        /// </summary>
        public ObservableCollection<AnvizFichaje> listFichajes
        {
            get { return _listFichajes ?? (_listFichajes = new ObservableCollection<AnvizFichaje>()); }
            set { _listFichajes = value; }
        }

        /// <summary>
        /// Created empty on first read. log_add_string is what adds to it, and it clears it at 1000
        /// entries.
        /// </summary>
        public ObservableCollection<string> listLogs
        {
            get { return _listLogs ?? (_listLogs = new ObservableCollection<string>()); }
            set { _listLogs = value; }
        }
        /// <summary>
        /// The setter passes its own name explicitly, which is the same text CallerMemberName would
        /// supply.
        /// </summary>
        public int SelectedListLogIndex
        {
            get { return _SelectedListLogIndex; }
            set { _SelectedListLogIndex = value; NotifyPropertyChanged("SelectedListLogIndex"); }
        }


        /// <summary>
        /// Created lazily like the other lists. Iniciar builds entries from OAS.colMaquinas, and
        /// UDP search replies add entries decoded from the terminals' answers.
        /// </summary>
        public ObservableCollection<AnvizDeviceFound> listDevicesFound
        {
            get { return _listDevicesFound ?? (_listDevicesFound = new ObservableCollection<AnvizDeviceFound>()); }
            set { _listDevicesFound = value; }
        }

        public bool ShiftPressed
        {
            get { return _ShiftPressed; }
            set { _ShiftPressed = value; NotifyPropertyChanged("ShiftPressed"); NotifyPropertyChanged("TodosLosRegistrosIsEnabled"); }
        }

        #endregion

        #region "Datos de la conexión"

        /// <summary>
        /// The terminal that commands target. Every command after Conectar reads its DevIdx, and
        /// the login handler writes DevIdx into whichever device is selected when the login reply
        /// arrives. Changing the selection while connected therefore points later commands at a
        /// device without a DevIdx from its own login.
        /// </summary>
        public AnvizDeviceFound DeviceSelected
        {
            get { return _DeviceSelected; }
            set { _DeviceSelected = value; NotifyPropertyChanged("DeviceSelected"); }
        }

        #endregion

        #region "Propiedades para activación de botones"

        public bool IniciarIsEnabled
        {
            get { return _IniciarIsEnabled; }
            // Starts true. Iniciar sets it to false on entry and back to true only when no SDK
            // handle could be obtained.
            set { _IniciarIsEnabled = value; NotifyPropertyChanged("IniciarIsEnabled"); }
        }

        public bool ConectarIsEnabled
        {
            get { return _ConectarIsEnabled; }
            set { _ConectarIsEnabled = value; NotifyPropertyChanged("ConectarIsEnabled"); }
        }

        public bool DesconectarIsEnabled
        {
            get { return _DesconectarIsEnabled; }
            set { _DesconectarIsEnabled = value; NotifyPropertyChanged("DesconectarIsEnabled"); NotifyPropertyChanged("TodosLosRegistrosIsEnabled"); }
        }
        public bool TodosLosRegistrosIsEnabled
        {
            //Sólo se activa si tenemos la tecla SHIFT pulsada y estamos conectados
            get
            {
                // With Shift up the result is false whatever the connection state. With Shift down
                // it follows _DesconectarIsEnabled, so it is true only after a connection request
                // has been sent and before Desconectar runs.
                if (!ShiftPressed) { return false; }
                return _DesconectarIsEnabled;
            }
        }
        public bool TerminalesIsEnabled
        {
            get { return _TerminalesIsEnabled; }
            set { _TerminalesIsEnabled = value; NotifyPropertyChanged("TerminalesIsEnabled"); }
        }
        #endregion

        /// <summary>
        /// The getter re-reads the stored setting on every access (default "7") and overwrites the
        /// field, so the saved value always wins. The setter saves ToString of the value, so null
        /// is stored as empty text.
        /// </summary>
        public Nullable<int> Control_dias_diferencia
        {
            get
            {
                // The section and key must match those in the setter, or a saved value would never
                // be read back. The stored text goes through ToByte before it is kept as int?, and
                // a missing setting yields the default "7".
                _Control_dias_diferencia = GetSetting("Solrelor", "SyncAnvizModel", "Control_dias_diferencia", "7").ToByte();
                return _Control_dias_diferencia;
            }
            set
            {
                _Control_dias_diferencia = value;
                NotifyPropertyChanged();
                // Saving happens after the notification. A handler that reads the property during
                // the event therefore still gets the old stored value, because the getter re-reads
                // storage and overwrites the field.
                SaveSetting("Solrelor", "SyncAnvizModel", "Control_dias_diferencia", _Control_dias_diferencia.ToString());
            }
        }
        /// <summary>
        /// Every property derived from the active person must be raised here, or it stays stale in
        /// the view.
        /// </summary>
        public AnvizPersona AnvizPersonaActiva
        {
            get { return _AnvizPersonaActiva; }
            set
            {
                _AnvizPersonaActiva = value;
                NotifyPropertyChanged();
                NotifyPropertyChanged(nameof(ManosVisibility));
                NotifyPropertyChanged(nameof(ScanFPContent));
                NotifyPropertyChanged(nameof(DitOkVisibility1));
                NotifyPropertyChanged(nameof(DitOkVisibility2));
                NotifyPropertyChanged(nameof(DitOkVisibility3));
                NotifyPropertyChanged(nameof(DitOkVisibility4));
                NotifyPropertyChanged(nameof(DitOkVisibility5));
                NotifyPropertyChanged(nameof(DitOkVisibility6));
                NotifyPropertyChanged(nameof(DitOkVisibility7));
                NotifyPropertyChanged(nameof(DitOkVisibility8));
                NotifyPropertyChanged(nameof(DitOkVisibility9));
                NotifyPropertyChanged(nameof(DitOkVisibility10));
                // These names are plain strings rather than nameof. Renaming the properties they
                // refer to will not update them, and the view would stop refreshing those
                // bindings.
                NotifyPropertyChanged("DitOptVisibility1");
                NotifyPropertyChanged("DitOptVisibility2");
                NotifyPropertyChanged("DitOptVisibility3");
                NotifyPropertyChanged("DitOptVisibility4");
                NotifyPropertyChanged("DitOptVisibility5");
                NotifyPropertyChanged("DitOptVisibility6");
                NotifyPropertyChanged("DitOptVisibility7");
                NotifyPropertyChanged("DitOptVisibility8");
                NotifyPropertyChanged("DitOptVisibility9");
                NotifyPropertyChanged("DitOptVisibility10");
            }
        }

        /// <summary>
        /// The first checked finger from 1 to 10 wins, and 0 means none is checked. DitChecked9
        /// starts true, so the default is 9. This is also the finger slot used when a captured
        /// template is uploaded.
        /// </summary>
        public byte NumHuella
        {
            // Checks run from finger 1 upward. With DitChecked3 and DitChecked9 both true the
            // result is 3, not 9.
            get
            {
                if (DitChecked1) return 1;
                if (DitChecked2) return 2;
                if (DitChecked3) return 3;
                if (DitChecked4) return 4;
                if (DitChecked5) return 5;
                if (DitChecked6) return 6;
                if (DitChecked7) return 7;
                if (DitChecked8) return 8;
                if (DitChecked9) return 9;
                if (DitChecked10) return 10;
                return 0;
            }
        }
        public string ScanFPContent
        {
            get
            {
                if (AnvizPersonaActiva == null) return "";
                // With the default selection the caption names finger 9 followed by the active
                // person's EmployeeName. AnvizPersonaActiva and every DitChecked setter raise this
                // name, so the caption follows both.
                return string.Format("Escanear dedo {0} del operario {1}", NumHuella, AnvizPersonaActiva.EmployeeName);
            }
        }

        public Visibility ManosVisibility
        {
            get
            {
                // Visible only while a person is active. AnvizPersonaActiva raises this name, so
                // the panel appears and disappears with the selection.
                if (AnvizPersonaActiva == null) return Visibility.Hidden; else { return Visibility.Visible; }
            }
        }
        /// <summary>
        /// Fp_Status is written as a binary string left-padded to 10 digits. Each finger reads one
        /// position through Mid: finger 1 reads position 9 and finger 10 reads position 0.
        /// Fp_Status 5 gives "0000000101". PadLeft never truncates, so a value of 1024 or more
        /// gives a longer string and every position shifts.
        /// </summary>
        public Visibility DitOkVisibility1
        {
            get
            {
                if (AnvizPersonaActiva == null) return Visibility.Hidden;
                if (Mid(Convert.ToString(AnvizPersonaActiva.Fp_Status, 2).PadLeft(10, '0'), 9, 1) == "1") return Visibility.Visible;
                return Visibility.Hidden;
            }
        }

        public Visibility DitOkVisibility2
        {
            get
            {
                if (AnvizPersonaActiva == null) return Visibility.Hidden;
                // Finger 2 reads position 8. Fp_Status 2 gives "0000000010", whose position 8 is
                // "1", so the tick shows. Fp_Status 1 gives "0" there and hides it.
                if (Mid(Convert.ToString(AnvizPersonaActiva.Fp_Status, 2).PadLeft(10, '0'), 8, 1) == "1") return Visibility.Visible;
                return Visibility.Hidden;
            }
        }

        public Visibility DitOkVisibility3
        {
            get
            {
                if (AnvizPersonaActiva == null) return Visibility.Hidden;
                // Finger 3 reads position 7. Fp_Status 4 gives "0000000100" and shows the tick.
                // Fp_Status 3 gives "0000000011" and hides it, while fingers 1 and 2 show.
                if (Mid(Convert.ToString(AnvizPersonaActiva.Fp_Status, 2).PadLeft(10, '0'), 7, 1) == "1") return Visibility.Visible;
                return Visibility.Hidden;
            }
        }

        public Visibility DitOkVisibility4
        {
            get
            {
                if (AnvizPersonaActiva == null) return Visibility.Hidden;
                // Finger 4 reads position 6. Fp_Status 8 gives "0000001000", whose position 6 is
                // "1".
                if (Mid(Convert.ToString(AnvizPersonaActiva.Fp_Status, 2).PadLeft(10, '0'), 6, 1) == "1") return Visibility.Visible;
                return Visibility.Hidden;
            }
        }

        public Visibility DitOkVisibility5
        {
            get
            {
                if (AnvizPersonaActiva == null) return Visibility.Hidden;
                // Finger 5 reads position 5. Fp_Status 16 gives "0000010000", whose position 5 is
                // "1".
                if (Mid(Convert.ToString(AnvizPersonaActiva.Fp_Status, 2).PadLeft(10, '0'), 5, 1) == "1") return Visibility.Visible;
                return Visibility.Hidden;
            }
        }

        public Visibility DitOkVisibility6
        {
            get
            {
                if (AnvizPersonaActiva == null) return Visibility.Hidden;
                // Finger 6 reads position 4. Fp_Status 32 gives "0000100000", whose position 4 is
                // "1".
                if (Mid(Convert.ToString(AnvizPersonaActiva.Fp_Status, 2).PadLeft(10, '0'), 4, 1) == "1") return Visibility.Visible;
                return Visibility.Hidden;
            }
        }

        public Visibility DitOkVisibility7
        {
            get
            {
                if (AnvizPersonaActiva == null) return Visibility.Hidden;
                // Finger 7 reads position 3. Fp_Status 64 gives "0001000000", whose position 3 is
                // "1".
                if (Mid(Convert.ToString(AnvizPersonaActiva.Fp_Status, 2).PadLeft(10, '0'), 3, 1) == "1") return Visibility.Visible;
                return Visibility.Hidden;
            }
        }

        public Visibility DitOkVisibility8
        {
            get
            {
                if (AnvizPersonaActiva == null) return Visibility.Hidden;
                // Finger 8 reads position 2. Fp_Status 128 gives "0010000000", whose position 2 is
                // "1".
                if (Mid(Convert.ToString(AnvizPersonaActiva.Fp_Status, 2).PadLeft(10, '0'), 2, 1) == "1") return Visibility.Visible;
                return Visibility.Hidden;
            }
        }

        public Visibility DitOkVisibility9
        {
            get
            {
                if (AnvizPersonaActiva == null) return Visibility.Hidden;
                // Finger 9 reads position 1. Fp_Status 256 gives "0100000000", whose position 1 is
                // "1", the finger NumHuella picks by default.
                if (Mid(Convert.ToString(AnvizPersonaActiva.Fp_Status, 2).PadLeft(10, '0'), 1, 1) == "1") return Visibility.Visible;
                return Visibility.Hidden;
            }
        }

        public Visibility DitOkVisibility10
        {
            get
            {
                if (AnvizPersonaActiva == null) return Visibility.Hidden;
                // Finger 10 reads position 0, the most significant of the ten digits. Fp_Status
                // 512 gives "1000000000" and shows only this tick, and 1023 gives ten ones and
                // shows all ten.
                if (Mid(Convert.ToString(AnvizPersonaActiva.Fp_Status, 2).PadLeft(10, '0'), 0, 1) == "1") return Visibility.Visible;
                return Visibility.Hidden;
            }
        }

        /// <summary>
        /// NumHuella and ScanFPContent derive from these flags, so each setter raises both.
        /// </summary>
        public bool DitChecked1
        {
            get { return _DitChecked1; }
            // Setting a flag does not clear the others. Because NumHuella takes the lowest checked
            // finger, checking DitChecked10 while DitChecked9 is still checked leaves NumHuella at
            // 9.
            set { _DitChecked1 = value; NotifyPropertyChanged(); NotifyPropertyChanged("NumHuella"); NotifyPropertyChanged("ScanFPContent"); }
        }
        public bool DitChecked2
        {
            get { return _DitChecked2; }
            set { _DitChecked2 = value; NotifyPropertyChanged(); NotifyPropertyChanged("NumHuella"); NotifyPropertyChanged("ScanFPContent"); }
        }
        public bool DitChecked3
        {
            get { return _DitChecked3; }
            set { _DitChecked3 = value; NotifyPropertyChanged(); NotifyPropertyChanged("NumHuella"); NotifyPropertyChanged("ScanFPContent"); }
        }
        public bool DitChecked4
        {
            get { return _DitChecked4; }
            set { _DitChecked4 = value; NotifyPropertyChanged(); NotifyPropertyChanged("NumHuella"); NotifyPropertyChanged("ScanFPContent"); }
        }
        public bool DitChecked5
        {
            get { return _DitChecked5; }
            set { _DitChecked5 = value; NotifyPropertyChanged(); NotifyPropertyChanged("NumHuella"); NotifyPropertyChanged("ScanFPContent"); }
        }
        public bool DitChecked6
        {
            get { return _DitChecked6; }
            set { _DitChecked6 = value; NotifyPropertyChanged(); NotifyPropertyChanged("NumHuella"); NotifyPropertyChanged("ScanFPContent"); }
        }
        public bool DitChecked7
        {
            get { return _DitChecked7; }
            set { _DitChecked7 = value; NotifyPropertyChanged(); NotifyPropertyChanged("NumHuella"); NotifyPropertyChanged("ScanFPContent"); }
        }
        public bool DitChecked8
        {
            get { return _DitChecked8; }
            set { _DitChecked8 = value; NotifyPropertyChanged(); NotifyPropertyChanged("NumHuella"); NotifyPropertyChanged("ScanFPContent"); }
        }
        public bool DitChecked9
        {
            get { return _DitChecked9; }
            set { _DitChecked9 = value; NotifyPropertyChanged(); NotifyPropertyChanged("NumHuella"); NotifyPropertyChanged("ScanFPContent"); }
        }

        public bool DitChecked10
        {
            get { return _DitChecked10; }
            // Finger 10 is the last one NumHuella checks, so it is chosen only when all lower
            // flags are false.
            set { _DitChecked10 = value; NotifyPropertyChanged(); NotifyPropertyChanged("NumHuella"); NotifyPropertyChanged("ScanFPContent"); }
        }


        #region "Variables de la configuración 2"
        /// <summary>
        /// Decimal text of compare_level from the GETBASICCFG2 reply. The handler also appends this
        /// value to its log line.
        /// </summary>
        public string config2_1
        {
            get { return _config2_1; }
            set { _config2_1 = value; NotifyPropertyChanged(); }
        }

        public string config2_2
        {
            get { return _config2_2; }
            set { _config2_2 = value; NotifyPropertyChanged(); }
        }

        public string config2_3
        {
            get { return _config2_3; }
            set { _config2_3 = value; NotifyPropertyChanged(); }
        }

        public string config2_4
        {
            get { return _config2_4; }
            set { _config2_4 = value; NotifyPropertyChanged(); }
        }

        /// <summary>
        /// Holds bit 0 of real_time_send as "0" or "1".
        /// </summary>
        public string config2_5
        {
            get { return _config2_5; }
            set { _config2_5 = value; NotifyPropertyChanged(); }
        }

        /// <summary>
        /// Holds bit 1 of real_time_send as "0" or "1", taken from the same device field as
        /// config2_5.
        /// </summary>
        public string config2_52
        {
            get { return _config2_52; }
            set { _config2_52 = value; NotifyPropertyChanged(); }
        }

        public string config2_6
        {
            get { return _config2_6; }
            set { _config2_6 = value; NotifyPropertyChanged(); }
        }

        public string config2_7
        {
            get { return _config2_7; }
            set { _config2_7 = value; NotifyPropertyChanged(); }
        }

        public string config2_8
        {
            get { return _config2_8; }
            set { _config2_8 = value; NotifyPropertyChanged(); }
        }

        public string config2_9
        {
            get { return _config2_9; }
            set { _config2_9 = value; NotifyPropertyChanged(); }
        }

        public string config2_10
        {
            get { return _config2_10; }
            set { _config2_10 = value; NotifyPropertyChanged(); }
        }

        public string config2_11
        {
            get { return _config2_11; }
            set { _config2_11 = value; NotifyPropertyChanged(); }
        }

        public string config2_12
        {
            get { return _config2_12; }
            set { _config2_12 = value; NotifyPropertyChanged(); }
        }

        public string config2_13
        {
            get { return _config2_13; }
            set { _config2_13 = value; NotifyPropertyChanged(); }
        }

        #endregion

        #region "Variables de periodos de tiempo"

        /// <summary>
        /// Start hour of day entry 0 in the GETPERIOD_TIME reply, as text. The setter raises only
        /// its own name.
        /// </summary>
        public string time_p11
        {
            get { return _time_p11; }
            set { _time_p11 = value; NotifyPropertyChanged(); }
        }

        public string time_p12
        {
            get { return _time_p12; }
            set { _time_p12 = value; NotifyPropertyChanged(); }
        }
        public string time_p13
        {
            get { return _time_p13; }
            set { _time_p13 = value; NotifyPropertyChanged(); }
        }

        public string time_p14
        {
            get { return _time_p14; }
            set { _time_p14 = value; NotifyPropertyChanged(); }
        }

        public string time_p21
        {
            get { return _time_p21; }
            set { _time_p21 = value; NotifyPropertyChanged(); }
        }

        public string time_p22
        {
            get { return _time_p22; }
            set { _time_p22 = value; NotifyPropertyChanged(); }
        }
        public string time_p23
        {
            get { return _time_p23; }
            set { _time_p23 = value; NotifyPropertyChanged(); }
        }

        public string time_p24
        {
            get { return _time_p24; }
            set { _time_p24 = value; NotifyPropertyChanged(); }
        }
        public string time_p31
        {
            get { return _time_p31; }
            set { _time_p31 = value; NotifyPropertyChanged(); }
        }

        public string time_p32
        {
            get { return _time_p32; }
            set { _time_p32 = value; NotifyPropertyChanged(); }
        }
        public string time_p33
        {
            get { return _time_p33; }
            set { _time_p33 = value; NotifyPropertyChanged(); }
        }

        public string time_p34
        {
            get { return _time_p34; }
            set { _time_p34 = value; NotifyPropertyChanged(); }
        }
        public string time_p41
        {
            get { return _time_p41; }
            set { _time_p41 = value; NotifyPropertyChanged(); }
        }

        public string time_p42
        {
            get { return _time_p42; }
            set { _time_p42 = value; NotifyPropertyChanged(); }
        }
        public string time_p43
        {
            get { return _time_p43; }
            set { _time_p43 = value; NotifyPropertyChanged(); }
        }

        public string time_p44
        {
            get { return _time_p44; }
            set { _time_p44 = value; NotifyPropertyChanged(); }
        }
        public string time_p51
        {
            get { return _time_p51; }
            set { _time_p51 = value; NotifyPropertyChanged(); }
        }

        public string time_p52
        {
            get { return _time_p52; }
            set { _time_p52 = value; NotifyPropertyChanged(); }
        }
        public string time_p53
        {
            get { return _time_p53; }
            set { _time_p53 = value; NotifyPropertyChanged(); }
        }

        public string time_p54
        {
            get { return _time_p54; }
            set { _time_p54 = value; NotifyPropertyChanged(); }
        }
        public string time_p61
        {
            get { return _time_p61; }
            set { _time_p61 = value; NotifyPropertyChanged(); }
        }

        public string time_p62
        {
            get { return _time_p62; }
            set { _time_p62 = value; NotifyPropertyChanged(); }
        }
        public string time_p63
        {
            get { return _time_p63; }
            set { _time_p63 = value; NotifyPropertyChanged(); }
        }

        public string time_p64
        {
            get { return _time_p64; }
            set { _time_p64 = value; NotifyPropertyChanged(); }
        }
        public string time_p71
        {
            get { return _time_p71; }
            set { _time_p71 = value; NotifyPropertyChanged(); }
        }

        public string time_p72
        {
            get { return _time_p72; }
            set { _time_p72 = value; NotifyPropertyChanged(); }
        }
        public string time_p73
        {
            get { return _time_p73; }
            set { _time_p73 = value; NotifyPropertyChanged(); }
        }

        public string time_p74
        {
            get { return _time_p74; }
            set { _time_p74 = value; NotifyPropertyChanged(); }
        }

        #endregion

        #endregion
        #region "Variables de clase privadas"
        /// <summary>
        /// Ticks on the dispatcher thread. It starts only in Iniciar, after the SDK handle exists.
        /// </summary>
        DispatcherTimer timer = new DispatcherTimer(); //Lo que se ejecuta cada vez que se actualice el terminal; el reloj de 1s
        Int32 DevCount;  //Número de cuantos dispositivos hay en la red
        /// <summary>
        /// Null until a login message is processed, and null again after a logout.
        /// </summary>
        int? DevTypeFlag; //Tipo de dispositivo que está conectado
        /// <summary>
        /// Length of the template last copied into buff_fin by the GETFPRAWDATA or SETFPRAWDATA
        /// handler. The SETFPRAWDATA handler compares it with the size expected for the device type
        /// before uploading.
        /// </summary>
        Int32 len_fin;
        /// <summary>
        /// Sized to 15360, the largest template length dev_type_to_fp_len returns.
        /// </summary>
        Byte[] buff_fin = new Byte[15360];
        #endregion

        #region "Constructor"

        public SyncAnvizModel()
        {
            timer.Interval = TimeSpan.FromSeconds(1);
            // The handler is attached once per instance here. Stopping and restarting the timer
            // never adds a second handler, so each tick drains the queue once.
            timer.Tick += timer_Tick;
        }

        #endregion

        #region "Métodos públicos (incluidos eventos)"
        /// <summary>
        /// Returns true once an SDK handle exists; the timer then starts and the configured
        /// terminals are listed. On false the Iniciar button is enabled again.
        /// </summary>
        public bool Iniciar()
        {
            // Cleared before any SDK call, so the button cannot start a second Iniciar while this
            // one runs. The failure path at the end turns it back on.
            IniciarIsEnabled = false;

            // CChex_Init is called on every Iniciar, including when a handle from an earlier start
            // is still held.
            AnvizNew.CChex_Init();
            // The handle lives in the static AnvizNew.anviz_handle, so a handle from an earlier
            // start is reused instead of starting the SDK again.
            if (AnvizNew.anviz_handle == IntPtr.Zero)
            {

                AnvizNew.anviz_handle = AnvizNew.CChex_Start();
            } DevCount = 0;

            if (AnvizNew.anviz_handle != IntPtr.Zero) //Una vez cargado todo es cuando se activa el Timer
            {
                // The timer starts only with a non-zero handle. timer_Tick also stops draining as
                // soon as the handle reads zero, so polling and the handle go together.
                timer.Start();

                //Cargamos las máquinas que pueden ser series de verdad, no las que son UTEL.
                var m = OAS.colMaquinas.Where(x => x.Tipo == 1).OrderBy(x => x.Numero_terminal).ToList();
                // Id is the 1-based position in Numero_terminal order. The list is appended to,
                // not cleared, so another successful call adds the terminals again.
                int numero = 0;
                // Each configured machine of type 1 becomes one selectable terminal with a fixed
                // port and mask. Fields the configuration has no value for are set to empty text
                // rather than left null.
                foreach (MaquinasDto item in m)
                {
                    numero++;
                    AnvizDeviceFound lvi = new AnvizDeviceFound();
                    lvi.Id = numero.ToString();
                    lvi.MachineId = item.Numero_terminal.ToString();
                    lvi.Type = "Terminal Anviz";
                    lvi.MachineName = item.Descripcion;
                    lvi.IP = item.Ip;
                    lvi.MASK = "255.255.255.0";
                    lvi.GW = "";
                    lvi.MAC = "";
                    lvi.ServiceIP = "";
                    // Conectar parses this text with Convert.ToInt32, so it must stay numeric
                    // text.
                    lvi.Port = "5010";
                    lvi.NetMode = "";
                    lvi.Reserved = "";
                    lvi.UserName = "";
                    lvi.PassWord = "";
                    lvi.DNS = "";
                    lvi.URL = "";

                    listDevicesFound.Add(lvi);
                }
                // Terminals become selectable only after the list has been filled and the timer is
                // running, so a connect request cannot be made before replies can be read.
                TerminalesIsEnabled = true;
                return true;
            }
            // Reached only when no handle exists after CChex_Start, so the user can try again.
            IniciarIsEnabled = true;
            return false;
        }

        /// <summary>
        /// Sends the connection request only. DeviceSelected must be set and its Port must parse as
        /// Int32. The login reply later sets DevIdx, which every other command needs.
        /// </summary>
        public void Conectar()
        {
            ConectarIsEnabled = false;
            TerminalesIsEnabled = false;
            // The 16-byte array is replaced by the GetBytes result. The SDK therefore receives
            // exactly the encoded IP text, one byte per character in the default code page, not a
            // 16-byte block.
            Byte[] ip_connect = new Byte[16];
            ip_connect = Encoding.Default.GetBytes(DeviceSelected.IP);
            // A Port that is not integer text throws FormatException before the request is sent.
            // By then Conectar and terminal selection are already disabled.
            Int32 iport = Convert.ToInt32(DeviceSelected.Port);
            AnvizNew.CCHex_ClientConnect(AnvizNew.anviz_handle, ip_connect, iport);
            // Disconnect is enabled as soon as the request is sent, before any login reply.
            DesconectarIsEnabled = true;
        }
        /// <summary>
        /// listOperarios is cleared but not rebuilt. Its getter only builds the list when the field
        /// is null, so RefrescalistOperarios is needed to fill it again.
        /// </summary>
        public void Desconectar()
        {
            //Limpiamos la lista
            listPersonasTerminal.Clear();
            // HayPersonasTerminal is recomputed from the list, so it is raised right after the
            // Clear for the view to hide whatever depends on it.
            NotifyPropertyChanged(nameof(HayPersonasTerminal));
            listOperarios.Clear();
            listFichajes.Clear();

            DesconectarIsEnabled = false;
            // Uses the DevIdx stored by the last login reply. The terminal's lists are already
            // cleared before the disconnect request is sent.
            Int32 iDevIdx = Convert.ToInt32(DeviceSelected.DevIdx);
            AnvizNew.CCHex_ClientDisconnect(AnvizNew.anviz_handle, iDevIdx);
            TerminalesIsEnabled = true;
            // Connect and terminal selection are enabled again right after the request, without
            // waiting for a logout reply.
            ConectarIsEnabled = true;
        }
        /// <summary>
        /// Records arrive later as NEWRECORD messages. Disabling Desconectar covers only sending
        /// the request, not the download itself.
        /// </summary>
        public void ReadNewRecord()
        {
            DesconectarIsEnabled = false;
            // Clearing before the request means the list then holds only this download's records,
            // added as NEWRECORD replies arrive in later ticks.
            listFichajes.Clear();
            Int32 iDevIdx = Convert.ToInt32(DeviceSelected.DevIdx);
            // Asks the terminal for the records it has marked as new. The replies carry CurIdx and
            // TotalCnt, which the handler copies onto each record.
            AnvizNew.CChex_DownloadAllNewRecords(AnvizNew.anviz_handle, iDevIdx);
            DesconectarIsEnabled = true;
        }

        /// <summary>
        /// Same as ReadNewRecord but asks for every stored record.
        /// </summary>
        public void ReadAllRecord()
        {
            DesconectarIsEnabled = false;
            listFichajes.Clear();
            Int32 iDevIdx = Convert.ToInt32(DeviceSelected.DevIdx);
            AnvizNew.CChex_DownloadAllRecords(AnvizNew.anviz_handle, iDevIdx);
            DesconectarIsEnabled = true;
        }

        /// <summary>
        /// Differs from ClearAllRecord only in del_type (1 here, 0 there). The reply is
        /// CCHEX_MSG_DELRECORD, which shows a message only on failure.
        /// </summary>
        public void ClearNewRecord()
        {
            DesconectarIsEnabled = false;
            Int32 iDevIdx = Convert.ToInt32(DeviceSelected.DevIdx);
            AnvizNew.CCHEX_DEL_RECORD_INFO_STRU DelRecInfo = new AnvizNew.CCHEX_DEL_RECORD_INFO_STRU();
            // This value and the 0 sent by ClearAllRecord are the only difference between the two
            // methods. The other fields of the new struct keep their default values.
            DelRecInfo.del_type = 1;
            AnvizNew.CChex_DeleteRecordInfo(AnvizNew.anviz_handle, iDevIdx, ref DelRecInfo);
            DesconectarIsEnabled = true;
        }

        public void ClearAllRecord()
        {
            DesconectarIsEnabled = false;
            Int32 iDevIdx = Convert.ToInt32(DeviceSelected.DevIdx);
            AnvizNew.CCHEX_DEL_RECORD_INFO_STRU DelRecInfo = new AnvizNew.CCHEX_DEL_RECORD_INFO_STRU();
            DelRecInfo.del_type = 0;
            AnvizNew.CChex_DeleteRecordInfo(AnvizNew.anviz_handle, iDevIdx, ref DelRecInfo);
            DesconectarIsEnabled = true;
        }

        /// <summary>
        /// personID must be unsigned decimal text; string_to_byte packs it into 5 bytes. The result
        /// is logged when CCHEX_MSG_DELPERSON arrives.
        /// </summary>
        public void DeletePerson(string personID)
        {
            // The log line is written before the request, so it appears even if the terminal later
            // reports a failure or the id text fails to convert.
            log_add_string("Borrando operario " + personID);

            Int32 iDevIdx = Convert.ToInt32(DeviceSelected.DevIdx);
            AnvizNew.CCHEX_DEL_PERSON_INFO_STRU del_person_info = new AnvizNew.CCHEX_DEL_PERSON_INFO_STRU();
            del_person_info.EmployeeId = new Byte[5];

            // An id such as "1000" becomes 00 00 00 03 E8. Text that is not an unsigned integer
            // throws before any request is sent.
            string_to_byte(personID, del_person_info.EmployeeId, 5);
            del_person_info.operation = 0xff;
            AnvizNew.CChex_DeletePersonInfo(AnvizNew.anviz_handle, iDevIdx, ref del_person_info);

        }

        /// <summary>
        /// Each person on the terminal comes back as a separate ADDPERSON message.
        /// </summary>
        public void ReadAllPerson()
        {
            DesconectarIsEnabled = false;
            listPersonasTerminal.Clear();
            NotifyPropertyChanged(nameof(HayPersonasTerminal));
            Int32 iDevIdx = Convert.ToInt32(DeviceSelected.DevIdx);
            // Replies arrive over later ticks, one ADDPERSON each, and append to the list just
            // cleared.
            AnvizNew.CChex_ListPersonInfo(AnvizNew.anviz_handle, iDevIdx);
            DesconectarIsEnabled = true;
        }

        /// <summary>
        /// Requests are sent back to back without waiting for replies. Each one produces its own
        /// MODIFYPERSON log line.
        /// </summary>
        public void UpdateListaPersonas(List<OperariosDto> operarios)
        {
            // An empty list sends nothing. An exception for one worker, for example a non-numeric
            // Id_fichaje, stops the loop, and the workers after it are not sent.
            foreach (var item in operarios)
            {
                UpdatePersona(item);
            }
        }

        /// <summary>
        /// The template comes back in CCHEX_MSG_GETFPRAWDATA.
        /// </summary>
        public void ReadFP(String EmployeeId, byte finger)
        {
            // EmployeeId goes through string_to_byte like every other id in this class. finger is
            // passed unchanged as the slot to download.
            Int32 iDevIdx = Convert.ToInt32(DeviceSelected.DevIdx);
            Byte[] byEmployee = new Byte[5];

            string_to_byte(EmployeeId, byEmployee, 5);

            Byte byFinger = finger;

            AnvizNew.CChex_DownloadFingerPrint(AnvizNew.anviz_handle, iDevIdx, byEmployee, byFinger);
        }

        String FPEmployeeId;

        /// <summary>
        /// FPEmployeeId is the id under which the SETFPRAWDATA handler uploads the captured
        /// template. The finger slot there comes from NumHuella, so finger here and the checked
        /// finger need to match.
        /// </summary>
        public void AddFPOnLine(String employeeId, byte finger)
        {
            //Guardamos el EmployeeID en un campo de la clase para usarlo luego
            FPEmployeeId = employeeId;

            Int32 iDevIdx = Convert.ToInt32(DeviceSelected.DevIdx);
            AnvizNew.CCHEX_ADD_FINGERPRINT_ONLINE_STRU_EXT_INF addFingerLine = new AnvizNew.CCHEX_ADD_FINGERPRINT_ONLINE_STRU_EXT_INF();
            addFingerLine.EmployeeId = new Byte[5];

            string_to_byte("123321", addFingerLine.EmployeeId, 5);
            // BackupNum carries the finger slot the caller passed in. The later upload instead
            // takes its slot from NumHuella.
            addFingerLine.BackupNum = finger;

            AnvizNew.CCHex_AddFingerprintOnline(AnvizNew.anviz_handle, iDevIdx, ref addFingerLine);
        }

        /// <summary>
        /// Packs the decimal text big-endian into the first len bytes of value, the same layout the
        /// handlers reverse when reading EmployeeId. "1000" (0x3E8) with len 5 gives 00 00 00 03
        /// E8. Bits above 8*len are dropped. Convert.ToUInt64 throws FormatException for text that
        /// is not an unsigned integer and returns 0 for null. value must hold at least len bytes.
        /// </summary>
        void string_to_byte(String str, Byte[] value, Byte len)
        {
            int i;
            UInt64 u64value = Convert.ToUInt64(str);
            for (i = 0; i < len; i++)
            {
                // For i = 3 and len 5 the shift is 8 bits, so (0x3E8 & 0xFF00) >> 8 gives 0x03. i
                // = 0 takes the most significant of the len bytes.
                value[i] = (Byte)((u64value & ((UInt64)0xff << 8 * (len - i - 1))) >> 8 * (len - i - 1));
            }
        }

        /// <summary>
        /// Sends one add-or-modify request. The outcome arrives later as CCHEX_MSG_MODIFYPERSON in
        /// timer_Tick, which only logs it. A device must be selected and its DevIdx set by a login
        /// message.
        /// </summary>
        public void UpdatePersona(OperariosDto operario)
        {
            // The line is logged before the layout is chosen, so it appears even when building the
            // request throws.
            log_add_string("Añadiendo o modificando operario " + operario.Id_fichaje + " - " + operario.Nombre);

            // The layout is chosen by the low byte of the DevTypeFlag reported at login. While
            // DevTypeFlag is null (before a login or after a logout), the masked value is null,
            // both comparisons are false and the last branch runs.
            if ((DevTypeFlag & 0xff) == 0x20)
            {
                // Layout for flag 0x20. It uses the W2 struct, a byte-swapped UTF-16 name and the
                // separate CChex_ModifyPersonW2Info call, and it is read back by the matching W2
                // branch of the ADDPERSON handler.
                Int32 iDevIdx = Convert.ToInt32(DeviceSelected.DevIdx);
                AnvizNew.CCHEX_EMPLOYEE_INFO_STRU_EXT_INF_FOR_W2 personw2info = new AnvizNew.CCHEX_EMPLOYEE_INFO_STRU_EXT_INF_FOR_W2();

                int i = 0;
                // Encoding.Unicode produces an even number of bytes, so whenever i falls inside
                // value, i + 1 does as well.
                byte[] value = Encoding.Unicode.GetBytes(operario.Nombre);
                personw2info.EmployeeId = new Byte[5];

                string_to_byte(operario.Id_fichaje, personw2info.EmployeeId, 5);

                personw2info.EmployeeName = new Byte[64];

                // Encoding.Unicode gives UTF-16 little-endian. Swapping each byte pair stores the
                // name big-endian, which byte_to_unicode_string undoes when reading. The field
                // holds 64 bytes, so names are cut at 32 UTF-16 code units.
                for (i = 0; i < 64; i += 2)
                {
                    if (i < value.Length)
                    {
                        personw2info.EmployeeName[i] = value[i + 1];
                        personw2info.EmployeeName[i + 1] = value[i];
                    }
                    else
                    {
                        // Only the even byte is zeroed in this path. The odd byte is already zero
                        // because the array was just created.
                        personw2info.EmployeeName[i] = 0;
                    }
                }

                // A blank password is sent as 0xfffff (1048575), which the ADDPERSON handler turns
                // back into "". Otherwise password_len keeps the digit count so leading zeros
                // survive the numeric field: "0042" is sent as 42 with length 4 and read back as
                // "0042". Pwd_fichaje must be non-null and all digits within Int32 range, or Trim
                // or Convert.ToInt32 throws.
                if (operario.Pwd_fichaje.Trim().CompareTo("") == 0)
                    personw2info.password = 0xfffff;
                else
                {
                    personw2info.password_len = (byte)operario.Pwd_fichaje.Length;
                    personw2info.password = System.Convert.ToInt32(operario.Pwd_fichaje);
                }
                // A null card id is sent as 0xffffffff. The ADDPERSON handler shows that value as
                // "-1" when max_card_id is 10.
                if (operario.Card_id_fichaje != null)
                    personw2info.card_id = Convert.ToUInt32(operario.Card_id_fichaje);
                else
                    personw2info.card_id = 0xffffffff;
                // The W2 layout sends the reserved bytes as 0xff; the other two layouts send 0.
                personw2info.Rserved1 = 0xff;
                personw2info.Rserved2 = 0xff;

                // The final argument 1 is the same in all three layouts. The return prevents
                // falling through to the other branches.
                AnvizNew.CChex_ModifyPersonW2Info(AnvizNew.anviz_handle, iDevIdx, ref personw2info, 1);
                return;
            }
            else if ((DevTypeFlag & 0xff) == 0x02)
            {
                Int32 iDevIdx = Convert.ToInt32(DeviceSelected.DevIdx);
                // Layout for flag 0x02. It uses the general person struct with the name in the
                // default ANSI code page, which is how the 0x02 ADDPERSON branch reads it back
                // with byte_to_string.
                AnvizNew.CCHEX_RET_PERSON_INFO_STRU personinfo = new AnvizNew.CCHEX_RET_PERSON_INFO_STRU();

                byte[] value = Encoding.Default.GetBytes(operario.Nombre);
                personinfo.EmployeeId = new Byte[5];

                string_to_byte(operario.Id_fichaje, personinfo.EmployeeId, 5);

                personinfo.EmployeeName = new Byte[64];
                // Here the name is copied in the default ANSI code page without byte swapping. An
                // encoded name longer than 64 bytes makes Array.Copy throw.
                Array.Copy(value, personinfo.EmployeeName, value.Length);

                // Same password encoding as the W2 branch: blank becomes 0xfffff, otherwise the
                // value plus its digit count.
                if (operario.Pwd_fichaje.Trim().CompareTo("") == 0)
                    personinfo.password = 0xfffff;
                else
                {
                    personinfo.password_len = (byte)operario.Pwd_fichaje.Length;
                    personinfo.password = System.Convert.ToInt32(operario.Pwd_fichaje);
                }
                // A null card id becomes 0xffffffff, as in the W2 branch. Other text must parse as
                // an unsigned 32-bit integer, or Convert.ToUInt32 throws.
                if (operario.Card_id_fichaje != null)
                    personinfo.card_id = Convert.ToUInt32(operario.Card_id_fichaje);
                else
                    personinfo.card_id = 0xffffffff;


                personinfo.Rserved1 = 0;
                personinfo.Rserved2 = 0;

                // Sent with the general modify call and the same final argument 1 as the other
                // layouts.
                AnvizNew.CChex_ModifyPersonInfo(AnvizNew.anviz_handle, iDevIdx, ref personinfo, 1);
                return;
            }
            else
            {
                // Every other flag value, including a null DevTypeFlag, uses the general struct
                // with the name swapped to big-endian UTF-16. This is how the last ADDPERSON
                // branch decodes it when no local worker matches.
                Int32 iDevIdx = Convert.ToInt32(DeviceSelected.DevIdx);
                AnvizNew.CCHEX_RET_PERSON_INFO_STRU personinfo = new AnvizNew.CCHEX_RET_PERSON_INFO_STRU();

                int i = 0;
                byte[] value = Encoding.Unicode.GetBytes(operario.Nombre);
                personinfo.EmployeeId = new Byte[5];

                string_to_byte(operario.Id_fichaje, personinfo.EmployeeId, 5);

                personinfo.EmployeeName = new Byte[64];
                for (i = 0; i < 64; i += 2)
                {
                    if (i < value.Length)
                    {
                        personinfo.EmployeeName[i] = value[i + 1];
                        personinfo.EmployeeName[i + 1] = value[i];
                    }
                    else
                    {
                        personinfo.EmployeeName[i] = 0;
                    }
                }

                if (operario.Pwd_fichaje.Trim().CompareTo("") == 0)
                    personinfo.password = 0xfffff;
                else
                {
                    personinfo.password_len = (byte)operario.Pwd_fichaje.Length;
                    personinfo.password = System.Convert.ToInt32(operario.Pwd_fichaje);
                }
                if (operario.Card_id_fichaje != null)
                    personinfo.card_id = Convert.ToUInt32(operario.Card_id_fichaje);
                else
                    personinfo.card_id = 0xffffffff;


                personinfo.Rserved1 = 0;
                personinfo.Rserved2 = 0;
                if ((DevTypeFlag & 0xff) == 0x10)
                {
                    // For flag 0x10 the record carries three more fields, each zero-padded:
                    // EmployeeName2 as 160 bytes of byte-swapped UTF-16 (80 code units), RFC as 13
                    // ASCII bytes and CURP as 18.
                    personinfo.EmployeeName2 = new Byte[80 * 2];
                    byte[] value2 = Encoding.Unicode.GetBytes("abcd");
                    for (i = 0; i < 80 * 2; i += 2)
                    {
                        if (i < value2.Length)
                        {
                            personinfo.EmployeeName2[i] = value2[i + 1];
                            personinfo.EmployeeName2[i + 1] = value2[i];
                        }
                        else
                        {
                            personinfo.EmployeeName2[i] = 0;
                        }
                    }
                    personinfo.RFC = new Byte[13];
                    value2 = Encoding.ASCII.GetBytes("123456");
                    for (i = 0; i < 13; i++)
                    {
                        if (i < value2.Length)
                        {
                            personinfo.RFC[i] = value2[i];
                        }
                        else
                        {
                            personinfo.RFC[i] = 0;
                        }
                    }

                    personinfo.CURP = new Byte[18];
                    value2 = Encoding.ASCII.GetBytes("987654321");
                    for (i = 0; i < 18; i++)
                    {
                        if (i < value2.Length)
                        {
                            personinfo.CURP[i] = value2[i];
                        }
                        else
                        {
                            personinfo.CURP[i] = 0;
                        }
                    }
                }
                // Sent after the optional 0x10 fields are filled. For other flags those arrays are
                // left null in the struct.
                AnvizNew.CChex_ModifyPersonInfo(AnvizNew.anviz_handle, iDevIdx, ref personinfo, 1);
            }
           
        }

        /// <summary>
        /// Stops polling only. Replies queued after this are not handled until the timer starts
        /// again, which happens only in Iniciar.
        /// </summary>
        public void CloseTimer()
        {
            timer.Stop();
        }
        #endregion

        #region "Métodos privados"

        //Comportamiento del Timer para capturar líneas del dispositivo conectado
        private void timer_Tick(object sender, EventArgs e) //El evento de una actualización
        {
            // Holds the outcome of the last CChex_Update call: negative makes the buffer grow,
            // zero ends the tick and positive means a message is ready.
            Int32 rslt = 0;
            // Single-element arrays, because the SDK writes its outputs into them.
            Int32[] rcv_len = { 0 };
            // Output slot the SDK fills on each CChex_Update. The handlers below take machine and
            // device identity from the decoded structs.
            Int32[] IdxArray = { 0 };
#pragma warning disable CA1806 // No hacer nada con el resultado de las operaciones
            
            // buflen also bounds the text copy in the GETMSGBYIDX_UNICODE case, so it must always
            // equal the size actually allocated for rcv_buf.
            Int32 buflen = 16 * 1000;
            // rcv_buf belongs to this tick and is freed after the loop. ReAllocHGlobal may move
            // it, so only the pointer it last returned is valid.
            IntPtr rcv_buf = Marshal.AllocHGlobal(buflen);
            // Drains every message the SDK has queued in one tick. The loop ends when CChex_Update
            // returns 0 or the handle is zero. Every case ends with continue, which goes back to
            // this loop, so code placed after the switch would never run.
            for (; ; )
            {
                // Checked on every pass, so a handle that becomes zero during a tick ends draining
                // at once.
                if (AnvizNew.anviz_handle == IntPtr.Zero)
                {
                    break;
                }

                // Copies the next queued message into rcv_buf and writes its type into rcv_len[0].
                // The same buffer is reused for every message in the tick.
                rslt = AnvizNew.CChex_Update(AnvizNew.anviz_handle, IdxArray, rcv_len, rcv_buf, buflen);
                // A negative result is handled as "buffer too small". The buffer doubles (16000,
                // 32000, 64000 bytes and so on) and the same call is retried. The larger size
                // lasts only for this tick, because the buffer is freed after the loop and the
                // next tick starts again at 16000.
                if (0 > rslt)
                {
                    buflen = buflen * 2;
                    rcv_buf = Marshal.ReAllocHGlobal(rcv_buf, (IntPtr)buflen);
                    continue;
                }
                if (0 == rslt)
                {
                    break;
                }

                // rcv_len[0] receives the message type, not a length. The switch below dispatches
                // on it, and the struct for that type is always read from the start of rcv_buf.
                dbg_info("Msg Type : " + rcv_len[0]);

                switch (rcv_len[0])
                {
                    case (int)AnvizNew.CCHEX_MSGTYPE.CCHEX_MSG_FPRECORD:
                    case (int)AnvizNew.CCHEX_MSGTYPE.CCHEX_MSG_NEWRECORD:
                        {
                            // PtrToStructure copies the record into a managed struct, so its
                            // fields stay valid after rcv_buf is overwritten by the next message.
                            AnvizNew.CCHEX_RET_RECORD_INFO_STRU record_info = (AnvizNew.CCHEX_RET_RECORD_INFO_STRU)Marshal.PtrToStructure(rcv_buf, typeof(AnvizNew.CCHEX_RET_RECORD_INFO_STRU));

                            AnvizFichaje f = new AnvizFichaje();

                            // The device sends the timestamp as a big-endian count of seconds.
                            // BitConverter reads it little-endian, so swapInt32 restores the value
                            // before it is added to the fixed base date. Bytes 00 00 0E 10 are
                            // read as 0x100E0000 and swapped to 0x00000E10 = 3600, one hour after
                            // the base.
                            f.DateTime = new DateTime(2000, 1, 2).AddSeconds(swapInt32(BitConverter.ToUInt32(record_info.Date, 0)));
                            // strDateTime uses a fixed 24-hour pattern, so 3600 seconds after the
                            // base shows as 2000-01-02 01:00:00.
                            f.strDateTime = f.DateTime.ToString("yyyy-MM-dd HH:mm:ss");
                            byte[] card_id_ = get_card_id(record_info.EmployeeId, record_info.WorkType);
                            // get_card_id leaves the top two bytes zero, so the value fits the 12
                            // hex digits of x12 and the text has a constant width.
                            f.CardId = BitConverter.ToInt64(card_id_, 0).ToString("x12");
                            f.MachineId = record_info.MachineId;
                            f.NewRecordFlag = record_info.NewRecordFlag;
                            byte[] pid = new byte[8];

                            // The 5-byte id is big-endian. Reversing it into an 8-byte buffer
                            // makes it little-endian for BitConverter. ToInt32 reads only the low
                            // 4 bytes, so EmployeeId[0] is ignored and ids of 2^31 or more come
                            // out negative. 00 00 00 03 E8 becomes E8 03 00 00 00 and reads as
                            // 1000.
                            for (int i = 0; i < 5; i++)
                            {
                                pid[4 - i] = record_info.EmployeeId[i];
                            }
                            f.EmployeeId = BitConverter.ToInt32(pid, 0);

                            // The lookup runs over all of OAS.colOperarios, not the filtered
                            // listOperarios. When no worker matches, the numeric terminal id is
                            // used as the code.
                            var operario = OAS.colOperarios.FirstOrDefault(x => x.Id_fichaje.ToInt() == f.EmployeeId);
                            if (operario == null) 
                                f.CodigoOperario = f.EmployeeId.ToString();
                            else
                                f.CodigoOperario = operario.Codigo;

                            f.BackId = record_info.BackId;
                            f.RecordType = record_info.RecordType;
                            f.WorkType = record_info.WorkType.ToString();
                            f.Rsv = record_info.Rsv;
                            f.CurIdx = record_info.CurIdx;
                            f.TotalCnt = record_info.TotalCnt;

                            // A record whose DateTime, MachineId and EmployeeId all match a row
                            // already in listFichajes is skipped. Overlapping downloads into an
                            // uncleared list therefore add no duplicates. Each record scans the
                            // whole list.
                            if (listFichajes.FirstOrDefault(x => x.DateTime == f.DateTime && x.MachineId == f.MachineId && x.EmployeeId == f.EmployeeId) != null) continue;

                            // Accepted records are added in arrival order, and nothing sorts the
                            // list.
                            listFichajes.Add(f);
                            continue;
                        }
                    case (int)AnvizNew.CCHEX_MSGTYPE.CCHEX_MSG_DEVLOGIN:
                        {
                            AnvizNew.CCHEX_RET_DEV_LOGIN_STRU dev_login = (AnvizNew.CCHEX_RET_DEV_LOGIN_STRU)Marshal.PtrToStructure(rcv_buf,
                      typeof(AnvizNew.CCHEX_RET_DEV_LOGIN_STRU)
                      );

                            // Version, DevType and Addr are byte arrays. byte_to_string decodes
                            // them as ANSI text with NULs removed before they go into the log
                            // line.
                            String logbuf = "Dev Login --- [MachineId:" + dev_login.MachineId +
                                " Version:" + byte_to_string(dev_login.Version) + " DevType:" +
                                byte_to_string(dev_login.DevType) +
                                " Addr:" + byte_to_string(dev_login.Addr) + "]";
                            log_add_string(logbuf);
                            // The login is attached to whatever DeviceSelected is when it arrives,
                            // so DeviceSelected must not be null here. Every later command passes
                            // this DevIdx to the SDK.
                            DeviceSelected.DevIdx = dev_login.DevIdx;
                            // DevCount counts logins minus logouts; Iniciar resets it to 0.
                            DevCount = DevCount + 1;
                            // DevTypeFlag decides the person layout in UpdatePersona and in the
                            // ADDPERSON handler. Through dev_type_to_fp_len it also decides the
                            // fingerprint template size.
                            DevTypeFlag = (int)dev_login.DevTypeFlag;
                            continue;
                        }
                    case (int)AnvizNew.CCHEX_MSGTYPE.CCHEX_MSG_DEVLOGOUT:
                        {
                            AnvizNew.CCHEX_RET_DEV_LOGOUT_STRU dev_logout = (AnvizNew.CCHEX_RET_DEV_LOGOUT_STRU)Marshal.PtrToStructure(rcv_buf,
                        typeof(AnvizNew.CCHEX_RET_DEV_LOGOUT_STRU));

                            String logbuf2 = "Dev Logout --- [MachineId:" + dev_logout.MachineId +
                                    " Version:" + byte_to_string(dev_logout.Version) + " DevType:" +
                                    byte_to_string(dev_logout.DevType) + 
                                    " Live:" + dev_logout.Live + " Addr:" + byte_to_string(dev_logout.Addr) + "]";
                            // Decremented before the line is logged, mirroring the increment on
                            // login.
                            DevCount = DevCount - 1;
                            log_add_string(logbuf2);
                            // With DevTypeFlag cleared, person updates use the generic layout
                            // until the next login. DevIdx on DeviceSelected keeps its old value.
                            DevTypeFlag = null;

                            continue;
                        }
                    case (int)AnvizNew.CCHEX_MSGTYPE.CCHEX_MSG_ADDUNICODEMSG:
                        {
                            AnvizNew.CCHEX_RET_MSGADDNEW_UNICODE_STRU msg_cmd_result = (AnvizNew.CCHEX_RET_MSGADDNEW_UNICODE_STRU)Marshal.PtrToStructure(rcv_buf,
                        typeof(AnvizNew.CCHEX_RET_MSGADDNEW_UNICODE_STRU));
                            String msg;
                            if (msg_cmd_result.Result == 0)
                            {
                                msg = "add msg yes";
                            }
                            else
                            {
                                msg = "add msg err";
                            }

                            // The outcome goes to the console and to the log. A Result of 0 counts
                            // as success.
                            System.Console.WriteLine(msg);
                            log_add_string(msg);
                            continue;
                        }
                    case (int)AnvizNew.CCHEX_MSGTYPE.CCHEX_MSG_GETUNICODEMSGBYIDX:
                        {
                            AnvizNew.CCHEX_RET_MSGGETBYIDX_UNICODE_STRU msg_info_result = (AnvizNew.CCHEX_RET_MSGGETBYIDX_UNICODE_STRU)Marshal.PtrToStructure(rcv_buf,
                        typeof(AnvizNew.CCHEX_RET_MSGGETBYIDX_UNICODE_STRU));
                            String unicode_mes;
                            if (msg_info_result.Result == 0)
                            {
                                // In rcv_buf the message head follows the result struct, and the
                                // text follows the head. A head whose EmployeeId is five 0xff
                                // bytes is reported as empty.
                                AnvizNew.CCHEX_MSGHEADUNICODE_INFO_STRU msg_info = (AnvizNew.CCHEX_MSGHEADUNICODE_INFO_STRU)Marshal.PtrToStructure(
                            new IntPtr((Int64)rcv_buf + Marshal.SizeOf(typeof(AnvizNew.CCHEX_RET_MSGGETBYIDX_UNICODE_STRU))
                            ), typeof(AnvizNew.CCHEX_MSGHEADUNICODE_INFO_STRU));

                                if ((0xff != msg_info.EmployeeId[0]) ||
                            (0xff != msg_info.EmployeeId[1]) ||
                            (0xff != msg_info.EmployeeId[2]) ||
                            (0xff != msg_info.EmployeeId[3]) ||
                            (0xff != msg_info.EmployeeId[4])
                    )
                                {
                                    unicode_mes = "Msg Info --- [EmployeeId:" +
                                                            byte_array_to_srring(msg_info.EmployeeId) +
                                                    " Start Time[" + msg_info.StartYear + " - " +
                                                    msg_info.StartMonth + " - " +
                                                    msg_info.StartDay + " " + msg_info.StartHour + ":" +
                                                    msg_info.StartMin + ":" + msg_info.StartSec +
                                                    "]------ End Time[" + msg_info.EndYear + " - " +
                                                    msg_info.EndMonth + " - " + msg_info.EndDay + " " +
                                                    msg_info.EndHour + ":" + msg_info.EndMin + ":" +
                                                    msg_info.EndSec + "]";
                                    // 200 bytes are 100 UTF-16 code units; any unused tail comes
                                    // through as NUL characters.
                                    Byte[] unicode_mes_buff = new Byte[200];
                                    Marshal.Copy(
                                new IntPtr((Int64)rcv_buf
                                + Marshal.SizeOf(typeof(AnvizNew.CCHEX_RET_MSGGETBYIDX_UNICODE_STRU))
                                + Marshal.SizeOf(typeof(AnvizNew.CCHEX_MSGHEADUNICODE_INFO_STRU))
                                ), unicode_mes_buff, 0, 200);

                                    String unicode_mes2 = System.Text.Encoding.Unicode.GetString(unicode_mes_buff);
                                    unicode_mes = unicode_mes + unicode_mes2;
                                }
                                else
                                {
                                    unicode_mes = "msg data be null";
                                }
                            }
                            else
                            {
                                unicode_mes = "get msg err...";
                            }
                            log_add_string(unicode_mes);
                            continue;
                        }
                    case (int)AnvizNew.CCHEX_MSGTYPE.CCHEX_MSG_GETMSGBYIDX:
                        {
                            AnvizNew.CCHEX_RET_MSGGETBYIDX_UNICODE_STRU msg_info_result = (AnvizNew.CCHEX_RET_MSGGETBYIDX_UNICODE_STRU)Marshal.PtrToStructure(rcv_buf,
                        typeof(AnvizNew.CCHEX_RET_MSGGETBYIDX_UNICODE_STRU));
                            String msg;
                            if (msg_info_result.Result == 0)
                            {
                                // This message type reads the shorter CCHEX_MSGHEAD_INFO_STRU head
                                // after the same result struct the unicode variant uses. Only its
                                // dates are logged.
                                AnvizNew.CCHEX_MSGHEAD_INFO_STRU msg_info = (AnvizNew.CCHEX_MSGHEAD_INFO_STRU)Marshal.PtrToStructure(
                            new IntPtr((Int64)rcv_buf + Marshal.SizeOf(typeof(AnvizNew.CCHEX_RET_MSGGETBYIDX_UNICODE_STRU))
                            ), typeof(AnvizNew.CCHEX_MSGHEAD_INFO_STRU));

                                if ((0xff != msg_info.EmployeeId[0]) ||
                            (0xff != msg_info.EmployeeId[1]) ||
                            (0xff != msg_info.EmployeeId[2]) ||
                            (0xff != msg_info.EmployeeId[3]) ||
                            (0xff != msg_info.EmployeeId[4])
                    )
                                {
                                    msg = "Msg Info --- [EmployeeId:" +
                                                            byte_array_to_srring(msg_info.EmployeeId) +
                                                    " Start Time[" + msg_info.StartYear + " - " +
                                                    msg_info.StartMonth + " - " +
                                                    msg_info.StartDay +
                                                    "]------ End Time[" + msg_info.EndYear +
                                                    " - " + msg_info.EndMonth + " - " + msg_info.EndDay + "]";
                                    // 48 bytes of text, decoded in the default code page.
                                    Byte[] unicode_mes_buff = new Byte[48];
                                    Marshal.Copy(
                                new IntPtr((Int64)rcv_buf + Marshal.SizeOf(typeof(AnvizNew.CCHEX_RET_MSGGETBYIDX_UNICODE_STRU)) + Marshal.SizeOf(typeof(AnvizNew.CCHEX_MSGHEAD_INFO_STRU))
                                ), unicode_mes_buff, 0, 48);

                                    // Decoding in the default code page leaves any NUL padding in
                                    // the logged text.
                                    String unicode_mes2 = System.Text.Encoding.Default.GetString(unicode_mes_buff);
                                    msg = msg + unicode_mes2;
                                }
                                else
                                {
                                    msg = "msg data be null";
                                }
                            }
                            else
                            {
                                msg = "get msg err...";
                            }
                            log_add_string(msg);
                            continue;
                        }
                    case (int)AnvizNew.CCHEX_MSGTYPE.CCHEX_MSG_GETMSGBYIDX_UNICODE:
                        {
                            AnvizNew.CCHEX_RET_MSGGETBYIDX_UNICODE_STRU msg_info_result = (AnvizNew.CCHEX_RET_MSGGETBYIDX_UNICODE_STRU)Marshal.PtrToStructure(rcv_buf,
                        typeof(AnvizNew.CCHEX_RET_MSGGETBYIDX_UNICODE_STRU));
                            String msg;
                            if (msg_info_result.Result == 0)
                            {
                                AnvizNew.CCHEX_MSGHEAD_INFO_STRU msg_info = (AnvizNew.CCHEX_MSGHEAD_INFO_STRU)Marshal.PtrToStructure(
                            new IntPtr((Int64)rcv_buf + Marshal.SizeOf(typeof(AnvizNew.CCHEX_RET_MSGGETBYIDX_UNICODE_STRU))
                            ), typeof(AnvizNew.CCHEX_MSGHEAD_INFO_STRU));

                                if ((0xff != msg_info.EmployeeId[0]) ||
                            (0xff != msg_info.EmployeeId[1]) ||
                            (0xff != msg_info.EmployeeId[2]) ||
                            (0xff != msg_info.EmployeeId[3]) ||
                            (0xff != msg_info.EmployeeId[4])
                    )
                                {
                                    msg = "Msg Info --- [EmployeeId:" +
                                                            byte_array_to_srring(msg_info.EmployeeId) +
                                                    " Start Time[" + msg_info.StartYear + " - " +
                                                    msg_info.StartMonth + " - " +
                                                    msg_info.StartDay +
                                                    "]------ End Time[" + msg_info.EndYear +
                                                    " - " + msg_info.EndMonth + " - " + msg_info.EndDay + "]";
                                    // The text follows the result struct and the message head. Its
                                    // length is Len minus the head size, clamped to the space left
                                    // in rcv_buf and to zero. Marshal.Copy therefore never reads
                                    // past the allocation and never gets a negative count.
                                    Int32 text_offset = Marshal.SizeOf(typeof(AnvizNew.CCHEX_RET_MSGGETBYIDX_UNICODE_STRU)) + Marshal.SizeOf(typeof(AnvizNew.CCHEX_MSGHEAD_INFO_STRU));
                                    // For example, Len 40 with a 24-byte head leaves 16 bytes,
                                    // which decode as 8 UTF-16 characters.
                                    Int32 text_len = msg_info_result.Len - Marshal.SizeOf(typeof(AnvizNew.CCHEX_MSGHEAD_INFO_STRU));
                                    if (text_len > buflen - text_offset)
                                    {
                                        text_len = buflen - text_offset;
                                    }
                                    if (text_len < 0)
                                    {
                                        text_len = 0;
                                    }
                                    Byte[] unicode_mes_buff = new Byte[text_len];
                                    Marshal.Copy(
                                new IntPtr((Int64)rcv_buf + text_offset
                                ), unicode_mes_buff, 0, text_len);

                                    String unicode_mes2 = System.Text.Encoding.Unicode.GetString(unicode_mes_buff);
                                    // The text is logged on its own here and again at the end of
                                    // this case, appended to the head line.
                                    log_add_string(unicode_mes2);
                                    msg = msg + unicode_mes2;
                                }
                                else
                                {
                                    msg = "msg data be null";
                                }
                            }
                            else
                            {
                                msg = "get msg err...";
                            }
                            log_add_string(msg);
                            continue;
                        }
                    case (int)AnvizNew.CCHEX_MSGTYPE.CCHEX_MSG_GETUNICODEMSGALLHEAD:
                    case (int)AnvizNew.CCHEX_MSGTYPE.CCHEX_MSG_GETMSGALLHEAD:
                        {
                            AnvizNew.CCHEX_RET_MSGGETALLHEAD_UNICODE_STRU msg_info_result = (AnvizNew.CCHEX_RET_MSGGETALLHEAD_UNICODE_STRU)Marshal.PtrToStructure(rcv_buf,
                        typeof(AnvizNew.CCHEX_RET_MSGGETALLHEAD_UNICODE_STRU));
                            IntPtr buff_it = (IntPtr)((Int64)rcv_buf + Marshal.SizeOf(typeof(AnvizNew.CCHEX_RET_MSGGETALLHEAD_UNICODE_STRU)));
                            Int32 msg_index;
                            // Fifty heads are read back to back after the result struct. Entry n
                            // starts n head sizes after buff_it.
                            for (msg_index = 0; msg_index < 50; msg_index++)
                            {
                                AnvizNew.CCHEX_MSGHEAD_INFO_STRU msg_info = (AnvizNew.CCHEX_MSGHEAD_INFO_STRU)Marshal.PtrToStructure(
                                new IntPtr((Int64)buff_it + Marshal.SizeOf(typeof(AnvizNew.CCHEX_MSGHEAD_INFO_STRU)) * (msg_index)
                                ), typeof(AnvizNew.CCHEX_MSGHEAD_INFO_STRU));

                                String msg = "Msg Info --- [EmployeeId:" + byte_array_to_srring(msg_info.EmployeeId) +
                                                    " Start Time[" + msg_info.StartYear + " - " +
                                                    msg_info.StartMonth + " - " + msg_info.StartDay + "]------ End Time[" + msg_info.EndYear + " - " +
                                                    msg_info.EndMonth + " - " + msg_info.EndDay + "]";
                            }
                            continue;
                        }
                    case (int)AnvizNew.CCHEX_MSGTYPE.CCHEX_MSG_GETUNICODEMSGALLHEAD2:
                        {
                            AnvizNew.CCHEX_RET_MSGADDNEW_UNICODE_STRU msg_info_result = (AnvizNew.CCHEX_RET_MSGADDNEW_UNICODE_STRU)Marshal.PtrToStructure(rcv_buf,
                        typeof(AnvizNew.CCHEX_RET_MSGADDNEW_UNICODE_STRU));
                            IntPtr buff_it = (IntPtr)((Int64)rcv_buf + Marshal.SizeOf(typeof(AnvizNew.CCHEX_RET_MSGGETALLHEAD_UNICODE_STRU)));
                            Int32 msg_index;
                            for (msg_index = 0; msg_index < 50; msg_index++)
                            {
                                AnvizNew.CCHEX_MSGHEADUNICODE_INFO_STRU msg_info = (AnvizNew.CCHEX_MSGHEADUNICODE_INFO_STRU)Marshal.PtrToStructure(
                                new IntPtr((Int64)buff_it + Marshal.SizeOf(typeof(AnvizNew.CCHEX_MSGHEADUNICODE_INFO_STRU)) * (msg_index)
                                ), typeof(AnvizNew.CCHEX_MSGHEADUNICODE_INFO_STRU));

                                String msg = "Msg Info --- [EmployeeId:" + byte_array_to_srring(msg_info.EmployeeId) +
                                                    " Start Time[" + msg_info.StartYear + " - " +
                                                    msg_info.StartMonth + " - " + msg_info.StartDay + " " + msg_info.StartHour + ":" + msg_info.StartMin + ":" + msg_info.StartSec + "]------ End Time[" + msg_info.EndYear + " - " +
                                                    msg_info.EndMonth + " - " + msg_info.EndDay + " " + msg_info.EndHour + ":" + msg_info.EndMin + ":" + msg_info.EndSec + "]";
                            }
                            continue;
                        }
                    case (int)AnvizNew.CCHEX_MSGTYPE.CCHEX_MSG_REBOOT:
                        {
                            AnvizNew.CCHEX_RET_REBOOT_STRU reboot = (AnvizNew.CCHEX_RET_REBOOT_STRU)Marshal.PtrToStructure(rcv_buf,
                        typeof(AnvizNew.CCHEX_RET_REBOOT_STRU));
                            // Only the machine id of a reboot is logged, and no state in this
                            // class changes.
                            String log2 = "Dev Reboot --- [MachineId:" + reboot.MachineId + "]";
                            log_add_string(log2);
                            continue;
                        }
                    // A status message after connecting triggers the first downloads. Both calls
                    // clear their list before sending, and their replies are handled by later
                    // iterations of this loop or by later ticks.
                    case (int)AnvizNew.CCHEX_MSGTYPE.CCHEX_MSG_DEV_STATUS:
                        {
                            AnvizNew.CCHEX_RET_DEV_STATUS_STRU dev_status = (AnvizNew.CCHEX_RET_DEV_STATUS_STRU)Marshal.PtrToStructure(rcv_buf,
                        typeof(AnvizNew.CCHEX_RET_DEV_STATUS_STRU));
                            String log = "Dev Status --- [MachineId:" + dev_status.MachineId + 
                                ", EmployeeNum:" + dev_status.EmployeeNum + 
                                ", FingerPrtNum:" + dev_status.FingerPrtNum + 
                                ", PasswdNum:" + dev_status.PasswdNum + 
                                ", CardNum:" + dev_status.CardNum + 
                                ", TotalRecNum:" + dev_status.TotalRecNum + 
                                ", NewRecNum:" + dev_status.NewRecNum + "]";
                            log_add_string(log);

                            //Trajimos los datos del terminal recien conectado
                            ReadNewRecord();

                            // ReadAllPerson is sent right after ReadNewRecord, so both requests
                            // are out before either reply is handled. Both read
                            // DeviceSelected.DevIdx, which the login reply has already set.
                            ReadAllPerson();

                            continue;
                        }
                    case (int)AnvizNew.CCHEX_MSGTYPE.CCHEX_MSG_SETTIME:
                        {
                            AnvizNew.CCHEX_RET_COMMON_STRU cmd_result = (AnvizNew.CCHEX_RET_COMMON_STRU)Marshal.PtrToStructure(rcv_buf,
                        typeof(AnvizNew.CCHEX_RET_COMMON_STRU));
                            String log = "Dev SetTime --- [MachineId: " + cmd_result.MachineId +
                                ", Result: " + cmd_result.Result + "]";

                            // The SetTime result is logged with its machine id, and 0 or non-zero
                            // is shown as a number.
                            log_add_string(log);

                            continue;
                        }
                    case (int)AnvizNew.CCHEX_MSGTYPE.CCHEX_MSG_GETNETCFG:
                        {
                            AnvizNew.CCHEX_RET_GETNETCFG_STRU net_cfg = (AnvizNew.CCHEX_RET_GETNETCFG_STRU)Marshal.PtrToStructure(rcv_buf,
                        typeof(AnvizNew.CCHEX_RET_GETNETCFG_STRU));
                            continue;
                        }
                    case (int)AnvizNew.CCHEX_MSGTYPE.CCHEX_MSG_SETNETCFG:
                        {
                            AnvizNew.CCHEX_RET_SETNETCFG_STRU result = (AnvizNew.CCHEX_RET_SETNETCFG_STRU)Marshal.PtrToStructure(rcv_buf,
                        typeof(AnvizNew.CCHEX_RET_SETNETCFG_STRU));
                            // The set result is logged as a number, and no message box appears.
                            String log = "Set Net Config :Result:" + result.Result;
                            log_add_string(log);
                            continue;
                        }
                    case (int)AnvizNew.CCHEX_MSGTYPE.CCHEX_MSG_GETSN:
                        {
                            AnvizNew.CCHEX_RET_GET_SN_STRU dev_sn = (AnvizNew.CCHEX_RET_GET_SN_STRU)Marshal.PtrToStructure(rcv_buf,
                        typeof(AnvizNew.CCHEX_RET_GET_SN_STRU));
                            continue;
                        }
                    case (int)AnvizNew.CCHEX_MSGTYPE.CCHEX_MSG_GETBASICCFG:
                        {
                            AnvizNew.CCHEX_RET_GET_BASIC_CFG_STRU basic_cfg = (AnvizNew.CCHEX_RET_GET_BASIC_CFG_STRU)Marshal.PtrToStructure(rcv_buf,
                        typeof(AnvizNew.CCHEX_RET_GET_BASIC_CFG_STRU));

                            // Only the length of the password's decimal form is logged, never the
                            // value.
                            UInt32 password = basic_cfg.Cfg.password;

                            String cfg = "basic config --- [MachineId:" + basic_cfg.MachineId +
                                ", volume:" + basic_cfg.Cfg.volume +
                                ", psw(len=):" + password.ToString().Length +
                                ", date_format:" + basic_cfg.Cfg.date_format + "]";

                            log_add_string(cfg);

                            continue;
                        }
                    case (int)AnvizNew.CCHEX_MSGTYPE.CCHEX_MSG_ADDPERSON:
                        {
                            // The branch is chosen from DevTypeFlag when the reply arrives, the
                            // same way UpdatePersona chooses its layout. The struct read from
                            // rcv_buf must match what the terminal sends for that flag.
                            if (((DevTypeFlag) & 0xff) == 0x20)
                            {
                                AnvizNew.CCHEX_EMPLOYEE_INFO_STRU_EXT_INF_FOR_W2 List_Person_info = (AnvizNew.CCHEX_EMPLOYEE_INFO_STRU_EXT_INF_FOR_W2)Marshal.PtrToStructure(rcv_buf,
                            typeof(AnvizNew.CCHEX_EMPLOYEE_INFO_STRU_EXT_INF_FOR_W2));
                                AnvizPersona w2Person = new AnvizPersona();
                                Byte[] w2_empid = new Byte[8];
                                for (int i = 0; i < 5; i++)
                                {
                                    // The same big-endian reversal as for clock records. 00 00 00
                                    // 03 E8 reads back as 1000.
                                    w2_empid[4 - i] = List_Person_info.EmployeeId[i];
                                }
                                w2Person.EmployeeId = BitConverter.ToInt32(w2_empid, 0);
                                // byte_to_unicode_string swaps bytes in the struct's own array, so
                                // the name can be decoded only once from it.
                                w2Person.EmployeeName = byte_to_unicode_string(List_Person_info.EmployeeName);
                                // 1048575 is the blank-password marker. Otherwise PadLeft restores
                                // leading zeros up to password_len, so 7 with length 3 shows as
                                // "007".
                                w2Person.password = List_Person_info.password == 1048575 ? "" : List_Person_info.password.ToString().PadLeft(List_Person_info.password_len, '0');
                                // Unlike the other two branches, the W2 branch maps 4294967295 to
                                // "-1" without looking at max_card_id.
                                w2Person.card_id = List_Person_info.card_id == 4294967295 ? "-1" : List_Person_info.card_id.ToString();
                                listPersonasTerminal.Add(w2Person);
                            }
                            else if (((DevTypeFlag) & 0xff) == 0x02)
                            {
                                AnvizNew.CCHEX_RET_PERSON_INFO_STRU m_ListPersonInfo = (AnvizNew.CCHEX_RET_PERSON_INFO_STRU)Marshal.PtrToStructure(rcv_buf,
                            typeof(AnvizNew.CCHEX_RET_PERSON_INFO_STRU));
                                AnvizPersona ansiPerson = new AnvizPersona();
                                Byte[] ansi_empid = new Byte[8];
                                for (int i = 0; i < 5; i++)
                                {
                                    ansi_empid[4 - i] = m_ListPersonInfo.EmployeeId[i];
                                }
                                ansiPerson.EmployeeId = BitConverter.ToInt32(ansi_empid, 0);
                                // The 0x02 layout stores the name as ANSI text, so it is decoded
                                // without byte swapping, and NUL padding is removed.
                                ansiPerson.EmployeeName = byte_to_string(m_ListPersonInfo.EmployeeName);
                                ansiPerson.password = m_ListPersonInfo.password == 1048575 ? "" : m_ListPersonInfo.password.ToString().PadLeft(m_ListPersonInfo.password_len, '0');
                                if ((m_ListPersonInfo.max_card_id == 6) && (m_ListPersonInfo.card_id == 16777215)) { ansiPerson.card_id = "-1"; }
                                else if ((m_ListPersonInfo.max_card_id == 10) && (m_ListPersonInfo.card_id == 4294967295)) { ansiPerson.card_id = "-1"; }
                                else { ansiPerson.card_id = m_ListPersonInfo.card_id.ToString(); }
                                // Department, group, mode, fingerprint status and the counters are
                                // copied as received. Fp_Status later feeds the finger ticks.
                                ansiPerson.DepartmentId = m_ListPersonInfo.DepartmentId;
                                ansiPerson.GroupId = m_ListPersonInfo.GroupId;
                                ansiPerson.Mode = m_ListPersonInfo.Mode;
                                ansiPerson.Fp_Status = m_ListPersonInfo.Fp_Status;
                                ansiPerson.Special = m_ListPersonInfo.Special;
                                ansiPerson.MachineId = m_ListPersonInfo.MachineId;
                                ansiPerson.CurIdx = m_ListPersonInfo.CurIdx;
                                ansiPerson.TotalCnt = m_ListPersonInfo.TotalCnt;
                                listPersonasTerminal.Add(ansiPerson);
                            }
                            else
                            {
                                AnvizNew.CCHEX_RET_PERSON_INFO_STRU List_Person_info = (AnvizNew.CCHEX_RET_PERSON_INFO_STRU)Marshal.PtrToStructure(rcv_buf,
                                typeof(AnvizNew.CCHEX_RET_PERSON_INFO_STRU));

                                Int32 PersonCount = listPersonasTerminal.Count;

                                AnvizPersona newPerson = new AnvizPersona();

                                Byte[] B_empid = new Byte[8];

                                for (int i = 0; i < 5; i++)
                                {
                                    B_empid[4 - i] = List_Person_info.EmployeeId[i];
                                }

                                newPerson.EmployeeId = BitConverter.ToInt32(B_empid, 0);
                                // A worker found in OAS.colOperarios shows the local name.
                                // Otherwise the name stored on the terminal is decoded from
                                // big-endian UTF-16.
                                var operario = OAS.colOperarios.FirstOrDefault(x => x.Id_fichaje.ToInt() == newPerson.EmployeeId);
                                if(operario == null)
                                    newPerson.EmployeeName = byte_to_unicode_string(List_Person_info.EmployeeName);
                                else
                                    newPerson.EmployeeName = operario.Nombre;

                                // 1048575 is 0xfffff, the value UpdatePersona writes for a blank
                                // password. Other values are left-padded with zeros to
                                // password_len, so 42 with length 4 shows as "0042".
                                if (List_Person_info.password == 1048575)
                                    newPerson.password = "";
                                else
                                {
                                    // Prepending one zero at a time gives the same result as
                                    // PadLeft: 5 with password_len 3 gives "005".
                                    string s = List_Person_info.password.ToString();
                                    while (s.Length < List_Person_info.password_len) s = "0" + s;
                                    newPerson.password = s;
                                }

                                // An all-ones card id is shown as "-1": 16777215 (0xFFFFFF) when
                                // max_card_id is 6, and 4294967295 (0xFFFFFFFF) when it is 10. Any
                                // other combination shows the number as it is.
                                if ((List_Person_info.max_card_id == 6) && (List_Person_info.card_id == 16777215)) { newPerson.card_id = "-1"; }
                                else if ((List_Person_info.max_card_id == 10) && (List_Person_info.card_id == 4294967295)) { newPerson.card_id = "-1"; }
                                else { newPerson.card_id = List_Person_info.card_id.ToString(); }

                                newPerson.DepartmentId = List_Person_info.DepartmentId;
                                newPerson.GroupId = List_Person_info.GroupId;
                                newPerson.Mode = List_Person_info.Mode;
                                // Fp_Status drives DitOkVisibility1 to DitOkVisibility10 once this
                                // person becomes AnvizPersonaActiva.
                                newPerson.Fp_Status = List_Person_info.Fp_Status;
                                newPerson.Special = List_Person_info.Special;
                                newPerson.MachineId = List_Person_info.MachineId;
                                newPerson.CurIdx = List_Person_info.CurIdx;
                                newPerson.TotalCnt = List_Person_info.TotalCnt;
                                newPerson.Rserved1 = List_Person_info.Rserved1;
                                newPerson.Rserved2 = List_Person_info.Rserved2;
                                // EmployeeName2 is decoded for every person in this branch, though
                                // UpdatePersona fills it only for flag 0x10.
                                newPerson.EmployeeName2 = byte_to_unicode_string(List_Person_info.EmployeeName2);
                                // Encoding.ASCII.GetString keeps NUL bytes, so unused trailing
                                // bytes of RFC and CURP stay in the text as NUL characters.
                                newPerson.RFC = Encoding.ASCII.GetString(List_Person_info.RFC);
                                newPerson.CURP = Encoding.ASCII.GetString(List_Person_info.CURP);


                                if (((DevTypeFlag) & 0xff) == 0x10)
                                {
                                    dbg_info(BitConverter.ToInt64(B_empid, 0).ToString() + "EmployeeName2:" + byte_to_unicode_string(List_Person_info.EmployeeName2) + ",RFC:" + Encoding.ASCII.GetString(List_Person_info.RFC) + ",CURP:" + Encoding.ASCII.GetString(List_Person_info.CURP));
                                }

                                listPersonasTerminal.Add(newPerson);
                            }
                            // HayPersonasTerminal has no setter, so its change must be raised by
                            // hand after the list changes.
                            NotifyPropertyChanged(nameof(HayPersonasTerminal));
                            continue;
                        }
                    case (int)AnvizNew.CCHEX_MSGTYPE.CCHEX_MSG_MODIFYPERSON:
                        {
                            AnvizNew.CCHEX_RET_COMMON_STRU addresult = (AnvizNew.CCHEX_RET_COMMON_STRU)Marshal.PtrToStructure(rcv_buf,
                        typeof(AnvizNew.CCHEX_RET_COMMON_STRU));
                            // Each reply to an UpdatePersona request gives one of these two lines,
                            // so sending a list produces one line per worker.
                            if (addresult.Result == 0)
                            {
                                log_add_string("Operario añadido o modificado.");
                            }
                            else
                            {
                                log_add_string("Error al añadir o modificar operario.");
                            }
                            continue;
                        }
                    case (int)AnvizNew.CCHEX_MSGTYPE.CCHEX_MSG_DELPERSON:
                        {
                            AnvizNew.CCHEX_RET_DEL_EMPLOYEE_INFO_STRU m_DeleteResult = (AnvizNew.CCHEX_RET_DEL_EMPLOYEE_INFO_STRU)Marshal.PtrToStructure(rcv_buf,
                        typeof(AnvizNew.CCHEX_RET_DEL_EMPLOYEE_INFO_STRU));
                            // Only the outcome is logged. The deleted person stays in
                            // listPersonasTerminal until the next listing clears and refills it.
                            if (m_DeleteResult.Result == 0)
                            {
                                Byte[] By_Employeeid = new Byte[8];
                                for (int i = 0; i < 5; i++)
                                {
                                    By_Employeeid[4 - i] = m_DeleteResult.EmployeeId[i];
                                }
                                log_add_string("Operario borrado del terminal");
                            }
                            else
                            {
                                log_add_string("Error al borrar el operario");
                            }
                            continue;
                        }
                    case (int)AnvizNew.CCHEX_MSGTYPE.CCHEX_MSG_GETFPRAWDATA:
                        {
                            AnvizNew.CCHEX_RET_GET_FP_RAW_DATA_STRU cmd_result = (AnvizNew.CCHEX_RET_GET_FP_RAW_DATA_STRU)Marshal.PtrToStructure(rcv_buf,
                        typeof(AnvizNew.CCHEX_RET_GET_FP_RAW_DATA_STRU));

                            // A non-zero Result shows the failure box, and buff_fin and len_fin
                            // keep their previous contents.
                            if (cmd_result.Result == 0)
                            {
                                // 338 is also the default length in dev_type_to_fp_len. Only a
                                // template of that length is copied into buff_fin and shown as
                                // hex.
                                if (cmd_result.fp_len == 338)
                                {
                                    String fp_str = "";

                                    // The template is copied into buff_fin before formatting, and
                                    // len_fin records its length for later use.
                                    Array.Copy(cmd_result.Data, buff_fin, cmd_result.fp_len);
                                    len_fin = (int)cmd_result.fp_len;

                                    for (int i = 0; i < cmd_result.fp_len; i++)
                                    {
                                        // Each byte becomes two upper-case hex digits with no
                                        // separator, so 338 bytes give 676 characters.
                                        fp_str = fp_str + string.Format("{0:x2}", (cmd_result.Data[i])).ToUpper();
                                    }
                                    System.Windows.MessageBox.Show(fp_str);
                                }
                                else
                                {
                                    System.Windows.MessageBox.Show("Download    Ok");
                                }
                            }
                            else
                            {
                                System.Windows.MessageBox.Show("Get FingerPrint Fail!");
                            }
                            continue;
                        }
                    case (int)AnvizNew.CCHEX_MSGTYPE.CCHEX_MSG_ADDFPONLINE:
                        {
                            AnvizNew.CCHEX_RET_COMMON_STRU add_fingerline = (AnvizNew.CCHEX_RET_COMMON_STRU)Marshal.PtrToStructure(rcv_buf,
                        typeof(AnvizNew.CCHEX_RET_COMMON_STRU));

                            if (add_fingerline.Result == 0)
                            {
                                System.Windows.MessageBox.Show("Huella guardada.", "Guardando huella", MessageBoxButton.OK, MessageBoxImage.Information);
                                // Clearing AnvizPersonaActiva hides the hand panel and refreshes
                                // the finger ticks and the scan caption through the setter's
                                // notifications.
                                AnvizPersonaActiva = null;
                            }
                            else
                            {
                                System.Windows.MessageBox.Show("Error al guardar la huella.", "Error Guardando huella", MessageBoxButton.OK, MessageBoxImage.Error);
                            }
                            continue;
                        }

                    case (int)AnvizNew.CCHEX_MSGTYPE.CCHEX_MSG_DELRECORD:
                        {
                            AnvizNew.CCHEX_RET_DEL_RECORD_STRU delete_record = (AnvizNew.CCHEX_RET_DEL_RECORD_STRU)Marshal.PtrToStructure(rcv_buf,
                        typeof(AnvizNew.CCHEX_RET_DEL_RECORD_STRU));

                            // Only a failure produces a message. A successful delete is silent,
                            // and listFichajes is left as it is.
                            if (delete_record.Result != 0)
                            {
                                System.Windows.MessageBox.Show("Delete Fail!");
                            }
                            continue;
                        }
                    case (int)AnvizNew.CCHEX_MSGTYPE.CCHEX_MSG_GETTIME:
                        {
                            AnvizNew.CCHEX_MSG_GETTIME_STRU_EXT_INF get_ex_time = (AnvizNew.CCHEX_MSG_GETTIME_STRU_EXT_INF)Marshal.PtrToStructure(rcv_buf,
                        typeof(AnvizNew.CCHEX_MSG_GETTIME_STRU_EXT_INF));
                            continue;
                        }
                    case (int)AnvizNew.CCHEX_MSGTYPE.CCHEX_MSG_GETBASICCFG2:
                        {
                            AnvizNew.CCHEX_RET_GET_BASIC_CFG2_STRU_EXT_INF get_cfg2 = (AnvizNew.CCHEX_RET_GET_BASIC_CFG2_STRU_EXT_INF)Marshal.PtrToStructure(rcv_buf,
                        typeof(AnvizNew.CCHEX_RET_GET_BASIC_CFG2_STRU_EXT_INF));

                            if (get_cfg2.Result == 0)
                            {
                                // Each field is stored as its decimal text and raises its own
                                // property, so bound fields refresh one by one.
                                config2_1 = get_cfg2.config.compare_level.ToString();
                                config2_2 = get_cfg2.config.wiegand_range.ToString();
                                config2_3 = get_cfg2.config.wiegand_type.ToString();
                                config2_4 = get_cfg2.config.work_code.ToString();
                                // real_time_send packs two flags: bit 0 goes to config2_5 and bit
                                // 1 to config2_52. A value of 2 gives "0" and "1"; a value of 3
                                // gives "1" and "1".
                                config2_5 = (get_cfg2.config.real_time_send & 0x01).ToString();
                                config2_52 = ((get_cfg2.config.real_time_send>>1)& 0x01).ToString();
                                config2_6 = get_cfg2.config.auto_update.ToString();
                                config2_7 = get_cfg2.config.bell_lock.ToString();
                                config2_8 = get_cfg2.config.lock_delay.ToString();
                                config2_9 = get_cfg2.config.record_over_alarm.ToString();
                                config2_10 = get_cfg2.config.re_attendance_delay.ToString();
                                config2_11 = get_cfg2.config.door_sensor_alarm.ToString();
                                config2_12 = get_cfg2.config.bell_delay.ToString();
                                config2_13 = get_cfg2.config.correct_time.ToString();


                                String config2 = "Get Config2 :Result:" + get_cfg2.Result.ToString();
                                // The result and config2_1 are joined with no separator. Result 0
                                // with compare_level 5 logs "Get Config2 :Result:05".
                                log_add_string(config2 + config2_1.ToString());
                                System.Windows.MessageBox.Show("Ok!");
                            }
                            else
                            {
                                System.Windows.MessageBox.Show("Fail!");
                            }
                            continue;
                        }
                    case (int)AnvizNew.CCHEX_MSGTYPE.CCHEX_MSG_SETBASIC_CFG2:
                        {
                            AnvizNew.CCHEX_RET_COMMON_STRU ret_flag = (AnvizNew.CCHEX_RET_COMMON_STRU)Marshal.PtrToStructure(rcv_buf,
                        typeof(AnvizNew.CCHEX_RET_COMMON_STRU));
                            if (ret_flag.Result == 0)
                            {
                                System.Windows.MessageBox.Show("Set Ok");
                            }
                            else
                            {
                                System.Windows.MessageBox.Show("Set  Fail!");
                            }
                            continue;
                        }
                    case (int)AnvizNew.CCHEX_MSGTYPE.CCHEX_MSG_INIT_ADMIN:
                        {
                            AnvizNew.CCHEX_RET_COMMON_STRU ret_flag = (AnvizNew.CCHEX_RET_COMMON_STRU)Marshal.PtrToStructure(rcv_buf,
                        typeof(AnvizNew.CCHEX_RET_COMMON_STRU));
                            if (ret_flag.Result == 0)
                            {
                                System.Windows.MessageBox.Show("Init Ok");
                            }
                            else
                            {
                                System.Windows.MessageBox.Show("Init  Fail!");
                            }
                            continue;
                        }
                    case (int)AnvizNew.CCHEX_MSGTYPE.CCHEX_MSG_INIT_USERINFO:
                        {
                            AnvizNew.CCHEX_RET_COMMON_STRU ret_flag = (AnvizNew.CCHEX_RET_COMMON_STRU)Marshal.PtrToStructure(rcv_buf,
                        typeof(AnvizNew.CCHEX_RET_COMMON_STRU));
                            if (ret_flag.Result == 0)
                            {
                                System.Windows.MessageBox.Show("Init Ok");
                            }
                            else
                            {
                                System.Windows.MessageBox.Show("Init  Fail!");
                            }
                            continue;
                        }
                    case (int)AnvizNew.CCHEX_MSGTYPE.CCHEX_MSG_GETPERIOD_TIME:
                        {
                            AnvizNew.CCHEX_GET_PERIOD_TIME_STRU_EXT_INF time_get = (AnvizNew.CCHEX_GET_PERIOD_TIME_STRU_EXT_INF)Marshal.PtrToStructure(rcv_buf,
                        typeof(AnvizNew.CCHEX_GET_PERIOD_TIME_STRU_EXT_INF));
                            if (time_get.Result == 0)
                            {
                                // day_week[n] fills time_p(n+1)x, where x is 1 for start hour, 2
                                // for start minute, 3 for end hour and 4 for end minute. Seven
                                // entries are read, so day_week must hold at least seven.
                                time_p11 = time_get.day_week[0].StartHour.ToString();
                                time_p12 = time_get.day_week[0].StartMin.ToString();
                                time_p13 = time_get.day_week[0].EndHour.ToString();
                                time_p14 = time_get.day_week[0].EndMin.ToString();

                                time_p21 = time_get.day_week[1].StartHour.ToString();
                                time_p22 = time_get.day_week[1].StartMin.ToString();
                                time_p23 = time_get.day_week[1].EndHour.ToString();
                                time_p24 = time_get.day_week[1].EndMin.ToString();

                                time_p31 = time_get.day_week[2].StartHour.ToString();
                                time_p32 = time_get.day_week[2].StartMin.ToString();
                                time_p33 = time_get.day_week[2].EndHour.ToString();
                                time_p34 = time_get.day_week[2].EndMin.ToString();

                                time_p41 = time_get.day_week[3].StartHour.ToString();
                                time_p42 = time_get.day_week[3].StartMin.ToString();
                                time_p43 = time_get.day_week[3].EndHour.ToString();
                                time_p44 = time_get.day_week[3].EndMin.ToString();

                                time_p51 = time_get.day_week[4].StartHour.ToString();
                                time_p52 = time_get.day_week[4].StartMin.ToString();
                                time_p53 = time_get.day_week[4].EndHour.ToString();
                                time_p54 = time_get.day_week[4].EndMin.ToString();

                                time_p61 = time_get.day_week[5].StartHour.ToString();
                                time_p62 = time_get.day_week[5].StartMin.ToString();
                                time_p63 = time_get.day_week[5].EndHour.ToString();
                                time_p64 = time_get.day_week[5].EndMin.ToString();

                                time_p71 = time_get.day_week[6].StartHour.ToString();
                                time_p72 = time_get.day_week[6].StartMin.ToString();
                                time_p73 = time_get.day_week[6].EndHour.ToString();
                                time_p74 = time_get.day_week[6].EndMin.ToString();

                                // Result and MachineId are joined with no separator. Result 0 with
                                // MachineId 3 logs "Get PeriodTime :Result:03".
                                String config = "Get PeriodTime :Result:" + time_get.Result.ToString() + time_get.MachineId.ToString();

                                log_add_string(config);
                                System.Windows.MessageBox.Show("Ok!");
                            }
                            else
                            {
                                System.Windows.MessageBox.Show("Fail!");
                            }
                            continue;
                        }
                    case (int)AnvizNew.CCHEX_MSGTYPE.CCHEX_MSG_SETPERIOD_TIME:
                        {
                            AnvizNew.CCHEX_RET_COMMON_STRU ret_flag = (AnvizNew.CCHEX_RET_COMMON_STRU)Marshal.PtrToStructure(rcv_buf,
                        typeof(AnvizNew.CCHEX_RET_COMMON_STRU));
                            if (ret_flag.Result == 0)
                            {
                                System.Windows.MessageBox.Show("SET Ok");
                            }
                            else
                            {
                                System.Windows.MessageBox.Show("SET  Fail!");
                            }
                            continue;
                        }

                    case (int)AnvizNew.CCHEX_MSGTYPE.CCHEX_MSG_SETFPRAWDATA:
                        {
                            // This reply reads the same struct as GETFPRAWDATA, and its Data holds
                            // the template captured during on-line enrolment.
                            AnvizNew.CCHEX_RET_GET_FP_RAW_DATA_STRU result = (AnvizNew.CCHEX_RET_GET_FP_RAW_DATA_STRU)Marshal.PtrToStructure(rcv_buf,
                        typeof(AnvizNew.CCHEX_RET_GET_FP_RAW_DATA_STRU));

                            if (result.Result == 0)
                            {
                                // buff_fin holds 15360 bytes, the largest size dev_type_to_fp_len
                                // returns. An fp_len above that makes Array.Copy throw.
                                Array.Copy(result.Data, buff_fin, result.fp_len);
                                len_fin = (int)result.fp_len;

                                // The expected size depends on the device type flag reported at
                                // login. Only a received template of exactly that length is copied
                                // into fp_alg_buff.
                                Int32 devtype = dev_type_to_fp_len(DevTypeFlag.ToInt());

                                // fp_alg_buff is sized to the expected length, for example 2048
                                // bytes for a flag whose masked bits are 0x4000.
                                Byte[] fp_alg_buff = new Byte[devtype];

                                if (devtype == len_fin)
                                {
                                    Array.Copy(buff_fin, 0, fp_alg_buff, 0, devtype);
                                }
                                else
                                {
                                    System.Windows.MessageBox.Show("Error al guardar la huella.", "Error Guardando huella", MessageBoxButton.OK, MessageBoxImage.Error);
                                    // This continue skips the upload and goes on to the next
                                    // queued message.
                                    continue;
                                }
                                Int32 iDevIdx = Convert.ToInt32(DeviceSelected.DevIdx);
                                Byte[] byEmployee = new Byte[5];

                                // FPEmployeeId is converted here, so it must be unsigned decimal
                                // text when the reply arrives, or string_to_byte throws inside the
                                // tick.
                                string_to_byte(FPEmployeeId, byEmployee, 5);

                                // The upload uses the id saved by AddFPOnLine and the finger
                                // NumHuella gives when this reply arrives, not when enrolment was
                                // requested.
                                AnvizNew.CChex_UploadFingerPrint(AnvizNew.anviz_handle, iDevIdx, byEmployee, NumHuella, fp_alg_buff, devtype);

                                log_add_string("Huella guardada.");
                            }
                            else
                            {
                                System.Windows.MessageBox.Show("Error al guardar la huella.", "Error Guardando huella", MessageBoxButton.OK, MessageBoxImage.Error);
                            }
                            continue;
                        }

                    // From here on most command replies are handled alike: only Result is checked,
                    // 0 shows the success box and anything else the failure box. MessageBox.Show
                    // is modal, so this call returns only after the box is closed.
                    case (int)AnvizNew.CCHEX_MSGTYPE.CCHEX_MSG_GETTEAM_INFO:
                        {
                            AnvizNew.CCHEX_GET_TEAM_INFO_STRU_EXT_INF team_info = (AnvizNew.CCHEX_GET_TEAM_INFO_STRU_EXT_INF)Marshal.PtrToStructure(rcv_buf,
                        typeof(AnvizNew.CCHEX_GET_TEAM_INFO_STRU_EXT_INF));

                            if (team_info.Result == 0)
                            {
                                System.Windows.MessageBox.Show("GET Team Ok!");
                            }
                            else
                            {
                                System.Windows.MessageBox.Show("GET Team Fail!");
                            }
                            continue;
                        }
                    case (int)AnvizNew.CCHEX_MSGTYPE.CCHEX_MSG_SETTEAM_INFO:
                        {
                            AnvizNew.CCHEX_RET_COMMON_STRU ret_flag = (AnvizNew.CCHEX_RET_COMMON_STRU)Marshal.PtrToStructure(rcv_buf,
                        typeof(AnvizNew.CCHEX_RET_COMMON_STRU));

                            if (ret_flag.Result == 0)
                            {
                                System.Windows.MessageBox.Show("SET Team Ok!");
                            }
                            else
                            {
                                System.Windows.MessageBox.Show("SET Team Fail!");
                            }
                            continue;
                        }
                    case (int)AnvizNew.CCHEX_MSGTYPE.CCHEX_MSG_CLEARRIGHT:
                        {
                            AnvizNew.CCHEX_RET_COMMON_STRU ret_flag = (AnvizNew.CCHEX_RET_COMMON_STRU)Marshal.PtrToStructure(rcv_buf,
                        typeof(AnvizNew.CCHEX_RET_COMMON_STRU));

                            if (ret_flag.Result == 0)
                            {
                                System.Windows.MessageBox.Show("Clear Ok!");
                            }
                            else
                            {
                                System.Windows.MessageBox.Show("Clear Fail!");
                            }
                            continue;
                        }
                    case (int)AnvizNew.CCHEX_MSGTYPE.CCHEX_MSG_FORCEDLOCK:
                        {
                            AnvizNew.CCHEX_RET_COMMON_STRU ret_flag = (AnvizNew.CCHEX_RET_COMMON_STRU)Marshal.PtrToStructure(rcv_buf,
                        typeof(AnvizNew.CCHEX_RET_COMMON_STRU));

                            if (ret_flag.Result == 0)
                            {
                                System.Windows.MessageBox.Show("FORCED UNLOCK Ok!");
                            }
                            else
                            {
                                System.Windows.MessageBox.Show("FORCED UNLOCK Fail!");
                            }
                            continue;
                        }
                    case (int)AnvizNew.CCHEX_MSGTYPE.CCHEX_UDP_SEARCH_ALL:
                        {
                            AnvizNew.CCHEX_UDP_SEARCH_ALL_STRU_EXT_INF search_all = (AnvizNew.CCHEX_UDP_SEARCH_ALL_STRU_EXT_INF)Marshal.PtrToStructure(rcv_buf, typeof(AnvizNew.CCHEX_UDP_SEARCH_ALL_STRU_EXT_INF));

                            // A DevNum of zero or less means there is nothing to list.
                            if (search_all.DevNum <= 0)
                            {
                                continue;
                            }

                            // Device entries start 4 bytes into rcv_buf, and tempBuf advances by
                            // one extended entry per device. Each hardware type reads its own
                            // layout from that same position. Entries with a non-zero Result, or
                            // with a hardware type not listed below, add nothing.
                            IntPtr tempBuf = rcv_buf + 4;
                            AnvizNew.CCHEX_UDP_SEARCH_STRU_EXT_INF devNetInfo;

                            for (int number = 0; number < search_all.DevNum; tempBuf += Marshal.SizeOf(devNetInfo), number++)
                            {
                                // Result and DevHardwareType come from the entry array already
                                // marshalled in search_all. The full layout is read from tempBuf
                                // at the matching offset.
                                devNetInfo = search_all.dev_net_info[number];

                                if (devNetInfo.Result == 0)
                                {
                                    switch (devNetInfo.DevHardwareType)
                                    {
                                        case 0x3f:
                                            {
                                                AnvizNew.CCHEX_UDP_SEARCH_STRU search_dev = (AnvizNew.CCHEX_UDP_SEARCH_STRU)Marshal.PtrToStructure(tempBuf, typeof(AnvizNew.CCHEX_UDP_SEARCH_STRU));
                                                AnvizDeviceFound lvi = new AnvizDeviceFound();
                                                // Id is the 1-based position within this reply. It
                                                // restarts at 1 for each search result and does not
                                                // continue the numbering from Iniciar.
                                                lvi.Id = (number + 1).ToString();
                                                lvi.MachineId = devNetInfo.MachineId.ToString();
                                                lvi.Type = (0x3f).ToString();
                                                lvi.IP = bytetoipstr(search_dev.DevNetInfo.IpAddr);
                                                // The configured machine is matched on Codigo
                                                // against the MachineId text. With no match
                                                // MachineName stays unset and the reported IP is
                                                // kept.
                                                var m = OAS.colMaquinas.FirstOrDefault(x => x.Codigo == lvi.MachineId);
                                                if(m != null)
                                                {
                                                    lvi.MachineName = m.Descripcion;
                                                    if(lvi.IP == "0.0.0.0" && !m.Ip.IsNullOrEmptyOrWhiteSpace())
                                                    {
                                                        lvi.IP = m.Ip;
                                                    }
                                                }
                                                lvi.MASK = bytetoipstr(search_dev.DevNetInfo.IpMask);
                                                lvi.GW = bytetoipstr(search_dev.DevNetInfo.GwAddr);
                                                // The MAC is written as six upper-case hex pairs
                                                // joined by dots.
                                                lvi.MAC = search_dev.DevNetInfo.MacAddr[0].ToString("X2") + "." + search_dev.DevNetInfo.MacAddr[1].ToString("X2") + "." + search_dev.DevNetInfo.MacAddr[2].ToString("X2") + "." + search_dev.DevNetInfo.MacAddr[3].ToString("X2") + "." +
                                                                                                                        search_dev.DevNetInfo.MacAddr[4].ToString("X2") + "." + search_dev.DevNetInfo.MacAddr[5].ToString("X2");
                                                lvi.ServiceIP = bytetoipstr(search_dev.DevNetInfo.ServAddr);
                                                // The port arrives as two bytes, high byte first:
                                                // 0x13 0x92 gives 19*256+146 = 5010, the port
                                                // Iniciar assigns to configured terminals.
                                                lvi.Port = (search_dev.DevNetInfo.Port[0] * 256 + search_dev.DevNetInfo.Port[1]).ToString();
                                                lvi.NetMode = search_dev.DevNetInfo.NetMode.ToString();
                                                lvi.Reserved = "";
                                                lvi.UserName = "";
                                                lvi.PassWord = "";
                                                lvi.DNS = "";
                                                lvi.URL = "";

                                                listDevicesFound.Add(lvi);
                                                // Terminal selection is enabled as soon as one
                                                // device is listed.
                                                TerminalesIsEnabled = true;
                                            }
                                            // continue here targets the for loop over devices, so
                                            // its increment clause still advances tempBuf and
                                            // number.
                                            continue;
                                        case 0xa7:
                                            {
                                                // This type wraps the basic entry in BasicSearch and
                                                // adds Dns and Url, which fill DNS and URL.
                                                AnvizNew.CCHEX_UDP_SEARCH_WITH_DNS_STRU search_dev_with_dns = (AnvizNew.CCHEX_UDP_SEARCH_WITH_DNS_STRU)Marshal.PtrToStructure(tempBuf, typeof(AnvizNew.CCHEX_UDP_SEARCH_WITH_DNS_STRU));

                                                AnvizDeviceFound lvi = new AnvizDeviceFound();
                                                lvi.Id = (number + 1).ToString();
                                                lvi.MachineId = devNetInfo.MachineId.ToString();
                                                lvi.Type = (0xa7).ToString();
                                                lvi.IP = bytetoipstr(search_dev_with_dns.BasicSearch.DevNetInfo.IpAddr);
                                                var m = OAS.colMaquinas.FirstOrDefault(x => x.Codigo == lvi.MachineId);
                                                if(m != null)
                                                {
                                                    lvi.MachineName = m.Descripcion;
                                                    if(lvi.IP == "0.0.0.0" && !m.Ip.IsNullOrEmptyOrWhiteSpace())
                                                    {
                                                        lvi.IP = m.Ip;
                                                    }
                                                }
                                                lvi.MASK = bytetoipstr(search_dev_with_dns.BasicSearch.DevNetInfo.IpMask);
                                                lvi.GW = bytetoipstr(search_dev_with_dns.BasicSearch.DevNetInfo.GwAddr);
                                                lvi.MAC = search_dev_with_dns.BasicSearch.DevNetInfo.MacAddr[0].ToString("X2") + "." + search_dev_with_dns.BasicSearch.DevNetInfo.MacAddr[1].ToString("X2") + "." + search_dev_with_dns.BasicSearch.DevNetInfo.MacAddr[2].ToString("X2") + "." + search_dev_with_dns.BasicSearch.DevNetInfo.MacAddr[3].ToString("X2") + "." +
                                                                                                                        search_dev_with_dns.BasicSearch.DevNetInfo.MacAddr[4].ToString("X2") + "." + search_dev_with_dns.BasicSearch.DevNetInfo.MacAddr[5].ToString("X2");
                                                lvi.ServiceIP = bytetoipstr(search_dev_with_dns.BasicSearch.DevNetInfo.ServAddr);
                                                lvi.Port = (search_dev_with_dns.BasicSearch.DevNetInfo.Port[0] * 256 + search_dev_with_dns.BasicSearch.DevNetInfo.Port[1]).ToString();
                                                lvi.NetMode = search_dev_with_dns.BasicSearch.DevNetInfo.NetMode.ToString();
                                                lvi.Reserved = "";
                                                lvi.UserName = "";
                                                lvi.PassWord = "";
                                                lvi.DNS = bytetoipstr(search_dev_with_dns.Dns);
                                                // Url is decoded in the default code page without
                                                // removing NULs, unlike byte_to_string.
                                                lvi.URL = Encoding.Default.GetString(search_dev_with_dns.Url);

                                                listDevicesFound.Add(lvi);
                                                TerminalesIsEnabled = true;
                                            }
                                            continue;
                                        case 0x66:
                                            {
                                                log_add_string("~~~~~~~~~~~");
                                                // This type carries network settings per card. Only
                                                // the first card's address, mask, gateway and MAC
                                                // are listed, while server address, port and mode
                                                // come from the top level of the struct.
                                                AnvizNew.CCHEX_UDP_SEARCH_TWO_CARD_STRU search_dev_two = (AnvizNew.CCHEX_UDP_SEARCH_TWO_CARD_STRU)Marshal.PtrToStructure(tempBuf, typeof(AnvizNew.CCHEX_UDP_SEARCH_TWO_CARD_STRU));

                                                AnvizDeviceFound lvi = new AnvizDeviceFound();
                                                lvi.Id = (number + 1).ToString();
                                                lvi.MachineId = devNetInfo.MachineId.ToString();
                                                lvi.Type = (0x66).ToString();
                                                lvi.IP = bytetoipstr(search_dev_two.CardInfo[0].IpAddr);
                                                var m = OAS.colMaquinas.FirstOrDefault(x => x.Codigo == lvi.MachineId);
                                                if(m != null)
                                                {
                                                    lvi.MachineName = m.Descripcion;
                                                    if(lvi.IP == "0.0.0.0" && !m.Ip.IsNullOrEmptyOrWhiteSpace())
                                                    {
                                                        lvi.IP = m.Ip;
                                                    }
                                                }
                                                lvi.MASK = bytetoipstr(search_dev_two.CardInfo[0].IpMask);
                                                lvi.GW = bytetoipstr(search_dev_two.CardInfo[0].GwAddr);
                                                lvi.MAC = search_dev_two.CardInfo[0].MacAddr[0].ToString("X2") + "." + search_dev_two.CardInfo[0].MacAddr[1].ToString("X2") + "." + search_dev_two.CardInfo[0].MacAddr[2].ToString("X2") + "." + search_dev_two.CardInfo[0].MacAddr[3].ToString("X2") + "." +
                                                                                                                        search_dev_two.CardInfo[0].MacAddr[4].ToString("X2") + "." + search_dev_two.CardInfo[0].MacAddr[5].ToString("X2");
                                                lvi.ServiceIP = bytetoipstr(search_dev_two.ServAddr);
                                                lvi.Port = (search_dev_two.Port[0] * 256 + search_dev_two.Port[1]).ToString();
                                                lvi.NetMode = search_dev_two.NetMode.ToString();
                                                lvi.Reserved = "";
                                                lvi.UserName = "";
                                                lvi.PassWord = "";
                                                lvi.DNS = "";
                                                lvi.URL = "";

                                                listDevicesFound.Add(lvi);
                                                TerminalesIsEnabled = true;
                                                log_add_string("~~~~~~~~~~~" + bytetoipstr(search_dev_two.CardInfo[0].IpAddr));
                                            }
                                            continue;
                                    }
                                }
                            }
                            // Reached once every entry has been examined, and it returns to the
                            // message loop for the next queued reply.
                            continue;
                        }
                    // The UDP port, config, machine id, card, URL, file and status-switch replies
                    // below follow the same Result check with different box texts.
                    case (int)AnvizNew.CCHEX_MSGTYPE.CCHEX_MSG_SETUPDPPORT:
                        {
                            AnvizNew.CCHEX_RET_COMMON_STRU ret_flag = (AnvizNew.CCHEX_RET_COMMON_STRU)Marshal.PtrToStructure(rcv_buf,
                        typeof(AnvizNew.CCHEX_RET_COMMON_STRU));

                            if (ret_flag.Result == 0)
                            {
                                System.Windows.MessageBox.Show("UDP  Set Ok!");
                            }
                            else
                            {
                                System.Windows.MessageBox.Show("UDP Set Fail!");
                            }
                            continue;
                        }
                    case (int)AnvizNew.CCHEX_MSGTYPE.CCHEX_MSG_SETBASIC_CFG5:
                        {
                            AnvizNew.CCHEX_RET_COMMON_STRU ret_flag = (AnvizNew.CCHEX_RET_COMMON_STRU)Marshal.PtrToStructure(rcv_buf,
                        typeof(AnvizNew.CCHEX_RET_COMMON_STRU));

                            if (ret_flag.Result == 0)

                            {
                                System.Windows.MessageBox.Show("Config5  Set Ok!");
                            }
                            else
                            {
                                System.Windows.MessageBox.Show("Config5 Set Fail!");
                            }
                            continue;
                        }
                    case (int)AnvizNew.CCHEX_MSGTYPE.CCHEX_MSG_GET_MACHINEID:
                        {
                            AnvizNew.CCHEX_RET_GET_MACHINE_ID_STRU ret_flag = (AnvizNew.CCHEX_RET_GET_MACHINE_ID_STRU)Marshal.PtrToStructure(rcv_buf,
                        typeof(AnvizNew.CCHEX_RET_GET_MACHINE_ID_STRU));

                            if (ret_flag.Result == 0)

                            {
                                System.Windows.MessageBox.Show("Get Ok!");
                            }
                            else
                            {
                                System.Windows.MessageBox.Show("Get Fail!");
                            }
                            continue;
                        }
                    case (int)AnvizNew.CCHEX_MSGTYPE.CCHEX_MSG_SET_MACHINEID:
                        {
                            AnvizNew.CCHEX_RET_SET_MACHINE_ID_STRU ret_flag = (AnvizNew.CCHEX_RET_SET_MACHINE_ID_STRU)Marshal.PtrToStructure(rcv_buf,
                        typeof(AnvizNew.CCHEX_RET_SET_MACHINE_ID_STRU));

                            if (ret_flag.Result == 0)

                            {
                                System.Windows.MessageBox.Show("Set Ok!");
                            }
                            else
                            {
                                System.Windows.MessageBox.Show("Set Fail!");
                            }
                            continue;
                        }
                    case (int)AnvizNew.CCHEX_MSGTYPE.CCHEX_MSG_GETBASIC_CFG5:
                        {
                            AnvizNew.CCHEX_GET_BASIC_CFG_INFO5_STRU ret_flag = (AnvizNew.CCHEX_GET_BASIC_CFG_INFO5_STRU)Marshal.PtrToStructure(rcv_buf,
                        typeof(AnvizNew.CCHEX_GET_BASIC_CFG_INFO5_STRU));

                            if (ret_flag.Result == 0)

                            {
                                System.Windows.MessageBox.Show("GConfig5 get Ok!");
                            }
                            else
                            {
                                System.Windows.MessageBox.Show("Config5 get Fail!");
                            }
                            continue;
                        }
                    case (int)AnvizNew.CCHEX_MSGTYPE.CCHEX_MSG_GETCARDIDF:
                        {
                            AnvizNew.CCHEX_GET_CARD_ID_STRUF ret_flag = (AnvizNew.CCHEX_GET_CARD_ID_STRUF)Marshal.PtrToStructure(rcv_buf,
                        typeof(AnvizNew.CCHEX_GET_CARD_ID_STRUF));

                            if (ret_flag.Result == 0)
                            {
                                System.Windows.MessageBox.Show("Card get Ok!");
                            }
                            else
                            {
                                System.Windows.MessageBox.Show("Card get Fail!");
                            }
                            continue;
                        }
                    case (int)AnvizNew.CCHEX_MSGTYPE.CCHEX_MSG_SETCARDIDF:
                        {
                            AnvizNew.CCHEX_RET_COMMON_STRU ret_flag = (AnvizNew.CCHEX_RET_COMMON_STRU)Marshal.PtrToStructure(rcv_buf,
                        typeof(AnvizNew.CCHEX_RET_COMMON_STRU));

                            if (ret_flag.Result == 0)
                            {
                                System.Windows.MessageBox.Show("SET Ok!");
                            }
                            else
                            {
                                System.Windows.MessageBox.Show("SET Fail!");
                            }
                            continue;
                        }
                    case (int)AnvizNew.CCHEX_MSGTYPE.CCHEX_MSG_GETURL:
                        {
                            AnvizNew.CCHEX_GET_URL_STRU ret_flag = (AnvizNew.CCHEX_GET_URL_STRU)Marshal.PtrToStructure(rcv_buf,
                        typeof(AnvizNew.CCHEX_GET_URL_STRU));

                            if (ret_flag.Result == 0)
                            {
                                System.Windows.MessageBox.Show("GET Ok!");
                            }
                            else
                            {
                                System.Windows.MessageBox.Show("GET Fail!");
                            }
                            continue;
                        }
                    case (int)AnvizNew.CCHEX_MSGTYPE.CCHEX_MSG_SETURL:
                        {
                            AnvizNew.CCHEX_RET_COMMON_STRU ret_flag = (AnvizNew.CCHEX_RET_COMMON_STRU)Marshal.PtrToStructure(rcv_buf,
                        typeof(AnvizNew.CCHEX_RET_COMMON_STRU));

                            if (ret_flag.Result == 0)
                            {
                                System.Windows.MessageBox.Show("SET Ok!");
                            }
                            else
                            {
                                System.Windows.MessageBox.Show("SET Fail!");
                            }
                            continue;
                        }
                    // Only a failure shows a box, and a successful result shows nothing.
                    case (int)AnvizNew.CCHEX_MSGTYPE.CCHEX_MSG_UPLOADFILE:
                        {
                            AnvizNew.CCHEX_RET_UPLOADFILE_STRU ret_flag = (AnvizNew.CCHEX_RET_UPLOADFILE_STRU)Marshal.PtrToStructure(rcv_buf,
                        typeof(AnvizNew.CCHEX_RET_UPLOADFILE_STRU));

                            if (ret_flag.Result != 0)
                            {
                                System.Windows.MessageBox.Show("SET Fail!");
                            }
                            continue;
                        }

                    case (int)AnvizNew.CCHEX_MSGTYPE.CCHEX_MSG_UPDATEFILE:
                        {
                            AnvizNew.CCHEX_RET_UPDATEFILE_STATUS ret_flag = (AnvizNew.CCHEX_RET_UPDATEFILE_STATUS)Marshal.PtrToStructure(rcv_buf,
                        typeof(AnvizNew.CCHEX_RET_UPDATEFILE_STATUS));

                            if (ret_flag.Result == 0)
                            {
                                // On success the verify status and result codes are logged before
                                // the box appears.
                                log_add_string("Status: " + ret_flag.verify_status + " RET: " + ret_flag.verify_ret);

                                System.Windows.MessageBox.Show("UPDATE Ok!");
                            }
                            else
                            {
                                System.Windows.MessageBox.Show("UPDAATE Fail!");
                            }
                            continue;
                        }
                    case (int)AnvizNew.CCHEX_MSGTYPE.CCHEX_MSG_SETSTATUS_SWITCH:
                        {
                            AnvizNew.CCHEX_RET_COMMON_STRU ret_flag = (AnvizNew.CCHEX_RET_COMMON_STRU)Marshal.PtrToStructure(rcv_buf,
                        typeof(AnvizNew.CCHEX_RET_COMMON_STRU));

                            if (ret_flag.Result == 0)
                            {
                                System.Windows.MessageBox.Show("SET Ok!");
                            }
                            else
                            {
                                System.Windows.MessageBox.Show("SET Fail!");
                            }
                            continue;
                        }
                    case (int)AnvizNew.CCHEX_MSGTYPE.CCHEX_MSG_GETSTATUS_SWITCH:
                        {
                            AnvizNew.CCHEX_RET_GET_STATUS_SWITCH_STRU ret_flag = (AnvizNew.CCHEX_RET_GET_STATUS_SWITCH_STRU)Marshal.PtrToStructure(rcv_buf,
                        typeof(AnvizNew.CCHEX_RET_GET_STATUS_SWITCH_STRU));

                            if (ret_flag.Result == 0)
                            {
                                System.Windows.MessageBox.Show("GET Ok!");
                            }
                            else
                            {
                                System.Windows.MessageBox.Show("GET Fail!");
                            }
                            continue;
                        }
                    case (int)AnvizNew.CCHEX_MSGTYPE.CCHEX_MSG_SETSTATUS_SWITCH_EXT:
                        {
                            AnvizNew.CCHEX_RET_COMMON_STRU ret_flag = (AnvizNew.CCHEX_RET_COMMON_STRU)Marshal.PtrToStructure(rcv_buf,
                        typeof(AnvizNew.CCHEX_RET_COMMON_STRU));

                            if (ret_flag.Result == 0)
                            {
                                System.Windows.MessageBox.Show("SET Ok!");
                            }
                            else
                            {
                                System.Windows.MessageBox.Show("SET Fail!");
                            }
                            continue;
                        }
                    case (int)AnvizNew.CCHEX_MSGTYPE.CCHEX_MSG_GETSTATUS_SWITCH_EXT:
                        {
                            AnvizNew.CCHEX_RET_GET_STATUS_SWITCH_STRU_EXT ret_flag = (AnvizNew.CCHEX_RET_GET_STATUS_SWITCH_STRU_EXT)Marshal.PtrToStructure(rcv_buf,
                            typeof(AnvizNew.CCHEX_RET_GET_STATUS_SWITCH_STRU_EXT));

                            if (ret_flag.Result == 0)
                            {
                                System.Windows.MessageBox.Show("GET Ok!");
                            }
                            else
                            {
                                System.Windows.MessageBox.Show("GET Fail!");
                            }
                            continue;
                        }
                    case (int)AnvizNew.CCHEX_MSGTYPE.CCHEX_MSG_SETBASIC_CFG3:
                        {
                            AnvizNew.CCHEX_RET_COMMON_STRU ret_flag = (AnvizNew.CCHEX_RET_COMMON_STRU)Marshal.PtrToStructure(rcv_buf,
                        typeof(AnvizNew.CCHEX_RET_COMMON_STRU));

                            if (ret_flag.Result == 0)
                            {
                                System.Windows.MessageBox.Show("SET Ok!");
                            }
                            else
                            {
                                System.Windows.MessageBox.Show("SET Fail!");
                            }
                            continue;
                        }
                    case (int)AnvizNew.CCHEX_MSGTYPE.CCHEX_MSG_SET_AUTH_CHECK:
                        {
                            AnvizNew.CCHEX_RET_COMMON_STRU ret_flag = (AnvizNew.CCHEX_RET_COMMON_STRU)Marshal.PtrToStructure(rcv_buf,
                        typeof(AnvizNew.CCHEX_RET_COMMON_STRU));

                            if (ret_flag.Result == 0)
                            {
                                System.Windows.MessageBox.Show("Authentication Ok!");
                            }
                            else
                            {
                                System.Windows.MessageBox.Show("Authentication  Fail!");
                            }
                            continue;
                        }
                    case (int)AnvizNew.CCHEX_MSGTYPE.CCHEX_MSG_GETBASIC_CFG3:
                        {
                            AnvizNew.CCHEX_RET_GET_BASIC_CFG_INFO3_STRU ret_flag = (AnvizNew.CCHEX_RET_GET_BASIC_CFG_INFO3_STRU)Marshal.PtrToStructure(rcv_buf,
                        typeof(AnvizNew.CCHEX_RET_GET_BASIC_CFG_INFO3_STRU));

                            if (ret_flag.Result == 0)

                            {
                                System.Windows.MessageBox.Show("GET Ok!");
                            }
                            else
                            {
                                System.Windows.MessageBox.Show("GET Fail!");
                            }
                            continue;
                        }
                    case (int)AnvizNew.CCHEX_MSGTYPE.CCHEX_MSG_GET_SPECIAL_STATUS:
                        {
                            AnvizNew.CCHEX_RET_GET_SPECIAL_STATUS_STRU ret_flag = (AnvizNew.CCHEX_RET_GET_SPECIAL_STATUS_STRU)Marshal.PtrToStructure(rcv_buf,
                        typeof(AnvizNew.CCHEX_RET_GET_SPECIAL_STATUS_STRU));

                            if (ret_flag.Result == 0)

                            {
                                System.Windows.MessageBox.Show("GET Ok!");
                            }
                            else
                            {
                                System.Windows.MessageBox.Show("GET Fail!");
                            }
                            continue;
                        }
                    // Message types without a case are dropped, and the loop fetches the next one.
                    default:
                        continue;
                }
            }
            Marshal.FreeHGlobal(rcv_buf);
        }

        public void dbg_info(string dbg_string)
        {
        }

        /// <summary>
        /// Builds an 8-byte little-endian value from WorkType[1..2] and EmployeeId[1..4];
        /// EmployeeId[0] and WorkType[0] are not used. EmployeeId 00 00 00 03 E8 with zero WorkType
        /// gives 0x3E8, which the caller prints with x12 as "0000000003e8". With WorkType[2] = 1 it
        /// prints as "0001000003e8".
        /// </summary>
        private byte[] get_card_id(byte[] EmployeeId, byte[] WorkType)
        {

            byte[] personkey = new byte[8];
            personkey[7] = 0;
            personkey[6] = 0;
            // WorkType[1] and WorkType[2] land above the four EmployeeId bytes. From most to least
            // significant the bytes are WorkType[1], WorkType[2] and EmployeeId[1] to
            // EmployeeId[4].
            personkey[5] = WorkType[1];
            personkey[4] = WorkType[2];
            personkey[3] = EmployeeId[1];
            personkey[2] = EmployeeId[2];
            personkey[1] = EmployeeId[3];
            personkey[0] = EmployeeId[4];

            return personkey;
        }

        /// <summary>
        /// Reverses the byte order of a 32-bit value: 0x100E0000 becomes 0x00000E10.
        /// </summary>
        private UInt32 swapInt32(UInt32 value)
        {
            return (((value & 0x000000FF) << 24) |
                    ((value & 0x0000FF00) << 8) |
                    ((value & 0x00FF0000) >> 8) |
                    ((value & 0xFF000000) >> 24));
        }

        /// <summary>
        /// Once 1000 entries are reached, the whole log is emptied before the new line is added
        /// rather than trimmed. Selecting the last index keeps the newest line selected in the
        /// bound list.
        /// </summary>
        private void log_add_string(String info_buff)
        {
            if (listLogs.Count >= 1000)
            {
                listLogs.Clear();
            }

            listLogs.Add(info_buff);
            SelectedListLogIndex = listLogs.Count - 1;
        }

        /// <summary>
        /// ipbyte needs at least four bytes. Only the first four are used, printed as dotted
        /// decimal.
        /// </summary>
        private String bytetoipstr(Byte[] ipbyte)
        {

            return ipbyte[0].ToString() + "." + ipbyte[1].ToString() + "." + ipbyte[2].ToString() + "." + ipbyte[3].ToString();
        }

        /// <summary>
        /// Decodes with the default ANSI code page and removes every NUL, including any between
        /// characters.
        /// </summary>
        private String byte_to_string(Byte[] StringData)
        {
            // Used for login and logout fields and for ANSI names. Removing NULs makes fixed-size
            // fields print without padding.
            return Encoding.Default.GetString(StringData).Replace("\0", "");
        }

        /// <summary>
        /// Writes upper-case hex with no separators: 00 00 00 03 E8 gives "00000003E8". An empty
        /// array returns null, because str starts as null and the loop never runs.
        /// </summary>
        private String byte_array_to_srring(Byte[] EmployeeId)
        {
            String str = null;
            for (int i = 0; i < EmployeeId.Length; i++)
            {
                str = str + EmployeeId[i].ToString("X2");
            }
            return str;
        }

        /// <summary>
        /// Swaps each byte pair in place, changing the caller's array, then decodes as UTF-16
        /// little-endian, which amounts to reading big-endian text. A trailing odd byte is left as
        /// it is, and all NULs are removed. Calling it twice on the same array swaps the bytes
        /// back.
        /// </summary>
        private String byte_to_unicode_string(Byte[] StringData)
        {
            for (int i = 0; i + 1 < StringData.Length; i += 2)
            {
                Byte chardata = StringData[i];
                StringData[i] = StringData[i + 1];
                StringData[i + 1] = chardata;
            }
            return Encoding.Unicode.GetString(StringData).Replace("\0", "");
        }

        /// <summary>
        /// Bits 0xff000 of the device type flag select the template size. Any other masked value,
        /// including a mix of these bits, falls back to 338. A flag of 0x4020 masks to 0x4000 and
        /// gives 2048.
        /// </summary>
        private static Int32 dev_type_to_fp_len(Int32 dev_type_flag)
        {
            // 338 is also the result for any flag whose masked bits are zero, so a flag of 0x20
            // gives 338.
            Int32 fp_len = 338;
            switch ((dev_type_flag) & 0xff000)
            {
                case 0x2000:
                    {
                        fp_len = 1280;
                        break;
                    }
                case 0x4000:
                    {
                        fp_len = 2048;
                        break;
                    }
                case 0x8000:
                    {
                        fp_len = 6144;
                        break;
                    }
                case 0x10000:
                    {
                        fp_len = 10240;
                        break;
                    }
                case 0x20000:
                    {
                        // 15360 is the largest size here and matches the length of buff_fin.
                        fp_len = 15360;
                        break;
                    }
            }
            return fp_len;
        }


        public void OnClose()
        {
        }
        #endregion


    }

}
