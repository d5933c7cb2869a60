/*
 * Imports harvest delivery notes and external analyses from a separate source database into the
 * local application, and keeps the import options between sessions. Each option setter writes its
 * value to the settings store under the "Solrelor" / "ImportarAlbFruitSecs" keys, and the
 * constructor reads those values back into the backing fields. Both import commands follow the
 * same path: clear the message lists, call Conectar to set the source connection, query the source
 * rows, and then handle each row in turn. For each row they find the local record by a key, build
 * or overwrite it, and save it through the service proxy. Progress and results go to PBValue,
 * TextoPB, Estados and Errores, which a bound view displays.
 */
using System;
using System.Data;
using System.Windows;
using System.Windows.Input;
using System.ComponentModel;
using Aplicacion.Model;
using GalaSoft.MvvmLight.CommandWpf;
using System.Reflection;
using CalreNix;
using System.Collections.ObjectModel;
using System.Linq;
using System.Collections.Generic;
using MelvoTro;
using System.Text;
using BelteFen;
using Globales;

namespace Aplicacion.ViewModel
{
    /// <summary>
    /// Holds the import options and progress state that a view binds to, and runs both imports on
    /// the calling thread. Option properties follow one pattern: set the field, raise the change
    /// notice, then persist the value. Some properties are not persisted, among them
    /// LoteAReasignar, Sobreescribir, the template codes and the progress properties. These start
    /// at their defaults each time the view model is built.
    /// </summary>
    public class ImportarAlbCollitaViewModel : INotifyPropertyChanged
    {
        /// <summary>
        /// Source server name that goes into the connection string. The constructor loads it with
        /// an empty default, so after construction it is not null unless the view later sets null.
        /// </summary>
        private string _Server;
        /// <summary>
        /// Read by Conectar together with User, Password and Database. Both imports call Conectar
        /// first, so an edited value takes effect on the next run without any other step.
        /// </summary>
        public string Server
        {
            get
            {
                return _Server;
            }
            set
            {
                _Server = value;
                // The notice is raised first and the store is written second. Every persisted
                // property in this class uses this same order.
                OnPropertyChanged("Server");
                // Null values are not saved, so clearing the field keeps the last stored server.
                if (_Server != null) { Globales.Funciones.SaveSetting("Solrelor", "ImportarAlbFruitSecs", "Server", _Server); }
            }
        }

        /// <summary>
        /// Supplier code used as the cooperative filter of the harvest import. It is written into
        /// the WHERE clause after its quotes are doubled.
        /// </summary>
        private string _Cooperativa;
        /// <summary>
        /// Optional in cooperative mode and required in member mode. When it has a value, only
        /// source notes whose codi_proveidor equals it are read, and member data is looked up
        /// inside that cooperative.
        /// </summary>
        public string Cooperativa
        {
            get
            {
                return _Cooperativa;
            }
            set
            {
                _Cooperativa = value;
                OnPropertyChanged("Cooperativa");
                if (_Cooperativa != null) { Globales.Funciones.SaveSetting("Solrelor", "ImportarAlbFruitSecs", "Cooperativa", _Cooperativa); }
            }
        }


        /// <summary>
        /// The true initializer holds only until the constructor replaces it with the stored value.
        /// The constructor then switches it back on when neither mode is stored as true.
        /// </summary>
        private bool _UsarCodigoCooperativa = true;

        /// <summary>
        /// Selects single-participation mode, where the whole delivery goes to the supplier code.
        /// The import tests this flag before UsarCodigoSocio, so with both set the participations
        /// follow cooperative mode. The member-mode check on Cooperativa still applies in that
        /// case.
        /// </summary>
        public bool UsarCodigoCooperativa
        {
            get
            {
                return _UsarCodigoCooperativa;
            }
            set
            {
                // Setting this flag does not touch UsarCodigoSocio. The two flags are independent,
                // so both can be true or both false at the same time.
                _UsarCodigoCooperativa = value;
                OnPropertyChanged("UsarCodigoCooperativa");

                // Booleans are saved as their ToString text and read back with ToBool in the
                // constructor.
                Globales.Funciones.SaveSetting("Solrelor", "ImportarAlbFruitSecs", "UsarCodigoCooperativa", _UsarCodigoCooperativa.ToString());
            }
        }

        /// <summary>
        /// Member mode builds up to five participations per note, taken from the member code and
        /// share columns of the source note.
        /// </summary>
        private bool _UsarCodigoSocio;
        public bool UsarCodigoSocio
        {
            get
            {
                return _UsarCodigoSocio;
            }
            set
            {
                _UsarCodigoSocio = value;
                OnPropertyChanged("UsarCodigoSocio");

                Globales.Funciones.SaveSetting("Solrelor", "ImportarAlbFruitSecs", "UsarCodigoSocio", _UsarCodigoSocio.ToString());
            }
        }

        /// <summary>
        /// When on, a line whose analysis gives no size band receives the default size parameter
        /// from the section, campaign and article configuration. A missing configuration then keeps
        /// the whole note from being saved.
        /// </summary>
        private bool _TamañosDefecto;
        public bool TamañosDefecto
        {
            get
            {
                return _TamañosDefecto;
            }
            set
            {
                _TamañosDefecto = value;
                OnPropertyChanged("TamañosDefecto");

                Globales.Funciones.SaveSetting("Solrelor", "ImportarAlbFruitSecs", "TamañosDefecto", _TamañosDefecto.ToString());
            }
        }

        /// <summary>
        /// As with the other flags, the constructor replaces this initializer with the stored
        /// value.
        /// </summary>
        private bool _ImportarAvellanas = true;

        /// <summary>
        /// When on, section '2' notes are added to the harvest query and the hazelnut destination
        /// series becomes subject to the company check.
        /// </summary>
        public bool ImportarAvellanas
        {
            get
            {
                return _ImportarAvellanas;
            }
            set
            {
                _ImportarAvellanas = value;
                OnPropertyChanged("ImportarAvellanas");

                Globales.Funciones.SaveSetting("Solrelor", "ImportarAlbFruitSecs", "ImportarAvellanas", _ImportarAvellanas.ToString());
            }
        }
        private bool _ImportarAlmendras = true;

        /// <summary>
        /// When on, section '3' notes are added to the harvest query and the almond destination
        /// series becomes subject to the company check.
        /// </summary>
        public bool ImportarAlmendras
        {
            get
            {
                return _ImportarAlmendras;
            }
            set
            {
                _ImportarAlmendras = value;
                OnPropertyChanged("ImportarAlmendras");

                Globales.Funciones.SaveSetting("Solrelor", "ImportarAlbFruitSecs", "ImportarAlmendras", _ImportarAlmendras.ToString());
            }
        }

        /// <summary>
        /// User name for the source connection. As with Server, only non-null values are persisted.
        /// </summary>
        private string _User;
        public string User
        {
            get
            {
                return _User;
            }
            set
            {
                _User = value;
                OnPropertyChanged("User");

                if (_User != null) { Globales.Funciones.SaveSetting("Solrelor", "ImportarAlbFruitSecs", "User", _User); }
            }
        }

        private string _Password;
        /// <summary>
        /// Password for the source connection. It is persisted as text under its own key and read
        /// back with an empty default.
        /// </summary>
        public string Password
        {
            get
            {
                return _Password;
            }
            set
            {
                _Password = value;
                OnPropertyChanged("Password");
                if (_Password != null) { Globales.Funciones.SaveSetting("Solrelor", "ImportarAlbFruitSecs", "Password", _Password); }
            }
        }


        private string _Database;
        /// <summary>
        /// Name of the source database, passed to SetCadenaConexion as the fourth argument after
        /// server, user and password.
        /// </summary>
        public string Database
        {
            get
            {
                return _Database;
            }
            set
            {
                _Database = value;
                OnPropertyChanged("Database");
                if (_Database != null) { Globales.Funciones.SaveSetting("Solrelor", "ImportarAlbFruitSecs", "Database", _Database); }
            }
        }

        /// <summary>
        /// Section choices, filled by InitData from the source's seccions table as pairs of code
        /// and description.
        /// </summary>
        private List<ColCombo> seccions;
        /// <summary>
        /// Assigning the property raises the notice. InitData writes the field directly and raises
        /// the notice by hand.
        /// </summary>
        public List<ColCombo> Seccions
        {
            get
            {
                return seccions;
            }
            set
            {
                seccions = value;
                OnPropertyChanged("Seccions");
            }
        }

        /// <summary>
        /// Created on first read and then reused, so a bound view gets the same command instance
        /// every time.
        /// </summary>
        private RelayCommand _connectCommand;
        public ICommand ConnectCommand
        {
            get
            {
                return _connectCommand ?? (_connectCommand = new RelayCommand(Conectar));
            }
        }


        /// <summary>
        /// Uses the same lazy pattern. The command is built without a can-execute delegate, so the
        /// checks at the top of ImportarAlbaranes are its only guard.
        /// </summary>
        private RelayCommand _ImportarAlbaranesCommand;
        public ICommand ImportarAlbaranesCommand
        {
            get
            {
                return _ImportarAlbaranesCommand ?? (_ImportarAlbaranesCommand = new RelayCommand(ImportarAlbaranes));
            }
        }

        /// <summary>
        /// Runs ImportarAnalisisExternos. Unlike the harvest import, that method checks no series,
        /// section or mode before it queries.
        /// </summary>
        private RelayCommand _ImportarAnalisisExternosCommand;
        public ICommand ImportarAnalisisExternosCommand
        {
            get
            {
                return _ImportarAnalisisExternosCommand ?? (_ImportarAnalisisExternosCommand = new RelayCommand(ImportarAnalisisExternos));
            }
        }

        /// <summary>
        /// Local section given to notes read from source section '3'. Null is allowed here and is
        /// persisted as an empty string.
        /// </summary>
        private int? _SeccionDestinoAlmendras;
        public int? SeccionDestinoAlmendras
        {
            get
            {
                return _SeccionDestinoAlmendras;
            }
            set
            {

                _SeccionDestinoAlmendras = value;
                OnPropertyChanged("SeccionDestinoAlmendras");
                // A null section is stored as an empty string, which reads back as null through
                // ToIntNullable in the constructor.
                Globales.Funciones.SaveSetting("Solrelor", "ImportarAlbFruitSecs", "SeccionDestinoAlmendras", _SeccionDestinoAlmendras == null ? "" : _SeccionDestinoAlmendras.ToString());
            }
        }

        /// <summary>
        /// Local section given to notes read from source section '2'. It is persisted the same way
        /// as the almond section.
        /// </summary>
        private int? _SeccionDestinoAvellanas;
        public int? SeccionDestinoAvellanas
        {
            get
            {
                return _SeccionDestinoAvellanas;
            }
            set
            {

                _SeccionDestinoAvellanas = value;
                OnPropertyChanged("SeccionDestinoAvellanas");
                Globales.Funciones.SaveSetting("Solrelor", "ImportarAlbFruitSecs", "SeccionDestinoAvellanas", _SeccionDestinoAvellanas == null ? "" : _SeccionDestinoAvellanas.ToString());
            }
        }

        /// <summary>
        /// Series for notes from section '3'. An overwritten note also takes its series from here,
        /// because the rebuild creates the note object again.
        /// </summary>
        private string _serieDestinoAlmendras;
        public string SerieDestinoAlmendras
        {
            get
            {
                return _serieDestinoAlmendras;
            }
            set
            {
                _serieDestinoAlmendras = value;
                OnPropertyChanged("SerieDestinoAlmendras");
                Globales.Funciones.SaveSetting("Solrelor", "ImportarAlbFruitSecs", "SerieDestinoAlmendras", _serieDestinoAlmendras ?? "");
            }
        }

        /// <summary>
        /// Series for notes from section '2'. It must be set even when hazelnuts are not imported,
        /// because the first check of the harvest import requires both series.
        /// </summary>
        private string _serieDestinoAvellanas;
        public string SerieDestinoAvellanas
        {
            get
            {
                return _serieDestinoAvellanas;
            }
            set
            {
                _serieDestinoAvellanas = value;
                OnPropertyChanged("SerieDestinoAvellanas");
                Globales.Funciones.SaveSetting("Solrelor", "ImportarAlbFruitSecs", "SerieDestinoAvellanas", _serieDestinoAvellanas ?? "");
            }
        }


        /// <summary>
        /// Persisted under its own key and loaded in the constructor like the two delivery-note
        /// series.
        /// </summary>
        private string _serieDestinoAnalisisExternos;
        public string SerieDestinoAnalisisExternos
        {
            get
            {
                return _serieDestinoAnalisisExternos;
            }
            set
            {
                _serieDestinoAnalisisExternos = value;
                OnPropertyChanged("SerieDestinoAnalisisExternos");
                Globales.Funciones.SaveSetting("Solrelor", "ImportarAlbFruitSecs", "SerieDestinoAnalisisExternos", _serieDestinoAnalisisExternos ?? "");
            }
        }
        /// <summary>
        /// Not saved between sessions.
        /// </summary>
        private string _LoteAReasignar;
        /// <summary>
        /// The setter only raises the notice and writes nothing to the settings store.
        /// </summary>
        public string LoteAReasignar
        {
            get
            {
                return _LoteAReasignar;
            }
            set
            {
                _LoteAReasignar = value;
                OnPropertyChanged("LoteAReasignar");

            }
        }

        private DateTime? _FechaDesde;
        /// <summary>
        /// Lower date bound for both imports. Null means no lower bound, because each import adds
        /// the condition only when IsDate holds.
        /// </summary>
        public DateTime? FechaDesde
        {
            get { return _FechaDesde; }
            set
            {
                _FechaDesde = value;
                OnPropertyChanged("FechaDesde");
                // Nullable ToString gives an empty string when there is no date, and that reads
                // back as no filter.
                Globales.Funciones.SaveSetting("Solrelor", "ImportarAlbFruitSecs", "FechaDesde", _FechaDesde.ToString());

            }
        }

        private DateTime? _FechaHasta;
        /// <summary>
        /// Upper date bound for both imports, applied the same way as FechaDesde and also
        /// inclusive.
        /// </summary>
        public DateTime? FechaHasta
        {
            get { return _FechaHasta; }
            set
            {
                _FechaHasta = value;
                OnPropertyChanged("FechaHasta");
                Globales.Funciones.SaveSetting("Solrelor", "ImportarAlbFruitSecs", "FechaHasta", _FechaHasta.ToString());

            }
        }

        /// <summary>
        /// Not saved between sessions, so every run starts without overwrite.
        /// </summary>
        private bool _Sobreescribir;
        /// <summary>
        /// In the harvest import, an existing note is first validated for deletion, then deleted
        /// and rebuilt. In the analysis import, an existing analysis is updated in place, and only
        /// for source columns that have a value.
        /// </summary>
        public bool Sobreescribir
        {
            get { return _Sobreescribir; }
            set
            {
                _Sobreescribir = value;
                OnPropertyChanged("Sobreescribir");
            }
        }

        private bool _AlmacenHabitualCentro;
        /// <summary>
        /// Persisted and loaded like the other flags.
        /// </summary>
        public bool AlmacenHabitualCentro
        {
            get { return _AlmacenHabitualCentro; }
            set
            {
                _AlmacenHabitualCentro = value;
                OnPropertyChanged("AlmacenHabitualCentro");
                Globales.Funciones.SaveSetting("Solrelor", "ImportarAlbFruitSecs", "AlmacenHabitualCentro", _AlmacenHabitualCentro.ToString());
            }
        }

        private ObservableCollection<string> _Errores;
        /// <summary>
        /// Messages for the user. Both imports clear it once their run starts. The validation
        /// messages at the start of the harvest import use MessageBox instead and leave this list
        /// untouched.
        /// </summary>
        public ObservableCollection<string> Errores
        {
            get { return _Errores; }
            set { _Errores = value; OnPropertyChanged("Errores"); }
        }

        private ObservableCollection<string> _Estados;
        /// <summary>
        /// Step messages for the user: connecting, importing, and the final count of saved records.
        /// </summary>
        public ObservableCollection<string> Estados
        {
            get { return _Estados; }
            set { _Estados = value; OnPropertyChanged("Estados"); }
        }


        private decimal? _PBMaximo;
        /// <summary>
        /// Maximum for the progress bar. The imports report percentages from 0 to 100 through
        /// PBValue.
        /// </summary>
        public decimal? PBMaximo
        {
            get { return _PBMaximo; }
            set { _PBMaximo = value; OnPropertyChanged("PBMaximo"); }
        }

        private decimal? _PBValue;
        /// <summary>
        /// Current progress. The imports write a whole percentage, while SetProgressValue writes
        /// whatever value it receives.
        /// </summary>
        public decimal? PBValue
        {
            get { return _PBValue; }
            set { _PBValue = value; OnPropertyChanged("PBValue"); }
        }

        private string _Estado;
        public string Estado
        {
            get { return _Estado; }
            set { _Estado = value; OnPropertyChanged("Estado"); }
        }

        private string _TextoPB;
        /// <summary>
        /// Progress text in the form "done / total", for example "3 / 8".
        /// </summary>
        public string TextoPB
        {
            get { return _TextoPB; }
            set { _TextoPB = value; OnPropertyChanged("TextoPB"); }
        }

        private int? _CampañaDestino;
        /// <summary>
        /// Campaign given to every imported note. It is also used, with the destination section and
        /// the article, to find the default size configuration.
        /// </summary>
        public int? CampañaDestino
        {
            get { return _CampañaDestino; }
            set
            {
                _CampañaDestino = value; OnPropertyChanged("CampañaDestino");
                // An empty campaign is saved as an empty string and comes back as null.
                Globales.Funciones.SaveSetting("Solrelor", "ImportarAlbFruitSecs", "CampañaDestino", CampañaDestino.ToString());
            }
        }

        private int? _CodigoPlantillaArticulos;
        /// <summary>
        /// Code of the article conversion template. It is not persisted, and its template is loaded
        /// into PlantillaArticulos at the start of each harvest import.
        /// </summary>
        public int? CodigoPlantillaArticulos
        {
            get { return _CodigoPlantillaArticulos; }
            set
            {
                _CodigoPlantillaArticulos = value; OnPropertyChanged("CodigoPlantillaArticulos");
            }
        }

        private int? _CodigoPlantillaPersonas;
        /// <summary>
        /// Code of the person conversion template. It is loaded into PlantillaPersonas at the start
        /// of each harvest import and is not persisted.
        /// </summary>
        public int? CodigoPlantillaPersonas
        {
            get { return _CodigoPlantillaPersonas; }
            set
            {
                _CodigoPlantillaPersonas = value; OnPropertyChanged("CodigoPlantillaPersonas");
            }
        }

        private Plantilla_conversionDto _PlantillaPersonas;
        /// <summary>
        /// Converts person codes. The first template line whose Codigo_origen equals the source
        /// code gives the local code, and null means codes are not converted.
        /// </summary>
        public Plantilla_conversionDto PlantillaPersonas
        {
            get { return _PlantillaPersonas; }
            set { _PlantillaPersonas = value; OnPropertyChanged("PlantillaPersonas"); }
        }


        private Plantilla_conversionDto _PlantillaArticulos;
        /// <summary>
        /// Converts article codes. It is applied the same way to each line's article before the
        /// article is looked up or created.
        /// </summary>
        public Plantilla_conversionDto PlantillaArticulos
        {
            get { return _PlantillaArticulos; }
            set { _PlantillaArticulos = value; OnPropertyChanged("PlantillaArticulos"); }
        }

        private List<Parametros_analisisDto> _ListaParametros;
        /// <summary>
        /// Size-band parameter definitions built in the constructor, in code order.
        /// </summary>
        public List<Parametros_analisisDto> ListaParametros
        {
            get { return _ListaParametros; }
            set
            {
                _ListaParametros = value;
                OnPropertyChanged("ListaParametros");
            }
        }

        #region Propiedades Internas
        /// <summary>
        /// Service used for lookups and saves. The harvest import replaces it with a new instance
        /// before each run, while the analysis import uses whatever instance is current.
        /// </summary>
        private ServicioClase Servicio = new ServicioClase();
        Globales.BDConexion BD;
        #endregion

        /// <summary>
        /// Settings are read into the backing fields, not through the setters, so loading does not
        /// write every value back. The stored values replace the field initializers.
        /// </summary>
        public ImportarAlbCollitaViewModel()
        {
            BD = new Globales.BDConexion();
            // Refreshes the series cache once when the view model is built. The harvest import
            // refreshes it again before its company check.
            OAS.colSeriesAlbLiq.Refresh();
            // Both lists must exist before any command runs, because each import calls Clear on
            // them.
            Errores = new ObservableCollection<string>();
            Estados = new ObservableCollection<string>();
            // Connection fields are read with an empty default, so the bound text boxes start with
            // text instead of null.
            _Server = Globales.Funciones.GetSetting("Solrelor", "ImportarAlbFruitSecs", "Server", "");
            _User = Globales.Funciones.GetSetting("Solrelor", "ImportarAlbFruitSecs", "User", "");
            _Password = Globales.Funciones.GetSetting("Solrelor", "ImportarAlbFruitSecs", "Password", "");
            _Database = Globales.Funciones.GetSetting("Solrelor", "ImportarAlbFruitSecs", "Database", "");
            // Series are read with no default argument.
            _serieDestinoAlmendras = Globales.Funciones.GetSetting("Solrelor", "ImportarAlbFruitSecs", "SerieDestinoAlmendras");
            _serieDestinoAvellanas = Globales.Funciones.GetSetting("Solrelor", "ImportarAlbFruitSecs", "SerieDestinoAvellanas");
            _serieDestinoAnalisisExternos = Globales.Funciones.GetSetting("Solrelor", "ImportarAlbFruitSecs", "SerieDestinoAnalisisExternos");
            // Sections and campaign are stored as text and parsed back here into nullable numbers.
            _SeccionDestinoAlmendras = Globales.Funciones.GetSetting("Solrelor", "ImportarAlbFruitSecs", "SeccionDestinoAlmendras").ToIntNullable();
            _SeccionDestinoAvellanas = Globales.Funciones.GetSetting("Solrelor", "ImportarAlbFruitSecs", "SeccionDestinoAvellanas").ToIntNullable();
            _CampañaDestino = Globales.Funciones.GetSetting("Solrelor", "ImportarAlbFruitSecs", "CampañaDestino").ToIntNullable();
            // Dates come back through ToDateTimeNullable, which mirrors the nullable ToString used
            // when saving.
            _FechaDesde = Globales.Funciones.GetSetting("Solrelor", "ImportarAlbFruitSecs", "FechaDesde").ToDateTimeNullable();
            _FechaHasta = Globales.Funciones.GetSetting("Solrelor", "ImportarAlbFruitSecs", "FechaHasta").ToDateTimeNullable();
            _Cooperativa = Globales.Funciones.GetSetting("Solrelor", "ImportarAlbFruitSecs", "Cooperativa", "");
            // Flags stored as the text "True" or "False" by bool.ToString are turned back into
            // booleans here.
            _UsarCodigoCooperativa = Globales.Funciones.GetSetting("Solrelor", "ImportarAlbFruitSecs", "UsarCodigoCooperativa").ToBool();
            _UsarCodigoSocio = Globales.Funciones.GetSetting("Solrelor", "ImportarAlbFruitSecs", "UsarCodigoSocio").ToBool();
            _TamañosDefecto = Globales.Funciones.GetSetting("Solrelor", "ImportarAlbFruitSecs", "TamañosDefecto").ToBool();
            _ImportarAvellanas = Globales.Funciones.GetSetting("Solrelor", "ImportarAlbFruitSecs", "ImportarAvellanas").ToBool();
            _ImportarAlmendras = Globales.Funciones.GetSetting("Solrelor", "ImportarAlbFruitSecs", "ImportarAlmendras").ToBool();
            // If neither mode was stored, for example on first use when both read as false,
            // cooperative mode is switched on. Exactly one mode is then available to the import.
            if (!UsarCodigoCooperativa.ToBool() && !UsarCodigoSocio.ToBool())
            {
                _UsarCodigoCooperativa = true;
            }
            // Read after the mode fix-up and plays no part in it.
            _AlmacenHabitualCentro = Globales.Funciones.GetSetting("Solrelor", "ImportarAlbFruitSecs", "AlmacenHabitualCentro").ToBool();
            // The eleven size-band parameters, 1039 to 1049, are the same codes the delivery
            // import writes from the size columns. FirstOrDefault adds null for any code missing
            // from the cache.
            ListaParametros = new List<Parametros_analisisDto>();
            // Entry 0 is code 1039 and entry 10 is code 1049, so position and band stay aligned.
            ListaParametros.Add(OAS.colParametrosAnalisis.FirstOrDefault(x => x.Codigo == 1039));
            ListaParametros.Add(OAS.colParametrosAnalisis.FirstOrDefault(x => x.Codigo == 1040));
            ListaParametros.Add(OAS.colParametrosAnalisis.FirstOrDefault(x => x.Codigo == 1041));
            ListaParametros.Add(OAS.colParametrosAnalisis.FirstOrDefault(x => x.Codigo == 1042));
            ListaParametros.Add(OAS.colParametrosAnalisis.FirstOrDefault(x => x.Codigo == 1043));
            ListaParametros.Add(OAS.colParametrosAnalisis.FirstOrDefault(x => x.Codigo == 1044));
            ListaParametros.Add(OAS.colParametrosAnalisis.FirstOrDefault(x => x.Codigo == 1045));
            ListaParametros.Add(OAS.colParametrosAnalisis.FirstOrDefault(x => x.Codigo == 1046));
            ListaParametros.Add(OAS.colParametrosAnalisis.FirstOrDefault(x => x.Codigo == 1047));
            ListaParametros.Add(OAS.colParametrosAnalisis.FirstOrDefault(x => x.Codigo == 1048));
            ListaParametros.Add(OAS.colParametrosAnalisis.FirstOrDefault(x => x.Codigo == 1049));
        }

        /// <summary>
        /// Builds the source connection from the four current connection properties. Each import
        /// calls it before its first query, and ConnectCommand runs it on demand.
        /// </summary>
        public void Conectar()
        {

            BD.SetCadenaConexion(Server, User, Password, Database);
        }

        /// <summary>
        /// Doubles single quotes so a value stays inside its SQL string literal. Example: L'Horta
        /// becomes L''Horta. Null comes back as null.
        /// </summary>
        private static string EscaparSql(string valor)
        {
            return valor == null ? null : valor.Replace("'", "''");
        }

        /// <summary>
        /// The list is replaced only when the source returns rows. With none, the previous list is
        /// kept. The field is set directly, so the change notice is raised by hand.
        /// </summary>
        void InitData()
        {
            DataSet dsData;
            // Reads every column of seccions, but only seccio and descripcio are used.
            dsData = BD.TornaDataSetConsulta("SELECT * FROM seccions;", true);
            if (dsData.Tables[0].Rows.Count > 0)
            {
                seccions = new List<ColCombo>();
                foreach (DataRow rowColumna in dsData.Tables[0].Rows)
                {
                    // Each row becomes one choice, with seccio as the integer code and descripcio
                    // as the text.
                    int codigo = rowColumna["seccio"].ToInt();
                    string descripcion = rowColumna["descripcio"].ToString();

                    seccions.Add(new ColCombo { Descripcion = descripcion, intCodigo = codigo });
                }
                OnPropertyChanged("Seccions");
            }
        }

        /// <summary>
        /// Copies the source analisi_extern rows, filtered by the date range and ordered by date,
        /// into local analyses of the same shape. Each row is looked up by its comptador value. A
        /// missing analysis is created, and an existing one is rewritten only when Sobreescribir is
        /// set. Each built analysis is saved through ProxiUpdateObjetoGlobal. A failed save adds a
        /// line to Errores and the run goes on with the next row.
        /// </summary>
        private void ImportarAnalisisExternos()
        {

            // The lists are cleared before connecting, so they show only this run.
            Errores.Clear();
            Estados.Clear();
            Estados.Add("Conectando a FruitSecs");
            ObservableCollection<Alb_liq_lin_part> lParticiones = new ObservableCollection<Alb_liq_lin_part>();

            // Counters are decimal so that indice / totalRegistros keeps its fraction. With ints,
            // 3 / 8 would give 0.
            decimal totalRegistros = 0;
            decimal indice = 0;
            decimal importados = 0;

            // The connection string is set before the query below runs.
            Conectar();

            // WHERE 1=1 lets each optional filter be added starting with AND.
            string sql = "select * from analisi_extern WHERE 1=1 ";
            // Date limits are optional and inclusive, and are written as the current culture's
            // short date text. Rows come oldest first.
            sql += FechaDesde.IsDate() ? string.Format(" AND data_albara>='{0}'", FechaDesde.Value.ToShortDateString()) : string.Empty;
            sql += FechaHasta.IsDate() ? string.Format(" AND data_albara<='{0}'", FechaHasta.Value.ToShortDateString()) : string.Empty;
            sql += " ORDER  BY data_albara ASC";
            DataSet ds = BD.TornaDataSetConsulta(sql, true);

            // When the query returns no rows the else branch runs, so the division below never has
            // a zero total.
            totalRegistros = ds.Tables[0].Rows.Count.ToInt();
            indice = 0;
            importados = 0;
            if (ds.Tables[0].Rows.Count > 0)
            {
                Estados.Add("Importando analisis externos");

                // Shows "0 / N" before the first row is processed.
                TextoPB = "0 / " + totalRegistros.ToString();



                // aquí cargamos los análisis del Fruit 
                foreach (DataRow item in ds.Tables[0].Rows)
                {
                    Globales.Funciones.DoEvents();
                    // Analyses are matched by the source counter, so each source row maps to at
                    // most one local analysis.
                    analisi_extern viewModelAnalisisExterno = Servicio.Proxi.analisi_extern_GetById_AutoClose(item["comptador"].ToInt());
                    // existe also decides below whether a new object is built.
                    bool existe = viewModelAnalisisExterno != null;
                    // Existing analyses are only rewritten when Sobreescribir is set. Otherwise
                    // the row only advances the progress bar.
                    if (!existe || Sobreescribir)
                    {
                        // si no existe creamos uno nuevo
                        if (!existe)
                        {
                            // A new analysis starts with default property values. Columns whose
                            // source value is empty leave those defaults.
                            viewModelAnalisisExterno = new analisi_extern();
                        }



                        // Every column of the result is copied, including comptador itself. A new
                        // analysis therefore takes the same counter that the lookup above uses.
                        foreach (DataColumn col in ds.Tables[0].Columns)
                        {
                            // Source columns map to properties by name, with "%" replaced by "C_".
                            // Example: "%humitat" maps to C_humitat. Every source column needs a
                            // property with that name.
                            string nombreColumna = col.ColumnName.Replace("%", "C_");

                            // GetProperty with only a name matches public properties
                            // case-sensitively. The column name after the replace must match the
                            // property name exactly.
                            PropertyInfo prop = typeof(analisi_extern).GetProperty(nombreColumna);

                            // Empty values, including DBNull, are not copied. On overwrite the
                            // local value is kept when the source field is empty.
                            if (item[col.ColumnName].ToString().HasValue())
                            {
                                // The raw column value is passed unchanged, so its .NET type must
                                // be assignable to the property type for SetValue to accept it.
                                prop.SetValue(viewModelAnalisisExterno, item[col.ColumnName]);

                            }

                        }
                        // New and existing analyses go through the same save call, with the
                        // analisi_extern object type.
                        Globales.ObjGlobal obj = new Globales.ObjGlobal(viewModelAnalisisExterno);
                        Globales.ObjGlobal res = OAS.Servicio.ProxiUpdateObjetoGlobal(Globales.TipoObjeto.analisi_extern, obj);
                        // Only successful saves are counted. Rows skipped because they already
                        // exist are not.
                        if (res.Estado)
                        {
                            importados++;
                        }
                        else
                        {
                            string error = "";

                            // Each failed analysis adds its own line, with the note number,
                            // supplier and date. The inner exception message is appended on a new
                            // line when there is one.
                            error = "Analisis externo: " + item["numero_albara"].ToString() + " Proveedor: " + item["Proveidor"].ToString() + " Fecha: " + item["data_albara"].ToDateTime().ToShortDateString();
                            error = error + "  Error: " + res.Mensaje;

                            if (res.excepcion != null)
                            {   
                                // A carriage return separates the inner exception message from the
                                // rest of the error line.
                                error += res.excepcion.InnerException != null && res.excepcion.InnerException.Message != null ? "\r" + res.excepcion.InnerException.Message : string.Empty; 
                            }
                            Errores.Add(error.ToString());
                        }
                    }
                    // Advanced for every row, whether it was saved, skipped or failed, so the bar
                    // reaches 100 on the last row.
                    indice = indice + 1;
                    // Example: 5 of 20 rows gives 5 / 20 × 100 = 25. The int cast truncates, so
                    // 37.5 shows as 37.
                    decimal valor = ((indice / totalRegistros) * 100);
                    PBValue = (int)valor;
                    // Example: after the 5th of 20 rows the text reads "5 / 20".
                    TextoPB = indice.ToString() + " / " + totalRegistros.ToString();
                    Globales.Funciones.DoEvents();
                }

                // Example: 10 rows, with 4 existing ones skipped and 1 failed save, gives
                // "Completado : 5".
                Estados.Add("Completado : " + importados.ToString());
            }
            else
            {
                Estados.Add("No hay registros para importar");
            }
        }

        /// <summary>
        /// Rebuilds harvest delivery notes from the source. It first checks the options and the
        /// series companies, then loads the templates and runs the note query. For each note it
        /// finds the local copy by its section-number key, then skips it or prepares it for
        /// overwrite. It builds a header, a centre, participations and grouped lines carrying
        /// quantities and analysis parameters. Each line's quantities are then split among the
        /// participations. A note is saved only if no step cleared esCorrecto. Failures are
        /// collected in Errores, and the run continues with the next note.
        /// </summary>
        private void ImportarAlbaranes()
        {


            // Percentage base. Shares and impurity percentages are divided by it. A share of 100
            // is the whole quantity.
            int xml = 100;

            // Refreshed so the default-size lookups further down read the current
            // section/campaign/article configuration.
            OAS.colConfigSecCampArt.Refresh();

            // Both series are required even when only one fruit is being imported.
            if (!SerieDestinoAlmendras.HasValue() || !SerieDestinoAvellanas.HasValue())
            {
                // These checks run before Errores is cleared, so a failed check leaves the
                // previous run's messages on screen.
                MessageBox.Show("Debe indicar las Series de Destino.");
                return;
            }

            // Member codes only identify a person together with their cooperative, so member mode
            // needs a cooperative filter.
            if (UsarCodigoSocio.ToBool() && Cooperativa.IsNullOrEmptyOrWhiteSpace())
            {
                MessageBox.Show("Si usa los códigos de socio debe filtrar una cooperativa.");
                return;
            }

            // The constructor switches cooperative mode on when neither mode is set, but both
            // setters can clear their flags later, so this check still applies.
            if (UsarCodigoSocio.ToBool() == false && UsarCodigoCooperativa.ToBool() == false)
            {
                MessageBox.Show("Debe indicar si usa codigo de cooperativa o codigos de socio.");
                return;
            }

            // With neither fruit selected, the query below would get no section filter at all, and
            // this check stops that case.
            if (!ImportarAlmendras && !ImportarAvellanas)
            {
                MessageBox.Show("Debe seleccionar al menos un tipo de fruto a importar.");
                return;
            }

            // Refreshed so that the company lookup sees series changed since the view model was
            // built.
            OAS.colSeriesAlbLiq.Refresh();
            // Collects every selected fruit whose destination series has no company, so one
            // message lists all of them before anything is imported.
            var seriesSinEmpresa = new List<string>();
            if (ImportarAlmendras)
            {
                // A null result means the series has no company. The same call later fills
                // Fk_empresa on each note.
                int? empresaAlm = ControlEmpresaSeries.EmpresaSerieAlbaranCosecha(SerieDestinoAlmendras);
                if (!empresaAlm.HasValue)
                {
                    seriesSinEmpresa.Add("almendras (" + SerieDestinoAlmendras + ")");
                }
            }

            if (ImportarAvellanas)
            {
                int? empresaAve = ControlEmpresaSeries.EmpresaSerieAlbaranCosecha(SerieDestinoAvellanas);
                if (!empresaAve.HasValue)
                {
                    seriesSinEmpresa.Add("avellanas (" + SerieDestinoAvellanas + ")");
                }
            }

            // Returns before the lists are cleared and before connecting, so nothing is read or
            // written.
            if (seriesSinEmpresa.Count > 0)
            {
                MessageBox.Show("La serie de albaranes de " + string.Join(" y ", seriesSinEmpresa) +
                    " no tiene empresa. Los albaranes se importan con la empresa de su serie: " +
                    "indíquela en el mantenimiento de series de albaranes de cosecha.");
                return;
            }

            // A fresh service instance and the conversion templates are loaded on each run. With
            // no template code set, codes are used unchanged.
            Servicio = new ServicioClase();
            // Template codes are read only at this point, so a change made during a run takes
            // effect on the next run.
            PlantillaPersonas = CodigoPlantillaPersonas != null ? OAS.Uow.PlantillasConversion.GetWithIncludes(CodigoPlantillaPersonas.Value) : null;
            PlantillaArticulos = CodigoPlantillaArticulos != null ? OAS.Uow.PlantillasConversion.GetWithIncludes(CodigoPlantillaArticulos.Value) : null;

            // From here on, messages go to Errores and Estados instead of message boxes.
            Errores.Clear();
            Estados.Clear();
            Estados.Add("Conectando a FruitSecs");
            // This first list is replaced for every note further down.
            ObservableCollection<Alb_liq_lin_part> lParticiones = new ObservableCollection<Alb_liq_lin_part>();

            decimal totalRegistros = 0;
            decimal indice = 0;
            decimal importados = 0;

            Conectar();

            // AppendLine ends each fragment with a line break, so the fragments need no leading
            // spaces between keywords.
            StringBuilder sqlStr = new StringBuilder();
            // Only notes that have a reception analysis and a known recinte are returned, because
            // both joins are inner joins. A note with several analysis rows comes back once per
            // row. After the first copy is saved, later copies find it existing.
            sqlStr.AppendLine("SELECT R.BonificaTransport AS Rec_bonifica_transport, A.*");
            sqlStr.AppendLine("FROM Alb_compra A");
            sqlStr.AppendLine("INNER JOIN analisi_entrada_CDRecep AN");
            sqlStr.AppendLine("ON A.seccio=AN.seccio");
            sqlStr.AppendLine("AND A.numero_albara=AN.numero_albara");
            sqlStr.AppendLine("INNER JOIN recintes R");
            sqlStr.AppendLine("ON A.recinte=R.codi");
            sqlStr.AppendLine("WHERE 1=1");
            // Section '2' holds hazelnuts and '3' holds almonds, matching the series and section
            // choices below.
            if (ImportarAlmendras && ImportarAvellanas)
            {
                sqlStr.AppendLine("AND (A.Seccio = '2' OR A.Seccio = '3')");
            }
            else if (ImportarAlmendras)
            {
                // Almonds only: section '3'.
                sqlStr.AppendLine("AND A.Seccio = '3'");
            }
            else if (ImportarAvellanas)
            {
                // Hazelnuts only: section '2'.
                sqlStr.AppendLine("AND A.Seccio = '2'");
            }
            if (FechaDesde.IsDate())
            {
                // The date is written as the current culture's short date text, so the source
                // server has to read that format. Both ends of the range are inclusive.
                sqlStr.AppendLine("AND A.data_albara>='" + FechaDesde.Value.ToShortDateString() + "'");
            }
            if (FechaHasta.IsDate())
            {
                // Upper bound, inclusive like the lower one. The two bounds are optional and
                // independent of each other.
                sqlStr.AppendLine("AND A.data_albara<='" + FechaHasta.Value.ToShortDateString() + "'");
            }
            // In member mode this filter is required (checked above), so member lookups are
            // limited to one cooperative.
            if (Cooperativa.HasValue())
            {
                // The cooperative code is quote-doubled with EscaparSql before it goes into the
                // literal.
                sqlStr.AppendLine("AND A.codi_proveidor='" + EscaparSql(Cooperativa) + "'");
            }
            // Ordered by section and note number, which is also the order in which notes are
            // created.
            sqlStr.AppendLine("ORDER  BY A.seccio,A.numero_albara ASC");

            // All matching notes are read at once, before any local change is made.
            DataSet ds = BD.TornaDataSetConsulta(sqlStr.ToString(), true);

            // There is no else branch here, so with no rows the run ends with "Completado : 0" and
            // no separate message.
            totalRegistros = ds.Tables[0].Rows.Count.ToInt();
            indice = 0;
            importados = 0;
            if (ds.Tables[0].Rows.Count > 0)
            {
                Estados.Add("Importando albaranes de cosecha");

                // Shows "0 / N" before the first note.
                TextoPB = "0 / " + totalRegistros.ToString();



                // aquí cargamos los albaranes de cosecha del Fruit
                foreach (DataRow item in ds.Tables[0].Rows)
                {
                    // Counted at the top, so a note left through continue still advances indice,
                    // and the next shown value includes it.
                    indice = indice + 1;
                    Globales.Funciones.DoEvents();
                    // Key that links a local note back to the source: section, a dash, and the
                    // note number as a long. Example: section "3", number 123 gives "3-123". The
                    // same key finds the note again on the next import.
                    string codigoAux = item["seccio"].ToString() + "-" + item["numero_albara"].ToLong().ToString();
                    // The note is found by Aux_codigo rather than by series and number, so the
                    // match still holds after the destination series setting has changed.
                    Alb_liq alb = Servicio.Proxi.Alb_liq_GetByAuxCodigo(codigoAux);
                    Servicio.Close();
                    // existe means a local note with this key was found.
                    bool existe = alb != null;
                    // Existing notes are left untouched unless Sobreescribir is set. With it, the
                    // old note must first pass the delete validation, and it is deleted only right
                    // before the rebuilt note is saved.
                    if (!existe || Sobreescribir)
                    {
                        // Any rejecting check clears this flag. It is read only at the save step
                        // at the end of the note.
                        bool esCorrecto = true;
                        // Stays null for a new note. It is filled only when an existing note
                        // passed the delete validation.
                        List<string> consultas = null;
                        if (existe)
                        {
                            // Deletion is validated against a stub holding only Serie and Numero.
                            // If validation fails, its messages go to Errores and the note is
                            // skipped.
                            Globales.ObjGlobal palb = Servicio.ProxiValidaObjetoBorrarGlobal(Globales.TipoObjeto.Alb_liq, new Globales.ObjGlobal(new Alb_liq { Serie = alb.Serie, Numero = alb.Numero }));
                            // Estado true means the note may be deleted.
                            if (palb.Estado)
                            {
                                // Order matters. First, purchase notes linked to this harvest note
                                // under the text "AL-<serie>/<numero>", for example "AL-A/57", are
                                // unlinked. Then the note itself is deleted. Both statements go
                                // through as one pack, run just before the save below, and any
                                // error keeps the old note. A rebuild that stops earlier also
                                // keeps it.
                                consultas = new List<string>
                                {
                                     string.Format("UPDATE Alb_compra SET Asociacion_cosecha = NULL WHERE Asociacion_cosecha = '{0}-{1}/{2}'", "AL", EscaparSql(alb.Serie), alb.Numero),
                                     string.Format("DELETE FROM Alb_liq WHERE Serie='{0}' AND Numero={1}", EscaparSql(alb.Serie), alb.Numero),
                                };

                                // A new note with a new Id is built below.
                                existe = false;
                            }
                            else
                            {
                                // Each validation message is added as it is, without the note key.
                                Errores.AddRange(palb.LiteralList.Select(x => x.LiteralMessage));
                                esCorrecto = false;
                                // This continue, like those below at the same level, skips to
                                // the next source note. indice was already advanced at the top
                                // of the loop, but the progress update at the end is not
                                // reached for this row.
                                continue;
                            }
                        }

                        // si no existe creamos uno nuevo
                        if (!existe)
                        {
                            // A rebuilt note is a new object with a new Id, not the loaded one.
                            alb = new Alb_liq();
                            alb.Id = Guid.NewGuid();
                            // Section "3" rows go to the almond series and section "2" rows to the
                            // hazelnut series. The query below only returns those two sections.
                            if (item["seccio"].ToString() == "3")
                            {
                                // Example: a section "3" row numbered 123 becomes the note
                                // SerieDestinoAlmendras / 123 with Aux_codigo "3-123".
                                alb.Serie = SerieDestinoAlmendras;
                            }
                            if (item["seccio"].ToString() == "2")
                            {
                                alb.Serie = SerieDestinoAvellanas;
                            }
                            // The local number is the source note number.
                            alb.Numero = item["numero_albara"].ToLong();
                            alb.Aux_codigo = codigoAux;
                        }
                        // The company always comes from the destination series, on both new and
                        // overwritten notes. The check at the start of the import stops the run if
                        // a selected series has none.
                        alb.Fk_empresa = ControlEmpresaSeries.EmpresaSerieAlbaranCosecha(alb.Serie);
                        // The validation time is the import time, also when an overwrite rebuilds
                        // the note.
                        alb.Fecha_validacion = DateTime.Now;
                        // The note date comes from data_albara and the operation date from
                        // data_operacio of the source note.
                        alb.Fecha = item["data_albara"].ToDateTime();
                        alb.Fecha_operacion = item["data_operacio"].ToDateTime();
                        if (item["seccio"].ToString() == "3")
                        {
                            // The section follows the source section, like the series above.
                            alb.Fk_seccion = SeccionDestinoAlmendras.ToInt();
                        }
                        if (item["seccio"].ToString() == "2")
                        {
                            alb.Fk_seccion = SeccionDestinoAvellanas.ToInt();
                        }

                        // Every note of a run gets the same campaign.
                        alb.Fk_campaña = CampañaDestino.ToInt();
                        // Header remarks are copied unchanged. An analysis remark can later
                        // replace a line's remarks, but not these.
                        alb.Observaciones = item["observacions"].ToString();
                        // Settlement type is read as a short number.
                        alb.Tipo_liq = item["Tipus_liquidacio"].ToShort();
                        // The recinte code is used directly as the local centre code.
                        alb.Fk_centro = item["recinte"].ToInt();

                        // An unknown recinte is created as a local centre named "Recinto <code>".
                        // The cache is refreshed so the lookup further down finds it.
                        if (!(OAS.colCentros.Any(x => x.Codigo == alb.Fk_centro)))
                        {
                            CentrosDto centro;
                            centro = new CentrosDto();
                            centro.Codigo = item["recinte"].ToInt();
                            centro.Descripcion = "Recinto " + centro.Codigo;
                            // The centre is created first and the cache refreshed second, so both
                            // the Any check and the lookup below see it.
                            OAS.Uow.Centros.Create(centro);
                            OAS.colCentros.Refresh();
                        }

                        // The supplier's own reference for the note.
                        alb.Su_referencia = item["Referencia_alb_proveidor"].ToString();
                        // Codi_soci fills Portador_nif, and portador fills Portador_nombre.
                        alb.Portador_nif = item["Codi_soci"].ToString();
                        alb.Portador_nombre = item["portador"].ToString();

                        // Visto_web starts false on every imported note, including overwritten
                        // ones.
                        alb.Visto_web = false;
                        //Partipaciones


                        lParticiones = new ObservableCollection<Alb_liq_lin_part>();

                        // The centre is in the cache at this point, either from before or from the
                        // creation above.
                        var centroActual = OAS.colCentros.FirstOrDefault(x => x.Codigo == alb.Fk_centro);
                        // Lines take the centre's usual warehouse, so a centre without one cannot
                        // receive notes. No warehouse is set on a centre created just above, so
                        // its notes stop here until the centre is configured. The message is added
                        // once per centre.
                        if (centroActual.Fk_almacen_habitual.IsNullOrEmptyOrWhiteSpace())
                        {
                            // Example: centre 7 with description "Recinto 7" gives "El centro
                            // 7-Recinto 7 no tiene configurado el almacén habitual...".
                            string mensaje = string.Format("El centro {0}-{1} no tiene configurado el almacén habitual. Configurelo para poder guardar albaranes en ese centro.", centroActual.Codigo, centroActual.Descripcion);
                            if (!Errores.Contains(mensaje))
                            {
                                Errores.Add(mensaje);
                            }
                            // The continue leaves the rest of this note, so neither its lines nor
                            // the save are reached.
                            esCorrecto = false;
                            continue;
                        }


                        // The two modes are tested in this order, so with both flags on only the
                        // cooperative branch runs.
                        if (UsarCodigoCooperativa)
                        {
                            // In cooperative mode the whole delivery goes to the supplier as a
                            // single 100 per cent participation.
                            Alb_liq_lin_part participacion = new Alb_liq_lin_part();

                            // 100 on the xml base of 100, so the split further down gives the full
                            // line quantities to this one participant.
                            participacion.Particion = xml;

                            // The local code comes from the conversion template when a line
                            // matches the supplier code. Otherwise the source code is used
                            // unchanged. The source database is still queried with the original
                            // code.
                            string personaCodigo = item["codi_proveidor"].ToString();
                            if (PlantillaPersonas != null)
                            {

                                // The first matching template line wins. Later lines with the same
                                // origin code are ignored.
                                var line = PlantillaPersonas.Plantilla_conversion_linea.FirstOrDefault(x => x.Codigo_origen == item["codi_proveidor"].ToString());
                                if (line != null)
                                    personaCodigo = line.Codigo_destino;
                            }

                            if (!OAS.ExistePersona(personaCodigo))
                            {
                                // Only runs when the converted code is not yet a local person. The
                                // person is built from the first supplier row found for the
                                // original code and saved as member and supplier with state 0.
                                DataSet dsDatosProveedor = BD.TornaDataSetConsulta("SELECT * FROM Proveidors WHERE codi='" + EscaparSql(item["codi_proveidor"].ToString()) + "'", true);
                                Persona viewModelPersona = new Persona();
                                // The local person takes the converted code, while its names come
                                // from the source supplier.
                                viewModelPersona.Codigo = personaCodigo;
                                viewModelPersona.Razon_social = dsDatosProveedor.Tables[0].Rows[0]["RaoSocial"].ToString();
                                viewModelPersona.Nombre = dsDatosProveedor.Tables[0].Rows[0]["Nom"].ToString();
                                viewModelPersona.Apellido1 = dsDatosProveedor.Tables[0].Rows[0]["cognom1"].ToString();
                                viewModelPersona.Apellido2 = dsDatosProveedor.Tables[0].Rows[0]["cognom2"].ToString();
                                viewModelPersona.Fecha_alta = dsDatosProveedor.Tables[0].Rows[0]["Data_alta_proveidor"].ToDateTimeNullable();

                                // Created as both member and supplier, with state 0.
                                viewModelPersona.Socio = true;
                                viewModelPersona.Proveedor = true;
                                viewModelPersona.Estado_codigo = 0;

                                // The person is saved before the participation below refers to its
                                // code.
                                Servicio.ProxiUpdateObjetoGlobal(Globales.TipoObjeto.Persona, new Globales.ObjGlobal(viewModelPersona));
                                Servicio.Close();
                            }

                            // The participation holds the converted code.
                            participacion.Persona = personaCodigo;

                            lParticiones.Add(participacion);
                        }
                        else if (UsarCodigoSocio)
                        {
                            // Slots 1 to 5 are read in order, and the participations keep that
                            // order.
                            for (int i = 1; i <= 5; i++)
                            {
                                // Source column names differ for the first member. With i = 1,
                                // Replace turns "1" into "", giving "codi_soci". For i = 2..5 the
                                // result is "codi_soci2".."codi_soci5". The share columns keep the
                                // digit, so they run "%particio1".."%particio5".
                                string personaCodigo = item["codi_soci" + i.ToString().Replace("1", "")].ToString();

                                // Empty member slots are skipped, so a note with two members
                                // produces two participations.
                                if (personaCodigo.HasValue())
                                {
                                    // One participation is built for each filled slot.
                                    Alb_liq_lin_part participacion = new Alb_liq_lin_part();

                                    // A share of zero, or an empty one, is taken as 100, so that
                                    // member is credited with the whole delivery. Shares are not
                                    // checked to add up to 100 across the five slots.
                                    participacion.Particion = item["%particio" + i.ToString()].ToDecimal() == 0 ? 100 : item["%particio" + i.ToString()].ToDecimal();

                                    if (PlantillaPersonas != null)
                                    {

                                        // The template is searched with the original member code,
                                        // read again from the same slot column.
                                        var line = PlantillaPersonas.Plantilla_conversion_linea.FirstOrDefault(x => x.Codigo_origen ==
                                                                                                                    item["codi_soci" + i.ToString().Replace("1", "")].ToString());
                                        if (line != null)
                                            personaCodigo = line.Codigo_destino;
                                    }

                                    if (!OAS.ExistePersona(personaCodigo))
                                    {
                                        // Member data is read by cooperative (supplier) code plus
                                        // member code, since member codes are only meaningful
                                        // within a cooperative. The registration date is the
                                        // import time, because this table supplies no date here.
                                        DataSet dsDatosProveedor = BD.TornaDataSetConsulta("SELECT * FROM Socis WHERE codi_cooperativa='" + EscaparSql(item["codi_proveidor"].ToString()) + "' AND Codi_soci='" + EscaparSql(item["codi_soci" + i.ToString().Replace("1", "")].ToString()) + "'", true);
                                        Persona viewModelPersona = new Persona();
                                        viewModelPersona.Codigo = personaCodigo;
                                        // Nom_soci is copied into Razon_social only. The name
                                        // parts are not set for members.
                                        viewModelPersona.Razon_social = dsDatosProveedor.Tables[0].Rows[0]["Nom_soci"].ToString();
                                        viewModelPersona.Fecha_alta = DateTime.Now;
                                        viewModelPersona.Socio = true;
                                        viewModelPersona.Proveedor = true;
                                        viewModelPersona.Estado_codigo = 0;

                                        Servicio.ProxiUpdateObjetoGlobal(Globales.TipoObjeto.Persona, new Globales.ObjGlobal(viewModelPersona));
                                        Servicio.Close();
                                    }
                                    // The participation holds the converted code, as in
                                    // cooperative mode.
                                    participacion.Persona = personaCodigo;
                                    lParticiones.Add(participacion);
                                }
                            }
                        }




                        // recuperar todas las líneas de los albaranes                    
                        DataSet ds2 = BD.TornaDataSetConsulta("select seccio, numero_albara,codi_article_liq,codi_article,Lot,eur_preu_net,brut,transport_pagat_en_centres_que_bonifiquen, " +
                                                               "BonificaTransport, Desc_aux_finca,SUM(ISNULL(quantitat, 0)) as quantitat, SUM(ISNULL(quantitat_closca, 0)) as quantitat_closca, SUM(ISNULL(q_neta, 0)) as q_neta," +
                                                               "SUM(ISNULL(bultos, 0)) as bultos  FROM alb_Compra_lin WHERE seccio='" + EscaparSql(item["seccio"].ToString()) + "' AND numero_albara=" + item["numero_albara"].ToLong().ToString() + " GROUP BY " +
                                                               "seccio,numero_albara ,codi_article_liq,codi_article,Lot,eur_preu_net,brut,transport_pagat_en_centres_que_bonifiquen, " +
                                                               "BonificaTransport, Desc_aux_finca", true);

                        // One local line is built per group. Source lines that share section,
                        // note, both article codes, lot, price, the brut flag, the transport flags
                        // and the farm description are merged into one. Their quantitat,
                        // quantitat_closca, q_neta and bultos are summed, with ISNULL counting
                        // missing values as 0. A note with no lines skips this block and can still
                        // be saved with only its header.
                        if (ds2.Tables[0].Rows.Count > 0)
                        {
                            // Line numbers restart at 1 for every note and follow the grouped
                            // query's row order.
                            short linNum = 0;
                            foreach (DataRow item2 in ds2.Tables[0].Rows)
                            {
                                linNum++;
                                Globales.Funciones.DoEvents();
                                Alb_liq_lin linea = null;
                                if (linea == null)
                                {
                                    // Every line gets a new Id.
                                    linea = new Alb_liq_lin
                                    {
                                        Id = Guid.NewGuid()
                                    };
                                }
                                // Line keys are copied from the header, so they follow the
                                // destination series and number.
                                linea.Serie = alb.Serie;
                                linea.Numero = alb.Numero;
                                linea.Linea = linNum;
                                // Farm description taken from the grouped row.
                                linea.Desc_aux_finca = item2["Desc_aux_finca"].ToString();

                                string codigoArticulo = "";
                                // The settlement article takes priority over the plain article
                                // when it has a value. codigoArticulo keeps the source code for
                                // queries against Articles. linea.Articulo may be replaced by the
                                // template's destination code.
                                if (!item2["codi_article_liq"].ToString().IsNullOrEmptyOrWhiteSpace())
                                {
                                    linea.Articulo = item2["codi_article_liq"].ToString();
                                    codigoArticulo = item2["codi_article_liq"].ToString();
                                }
                                else
                                {
                                    linea.Articulo = item2["codi_article"].ToString();
                                    codigoArticulo = item2["codi_article"].ToString();
                                }

                                // Only linea.Articulo is converted. codigoArticulo keeps the
                                // source code for the queries against Articles further down.
                                if (PlantillaArticulos != null)
                                {

                                    var line = PlantillaArticulos.Plantilla_conversion_linea.FirstOrDefault(x => x.Codigo_origen ==
                                                                                                                 linea.Articulo);
                                    if (line != null)
                                        linea.Articulo = line.Codigo_destino;
                                }

                                // A missing article is created from the first Articles row for the
                                // source code, with section type "FS". Formato_fruta_seca is only
                                // set when ArticleCloscaGraAltres is 0 or 1; any other value
                                // leaves it null.
                                if (!OAS.Uow.Articulos.Exist(linea.Articulo))
                                {
                                    // Read by the source code. The first row supplies the
                                    // description and the format.
                                    DataSet dsDatosArticulo = BD.TornaDataSetConsulta("SELECT * FROM Articles WHERE Codi_Article='" + EscaparSql(codigoArticulo) + "'", true);
                                    Articulo viewModelArticulo = new Articulo();
                                    // The local article takes the converted code and the source
                                    // description.
                                    viewModelArticulo.Codigo = linea.Articulo;
                                    viewModelArticulo.Descripcion = dsDatosArticulo.Tables[0].Rows[0]["NomArticle"].ToString();
                                    viewModelArticulo.Tipo_seccion = "FS";
                                    viewModelArticulo.Estado = 0;
                                    viewModelArticulo.Estado_inventario = 0;
                                    if (Globales.Extensores.ToIntNullable(dsDatosArticulo.Tables[0].Rows[0]["ArticleCloscaGraAltres"]) == 0)
                                    {
                                        viewModelArticulo.Formato_fruta_seca = 0;
                                    }
                                    if (Globales.Extensores.ToIntNullable(dsDatosArticulo.Tables[0].Rows[0]["ArticleCloscaGraAltres"]) == 1)
                                    {
                                        viewModelArticulo.Formato_fruta_seca = 1;
                                    }

                                    // The article is saved before GetArticuloEntity reads it back
                                    // below.
                                    Servicio.ProxiUpdateObjetoGlobal(Globales.TipoObjeto.Articulo, new Globales.ObjGlobal(viewModelArticulo));
                                }

                                // Reads the local article by its converted code, whether it
                                // existed already or was just saved.
                                var articuloCreado = OAS.GetArticuloEntity(linea.Articulo);

                                // Articles that already existed without a format get it filled in
                                // from the source, both in the table and in the object in memory.
                                // If the source value is neither 0 nor 1 it stays null, and the
                                // line is treated as format 0 below.
                                if (articuloCreado.Formato_fruta_seca == null)
                                {
                                    DataSet dsDatosArticulo = BD.TornaDataSetConsulta("SELECT * FROM Articles WHERE Codi_Article='" + EscaparSql(codigoArticulo) + "'", true);
                                    if (Globales.Extensores.ToIntNullable(dsDatosArticulo.Tables[0].Rows[0]["ArticleCloscaGraAltres"]) == 0)
                                    {
                                        // The table and the object in memory are updated together,
                                        // so the quantity branch below sees the new format.
                                        OAS.Uow.BasesDeDatos.ExecuteSql("update articulos set Formato_fruta_seca=0 where Codigo='" + EscaparSql(articuloCreado.Codigo) + "'");
                                        articuloCreado.Formato_fruta_seca = 0;
                                    }
                                    if (Globales.Extensores.ToIntNullable(dsDatosArticulo.Tables[0].Rows[0]["ArticleCloscaGraAltres"]) == 1)
                                    {
                                        OAS.Uow.BasesDeDatos.ExecuteSql("update articulos set Formato_fruta_seca=1 where Codigo='" + EscaparSql(articuloCreado.Codigo) + "'");
                                        articuloCreado.Formato_fruta_seca = 1;
                                    }
                                }

                                // Every line of the note gets the centre's usual warehouse.
                                linea.Almacen = centroActual.Fk_almacen_habitual;
                                // Format 1 takes gross from quantitat and net from q_neta. Any
                                // other format takes gross from the shell quantity and net from
                                // quantitat. Tare is always 0 and gross with tare equals gross.
                                if (articuloCreado.Formato_fruta_seca == 1)
                                {
                                    // Example: quantitat 1000 and q_neta 950 give gross 1000 and
                                    // net 950.
                                    linea.Cantidad_bruta = item2["quantitat"].ToDecimalNullable();
                                    linea.Cantidad_bruta_original = item2["quantitat"].ToDecimalNullable();
                                    linea.Cantidad_con_tara = item2["quantitat"].ToDecimalNullable();
                                    linea.Cantidad_neta = item2["q_neta"].ToDecimalNullable();
                                    linea.Cantidad_neta_original = item2["q_neta"].ToDecimalNullable();
                                }
                                else
                                {
                                    // Example: quantitat_closca 1200 and quantitat 400 give gross
                                    // 1200 and net 400.
                                    linea.Cantidad_bruta = item2["quantitat_closca"].ToDecimalNullable();
                                    linea.Cantidad_bruta_original = item2["quantitat_closca"].ToDecimalNullable();
                                    linea.Cantidad_con_tara = item2["quantitat_closca"].ToDecimalNullable();
                                    linea.Cantidad_neta = item2["quantitat"].ToDecimalNullable();
                                    linea.Cantidad_neta_original = item2["quantitat"].ToDecimalNullable();
                                }
                                // Summed package count from the grouped row.
                                linea.Bultos = item2["bultos"].ToIntNullable();
                                // The net price is copied as the line price.
                                linea.Precio = item2["eur_preu_net"].ToDecimalNullable();
                                linea.Cantidad_tara = 0;
                                // An empty or whitespace lot is stored as "999999".
                                linea.Lote = string.IsNullOrWhiteSpace(item2["lot"].ToString()) ? "999999" : item2["lot"].ToString();


                                // parámetros del documento

                                Alb_liq_lin_param param = new Alb_liq_lin_param();
                                // Stays false unless one of the two conditions below holds.
                                bool bonificaTransporte = false;
                                // Parameter 1057 ends up "1" only when transport was not paid in a
                                // bonifying centre, and either the recinte bonifies and
                                // numero_solicitud is 0, or the line's own BonificaTransport flag
                                // is set. Otherwise it is "0".
                                if (!item2["transport_pagat_en_centres_que_bonifiquen"].ToBool())
                                {
                                    // Rec_bonifica_transport comes from the recinte join of the
                                    // note query, so it is the same for every line of a note.
                                    if (item["Rec_bonifica_transport"].ToBool() && item["numero_solicitud"].ToInt() == 0)
                                    {
                                        bonificaTransporte = true;
                                    }
                                    if (item2["BonificaTransport"].ToBool())
                                    {
                                        bonificaTransporte = true;
                                    }
                                }

                                param = new Alb_liq_lin_param();
                                // Every parameter write follows the same pattern: reuse an entry
                                // with that code if the line already has one, else add a new one.
                                // That keeps one entry per parameter code on a line.
                                param = linea.Alb_liq_lin_param.FirstOrDefault(x => x.Parametro == 1057);
                                if (param == null)
                                {
                                    param = new Alb_liq_lin_param();
                                    linea.Alb_liq_lin_param.Add(param);
                                }
                                param.Serie = linea.Serie;
                                param.Numero = linea.Numero;
                                param.Linea = linea.Linea;
                                param.Parametro = 1057;
                                // Stored as the text "1" or "0".
                                param.Valor = bonificaTransporte ? "1" : "0";

                                param = new Alb_liq_lin_param();
                                // Parameter 1017 is written for every line and carries the brut
                                // flag as "1" or "0".
                                param = linea.Alb_liq_lin_param.FirstOrDefault(x => x.Parametro == 1017);
                                if (param == null)
                                {
                                    param = new Alb_liq_lin_param();
                                    linea.Alb_liq_lin_param.Add(param);
                                }
                                param.Serie = linea.Serie;
                                param.Numero = linea.Numero;
                                param.Linea = linea.Linea;
                                param.Parametro = 1017;
                                param.Valor = item2["brut"].ToBool() ? "1" : "0";


                                // The analysis is read again for every line of the note, and only
                                // its first row is used. Every line of a note therefore gets the
                                // same quality values.
                                DataSet ds3 = BD.TornaDataSetConsulta("SELECT * FROM Analisi_entrada_cdrecep WHERE seccio='" +
                                                            EscaparSql(item["seccio"].ToString()) + "' AND numero_albara=" + item["numero_albara"].ToLong().ToString(), true);
                                Globales.Funciones.DoEvents();
                                // The note query's inner join with this table means a returned
                                // note normally has a row here. With none, no analysis parameter,
                                // impropios value or size value is written, and the default-size
                                // check does not run.
                                if (ds3.Tables[0].Rows.Count > 0)
                                {
                                    // Only the first row is read, even when the table holds
                                    // several rows for the note.
                                    DataRow itemParam = ds3.Tables[0].Rows[0];


                                    param = new Alb_liq_lin_param();
                                    // Format 1 articles always get 100 for parameter 1000. Other
                                    // articles get %rendiment only when it is above zero.
                                    if (articuloCreado.Formato_fruta_seca == 1)
                                    {
                                        param = linea.Alb_liq_lin_param.FirstOrDefault(x => x.Parametro == 1000);
                                        if (param == null)
                                        {
                                            param = new Alb_liq_lin_param();
                                            linea.Alb_liq_lin_param.Add(param);
                                        }
                                        param.Serie = linea.Serie;
                                        param.Numero = linea.Numero;
                                        param.Linea = linea.Linea;
                                        param.Parametro = 1000;
                                        // Math.Round on decimal uses round-half-to-even, so 2.345
                                        // becomes 2.34. ToString uses the current culture's
                                        // decimal separator.
                                        param.Valor = Math.Round(100M, 2).ToString();
                                    }
                                    else
                                    {
                                        // A null reading compares as false against 0. Null, zero
                                        // and negative values therefore write no parameter, here
                                        // and in every block below.
                                        if (itemParam["%rendiment"].ToDecimalNullable() > 0)
                                        {
                                            param = new Alb_liq_lin_param();
                                            param = linea.Alb_liq_lin_param.FirstOrDefault(x => x.Parametro == 1000);
                                            if (param == null)
                                            {
                                                param = new Alb_liq_lin_param();
                                                linea.Alb_liq_lin_param.Add(param);
                                            }
                                            param.Serie = linea.Serie;
                                            param.Numero = linea.Numero;
                                            param.Linea = linea.Linea;
                                            param.Parametro = 1000;
                                            // Example: %rendiment 32.456 is written as 32.46.
                                            param.Valor = Math.Round(itemParam["%rendiment"].ToDecimal(), 2).ToString();
                                        }
                                    }

                                    // From here on, each source percentage column maps to one
                                    // fixed parameter code and is skipped when it is not above
                                    // zero. Example: %humitat 6.125 is written as 6.12.
                                    if (itemParam["%humitat"].ToDecimalNullable() > 0)
                                    {
                                        param = new Alb_liq_lin_param();
                                        param = linea.Alb_liq_lin_param.FirstOrDefault(x => x.Parametro == 1001);
                                        if (param == null)
                                        {
                                            param = new Alb_liq_lin_param();
                                            linea.Alb_liq_lin_param.Add(param);
                                        }
                                        param.Serie = linea.Serie;
                                        param.Numero = linea.Numero;
                                        param.Linea = linea.Linea;
                                        param.Parametro = 1001;
                                        param.Valor = Math.Round(itemParam["%humitat"].ToDecimal(), 2).ToString();
                                    }


                                    // %podrit also feeds the spoilage sum used by the impropios
                                    // rule for articles whose second character is not "1".
                                    if (itemParam["%podrit"].ToDecimalNullable() > 0)
                                    {
                                        param = new Alb_liq_lin_param();
                                        param = linea.Alb_liq_lin_param.FirstOrDefault(x => x.Parametro == 1002);
                                        if (param == null)
                                        {
                                            param = new Alb_liq_lin_param();
                                            linea.Alb_liq_lin_param.Add(param);
                                        }
                                        param.Serie = linea.Serie;
                                        param.Numero = linea.Numero;
                                        param.Linea = linea.Linea;
                                        param.Parametro = 1002;
                                        param.Valor = Math.Round(itemParam["%podrit"].ToDecimal(), 2).ToString();
                                    }

                                    // %cascall goes to 1023. Unlike %cascallot, it is not part of
                                    // the impurity sum further down.
                                    if (itemParam["%cascall"].ToDecimalNullable() > 0)
                                    {
                                        param = new Alb_liq_lin_param();
                                        param = linea.Alb_liq_lin_param.FirstOrDefault(x => x.Parametro == 1023);
                                        if (param == null)
                                        {
                                            param = new Alb_liq_lin_param();
                                            linea.Alb_liq_lin_param.Add(param);
                                        }
                                        param.Serie = linea.Serie;
                                        param.Numero = linea.Numero;
                                        param.Linea = linea.Linea;
                                        param.Parametro = 1023; //descuento cáscara petita
                                        param.Valor = Math.Round(itemParam["%cascall"].ToDecimal(), 2).ToString();
                                    }

                                    // %Tamany_gran and %Tamany_petit go to 1015 and 1016. They do
                                    // not add to mermaFruit, which sums only the eleven bands
                                    // further down.
                                    if (itemParam["%Tamany_gran"].ToDecimalNullable() > 0)
                                    {
                                        param = new Alb_liq_lin_param();
                                        param = linea.Alb_liq_lin_param.FirstOrDefault(x => x.Parametro == 1015);
                                        if (param == null)
                                        {
                                            param = new Alb_liq_lin_param();
                                            linea.Alb_liq_lin_param.Add(param);
                                        }
                                        param.Serie = linea.Serie;
                                        param.Numero = linea.Numero;
                                        param.Linea = linea.Linea;
                                        param.Parametro = 1015;
                                        param.Valor = Math.Round(itemParam["%Tamany_gran"].ToDecimal(), 2).ToString();
                                    }

                                    if (itemParam["%Tamany_petit"].ToDecimalNullable() > 0)
                                    {
                                        param = new Alb_liq_lin_param();
                                        param = linea.Alb_liq_lin_param.FirstOrDefault(x => x.Parametro == 1016);
                                        if (param == null)
                                        {
                                            param = new Alb_liq_lin_param();
                                            linea.Alb_liq_lin_param.Add(param);
                                        }
                                        param.Serie = linea.Serie;
                                        param.Numero = linea.Numero;
                                        param.Linea = linea.Linea;
                                        param.Parametro = 1016;
                                        param.Valor = Math.Round(itemParam["%Tamany_petit"].ToDecimal(), 2).ToString();
                                    }

                                    if (itemParam["%mal_pelades"].ToDecimalNullable() > 0)
                                    {
                                        param = new Alb_liq_lin_param();
                                        param = linea.Alb_liq_lin_param.FirstOrDefault(x => x.Parametro == 1011);
                                        if (param == null)
                                        {
                                            param = new Alb_liq_lin_param();
                                            linea.Alb_liq_lin_param.Add(param);
                                        }
                                        param.Serie = linea.Serie;
                                        param.Numero = linea.Numero;
                                        param.Linea = linea.Linea;
                                        param.Parametro = 1011;
                                        param.Valor = Math.Round(itemParam["%mal_pelades"].ToDecimal(), 2).ToString();
                                    }

                                    if (itemParam["%fallat"].ToDecimalNullable() > 0)
                                    {
                                        param = new Alb_liq_lin_param();
                                        param = linea.Alb_liq_lin_param.FirstOrDefault(x => x.Parametro == 1012);
                                        if (param == null)
                                        {
                                            param = new Alb_liq_lin_param();
                                            linea.Alb_liq_lin_param.Add(param);
                                        }
                                        param.Serie = linea.Serie;
                                        param.Numero = linea.Numero;
                                        param.Linea = linea.Linea;
                                        param.Parametro = 1012;
                                        param.Valor = Math.Round(itemParam["%fallat"].ToDecimal(), 2).ToString();
                                    }

                                    if (itemParam["%mescla"].ToDecimalNullable() > 0)
                                    {
                                        param = new Alb_liq_lin_param();
                                        param = linea.Alb_liq_lin_param.FirstOrDefault(x => x.Parametro == 1013);
                                        if (param == null)
                                        {
                                            param = new Alb_liq_lin_param();
                                            linea.Alb_liq_lin_param.Add(param);
                                        }
                                        param.Serie = linea.Serie;
                                        param.Numero = linea.Numero;
                                        param.Linea = linea.Linea;
                                        param.Parametro = 1013;
                                        param.Valor = Math.Round(itemParam["%mescla"].ToDecimal(), 2).ToString();
                                    }

                                    // %pedres_altres is written here as 1025 and is also counted
                                    // in the impurity sum below, together with %closca, %cascallot
                                    // and %altres.
                                    if (itemParam["%pedres_altres"].ToDecimalNullable() > 0)
                                    {
                                        param = new Alb_liq_lin_param();
                                        param = linea.Alb_liq_lin_param.FirstOrDefault(x => x.Parametro == 1025);
                                        if (param == null)
                                        {
                                            param = new Alb_liq_lin_param();
                                            linea.Alb_liq_lin_param.Add(param);
                                        }
                                        param.Serie = linea.Serie;
                                        param.Numero = linea.Numero;
                                        param.Linea = linea.Linea;
                                        param.Parametro = 1025;
                                        param.Valor = Math.Round(itemParam["%pedres_altres"].ToDecimal(), 2).ToString();
                                    }

                                    // %altres is the fourth column of the impurity sum below,
                                    // where it is read as "%Altres".
                                    if (itemParam["%altres"].ToDecimalNullable() > 0)
                                    {
                                        param = new Alb_liq_lin_param();
                                        param = linea.Alb_liq_lin_param.FirstOrDefault(x => x.Parametro == 1026);
                                        if (param == null)
                                        {
                                            param = new Alb_liq_lin_param();
                                            linea.Alb_liq_lin_param.Add(param);
                                        }
                                        param.Serie = linea.Serie;
                                        param.Numero = linea.Numero;
                                        param.Linea = linea.Linea;
                                        param.Parametro = 1026;
                                        param.Valor = Math.Round(itemParam["%altres"].ToDecimal(), 2).ToString();
                                    }

                                    // %closca goes to 1009 and is also the first term of the
                                    // impurity sum.
                                    if (itemParam["%closca"].ToDecimalNullable() > 0)
                                    {
                                        param = new Alb_liq_lin_param();
                                        param = linea.Alb_liq_lin_param.FirstOrDefault(x => x.Parametro == 1009);
                                        if (param == null)
                                        {
                                            param = new Alb_liq_lin_param();
                                            linea.Alb_liq_lin_param.Add(param);
                                        }
                                        param.Serie = linea.Serie;
                                        param.Numero = linea.Numero;
                                        param.Linea = linea.Linea;
                                        param.Parametro = 1009;
                                        param.Valor = Math.Round(itemParam["%closca"].ToDecimal(), 2).ToString();
                                    }

                                    // %cascallot goes to 1024 and is also part of the impurity
                                    // sum.
                                    if (itemParam["%cascallot"].ToDecimalNullable() > 0)
                                    {
                                        param = new Alb_liq_lin_param();
                                        param = linea.Alb_liq_lin_param.FirstOrDefault(x => x.Parametro == 1024);
                                        if (param == null)
                                        {
                                            param = new Alb_liq_lin_param();
                                            linea.Alb_liq_lin_param.Add(param);
                                        }
                                        param.Serie = linea.Serie;
                                        param.Numero = linea.Numero;
                                        param.Linea = linea.Linea;
                                        param.Parametro = 1024;
                                        param.Valor = Math.Round(itemParam["%cascallot"].ToDecimal(), 2).ToString();
                                    }

                                    // %apolillades and the next three columns are also counted,
                                    // with %podrit, in the spoilage sum of the impropios rule.
                                    if (itemParam["%apolillades"].ToDecimalNullable() > 0)
                                    {
                                        param = new Alb_liq_lin_param();
                                        param = linea.Alb_liq_lin_param.FirstOrDefault(x => x.Parametro == 1027);
                                        if (param == null)
                                        {
                                            param = new Alb_liq_lin_param();
                                            linea.Alb_liq_lin_param.Add(param);
                                        }
                                        param.Serie = linea.Serie;
                                        param.Numero = linea.Numero;
                                        param.Linea = linea.Linea;
                                        param.Parametro = 1027;
                                        param.Valor = Math.Round(itemParam["%apolillades"].ToDecimal(), 2).ToString();
                                    }

                                    if (itemParam["%engomades"].ToDecimalNullable() > 0)
                                    {
                                        param = new Alb_liq_lin_param();
                                        param = linea.Alb_liq_lin_param.FirstOrDefault(x => x.Parametro == 1028);
                                        if (param == null)
                                        {
                                            param = new Alb_liq_lin_param();
                                            linea.Alb_liq_lin_param.Add(param);
                                        }
                                        param.Serie = linea.Serie;
                                        param.Numero = linea.Numero;
                                        param.Linea = linea.Linea;
                                        param.Parametro = 1028;
                                        param.Valor = Math.Round(itemParam["%engomades"].ToDecimal(), 2).ToString();
                                    }

                                    if (itemParam["%rancies"].ToDecimalNullable() > 0)
                                    {
                                        param = new Alb_liq_lin_param();
                                        param = linea.Alb_liq_lin_param.FirstOrDefault(x => x.Parametro == 1029);
                                        if (param == null)
                                        {
                                            param = new Alb_liq_lin_param();
                                            linea.Alb_liq_lin_param.Add(param);
                                        }
                                        param.Serie = linea.Serie;
                                        param.Numero = linea.Numero;
                                        param.Linea = linea.Linea;
                                        param.Parametro = 1029;
                                        param.Valor = Math.Round(itemParam["%rancies"].ToDecimal(), 2).ToString();
                                    }

                                    if (itemParam["%florides"].ToDecimalNullable() > 0)
                                    {
                                        param = new Alb_liq_lin_param();
                                        param = linea.Alb_liq_lin_param.FirstOrDefault(x => x.Parametro == 1030);
                                        if (param == null)
                                        {
                                            param = new Alb_liq_lin_param();
                                            linea.Alb_liq_lin_param.Add(param);
                                        }
                                        param.Serie = linea.Serie;
                                        param.Numero = linea.Numero;
                                        param.Linea = linea.Linea;
                                        param.Parametro = 1030;
                                        param.Valor = Math.Round(itemParam["%florides"].ToDecimal(), 2).ToString();
                                    }

                                    if (itemParam["%bessones"].ToDecimalNullable() > 0)
                                    {
                                        param = new Alb_liq_lin_param();
                                        param = linea.Alb_liq_lin_param.FirstOrDefault(x => x.Parametro == 1031);
                                        if (param == null)
                                        {
                                            param = new Alb_liq_lin_param();
                                            linea.Alb_liq_lin_param.Add(param);
                                        }
                                        param.Serie = linea.Serie;
                                        param.Numero = linea.Numero;
                                        param.Linea = linea.Linea;
                                        param.Parametro = 1031;
                                        param.Valor = Math.Round(itemParam["%bessones"].ToDecimal(), 2).ToString();
                                    }

                                    if (itemParam["%velles"].ToDecimalNullable() > 0)
                                    {
                                        param = new Alb_liq_lin_param();
                                        param = linea.Alb_liq_lin_param.FirstOrDefault(x => x.Parametro == 1034);
                                        if (param == null)
                                        {
                                            param = new Alb_liq_lin_param();
                                            linea.Alb_liq_lin_param.Add(param);
                                        }
                                        param.Serie = linea.Serie;
                                        param.Numero = linea.Numero;
                                        param.Linea = linea.Linea;
                                        param.Parametro = 1034;
                                        param.Valor = Math.Round(itemParam["%velles"].ToDecimal(), 2).ToString();
                                    }

                                    // Rounded to two places like the others, so a value of 0.004
                                    // passes the above-zero test and is written as 0.00.
                                    if (itemParam["%aflatoxines"].ToDecimalNullable() > 0)
                                    {
                                        param = new Alb_liq_lin_param();
                                        param = linea.Alb_liq_lin_param.FirstOrDefault(x => x.Parametro == 1037);
                                        if (param == null)
                                        {
                                            param = new Alb_liq_lin_param();
                                            linea.Alb_liq_lin_param.Add(param);
                                        }
                                        param.Serie = linea.Serie;
                                        param.Numero = linea.Numero;
                                        param.Linea = linea.Linea;
                                        param.Parametro = 1037;
                                        param.Valor = Math.Round(itemParam["%aflatoxines"].ToDecimal(), 2).ToString();
                                    }

                                    // %tros is the last percentage parameter written before the
                                    // impropios figure is computed.
                                    if (itemParam["%tros"].ToDecimalNullable() > 0)
                                    {
                                        param = new Alb_liq_lin_param();
                                        param = linea.Alb_liq_lin_param.FirstOrDefault(x => x.Parametro == 1038);
                                        if (param == null)
                                        {
                                            param = new Alb_liq_lin_param();
                                            linea.Alb_liq_lin_param.Add(param);
                                        }
                                        param.Serie = linea.Serie;
                                        param.Numero = linea.Numero;
                                        param.Linea = linea.Linea;
                                        param.Parametro = 1038;
                                        param.Valor = Math.Round(itemParam["%tros"].ToDecimal(), 2).ToString();
                                    }

                                    // Impurity base for the impropios figure is the sum of the
                                    // shell, stones, large-husk and other percentages. Column
                                    // lookups on a DataRow ignore case by default, so "%Altres"
                                    // reads the same column as "%altres" above.
                                    decimal impureza = itemParam["%closca"].ToDecimal() + itemParam["%pedres_altres"].ToDecimal() + itemParam["%cascallot"].ToDecimal() + itemParam["%Altres"].ToDecimal();
                                    // Assigned by one of the three branches below before it is
                                    // used.
                                    decimal impropios;

                                    // The article code's character at position 2, as returned by
                                    // Mid, picks the formula. With "1" the impurity applies to one
                                    // of two quantities chosen by the source article's
                                    // Pes_closca_ex_closca flag. With any other character,
                                    // spoilage above a 0.4-point allowance is added first.
                                    if (Globales.Funciones.Mid(linea.Articulo, 2, 1) == "1")
                                    {
                                        // A separate query for each line reads this flag for the
                                        // source article, and the first row decides.
                                        if (BD.TornaDataSetConsulta("SELECT Pes_closca_ex_closca FROM Articles WHERE Codi_Article='" + EscaparSql(codigoArticulo) + "'", true).Tables[0].Rows[0]["Pes_closca_ex_closca"].ToBool())
                                        {
                                            // Example: shell 1.5 + stones 0.5 + large husk 0 +
                                            // other 1.0 = 3 percent, on Quantitat 2000 kg. That
                                            // gives 3 × 2000 / 100 = 60.00 kg of impropios.
                                            decimal imp = impureza * item2["Quantitat"].ToDecimalNullable().ToDecimal();
                                            imp = imp / xml;
                                            impropios = Math.Round(imp, 2);
                                        }
                                        else
                                        {
                                            // Example: 3 percent on a quantitat_closca of 2500 kg
                                            // gives 3 × 2500 / 100 = 75.00 kg.
                                            decimal imp = impureza * item2["quantitat_closca"].ToDecimalNullable().ToDecimal();
                                            imp = imp / xml;
                                            impropios = Math.Round(imp, 2);
                                        }
                                    }
                                    else
                                    {
                                        // Allowance in percentage points. Only the part of rotten,
                                        // moth, gummy, rancid and mouldy percentages above it
                                        // counts as impurity. Example: 0.3 + 0.2 + 0.1 + 0 + 0 =
                                        // 0.6, which adds 0.6 − 0.4 = 0.2 to impureza. A sum of
                                        // 0.4 or less adds nothing.
                                        decimal impuretaPodrit = 0.4M;
                                        // The same five columns as parameters 1002 and 1027 to
                                        // 1030, read again here without rounding.
                                        decimal impuretes = itemParam["%Podrit"].ToDecimal() + itemParam["%apolillades"].ToDecimal() + itemParam["%engomades"].ToDecimal() + itemParam["%rancies"].ToDecimal() + itemParam["%florides"].ToDecimal();
                                        if (impuretes > impuretaPodrit)
                                        {
                                            impureza = impureza + impuretes - impuretaPodrit;
                                        }

                                        // Example: a base impureza of 2.0 plus 0.2 of spoilage
                                        // gives 2.2, and on 1000 kg that is 22.00 kg.
                                        decimal imp = impureza * item2["Quantitat"].ToDecimalNullable().ToDecimal();
                                        imp = imp / xml;
                                        impropios = Math.Round(imp, 2);
                                    }



                                    // A rounded result of zero, or a negative one, writes no
                                    // parameter 1019. A line without impurities therefore carries
                                    // no such entry at all.
                                    if (impropios > 0)
                                    {
                                        param = new Alb_liq_lin_param();
                                        param = linea.Alb_liq_lin_param.FirstOrDefault(x => x.Parametro == 1019);
                                        if (param == null)
                                        {
                                            param = new Alb_liq_lin_param();
                                            linea.Alb_liq_lin_param.Add(param);
                                        }
                                        param.Serie = linea.Serie;
                                        param.Numero = linea.Numero;
                                        param.Linea = linea.Linea;
                                        param.Parametro = 1019; //impropis
                                        // The rounded value is written with ToString, so the text
                                        // has at most two decimals.
                                        param.Valor = impropios.ToString();

                                    }



                                    // Running sum of the rounded size-band percentages written
                                    // below, parameters 1039 to 1049. Only bands with a value
                                    // above zero add to it. A sum of zero means the analysis gave
                                    // no size breakdown, and that triggers the default-size rule
                                    // further down.
                                    decimal mermaFruit = 0;

                                    if (itemParam["%b_9"].ToDecimalNullable() > 0)
                                    {
                                        param = new Alb_liq_lin_param();
                                        param = linea.Alb_liq_lin_param.FirstOrDefault(x => x.Parametro == 1039);
                                        if (param == null)
                                        {
                                            param = new Alb_liq_lin_param();
                                            linea.Alb_liq_lin_param.Add(param);
                                        }
                                        param.Serie = linea.Serie;
                                        param.Numero = linea.Numero;
                                        param.Linea = linea.Linea;
                                        param.Parametro = 1039;
                                        param.Valor = Math.Round(itemParam["%b_9"].ToDecimal(), 2).ToString();
                                        // The rounded value is summed. A band of 0.004 is
                                        // therefore written as 0.00 but adds nothing, and a note
                                        // whose bands all round to 0.00 still counts as having no
                                        // size breakdown.
                                        mermaFruit = mermaFruit + Math.Round(itemParam["%b_9"].ToDecimal(), 2);
                                    }

                                    if (itemParam["%9_10"].ToDecimalNullable() > 0)
                                    {
                                        param = new Alb_liq_lin_param();
                                        param = linea.Alb_liq_lin_param.FirstOrDefault(x => x.Parametro == 1040);
                                        if (param == null)
                                        {
                                            param = new Alb_liq_lin_param();
                                            linea.Alb_liq_lin_param.Add(param);
                                        }
                                        param.Serie = linea.Serie;
                                        param.Numero = linea.Numero;
                                        param.Linea = linea.Linea;
                                        param.Parametro = 1040;
                                        param.Valor = Math.Round(itemParam["%9_10"].ToDecimal(), 2).ToString();
                                        mermaFruit = mermaFruit + Math.Round(itemParam["%9_10"].ToDecimal(), 2);
                                    }

                                    if (itemParam["%10_11"].ToDecimalNullable() > 0)
                                    {
                                        param = new Alb_liq_lin_param();
                                        param = linea.Alb_liq_lin_param.FirstOrDefault(x => x.Parametro == 1041);
                                        if (param == null)
                                        {
                                            param = new Alb_liq_lin_param();
                                            linea.Alb_liq_lin_param.Add(param);
                                        }
                                        param.Serie = linea.Serie;
                                        param.Numero = linea.Numero;
                                        param.Linea = linea.Linea;
                                        param.Parametro = 1041;
                                        param.Valor = Math.Round(itemParam["%10_11"].ToDecimal(), 2).ToString();
                                        mermaFruit = mermaFruit + Math.Round(itemParam["%10_11"].ToDecimal(), 2);
                                    }

                                    if (itemParam["%11_12"].ToDecimalNullable() > 0)
                                    {
                                        param = new Alb_liq_lin_param();
                                        param = linea.Alb_liq_lin_param.FirstOrDefault(x => x.Parametro == 1042);
                                        if (param == null)
                                        {
                                            param = new Alb_liq_lin_param();
                                            linea.Alb_liq_lin_param.Add(param);
                                        }
                                        param.Serie = linea.Serie;
                                        param.Numero = linea.Numero;
                                        param.Linea = linea.Linea;
                                        param.Parametro = 1042;
                                        param.Valor = Math.Round(itemParam["%11_12"].ToDecimal(), 2).ToString();
                                        mermaFruit = mermaFruit + Math.Round(itemParam["%11_12"].ToDecimal(), 2);
                                    }

                                    if (itemParam["%12_13"].ToDecimalNullable() > 0)
                                    {
                                        param = new Alb_liq_lin_param();
                                        param = linea.Alb_liq_lin_param.FirstOrDefault(x => x.Parametro == 1043);
                                        if (param == null)
                                        {
                                            param = new Alb_liq_lin_param();
                                            linea.Alb_liq_lin_param.Add(param);
                                        }
                                        param.Serie = linea.Serie;
                                        param.Numero = linea.Numero;
                                        param.Linea = linea.Linea;
                                        param.Parametro = 1043;
                                        param.Valor = Math.Round(itemParam["%12_13"].ToDecimal(), 2).ToString();
                                        mermaFruit = mermaFruit + Math.Round(itemParam["%12_13"].ToDecimal(), 2);
                                    }

                                    if (itemParam["%13_14"].ToDecimalNullable() > 0)
                                    {
                                        param = new Alb_liq_lin_param();
                                        param = linea.Alb_liq_lin_param.FirstOrDefault(x => x.Parametro == 1044);
                                        if (param == null)
                                        {
                                            param = new Alb_liq_lin_param();
                                            linea.Alb_liq_lin_param.Add(param);
                                        }
                                        param.Serie = linea.Serie;
                                        param.Numero = linea.Numero;
                                        param.Linea = linea.Linea;
                                        param.Parametro = 1044;
                                        param.Valor = Math.Round(itemParam["%13_14"].ToDecimal(), 2).ToString();
                                        mermaFruit = mermaFruit + Math.Round(itemParam["%13_14"].ToDecimal(), 2);
                                    }

                                    if (itemParam["%14_15"].ToDecimalNullable() > 0)
                                    {
                                        param = new Alb_liq_lin_param();
                                        param = linea.Alb_liq_lin_param.FirstOrDefault(x => x.Parametro == 1045);
                                        if (param == null)
                                        {
                                            param = new Alb_liq_lin_param();
                                            linea.Alb_liq_lin_param.Add(param);
                                        }
                                        param.Serie = linea.Serie;
                                        param.Numero = linea.Numero;
                                        param.Linea = linea.Linea;
                                        param.Parametro = 1045;
                                        param.Valor = Math.Round(itemParam["%14_15"].ToDecimal(), 2).ToString();
                                        mermaFruit = mermaFruit + Math.Round(itemParam["%14_15"].ToDecimal(), 2);
                                    }

                                    if (itemParam["%15_16"].ToDecimalNullable() > 0)
                                    {
                                        param = new Alb_liq_lin_param();
                                        param = linea.Alb_liq_lin_param.FirstOrDefault(x => x.Parametro == 1046);
                                        if (param == null)
                                        {
                                            param = new Alb_liq_lin_param();
                                            linea.Alb_liq_lin_param.Add(param);
                                        }
                                        param.Serie = linea.Serie;
                                        param.Numero = linea.Numero;
                                        param.Linea = linea.Linea;
                                        param.Parametro = 1046;
                                        param.Valor = Math.Round(itemParam["%15_16"].ToDecimal(), 2).ToString();
                                        mermaFruit = mermaFruit + Math.Round(itemParam["%15_16"].ToDecimal(), 2);
                                    }

                                    if (itemParam["%16_17"].ToDecimalNullable() > 0)
                                    {
                                        param = new Alb_liq_lin_param();
                                        param = linea.Alb_liq_lin_param.FirstOrDefault(x => x.Parametro == 1047);
                                        if (param == null)
                                        {
                                            param = new Alb_liq_lin_param();
                                            linea.Alb_liq_lin_param.Add(param);
                                        }
                                        param.Serie = linea.Serie;
                                        param.Numero = linea.Numero;
                                        param.Linea = linea.Linea;
                                        param.Parametro = 1047;
                                        param.Valor = Math.Round(itemParam["%16_17"].ToDecimal(), 2).ToString();
                                        mermaFruit = mermaFruit + Math.Round(itemParam["%16_17"].ToDecimal(), 2);
                                    }

                                    if (itemParam["%17_18"].ToDecimalNullable() > 0)
                                    {
                                        param = new Alb_liq_lin_param();
                                        param = linea.Alb_liq_lin_param.FirstOrDefault(x => x.Parametro == 1048);
                                        if (param == null)
                                        {
                                            param = new Alb_liq_lin_param();
                                            linea.Alb_liq_lin_param.Add(param);
                                        }
                                        param.Serie = linea.Serie;
                                        param.Numero = linea.Numero;
                                        param.Linea = linea.Linea;
                                        param.Parametro = 1048;
                                        param.Valor = Math.Round(itemParam["%17_18"].ToDecimal(), 2).ToString();
                                        mermaFruit = mermaFruit + Math.Round(itemParam["%17_18"].ToDecimal(), 2);
                                    }

                                    // %s_18 closes the eleven bands as parameter 1049. Codes 1039
                                    // to 1049 match ListaParametros in order.
                                    if (itemParam["%s_18"].ToDecimalNullable() > 0)
                                    {
                                        param = new Alb_liq_lin_param();
                                        param = linea.Alb_liq_lin_param.FirstOrDefault(x => x.Parametro == 1049);
                                        if (param == null)
                                        {
                                            param = new Alb_liq_lin_param();
                                            linea.Alb_liq_lin_param.Add(param);
                                        }
                                        param.Serie = linea.Serie;
                                        param.Numero = linea.Numero;
                                        param.Linea = linea.Linea;
                                        param.Parametro = 1049;
                                        param.Valor = Math.Round(itemParam["%s_18"].ToDecimal(), 2).ToString();
                                        mermaFruit = mermaFruit + Math.Round(itemParam["%s_18"].ToDecimal(), 2);
                                    }

                                    //Mermas por defecto Almendras
                                    if (item["seccio"].ToString() == "3")
                                    {
                                        // Default size only applies when no size band was recorded
                                        // and the TamañosDefecto option is on. The configuration
                                        // is looked up by destination section, campaign and the
                                        // converted article code, not the source code.
                                        if (mermaFruit == 0 && TamañosDefecto.ToBool())
                                        {

                                            // alb.Fk_seccion already holds the destination
                                            // section, and linea.Articulo holds the converted
                                            // article code.
                                            var itConfig = OAS.colConfigSecCampArt.FirstOrDefault(x =>
                                                x.Fk_seccion == alb.Fk_seccion && x.Fk_campaña == alb.Fk_campaña &&
                                                x.Fk_articulo == linea.Articulo);
                                            // Both the parameter code and the percentage must be
                                            // set for the default to be applied.
                                            if (itConfig != null && itConfig.Fk_param_tamaño_neutro != null &&
                                                itConfig.Pc_tamaño_neutro != null)
                                            {

                                                param = new Alb_liq_lin_param();
                                                param = linea.Alb_liq_lin_param.FirstOrDefault(x =>
                                                    x.Parametro == itConfig.Fk_param_tamaño_neutro);
                                                if (param == null)
                                                {
                                                    param = new Alb_liq_lin_param();
                                                    linea.Alb_liq_lin_param.Add(param);
                                                }

                                                param.Serie = linea.Serie;
                                                param.Numero = linea.Numero;
                                                param.Linea = linea.Linea;
                                                // The parameter code comes from the configuration,
                                                // not from a fixed number.
                                                param.Parametro = itConfig.Fk_param_tamaño_neutro.ToInt();
                                                param.Valor = Math.Round(itConfig.Pc_tamaño_neutro.ToDecimal(), 2)
                                                    .ToString();
                                            }
                                            else
                                            {
                                                // Without a usable default-size configuration the
                                                // line is dropped by the continue. esCorrecto false
                                                // also keeps the whole delivery note from being
                                                // saved. The message is added once however many
                                                // lines or notes hit it.
                                                string mensaje =
                                                    "El artículo " + linea.Articulo + "-" +
                                                    OAS.GetNombreArticulo(linea.Articulo) +
                                                    " no tiene configuración de tamaño por defecto para esta sección y campaña";
                                                if (!Errores.Contains(mensaje))
                                                {
                                                    Errores.Add(mensaje);
                                                }

                                                // The continue here moves to the next line of the
                                                // same note, not the next note. Remaining lines are
                                                // still built but are thrown away, because the note
                                                // is not saved.
                                                esCorrecto = false;
                                                continue;
                                            }
                                        }
                                    }

                                    //Mermas por defecto AVELLANAS
                                    if (item["seccio"].ToString() == "2")
                                    {
                                        // The same rule as for section "3", applied to section "2"
                                        // notes with the hazelnut destination section.
                                        if (mermaFruit == 0 && TamañosDefecto.ToBool())
                                        {
                                            var itConfig = OAS.colConfigSecCampArt.FirstOrDefault(x =>
                                                x.Fk_seccion == alb.Fk_seccion && x.Fk_campaña == alb.Fk_campaña &&
                                                x.Fk_articulo == linea.Articulo);
                                            if (itConfig != null && itConfig.Fk_param_tamaño_neutro != null &&
                                                itConfig.Pc_tamaño_neutro != null)
                                            {

                                                param = new Alb_liq_lin_param();
                                                param = linea.Alb_liq_lin_param.FirstOrDefault(x =>
                                                    x.Parametro == itConfig.Fk_param_tamaño_neutro);
                                                if (param == null)
                                                {
                                                    param = new Alb_liq_lin_param();
                                                    linea.Alb_liq_lin_param.Add(param);
                                                }

                                                param.Serie = linea.Serie;
                                                param.Numero = linea.Numero;
                                                param.Linea = linea.Linea;
                                                param.Parametro = itConfig.Fk_param_tamaño_neutro.ToInt();
                                                param.Valor = Math.Round(itConfig.Pc_tamaño_neutro.ToDecimal(), 2)
                                                    .ToString();
                                            }
                                            else
                                            {
                                                string mensaje =
                                                    "El artículo " + linea.Articulo + "-" +
                                                    OAS.GetNombreArticulo(linea.Articulo) +
                                                    " no tiene configuración de tamaño por defecto para esta sección y campaña";
                                                if (!Errores.Contains(mensaje))
                                                {
                                                    Errores.Add(mensaje);
                                                }

                                                esCorrecto = false;
                                                continue;
                                            }
                                        }
                                    }

                                    // From here, acidesa, rancimat and peces_unça go to 1004, 1051
                                    // and 1052 under the same above-zero rule.
                                    if (itemParam["acidesa"].ToDecimalNullable() > 0)
                                    {
                                        param = new Alb_liq_lin_param();
                                        param = linea.Alb_liq_lin_param.FirstOrDefault(x => x.Parametro == 1004);
                                        if (param == null)
                                        {
                                            param = new Alb_liq_lin_param();
                                            linea.Alb_liq_lin_param.Add(param);
                                        }
                                        param.Serie = linea.Serie;
                                        param.Numero = linea.Numero;
                                        param.Linea = linea.Linea;
                                        param.Parametro = 1004;
                                        param.Valor = Math.Round(itemParam["acidesa"].ToDecimal(), 2).ToString();
                                    }

                                    if (itemParam["rancimat"].ToDecimalNullable() > 0)
                                    {
                                        param = new Alb_liq_lin_param();
                                        param = linea.Alb_liq_lin_param.FirstOrDefault(x => x.Parametro == 1051);
                                        if (param == null)
                                        {
                                            param = new Alb_liq_lin_param();
                                            linea.Alb_liq_lin_param.Add(param);
                                        }
                                        param.Serie = linea.Serie;
                                        param.Numero = linea.Numero;
                                        param.Linea = linea.Linea;
                                        param.Parametro = 1051;
                                        param.Valor = Math.Round(itemParam["rancimat"].ToDecimal(), 2).ToString();
                                    }

                                    if (itemParam["peces_unça"].ToDecimalNullable() > 0)
                                    {
                                        param = new Alb_liq_lin_param();
                                        param = linea.Alb_liq_lin_param.FirstOrDefault(x => x.Parametro == 1052);
                                        if (param == null)
                                        {
                                            param = new Alb_liq_lin_param();
                                            linea.Alb_liq_lin_param.Add(param);
                                        }
                                        param.Serie = linea.Serie;
                                        param.Numero = linea.Numero;
                                        param.Linea = linea.Linea;
                                        param.Parametro = 1052;
                                        param.Valor = Math.Round(itemParam["peces_unça"].ToDecimal(), 2).ToString();
                                    }


                                    // Analysis remarks replace the line's remarks only when they
                                    // have text.
                                    if (!itemParam["Observacions"].ToString().IsNullOrEmptyOrWhiteSpace())
                                    {
                                        // The remark is set on every line of the note, because the
                                        // analysis row is the same for all of them.
                                        linea.Observaciones = itemParam["Observacions"].ToString();
                                    }


                                }

                                //Repartir salida a participaciones
                                foreach (Alb_liq_lin_part participacionDocumento in lParticiones)
                                {
                                    // Runs only when the note still exists after the overwrite
                                    // step. A note being overwritten is rebuilt with existe false,
                                    // and its lines start with no participations.
                                    if (existe) //Si se está reimportando el albarán, eliminamos las participaciones que tuviera
                                    {
                                        for (int i2 = 0; i2 < linea.Alb_liq_lin_part.Count(); i2++)
                                        {
                                            // Always takes the first element, because each pass
                                            // removes it from the collection. Entries still in the
                                            // Added state are only detached; persisted ones are
                                            // also marked for deletion so the save removes them.
                                            Alb_liq_lin_part partExistente = linea.Alb_liq_lin_part.ElementAt(0);
                                            if (partExistente.ChangeTracker.State != ObjectState.Added)
                                            {
                                                partExistente.MarkAsDeleted();
                                                linea.Alb_liq_lin_part.Remove(partExistente);
                                            }
                                            else
                                            {
                                                linea.Alb_liq_lin_part.Remove(partExistente);
                                            }
                                        }
                                    }
                                    // Each line gets its own copy of every note-level
                                    // participation, carrying the line's keys.
                                    Alb_liq_lin_part otrasPart = new Alb_liq_lin_part
                                    {
                                        Serie = linea.Serie,
                                        Numero = linea.Numero,
                                        Linea = linea.Linea,
                                        Persona = participacionDocumento.Persona,
                                        Particion = participacionDocumento.Particion
                                    };

                                    // Each member gets Particion per cent of the line, with xml as
                                    // the 100 base, rounded to two decimals. Example: 1250 kg at
                                    // 40 gives 1250 × 40 / 100 = 500.00 kg. Rounding each share
                                    // separately means the parts need not add back to the line.
                                    // Three shares of 33.33 on 10 kg give 3.33 each, 9.99 in all.
                                    otrasPart.Cantidad_bruta = ((linea.Cantidad_bruta * participacionDocumento.Particion) / xml).ToDecimalNullable().Round(2);
                                    // Corrected quantities start equal to the computed share.
                                    otrasPart.Cantidad_bruta_corregida = otrasPart.Cantidad_bruta;
                                    otrasPart.Cantidad_neta = ((linea.Cantidad_neta * participacionDocumento.Particion) / xml).ToDecimalNullable().Round(2);
                                    otrasPart.Cantidad_neta_corregida = otrasPart.Cantidad_neta;
                                    // Every participation created here is marked with Liquidat
                                    // true.
                                    otrasPart.Liquidat = true;
                                    linea.Alb_liq_lin_part.Add(otrasPart);
                                }



                                // The line joins the note only at this point, so a line left
                                // through continue in the default-size check is never added.
                                alb.Alb_liq_lin.Add(linea);
                            }
                        }

                        Globales.Funciones.DoEvents();
                        // The whole note, with its lines, parameters and participations, is
                        // wrapped for the single save below.
                        Globales.ObjGlobal obj = new Globales.ObjGlobal(alb);
                        // When esCorrecto is false the save is skipped and res stays unsuccessful.
                        // It carries no message, so the branch below adds nothing, and the reason
                        // is the one recorded where esCorrecto was cleared.
                        Globales.ObjGlobal res = new Globales.ObjGlobal { Estado = false };
                        if (esCorrecto)
                        {
                            // The delete pack runs first, and on success the rebuilt note is saved
                            // right after it.
                            if (consultas != null && OAS.Uow.BasesDeDatos.ExecuteSqlPack(consultas).Error)
                            {
                                res.Mensaje = "No se pudo borrar el albarán anterior. No se podrá sobreescribir.";
                            }
                            else
                            {
                                // Saved with the Alb_liq type. res.Estado is read below to count
                                // the note.
                                res = Servicio.ProxiUpdateObjetoGlobal(Globales.TipoObjeto.Alb_liq, obj);
                                Servicio.Close();
                            }
                        }
                        // Only saved notes are counted.
                        if (res.Estado)
                        {
                            importados++;
                        }
                        else
                        {
                            string error = "";
                            // Example of a reported line: "Albarán: 3-123  Error: " followed by
                            // the service message, then the inner exception message after a
                            // carriage return when there is one.
                            if (!res.Mensaje.IsNullOrEmptyOrWhiteSpace())
                            {

                                error = "Albarán: " + codigoAux;
                                error = error + "  Error: " + res.Mensaje;

                                if (res.excepcion != null)
                                {
                                    error += res.excepcion.InnerException != null && res.excepcion.InnerException.Message != null ? "\r" + res.excepcion.InnerException.Message : string.Empty;
                                }

                                Errores.Add(error.ToString());
                            }


                        }
                    }

                    // Example: row 3 of 8 gives 3 / 8 × 100 = 37.5, and the int cast shows 37.
                    decimal valor = ((indice / totalRegistros) * 100);
                    // Rows left through continue never reach this update, so the bar can lag until
                    // the next row that does.
                    PBValue = (int)valor;
                    TextoPB = indice.ToString() + " / " + totalRegistros.ToString();
                }

            }

            // Added even when the query returned no rows.
            Estados.Add("Completado : " + importados.ToString());
        }

        /// <summary>
        /// Text containing "*" only updates the bar text, with the stars removed, for example
        /// "Leyendo*" shows "Leyendo". Other non-empty text is also added to Estados. Empty text
        /// leaves the bar text as it was.
        /// </summary>
        public void SetProgressValue(Int64 valor, string texto)
        {
            // The value is written before the text is checked, so an empty text still moves the
            // bar.
            PBValue = valor;
            if (texto.Contains("*"))
            {
                TextoPB = texto.Replace("*", "");
            }
            // Text without "*" is both shown and kept in Estados. The Replace here finds nothing
            // to remove.
            if (texto != "" && !texto.Contains("*"))
            {
                TextoPB = texto.Replace("*", "");
                Estados.Add(texto);


            }


        }

        /// <summary>
        /// Appends without clearing, so these messages join any already listed for the current run.
        /// </summary>
        public void SetListaErrores(List<string> errores)
        {
            Errores.AddRange(errores);
        }






        #region INotifyPropertyChanged Implementantion

        /// <summary>
        /// Raised through OnPropertyChanged for every property in this class.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Checked for null because no handler is attached until a view binds.
        /// </summary>
        protected void OnPropertyChanged(string prop)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(prop));
            }
        }
        #endregion

        #region INotifyPropertyChangedEx Implementation
        /// <summary>
        /// Raises one change notice per name, in the order given.
        /// </summary>
        public void RaisePropertiesChanged(string[] properties)
        {
            foreach (var s in properties)
            {
                OnPropertyChanged(s);
            }
        }

        #endregion



    }


}
