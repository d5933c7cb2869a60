/*
 * Imports deposit sales from an external SQL Server database into local harvest settlement notes
 * (Alb_liq), sending source sections '3' and '2' to two configured destination series. Connection
 * and destination inputs are bound properties that save to the user settings store each time they
 * are set and are read back in the constructor. ImportarAlbaranesCommand runs ImportarAlbaranes,
 * which connects through BD, reads header and detail rows, and for each row tries to build two
 * notes, one positive and one negated, each with lines, analysis parameters and one full
 * partition. Missing centres, people and articles are created locally on the way, and notes are
 * saved through Servicio, replacing an earlier import only when Sobreescribir is set. Progress,
 * status lines and errors go to PBValue, TextoPB, Estados and Errores for the view.
 */
using BelteFen;
using CalreNix;
using MilaRo.DataModel.Repository;
using Aplicacion.Model;
using Globales;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using static Globales.Enums;
using static Globales.Funciones;

namespace Aplicacion.ViewModel
{
    /// <summary>
    /// Holds every input and output of one import window. Most settings properties write to the
    /// settings store as soon as they are set, so the values last entered come back when the class
    /// is next constructed. BD and Servicio are fields that the import loop reuses from row to row.
    /// </summary>
    public class ImportarVendesDipositObleNexViewModel : INotifyPropertyChanged
    {
        #region Notificador & Propiedades

        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Raises PropertyChanged only when a handler is attached. The name passed must match the
        /// property name exactly, because bindings compare it as a string.
        /// </summary>
        protected void OnPropertyChanged(string prop)
        {
            if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs(prop));
        }
        /// <summary>
        /// Raises one change notification for each name in the array, in array order. A null array
        /// throws when the loop starts to iterate it.
        /// </summary>
        public void RaisePropertiesChanged(string[] properties)
        {
            foreach (string property in properties)
            {
                OnPropertyChanged(property);
            }
        }
        // Constructor
        public ImportarVendesDipositObleNexViewModel()
        {
            // The connection object starts without a connection string. Conectar sets it later
            // from whatever Server, User, Password and Database hold at that moment.
            BD = new BDConexion();
            // Refreshing the cached harvest settlement series here gives the series pickers
            // current data when the window opens. ImportarAlbaranes refreshes this cache again
            // before it checks the companies of the series.
            OAS.colSeriesAlbLiq.Refresh();
            // Both collections are created once and later only cleared between runs, so the view
            // bindings to them stay attached. Replacing them through their setters would also
            // raise a change notification.
            Errores = new ObservableCollection<string>();
            Estados = new ObservableCollection<string>();
            // ESTABLECEMOS EL INICIO DE CONEXIÓN POR ÚLTIMA CONFIGURACIÓN DE USARIO
            _Server = Funciones.GetSetting("Agrocoop", "ImportarVentasDepositoObleNex", "Server", "");
            // The backing fields are assigned directly rather than through the setters. Loading
            // therefore raises no PropertyChanged and does not write the same values back to the
            // settings store.
            _User = Funciones.GetSetting("Agrocoop", "ImportarVentasDepositoObleNex", "User", "");
            _Password = Funciones.GetSetting("Agrocoop", "ImportarVentasDepositoObleNex", "Password", "");
            _Database = Funciones.GetSetting("Agrocoop", "ImportarVentasDepositoObleNex", "Database", "");

            // The series default to null rather than an empty string. The HasValue check in
            // ImportarAlbaranes then refuses to run until the user has picked both series.
            _serieDestinoAlmendras = Funciones.GetSetting("Agrocoop", "ImportarVentasDepositoObleNex", "SerieDestinoAlmendras", null);
            _serieDestinoAvellanas = Funciones.GetSetting("Agrocoop", "ImportarVentasDepositoObleNex", "SerieDestinoAvellanas", null);
            // Numeric settings are stored as text, so each one is converted back to a nullable int
            // here. The setters write a null value as an empty string.
            _SeccionDestinoAlmendras = Extensores.ToIntNullable(Funciones.GetSetting("Agrocoop", "ImportarVentasDepositoObleNex", "SeccionDestinoAlmendras", null));
            _SeccionDestinoAvellanas = Extensores.ToIntNullable(Funciones.GetSetting("Agrocoop", "ImportarVentasDepositoObleNex", "SeccionDestinoAvellanas", null));
            _CampañaDestino = Extensores.ToIntNullable(Funciones.GetSetting("Agrocoop", "ImportarVentasDepositoObleNex", "CampañaDestino", null));
            // The dates are read back from the text written by the FechaDesde and FechaHasta
            // setters, which save the value with DateTime's default ToString format.
            _FechaDesde = Extensores.ToDateTimeNullable(Funciones.GetSetting("Agrocoop", "ImportarVentasDepositoObleNex", "FechaDesde", null));
            _FechaHasta = Extensores.ToDateTimeNullable(Funciones.GetSetting("Agrocoop", "ImportarVentasDepositoObleNex", "FechaHasta", null));
            // An empty cooperative means the import query gets no supplier filter, so rows from
            // every supplier are read.
            _Cooperativa = Funciones.GetSetting("Agrocoop", "ImportarVentasDepositoObleNex", "Cooperativa", "");

            // Holds the eleven parameters with codes 1039 to 1049. These are the same codes
            // ImportarAlbaranes writes from the quality category columns b9 to s18. FirstOrDefault
            // adds a null entry for any code that is missing from the cached catalogue, so code
            // that reads this list must accept null entries.
            ListaParametros = new List<Parametros_analisisDto>();
            // Categoria Dictamen Calidad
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
        #endregion
        #region Control Propiedades
        private string _Server;
        /// <summary>
        /// Every value that is not null is saved at once. Setting null changes the field and the
        /// binding but leaves the earlier stored value, which comes back the next time the window
        /// opens.
        /// </summary>
        public string Server
        {
            get => _Server;
            set
            {
                _Server = value;
                OnPropertyChanged("Server");
                if (_Server != null)
                    Funciones.SaveSetting("Agrocoop", "ImportarVentasDepositoObleNex", "Server", _Server);
            }
        }

        private string _Cooperativa;
        /// <summary>
        /// When it is not blank, the value becomes the codi_proveidor filter of the import query,
        /// with its quotes doubled. A null value is not saved, the same rule as Server.
        /// </summary>
        public string Cooperativa
        {
            get => _Cooperativa;
            set
            {
                _Cooperativa = value;
                OnPropertyChanged("Cooperativa");
                if (_Cooperativa != null)
                    Funciones.SaveSetting("Agrocoop", "ImportarVentasDepositoObleNex", "Cooperativa", _Cooperativa);
            }
        }

        private string _User;
        /// <summary>
        /// One of the four values that Conectar hands to BD. It is saved with the same rule as
        /// Server.
        /// </summary>
        public string User
        {
            get => _User;
            set
            {
                _User = value;
                OnPropertyChanged("User");
                if (_User != null)
                    Funciones.SaveSetting("Agrocoop", "ImportarVentasDepositoObleNex", "User", _User);
            }
        }
        private string _Password;
        /// <summary>
        /// Saved to settings the same way as the other connection fields, then passed to
        /// SetCadenaConexion by Conectar at the start of each import.
        /// </summary>
        public string Password
        {
            get => _Password;
            set
            {
                _Password = value;
                OnPropertyChanged("Password");
                if (_Password != null)
                    Funciones.SaveSetting("Agrocoop", "ImportarVentasDepositoObleNex", "Password", _Password);
            }
        }
        private string _Database;
        /// <summary>
        /// Name of the source database used in the connection string that Conectar builds. It is
        /// saved with the same rule as Server.
        /// </summary>
        public string Database
        {
            get => _Database;
            set
            {
                _Database = value;
                OnPropertyChanged("Database");
                if (_Database != null)
                    Funciones.SaveSetting("Agrocoop", "ImportarVentasDepositoObleNex", "Database", _Database);
            }
        }
        private RelayCommand _ImportarAlbaranesCommand;
        /// <summary>
        /// The command is created on the first read and cached, so the view always binds to the
        /// same instance, which runs ImportarAlbaranes.
        /// </summary>
        public ICommand ImportarAlbaranesCommand
        {
            get
            {
                if (_ImportarAlbaranesCommand == null)
                    _ImportarAlbaranesCommand = new RelayCommand(this.ImportarAlbaranes);
                return _ImportarAlbaranesCommand;
            }
        }
        private int? _SeccionDestinoAlmendras;
        /// <summary>
        /// Section assigned to notes built from source section '3'. Unlike the string connection
        /// settings, a null value is also saved, as an empty string.
        /// </summary>
        public int? SeccionDestinoAlmendras
        {
            get => _SeccionDestinoAlmendras;
            set
            {
                _SeccionDestinoAlmendras = value;
                OnPropertyChanged("SeccionDestinoAlmendras");
                Funciones.SaveSetting("Agrocoop", "ImportarVentasDepositoObleNex", "SeccionDestinoAlmendras", _SeccionDestinoAlmendras == null ? "" : _SeccionDestinoAlmendras.ToString());
            }
        }
        private int? _SeccionDestinoAvellanas;
        /// <summary>
        /// Section assigned to notes built from source section '2'. It is saved the same way as the
        /// almond section.
        /// </summary>
        public int? SeccionDestinoAvellanas
        {
            get => _SeccionDestinoAvellanas;
            set
            {
                _SeccionDestinoAvellanas = value;
                OnPropertyChanged("SeccionDestinoAvellanas");
                Funciones.SaveSetting("Agrocoop", "ImportarVentasDepositoObleNex", "SeccionDestinoAvellanas", _SeccionDestinoAvellanas == null ? "" : _SeccionDestinoAvellanas.ToString());
            }
        }
        private string _serieDestinoAlmendras;
        /// <summary>
        /// Series for notes from source section '3'. It is saved even when null, as an empty
        /// string. ImportarAlbaranes refuses to run unless both series have a value and a company.
        /// </summary>
        public string SerieDestinoAlmendras
        {
            get => _serieDestinoAlmendras;
            set
            {
                _serieDestinoAlmendras = value;
                OnPropertyChanged("SerieDestinoAlmendras");
                Funciones.SaveSetting("Agrocoop", "ImportarVentasDepositoObleNex", "SerieDestinoAlmendras", _serieDestinoAlmendras ?? "");
            }
        }
        private string _serieDestinoAvellanas;
        /// <summary>
        /// Series for notes from source section '2'. It follows the same saving and checking rules
        /// as the almond series.
        /// </summary>
        public string SerieDestinoAvellanas
        {
            get => _serieDestinoAvellanas;
            set
            {
                _serieDestinoAvellanas = value;
                OnPropertyChanged("SerieDestinoAvellanas");
                Funciones.SaveSetting("Agrocoop", "ImportarVentasDepositoObleNex", "SerieDestinoAvellanas", _serieDestinoAvellanas ?? "");
            }
        }
        private DateTime? _FechaDesde;
        /// <summary>
        /// Inclusive lower bound on the header date VD.Data. A null value is saved as an empty
        /// string, because a Nullable's ToString returns an empty string when it holds no value.
        /// </summary>
        public DateTime? FechaDesde
        {
            get { return _FechaDesde; }
            set
            {
                _FechaDesde = value;
                OnPropertyChanged("FechaDesde");
                Funciones.SaveSetting("Agrocoop", "ImportarVentasDepositoObleNex", "FechaDesde", _FechaDesde.ToString());
            }
        }
        private DateTime? _FechaHasta;
        /// <summary>
        /// Inclusive upper bound on VD.Data. It is saved the same way as FechaDesde, and when null
        /// it adds no condition to the query.
        /// </summary>
        public DateTime? FechaHasta
        {
            get { return _FechaHasta; }
            set
            {
                _FechaHasta = value;
                OnPropertyChanged("FechaHasta");
                Funciones.SaveSetting("Agrocoop", "ImportarVentasDepositoObleNex", "FechaHasta", _FechaHasta.ToString());
            }
        }
        private bool _Sobreescribir;
        /// <summary>
        /// Not saved to settings, so it starts false each time the window opens. When true, notes
        /// already imported with the same Aux_codigo are checked for deletion and rebuilt. When
        /// false, they are skipped.
        /// </summary>
        public bool Sobreescribir
        {
            get => _Sobreescribir;
            set
            {
                _Sobreescribir = value;
                OnPropertyChanged("Sobreescribir");
            }
        }

        private ObservableCollection<string> _Errores;
        /// <summary>
        /// Messages shown to the user. Several error texts are checked with Contains before they
        /// are added, so a missing-configuration message hit by many rows shows only once per run.
        /// </summary>
        public ObservableCollection<string> Errores
        {
            get { return _Errores; }
            set
            {
                _Errores = value;
                OnPropertyChanged("Errores");
            }
        }
        private ObservableCollection<string> _Estados;
        /// <summary>
        /// Status lines of the run, for example the connection message, the import message and the
        /// final count of notes saved.
        /// </summary>
        public ObservableCollection<string> Estados
        {
            get { return _Estados; }
            set
            {
                _Estados = value;
                OnPropertyChanged("Estados");
            }
        }
        private decimal? _PBValue;
        /// <summary>
        /// Progress percentage. The import loop sets it to whole numbers from 0 to 100, and
        /// SetProgressValue sets it to any long value.
        /// </summary>
        public decimal? PBValue
        {
            get => _PBValue;
            set
            {
                _PBValue = value;
                OnPropertyChanged("PBValue");
            }
        }
        private string _TextoPB;
        /// <summary>
        /// Progress caption of the form "current / total", counted in source rows, for example "3 /
        /// 12".
        /// </summary>
        public string TextoPB
        {
            get => _TextoPB;
            set
            {
                _TextoPB = value;
                OnPropertyChanged("TextoPB");
            }
        }
        private int? _CampañaDestino;
        /// <summary>
        /// Campaign given to every imported note. It also takes part in the default size
        /// configuration lookup and the average price lookup. A null value is saved as an empty
        /// string.
        /// </summary>
        public int? CampañaDestino
        {
            get => _CampañaDestino;
            set
            {
                _CampañaDestino = value;
                OnPropertyChanged("CampañaDestino");
                Funciones.SaveSetting("Agrocoop", "ImportarVentasDepositoObleNex", "CampañaDestino", CampañaDestino.ToString());
            }
        }

        private int? _CodigoPlantillaArticulos;
        /// <summary>
        /// Not saved to settings. When it is set, ImportarAlbaranes loads the matching conversion
        /// template into PlantillaArticulos at the start of each run.
        /// </summary>
        public int? CodigoPlantillaArticulos
        {
            get => _CodigoPlantillaArticulos;
            set
            {
                _CodigoPlantillaArticulos = value;
                OnPropertyChanged("CodigoPlantillaArticulos");
            }
        }

        private int? _CodigoPlantillaPersonas;
        /// <summary>
        /// Not saved to settings. When it is set, ImportarAlbaranes loads the matching conversion
        /// template into PlantillaPersonas at the start of each run.
        /// </summary>
        public int? CodigoPlantillaPersonas
        {
            get => _CodigoPlantillaPersonas;
            set
            {
                _CodigoPlantillaPersonas = value;
                OnPropertyChanged("CodigoPlantillaPersonas");
            }
        }

        private Plantilla_conversionDto _PlantillaPersonas;
        /// <summary>
        /// Maps source supplier codes (Codigo_origen) to local person codes (Codigo_destino). A
        /// supplier with no matching template line keeps its source code.
        /// </summary>
        public Plantilla_conversionDto PlantillaPersonas
        {
            get => _PlantillaPersonas;
            set
            {
                _PlantillaPersonas = value;
                OnPropertyChanged("PlantillaPersonas");
            }
        }

        private Plantilla_conversionDto _PlantillaArticulos;
        /// <summary>
        /// Maps article codes, after the choice between the liquidation article and the plain
        /// article, to local codes. An article with no matching template line keeps its code.
        /// </summary>
        public Plantilla_conversionDto PlantillaArticulos
        {
            get => _PlantillaArticulos;
            set
            {
                _PlantillaArticulos = value;
                OnPropertyChanged("PlantillaArticulos");
            }
        }

        private List<Parametros_analisisDto> _ListaParametros;
        /// <summary>
        /// List filled by the constructor with the category parameters 1039 to 1049. It can hold
        /// null entries.
        /// </summary>
        public List<Parametros_analisisDto> ListaParametros
        {
            get => _ListaParametros;
            set
            {
                _ListaParametros = value;
                OnPropertyChanged("ListaParametros");
            }
        }
        #endregion

        /// <summary>
        /// Connection to the external source database. Every source query in the import goes
        /// through it, so Conectar must run before the first of them.
        /// </summary>
        private BDConexion BD;
        /// <summary>
        /// Proxy client for the local service. The import replaces it at the start of each run and
        /// calls Close after each proxy call made in the loop.
        /// </summary>
        Model.ServicioClase Servicio = new Model.ServicioClase();

        /// <summary>
        /// Applies the current connection properties to BD. ImportarAlbaranes calls it before its
        /// first source query, so connection edits made between runs take effect on the next run.
        /// </summary>
        public void Conectar()
        {
            BD.SetCadenaConexion(Server, User, Password, Database);
        }

        /// <summary>
        /// ImportarAlbaranes
        /// </summary>
        private void ImportarAlbaranes()
        {
            // ver is the whole that partitions are measured against. The single partition gets
            // Particion = 100 and its quantities are scaled by Particion / ver, so a line of
            // 1020.41 kg gets a partition of 1020.41 * 100 / 100 = 1020.41 kg.
            int ver = 100;
            // Actualizar colecciones
            OAS.colConfigSecCampArt.Refresh();
            // One timestamp for the whole run, written to Fecha_operacion of every note.
            // Fecha_validacion instead takes DateTime.Now for each note as it is built.
            DateTime ahora = DateTime.Now;

            // Both series are required even when the source rows hold only one section, because
            // this check runs before any query.
            if (!SerieDestinoAlmendras.HasValue() || !SerieDestinoAvellanas.HasValue())
            {
                MessageBox.Show("Debe indicar las Series de Destino.");
                return;
            }
            // The cached series are refreshed before the company check, so companies assigned to
            // series elsewhere since the window opened are counted.
            OAS.colSeriesAlbLiq.Refresh();
            List<string> seriesSinEmpresa = new List<string>();
            // Each note later takes the company of its series, so both series are checked here
            // first. When both lack a company, the message names them as "almendras (X) y
            // avellanas (Y)", joined by " y ".
            if (ControlEmpresaSeries.EmpresaSerieAlbaranCosecha(SerieDestinoAlmendras) == null)
                seriesSinEmpresa.Add($"almendras ({SerieDestinoAlmendras})");
            if (ControlEmpresaSeries.EmpresaSerieAlbaranCosecha(SerieDestinoAvellanas) == null)
                seriesSinEmpresa.Add($"avellanas ({SerieDestinoAvellanas})");
            if (seriesSinEmpresa.Count > 0)
            {
                MessageBox.Show($"La serie de albaranes de {string.Join(" y ", seriesSinEmpresa)} no tiene empresa. Los albaranes se importan con la empresa de su serie: indíquela en el mantenimiento de series de albaranes de cosecha.");
                return;
            }
            // A new service client for each run, shared by every proxy call in the loop.
            Servicio = new Model.ServicioClase();

            // The templates are reloaded on each run, so template edits made since the previous
            // run apply. A null code leaves the template null and turns off that mapping.
            PlantillaPersonas = CodigoPlantillaPersonas == null ? null : OAS.Uow.PlantillasConversion.GetWithIncludes((int)CodigoPlantillaPersonas);
            PlantillaArticulos = CodigoPlantillaArticulos == null ? null : OAS.Uow.PlantillasConversion.GetWithIncludes((int)CodigoPlantillaArticulos);

            // Clearing the collections instead of replacing them keeps the bindings. Messages from
            // a previous run are dropped here.
            Errores.Clear();
            Estados.Clear();
            Estados.Add("Conectando a FruitSecs");

            ObservableCollection<Alb_liq_lin_part> Particiones = new ObservableCollection<Alb_liq_lin_part>();
            // The counters are decimal so that registroActual / registros divides without integer
            // truncation: 3 of 12 rows gives 0.25 * 100 = 25.
            decimal registros = 0;
            decimal registroActual = 0;
            decimal registrosOK = 0;
            // Points BD at the configured source before the first query reads the maximum humidity
            // from the parameters table.
            Conectar();
            // Rows[0] requires the parametres_ObleNex table to hold at least one row;
            // otherwise the import stops here.
            decimal humedadMaxima = BD.TornaDataSetConsulta("SELECT TOP 1 humitat_maxima from parametres_ObleNex").Tables[0].Rows[0]["humitat_maxima"].ToDecimal();
            // Consulta
            var consVD = new System.Text.StringBuilder();
            // Reads one row per detail line: header columns through VD.* plus the detail fields.
            // The detail grain weight is aliased Kg_Gra_Detall, the name the quantity code reads
            // later. Only detail sections '2' and '3' are read, the two that have destination
            // series.
            consVD.AppendLine("SELECT VD.*, VDD.Comptador, VDD.Numero_Albara, VDD.Numero_Linia, VDD.Kg_Gra AS Kg_Gra_Detall, VDD.Kg_Closca, VDD.Observacions, VDD.referencia_proveidor, VDD.data_albara, VDD.portador, VDD.Kg_Gra_Bruts");
            consVD.AppendLine("FROM Vendes_Diposit AS VD");
            consVD.AppendLine("INNER JOIN Vendes_Diposit_Detall AS VDD");
            // The join uses both Serie and Numero, so each detail line pairs only with its own
            // header.
            consVD.AppendLine("ON VD.Serie = VDD.Serie");
            consVD.AppendLine("AND VD.Numero = VDD.Numero");
            consVD.AppendLine("WHERE (VDD.Seccio='2' OR VDD.Seccio='3')");
            // Both date bounds are optional and inclusive. With neither one set, every header date
            // is read.
            if (Funciones.IsDate(FechaDesde))
                consVD.AppendLine($"AND VD.Data >= {Funciones.DateOnlySqlServer(FechaDesde.Value)}");
            if (Funciones.IsDate(FechaHasta))
                consVD.AppendLine($"AND VD.Data <= {Funciones.DateOnlySqlServer(FechaHasta.Value)}");
            // Single quotes in the supplier code are doubled before the code is placed in the SQL
            // text, so O'B is sent as 'O''B'.
            if (Cooperativa.HasValue())
                consVD.AppendLine($" AND VD.codi_proveidor='{Cooperativa.Replace("'", "''")}'");
            // Sorting by header serie and numero keeps the detail lines of one source document
            // next to each other in the loop.
            consVD.AppendLine(" ORDER  BY VD.serie, VD.numero");
            System.Data.DataSet dsVD = BD.TornaDataSetConsulta(consVD.ToString());
            // The total counts source rows, not notes. The two notes built from each row share one
            // progress step.
            registros = dsVD.Tables[0].Rows.Count;
            registroActual = 0;
            registrosOK = 0;
            // With no rows the loop is skipped, and the run ends with a status of "Completado :
            // 0".
            if (dsVD.Tables[0].Rows.Count > 0)
            {
                Estados.Add("Importando ventas depósito");
                TextoPB = "0 / " + registros;
                foreach (System.Data.DataRow itemVD in dsVD.Tables[0].Rows)
                {

                    // Counted once per source row, before the two passes, so both notes of a row
                    // report the same position.
                    registroActual++;
                    // Each source row gives two notes. Pass 1 has the prefix "C/", positive
                    // quantities and the source price eur_preu. Pass 2 has the prefix "D/",
                    // negated quantities and bultos, and the average price from
                    // BuscaPreuLiqDiposit. Tipo_liq keeps the pass number.
                    for (int i = 1; i <= 2; i++)
                    {
                        // Lets the window handle pending messages during the long loop, so status
                        // and progress updates can be drawn.
                        Funciones.DoEvents();

                        // Aux_codigo links a note to its source line through serie, numero and the
                        // detail counter. Serie A, numero 15 and counter 3 give "A-15-3", then
                        // "C/A-15-3" and "D/A-15-3" once the prefix is added.
                        var _numeroTemporal = itemVD["Serie"] + "-" + itemVD["Numero"].ToLong() + "-" + itemVD["Comptador"].ToLong();

                        if (i == 1) _numeroTemporal = "C/" + _numeroTemporal;
                        else if (i == 2) _numeroTemporal = "D/" + _numeroTemporal;

                        // The earlier import is found by its Aux_codigo alone, so the same source
                        // line always maps to the same pair of codes.
                        var _alb = Servicio.Proxi.Alb_liq_GetByAuxCodigo(_numeroTemporal);
                        Servicio.Close();

                        bool exist = _alb != null;
                        // A note already imported is skipped without a message unless
                        // Sobreescribir is set. Skipped notes still move the progress bar forward
                        // below.
                        if (!exist || Sobreescribir)
                        {
                            bool okImport = true;
                            // Stays null for new notes, so no delete runs before they are saved.
                            List<string> consultas = null;
                            if (!exist)
                            {
                                _alb = new Alb_liq();
                                _alb.Id = Guid.NewGuid();
                                // The destination series follows the source section. Only sections
                                // '2' and '3' reach this point, because of the query filter.
                                if (itemVD["seccio"].ToString() == "3") _alb.Serie = SerieDestinoAlmendras;
                                if (itemVD["seccio"].ToString() == "2") _alb.Serie = SerieDestinoAvellanas;
                                // The number is requested before any line is built, so each line
                                // can copy it when it is created.
                                _alb.Numero = Servicio.ProxiGetNumeroLibreSeries(_alb.Serie, TipoSerie.Albaranes_liquidacion_cosecha);
                                _alb.Aux_codigo = _numeroTemporal;
                            }
                            else
                            {
                                // Before a note is overwritten, the service's delete validation
                                // checks it using only its serie and numero. A refusal adds the
                                // validation messages to Errores and moves to the next pass,
                                // leaving the old note as it was.
                                ObjGlobal resultadoValidaciones = Servicio.ProxiValidaObjetoBorrarGlobal(TipoObjeto.Alb_liq, new ObjGlobal(new Alb_liq { Serie = _alb.Serie, Numero = (long)_alb.Numero }));
                                if (resultadoValidaciones.Estado)
                                {
                                    consultas = new List<string> {
                                        // Eliminar referencia en Albaranes de compra
                                        $"UPDATE Alb_compra SET Asociacion_cosecha = NULL WHERE Asociacion_cosecha = 'AL-{_alb.Serie?.Replace("'", "''")}/{_alb.Numero}'",
                                        $"DELETE FROM Alb_liq WHERE Serie='{_alb.Serie?.Replace("'", "''")}' AND Numero={_alb.Numero}"
                                    };
                                    // The delete pack runs only just before the rebuilt note is
                                    // saved. When it fails, or the rebuild stops earlier, the old
                                    // note stays as it was.

                                    _alb = new Alb_liq();
                                    // The replacement is a new note with a new Id and a newly
                                    // requested number. It can land in a different series if the
                                    // destination settings have changed. The old serie and numero
                                    // are used only in the delete pack.
                                    _alb.Id = Guid.NewGuid();
                                    if (itemVD["seccio"].ToString() == "3") _alb.Serie = SerieDestinoAlmendras;
                                    if (itemVD["seccio"].ToString() == "2") _alb.Serie = SerieDestinoAvellanas;
                                    _alb.Numero = Servicio.ProxiGetNumeroLibreSeries(_alb.Serie, TipoSerie.Albaranes_liquidacion_cosecha);
                                    _alb.Aux_codigo = _numeroTemporal;
                                }
                                else
                                {
                                    // Adds every literal message from the refused validation,
                                    // without the duplicate check used for the configuration
                                    // messages.
                                    Errores.AddRange(resultadoValidaciones.LiteralList.Select(x => x.LiteralMessage));
                                    okImport = false;
                                    continue;
                                }
                            }
                            // The check at the start of the run made sure both series had a
                            // company, so the company is set from the series here.
                            _alb.Fk_empresa = ControlEmpresaSeries.EmpresaSerieAlbaranCosecha(_alb.Serie);
                            _alb.Fecha_validacion = DateTime.Now;
                            // The note date is the source header date. The operation date instead
                            // comes from the run timestamp.
                            _alb.Fecha = itemVD["data"].ToDateTime();
                            _alb.Fecha_operacion = ahora;
                            // The destination section is chosen the same way as the series, from
                            // the source section '3' or '2'.
                            if (itemVD["seccio"].ToString() == "3") _alb.Fk_seccion = SeccionDestinoAlmendras.ToInt();
                            if (itemVD["seccio"].ToString() == "2") _alb.Fk_seccion = SeccionDestinoAvellanas.ToInt();
                            // The Venta_deposito_* fields keep the source keys: header serie and
                            // numero, detail section, purchase delivery note number and line
                            // number.
                            _alb.Venta_deposito_serie = itemVD["Serie"].ToString();
                            _alb.Venta_deposito_numero = itemVD["Numero"].ToInt();
                            _alb.Venta_deposito_seccion_albaran = itemVD["seccio"].ToString();
                            _alb.Venta_deposito_numero_albaran = itemVD["Numero_Albara"].ToInt();
                            _alb.Venta_deposito_numero_linea_albaran = itemVD["Numero_Linia"].ToShort();
                            // Every note gets the configured campaign. The default size
                            // configuration and the average price lookup are matched on it later.
                            _alb.Fk_campaña = CampañaDestino.ToInt();
                            _alb.Observaciones = itemVD["observacions"].ToString();
                            // 1 for the "C/" note and 2 for the "D/" note.
                            _alb.Tipo_liq = (short)i;
                            // The source header's recinte becomes the centre. A code not found
                            // locally is created with the description "Recinto " plus the code,
                            // for example "Recinto 7", and the cache is refreshed so the lookup
                            // just below finds it.
                            _alb.Fk_centro = itemVD["recinte"].ToInt();
                            // Si el centro no existe
                            if (!OAS.colCentros.Any(x => x.Codigo == _alb.Fk_centro))
                            {
                                var centro = new CentrosDto();
                                centro.Codigo = itemVD["recinte"].ToInt();
                                centro.Descripcion = "Recinto " + centro.Codigo;
                                OAS.Uow.Centros.Create(centro);
                                OAS.colCentros.Refresh();
                            }
                            // The supplier reference and the carrier name are copied from the
                            // detail line.
                            _alb.Su_referencia = itemVD["referencia_proveidor"].ToString();
                            _alb.Portador_nombre = itemVD["portador"].ToString();
                            _alb.Visto_web = false;
                            // The partitions are rebuilt for each note. The single entry added
                            // below is copied onto every line of that note.
                            Particiones = new ObservableCollection<Alb_liq_lin_part>();
                            var centroAlb = OAS.colCentros.FirstOrDefault(x => x.Codigo == _alb.Fk_centro);
                            // Lines take the centre's habitual warehouse, so a centre without one
                            // ends this pass without saving. The message asking for the warehouse
                            // is added once per run.
                            if (centroAlb.Fk_almacen_habitual.IsNullOrEmptyOrWhiteSpace())
                            {
                                var errChus = $"El centro {centroAlb.Codigo}-{centroAlb.Descripcion} no tiene configurado el almacén habitual. Configurelo para poder guardar albaranes en ese centro.";
                                if (!Errores.Contains(errChus)) Errores.Add(errChus);
                                okImport = false;
                                continue;
                            }
                            Alb_liq_lin_part socio = new Alb_liq_lin_part();
                            // The whole share, equal to ver, so the single partner receives all of
                            // each line's quantity.
                            socio.Particion = ver;
                            // Starts as the source supplier code and is replaced by the template
                            // mapping when there is one.
                            string codigoSoc = itemVD["codi_proveidor"].ToString();
                            //Buscamos si existe el socio en la plantilla de personas
                            if (PlantillaPersonas != null)
                            {
                                // Looks up the unmapped source code in the person template.
                                var reg = PlantillaPersonas.Plantilla_conversion_linea.FirstOrDefault(x => x.Codigo_origen == itemVD["codi_proveidor"].ToString());
                                if (reg != null) codigoSoc = reg.Codigo_destino;
                            }
                            //Si el socio no existe en la Tabla local
                            if (!OAS.ExistePersonaLocal(codigoSoc))
                            {
                                // The person is read from the source by the original supplier code
                                // but created locally under the mapped code. Rows[0] needs a
                                // matching Proveidors row. The new person is saved as an active
                                // partner and supplier.
                                DataSet dsSoci = this.BD.TornaDataSetConsulta($"SELECT * FROM Proveidors WHERE codi='{itemVD["codi_proveidor"].ToString().Replace("'", "''")}'");
                                Persona pers = new Persona();
                                pers.Codigo = codigoSoc;
                                pers.Razon_social = dsSoci.Tables[0].Rows[0]["RaoSocial"].ToString();
                                pers.Nombre = dsSoci.Tables[0].Rows[0]["Nom"].ToString();
                                pers.Apellido1 = dsSoci.Tables[0].Rows[0]["cognom1"].ToString();
                                pers.Apellido2 = dsSoci.Tables[0].Rows[0]["cognom2"].ToString();
                                // The source registration date is copied as nullable, so a person
                                // with no date in the source gets none locally.
                                pers.Fecha_alta = dsSoci.Tables[0].Rows[0]["Data_alta_proveidor"].ToDateTimeNullable();
                                pers.Socio = true;
                                pers.Proveedor = true;
                                pers.Estado_codigo = (byte)(int)Globales.Enums.EstadoPersona.Activo;

                                // The save result is not read, and the import goes on whether or
                                // not the person was stored.
                                Servicio.ProxiUpdateObjetoGlobal(TipoObjeto.Persona, new ObjGlobal(pers));
                                Servicio.Close();
                            }

                            // The partition points to the mapped person code, the same code later
                            // passed to the average price lookup.
                            socio.Persona = codigoSoc;
                            Particiones.Add(socio);

                            var consA = new System.Text.StringBuilder();
                            // Lines come from the purchase delivery note the detail line points
                            // to, found by section and number. Rows are grouped by article,
                            // liquidation article, lot, net price and brut, with quantity, shell
                            // quantity and bultos summed, so each distinct combination becomes one
                            // note line.
                            consA.AppendLine("SELECT AC.seccio, AC.numero_albara, AC.data_albara, codi_article_liq, codi_article, Lot, eur_preu_net, brut");
                            consA.AppendLine(", SUM(ISNULL(quantitat, 0)) as quantitat, SUM(ISNULL(quantitat_closca, 0)) as quantitat_closca, SUM(ISNULL(bultos, 0)) as bultos");
                            consA.AppendLine("FROM alb_compra AS AC");
                            consA.AppendLine("INNER JOIN alb_compra_lin");
                            consA.AppendLine("ON AC.seccio = alb_compra_lin.seccio");
                            consA.AppendLine("AND AC.numero_albara = alb_compra_lin.numero_albara");
                            consA.AppendLine($"WHERE AC.seccio='{itemVD["seccio"]}' AND AC.numero_albara={itemVD["Numero_Albara"].ToLong()}");
                            consA.AppendLine("GROUP BY AC.seccio, AC.numero_albara, AC.data_albara, codi_article_liq, codi_article, Lot, eur_preu_net, brut");
                            // When the purchase note has no rows, the settlement note is still
                            // saved, with no lines.
                            DataSet dsA = BD.TornaDataSetConsulta(consA.ToString());
                            if (dsA.Tables[0].Rows.Count > 0)
                            {
                                // Line numbers restart at 1 for each note and count up in the
                                // order of the grouped rows.
                                short contador = 0;
                                //Insertamos las líneas
                                foreach (DataRow itemA in dsA.Tables[0].Rows)
                                {
                                    contador++;
                                    Funciones.DoEvents();
                                    var _lin = new Alb_liq_lin();
                                    _lin.Id = Guid.NewGuid();
                                    _lin.Serie = _alb.Serie;
                                    _lin.Numero = _alb.Numero;
                                    _lin.Linea = contador;
                                    // For deposit rows the storage fields on the note header are
                                    // set again from each line's delivery date, so the last line's
                                    // date is the one kept.
                                    if (itemVD["Tipus_albara"].ToString() != "0")
                                    {
                                        // Campos de control de venta en depósito
                                        _alb.Venta_deposito_fecha_almacen = Extensores.ToDateTime(itemA["data_albara"]);
                                        _alb.Venta_deposito_almacen = true;
                                    }
                                    // Keeps the source article code for the source Articles
                                    // queries, while _lin.Articulo may be replaced by the template
                                    // mapping.
                                    var codigoArt = "";
                                    // Si hay articulo de liquidacion lo cargamos. Eoc.
                                    if (!Extensores.IsNullOrEmptyOrWhiteSpace(itemA["codi_article_liq"].ToString()))
                                    {
                                        // The liquidation article takes priority over the purchase
                                        // article whenever it is not blank.
                                        _lin.Articulo = itemA["codi_article_liq"].ToString();
                                        codigoArt = itemA["codi_article_liq"].ToString();
                                    }
                                    else
                                    {
                                        _lin.Articulo = itemA["codi_article"].ToString();
                                        codigoArt = itemA["codi_article"].ToString();
                                    }
                                    //Buscamos si existe el articulo en la plantilla de articulos
                                    if (PlantillaArticulos != null)
                                    {
                                        // The mapped code is used for the local article, the
                                        // configuration lookups and the price lookup.
                                        var reg = PlantillaArticulos.Plantilla_conversion_linea.FirstOrDefault(x => x.Codigo_origen == _lin.Articulo);
                                        if (reg != null) _lin.Articulo = reg.Codigo_destino;
                                    }

                                    // Comprobar si el artículo es con o sin closca, lo indicamos en la variable bFSCloscaSi
                                    bool bFSCloscaSi = Extensores.ToBool(BD.TornaDataSetConsulta("SELECT codi_article, ISNULL(Pes_closca_ex_closca,0) AS Pes_closca_ex_closca FROM Articles WHERE codi_article='" + codigoArt.Replace("'", "''") + "'").Tables[0].Rows[0]["Pes_closca_ex_closca"]);

                                    //Si el articulo no existe en la Tabla local
                                    if (!OAS.Uow.Articulos.Exist(_lin.Articulo))
                                    {
                                        // Article details come from the source Articles row for
                                        // the unmapped code, while the new local article takes the
                                        // mapped code. ArticleCloscaGraAltres 0 gives ConSáscara,
                                        // 1 gives SinSáscara, and any other value leaves the
                                        // format unset.
                                        DataSet dsArt = this.BD.TornaDataSetConsulta("SELECT * FROM Articles WHERE Codi_Article='" + codigoArt.Replace("'", "''") + "'");
                                        Articulo art = new Articulo();
                                        art.Codigo = _lin.Articulo;
                                        art.Descripcion = dsArt.Tables[0].Rows[0]["NomArticle"].ToString();
                                        art.Tipo_seccion = "FS";
                                        art.Estado = (byte)(int)Globales.Enums.Estado.NoVirgen;
                                        art.Estado_inventario = (byte)(int)Globales.Enums.EstadoArticulo.InventarioVigilar;
                                        // Comprobar si al articulo se le quita la closca o no
                                        if (Extensores.ToIntNullable(dsArt.Tables[0].Rows[0]["ArticleCloscaGraAltres"]) == 0)
                                            art.Formato_fruta_seca = (byte)(int)Globales.Enums.FormatoFrutaSeca.ConSáscara;
                                        else if (Extensores.ToIntNullable(dsArt.Tables[0].Rows[0]["ArticleCloscaGraAltres"]) == 1)
                                            art.Formato_fruta_seca = (byte)(int)Globales.Enums.FormatoFrutaSeca.SinSáscara;
                                        // The result is not checked. The lookup that follows reads
                                        // the article by its mapped code either way.
                                        Servicio.ProxiUpdateObjetoGlobal(TipoObjeto.Articulo, new ObjGlobal(art));
                                    }

                                    // El artículo ya existe
                                    var objArt = OAS.GetArticuloEntity(_lin.Articulo);
                                    // The format drives the yield and quantity rules below. When
                                    // the local article has none, it is filled from the source
                                    // both in the database, by SQL, and on the loaded object, so
                                    // this line uses it at once.
                                    if (objArt.Formato_fruta_seca == null)
                                    {
                                        DataSet dsArt = this.BD.TornaDataSetConsulta("SELECT * FROM Articles WHERE Codi_Article='" + codigoArt.Replace("'", "''") + "'");
                                        // Comprobar si al articulo se le quita la closca o no
                                        if (Extensores.ToIntNullable(dsArt.Tables[0].Rows[0]["ArticleCloscaGraAltres"]) == 0)
                                        {
                                            OAS.Uow.BasesDeDatos.ExecuteSql("update articulos set Formato_fruta_seca=0 where Codigo='" + objArt.Codigo?.Replace("'", "''") + "'");
                                            objArt.Formato_fruta_seca = (byte)(int)Globales.Enums.FormatoFrutaSeca.ConSáscara;
                                        }
                                        else if (Extensores.ToIntNullable(dsArt.Tables[0].Rows[0]["ArticleCloscaGraAltres"]) == 1)
                                        {
                                            OAS.Uow.BasesDeDatos.ExecuteSql("update articulos set Formato_fruta_seca=1 where Codigo='" + objArt.Codigo?.Replace("'", "''") + "'");
                                            objArt.Formato_fruta_seca = (byte)(int)Globales.Enums.FormatoFrutaSeca.SinSáscara;
                                        }
                                    }

                                    // Every line of the note goes to the habitual warehouse of the
                                    // note's centre, which was confirmed to be set above.
                                    _lin.Almacen = centroAlb.Fk_almacen_habitual;
                                    // A blank lot becomes "999999", so every line carries a lot
                                    // code.
                                    _lin.Lote = string.IsNullOrWhiteSpace(itemA["lot"].ToString()) ? "999999" : itemA["lot"].ToString();
                                    // The "C/" note uses the source header price. The "D/" note
                                    // uses the average penal base price from earlier settlements
                                    // of the same partner, section, campaign and article.
                                    if (i == 1) _lin.Precio = itemVD["eur_preu"].ToDecimalNullable();
                                    else _lin.Precio = BuscaPreuLiqDiposit(_alb.Fk_seccion, _alb.Fk_campaña, socio.Persona, _lin.Articulo);
                                    // Si hay almacenamiento pendiente metemos el parámetro de días en el albarán de Liquidaciones.
                                    if (i == 1 && itemVD["Tipus_albara"].ToString() != "0")
                                    {
                                        // Only the positive note of a deposit row gets parameter
                                        // 1058. Its value is the number of days between the note
                                        // date and the delivery date: 10 days gives "10", and
                                        // times of day that differ give a fractional value.
                                        var paramLine = new Alb_liq_lin_param();
                                        // Every parameter on a line follows the same
                                        // find-or-create step: reuse the line's entry with that
                                        // code or add a new one, so each code appears once per
                                        // line.
                                        paramLine = _lin.Alb_liq_lin_param.FirstOrDefault(x => x.Parametro == 1058);
                                        if (paramLine == null)
                                        {
                                            paramLine = new Alb_liq_lin_param();
                                            _lin.Alb_liq_lin_param.Add(paramLine);
                                        }

                                        paramLine.Serie = _lin.Serie;
                                        paramLine.Numero = _lin.Numero;
                                        paramLine.Linea = _lin.Linea;
                                        paramLine.Parametro = 1058;  //Almacenamiento pendiente
                                        var dias = itemVD["data"].ToDateTime() - itemA["data_albara"].ToDateTime();
                                        paramLine.Valor = dias.TotalDays.ToString();
                                    }

                                    var paramLin = new Alb_liq_lin_param();
                                    // Brut en neto
                                    paramLin = _lin.Alb_liq_lin_param.FirstOrDefault(x => x.Parametro == 1017);
                                    if (paramLin == null)
                                    {
                                        paramLin = new Alb_liq_lin_param();
                                        _lin.Alb_liq_lin_param.Add(paramLin);
                                    }

                                    paramLin.Serie = _lin.Serie;
                                    paramLin.Numero = _lin.Numero;
                                    paramLin.Linea = _lin.Linea;
                                    paramLin.Parametro = 1017;
                                    paramLin.Valor = itemA["brut"].ToBool() ? "1" : "0";

                                    //Buscamos el analisis y metemos los parámetros de liquidación
                                    DataSet dsAnl = this.BD.TornaDataSetConsulta($"SELECT * FROM AnalisiCompresReceptors WHERE seccio='{itemVD["seccio"]}' AND numero_albara={itemVD["numero_albara"].ToLong()}");
                                    Funciones.DoEvents();
                                    // Only the first analysis row of the delivery note is used,
                                    // and all lines of that note share it. With no analysis row,
                                    // no quantity, yield or analysis parameter is set on the line;
                                    // it keeps only price, lot, warehouse and parameters 1017 and
                                    // 1058.
                                    if (dsAnl.Tables[0].Rows.Count > 0)
                                    {
                                        var rowAnl = dsAnl.Tables[0].Rows[0];
                                        // Insertamos parámetro 1000
                                        decimal rendimiento = 0;
                                        // SinSáscara articles get a yield of 100. Other articles
                                        // take the analysis yield, rounded to 2 decimals, when it
                                        // is positive. Otherwise rendimiento stays 0 and parameter
                                        // 1000 is not written.
                                        if (objArt.Formato_fruta_seca == (int)Globales.Enums.FormatoFrutaSeca.SinSáscara)
                                        {
                                            paramLin = new Alb_liq_lin_param();
                                            paramLin = _lin.Alb_liq_lin_param.FirstOrDefault(x => x.Parametro == 1000);
                                            if (paramLin == null)
                                            {
                                                paramLin = new Alb_liq_lin_param();
                                                _lin.Alb_liq_lin_param.Add(paramLin);
                                            }

                                            paramLin.Serie = _lin.Serie;
                                            paramLin.Numero = _lin.Numero;
                                            paramLin.Linea = _lin.Linea;
                                            paramLin.Parametro = 1000;
                                            paramLin.Valor = Math.Round(Extensores.ToDecimal(100), 2).ToString();
                                            rendimiento = Math.Round(Extensores.ToDecimal(100), 2);
                                        }
                                        else
                                        {
                                            if (rowAnl["rendiment"].ToDecimalNullable() > 0)
                                            {
                                                paramLin = new Alb_liq_lin_param();
                                                paramLin = _lin.Alb_liq_lin_param.FirstOrDefault(x => x.Parametro == 1000);
                                                if (paramLin == null)
                                                {
                                                    paramLin = new Alb_liq_lin_param();
                                                    _lin.Alb_liq_lin_param.Add(paramLin);
                                                }

                                                paramLin.Serie = _lin.Serie;
                                                paramLin.Numero = _lin.Numero;
                                                paramLin.Linea = _lin.Linea;
                                                paramLin.Parametro = 1000;
                                                paramLin.Valor = Math.Round(rowAnl["rendiment"].ToDecimal(), 2).ToString();
                                                rendimiento = Math.Round(rowAnl["rendiment"].ToDecimal(), 2);
                                            }
                                        }

                                        decimal cantidadBruta = 0;
                                        decimal cantidadNeta = 0;

                                        // The tare is always 0, so the quantity with tare equals
                                        // the gross quantity set below.
                                        _lin.Cantidad_tara = 0;

                                        // The sum of four analysis percentages taken off the
                                        // deposit gross weight. For example, 3 + 1 + 0.5 + 0.5
                                        // gives 5.
                                        decimal cabezas = Extensores.ToDecimal(rowAnl["closca"]) + Extensores.ToDecimal(rowAnl["pedres_altres"]) + Extensores.ToDecimal(rowAnl["cascallot"]) + Extensores.ToDecimal(rowAnl["Altres"]);

                                        // Tipo de albarán
                                        if (itemVD["Tipus_albara"].ToString() == "0")
                                        {
                                            // Si el albaran es de Dessecada directa
                                            cantidadNeta = Math.Round(Extensores.ToDecimal(itemVD["Kg_Gra_Detall"]), 2);
                                            // For notes of type "0" the net quantity is the detail
                                            // grain weight, and the gross quantity is scaled back
                                            // by the yield: 300 kg at a yield of 30 gives 300 *
                                            // 100 / 30 = 1000 kg.
                                            cantidadBruta = Math.Round((Extensores.ToDecimal(itemVD["Kg_Gra_Detall"]) * 100) / rendimiento, 2);

                                            // Mermamos la humedad
                                            decimal porcentHumedad = 0;
                                            // Humidity above humedadMaxima, read from the source
                                            // parameters table at the start, raises the gross:
                                            // humidity 8 against a maximum of 6 gives 2 points,
                                            // and 1000 * 100 / 98 = 1020.41 kg. At or below the
                                            // maximum, the gross is left as it is.
                                            if (Extensores.ToDecimal(rowAnl["Humitat"]) > humedadMaxima)
                                            {
                                                porcentHumedad = Math.Round(Extensores.ToDecimal(rowAnl["Humitat"]) - humedadMaxima, 2);
                                            }
                                            if (porcentHumedad != 0) cantidadBruta = Math.Round((cantidadBruta * 100 / (100 - porcentHumedad)), 2);
                                        }
                                        else if (itemVD["Tipus_albara"].ToString() != "0")
                                        {
                                            // Si el albaran es de Venta en depósito
                                            if (objArt.Formato_fruta_seca == (int)Globales.Enums.FormatoFrutaSeca.SinSáscara)
                                            {
                                                // bFSCloscaSi, taken from the source article's
                                                // Pes_closca_ex_closca flag, picks the base weight:
                                                // KG_Gra_bruts when it is set and kg_closca when it
                                                // is not. The cabezas percentage is then taken off:
                                                // 1000 kg with cabezas 5 gives 1000 - 50 = 950 kg.
                                                // The net stays 0 on this path.
                                                if (bFSCloscaSi)
                                                {
                                                    cantidadBruta = itemVD["Kg_Closca"].ToDecimal();
                                                    // Quitamos el peso de las cabezas
                                                    cantidadBruta = itemVD["KG_Gra_bruts"].ToDecimal() - Math.Round((cabezas * itemVD["KG_Gra_bruts"].ToDecimal()) / 100, 2);
                                                }
                                                else
                                                {
                                                    cantidadBruta = itemVD["Kg_Closca"].ToDecimal();
                                                    // Quitamos el peso de las cabezas
                                                    cantidadBruta = itemVD["kg_closca"].ToDecimal() - Math.Round((cabezas * itemVD["kg_closca"].ToDecimal()) / 100, 2);
                                                }
                                            }
                                            else
                                            {
                                                // Deposit articles that are not SinSáscara take the
                                                // detail shell weight as gross and the detail grain
                                                // weight, rounded, as net.
                                                cantidadBruta = itemVD["Kg_Closca"].ToDecimal();
                                                cantidadNeta = Math.Round(Extensores.ToDecimal(itemVD["Kg_Gra_Detall"]), 2);
                                            }
                                        }

                                        // The "D/" pass stores every quantity and bultos negated.
                                        // The inputs are the same in both passes, so the two notes
                                        // of one source row add up to zero quantity when both are
                                        // saved.
                                        if (i == 2)
                                        {
                                            _lin.Bultos = -itemA["bultos"].ToIntNullable();
                                            // A single value fills the gross, original gross and
                                            // with-tare quantities, and another fills net and
                                            // original net, so the corrected and original figures
                                            // start equal.
                                            _lin.Cantidad_con_tara = _lin.Cantidad_bruta_original = _lin.Cantidad_bruta = -cantidadBruta;
                                            _lin.Cantidad_neta_original = _lin.Cantidad_neta = -cantidadNeta;
                                        }
                                        else
                                        {
                                            _lin.Bultos = itemA["bultos"].ToIntNullable();
                                            _lin.Cantidad_con_tara = _lin.Cantidad_bruta_original = _lin.Cantidad_bruta = cantidadBruta;
                                            _lin.Cantidad_neta_original = _lin.Cantidad_neta = cantidadNeta;
                                        }

                                        // Humedad
                                        if (rowAnl["humitat"].ToDecimalNullable() > 0)
                                        {
                                            // Each analysis column below is written only when its
                                            // value is positive. It is rounded to 2 decimals and
                                            // stored as text, in the current culture's decimal
                                            // format, under its fixed parameter code. Zero,
                                            // negative or null values leave that code off the
                                            // line.
                                            paramLin = new Alb_liq_lin_param();
                                            paramLin = _lin.Alb_liq_lin_param.FirstOrDefault(x => x.Parametro == 1001);
                                            if (paramLin == null)
                                            {
                                                paramLin = new Alb_liq_lin_param();
                                                _lin.Alb_liq_lin_param.Add(paramLin);
                                            }

                                            paramLin.Serie = _lin.Serie;
                                            paramLin.Numero = _lin.Numero;
                                            paramLin.Linea = _lin.Linea;
                                            paramLin.Parametro = 1001;
                                            // The stored humidity is the raw analysis value, not
                                            // the excess over the maximum used for the gross
                                            // correction above.
                                            paramLin.Valor = Math.Round(Extensores.ToDecimal(rowAnl["humitat"]), 2).ToString();
                                        }
                                        // Podridas
                                        if (rowAnl["podrit"].ToDecimalNullable() > 0)
                                        {
                                            paramLin = new Alb_liq_lin_param();
                                            paramLin = _lin.Alb_liq_lin_param.FirstOrDefault(x => x.Parametro == 1002);
                                            if (paramLin == null)
                                            {
                                                paramLin = new Alb_liq_lin_param();
                                                _lin.Alb_liq_lin_param.Add(paramLin);
                                            }

                                            paramLin.Serie = _lin.Serie;
                                            paramLin.Numero = _lin.Numero;
                                            paramLin.Linea = _lin.Linea;
                                            paramLin.Parametro = 1002;
                                            paramLin.Valor = Math.Round(Extensores.ToDecimal(rowAnl["podrit"]), 2).ToString();
                                        }
                                        // Engomadas
                                        if (rowAnl["engomades"].ToDecimalNullable() > 0)
                                        {
                                            paramLin = new Alb_liq_lin_param();
                                            paramLin = _lin.Alb_liq_lin_param.FirstOrDefault(x => x.Parametro == 1028);
                                            if (paramLin == null)
                                            {
                                                paramLin = new Alb_liq_lin_param();
                                                _lin.Alb_liq_lin_param.Add(paramLin);
                                            }

                                            paramLin.Serie = _lin.Serie;
                                            paramLin.Numero = _lin.Numero;
                                            paramLin.Linea = _lin.Linea;
                                            paramLin.Parametro = 1028;
                                            paramLin.Valor = Math.Round(Extensores.ToDecimal(rowAnl["engomades"]), 2).ToString();
                                        }
                                        // Rancias
                                        if (rowAnl["rancies"].ToDecimalNullable() > 0)
                                        {
                                            paramLin = new Alb_liq_lin_param();
                                            paramLin = _lin.Alb_liq_lin_param.FirstOrDefault(x => x.Parametro == 1029);
                                            if (paramLin == null)
                                            {
                                                paramLin = new Alb_liq_lin_param();
                                                _lin.Alb_liq_lin_param.Add(paramLin);
                                            }

                                            paramLin.Serie = _lin.Serie;
                                            paramLin.Numero = _lin.Numero;
                                            paramLin.Linea = _lin.Linea;
                                            paramLin.Parametro = 1029;
                                            paramLin.Valor = Math.Round(Extensores.ToDecimal(rowAnl["rancies"]), 2).ToString();
                                        }
                                        // Florides
                                        if (rowAnl["florides"].ToDecimalNullable() > 0)
                                        {
                                            paramLin = new Alb_liq_lin_param();
                                            paramLin = _lin.Alb_liq_lin_param.FirstOrDefault(x => x.Parametro == 1030);
                                            if (paramLin == null)
                                            {
                                                paramLin = new Alb_liq_lin_param();
                                                _lin.Alb_liq_lin_param.Add(paramLin);
                                            }

                                            paramLin.Serie = _lin.Serie;
                                            paramLin.Numero = _lin.Numero;
                                            paramLin.Linea = _lin.Linea;
                                            paramLin.Parametro = 1030;
                                            paramLin.Valor = Math.Round(Extensores.ToDecimal(rowAnl["florides"]), 2).ToString();
                                        }
                                        // Apolilladas
                                        if (rowAnl["apolillades"].ToDecimalNullable() > 0)
                                        {
                                            paramLin = new Alb_liq_lin_param();
                                            paramLin = _lin.Alb_liq_lin_param.FirstOrDefault(x => x.Parametro == 1027);
                                            if (paramLin == null)
                                            {
                                                paramLin = new Alb_liq_lin_param();
                                                _lin.Alb_liq_lin_param.Add(paramLin);
                                            }

                                            paramLin.Serie = _lin.Serie;
                                            paramLin.Numero = _lin.Numero;
                                            paramLin.Linea = _lin.Linea;
                                            paramLin.Parametro = 1027;
                                            paramLin.Valor = Math.Round(Extensores.ToDecimal(rowAnl["apolillades"]), 2).ToString();
                                        }
                                        // Mezcla
                                        if (rowAnl["mescla"].ToDecimalNullable() > 0)
                                        {
                                            paramLin = new Alb_liq_lin_param();
                                            paramLin = _lin.Alb_liq_lin_param.FirstOrDefault(x => x.Parametro == 1013);
                                            if (paramLin == null)
                                            {
                                                paramLin = new Alb_liq_lin_param();
                                                _lin.Alb_liq_lin_param.Add(paramLin);
                                            }

                                            paramLin.Serie = _lin.Serie;
                                            paramLin.Numero = _lin.Numero;
                                            paramLin.Linea = _lin.Linea;
                                            paramLin.Parametro = 1013;
                                            paramLin.Valor = Math.Round(Extensores.ToDecimal(rowAnl["mescla"]), 2).ToString();
                                        }
                                        // Trosadas
                                        if (rowAnl["tros"].ToDecimalNullable() > 0)
                                        {
                                            paramLin = new Alb_liq_lin_param();
                                            paramLin = _lin.Alb_liq_lin_param.FirstOrDefault(x => x.Parametro == 1038);
                                            if (paramLin == null)
                                            {
                                                paramLin = new Alb_liq_lin_param();
                                                _lin.Alb_liq_lin_param.Add(paramLin);
                                            }

                                            paramLin.Serie = _lin.Serie;
                                            paramLin.Numero = _lin.Numero;
                                            paramLin.Linea = _lin.Linea;
                                            paramLin.Parametro = 1038;
                                            paramLin.Valor = Math.Round(Extensores.ToDecimal(rowAnl["tros"]), 2).ToString();
                                        }
                                        // Cascallots
                                        if (rowAnl["cascall"].ToDecimalNullable() > 0)
                                        {
                                            // This parameter reads the column cascall, while the
                                            // cabezas sum above reads cascallot, so the two can
                                            // differ.
                                            paramLin = new Alb_liq_lin_param();
                                            paramLin = _lin.Alb_liq_lin_param.FirstOrDefault(x => x.Parametro == 1023);
                                            if (paramLin == null)
                                            {
                                                paramLin = new Alb_liq_lin_param();
                                                _lin.Alb_liq_lin_param.Add(paramLin);
                                            }

                                            paramLin.Serie = _lin.Serie;
                                            paramLin.Numero = _lin.Numero;
                                            paramLin.Linea = _lin.Linea;
                                            paramLin.Parametro = 1023;
                                            paramLin.Valor = Math.Round(Extensores.ToDecimal(rowAnl["cascall"]), 2).ToString();
                                        }
                                        // Mal pelades
                                        if (rowAnl["mal_pelades"].ToDecimalNullable() > 0)
                                        {
                                            paramLin = new Alb_liq_lin_param();
                                            paramLin = _lin.Alb_liq_lin_param.FirstOrDefault(x => x.Parametro == 1011);
                                            if (paramLin == null)
                                            {
                                                paramLin = new Alb_liq_lin_param();
                                                _lin.Alb_liq_lin_param.Add(paramLin);
                                            }

                                            paramLin.Serie = _lin.Serie;
                                            paramLin.Numero = _lin.Numero;
                                            paramLin.Linea = _lin.Linea;
                                            paramLin.Parametro = 1011;
                                            paramLin.Valor = Math.Round(Extensores.ToDecimal(rowAnl["mal_pelades"]), 2).ToString();
                                        }
                                        // Fallats
                                        if (rowAnl["fallat"].ToDecimalNullable() > 0)
                                        {
                                            paramLin = new Alb_liq_lin_param();
                                            paramLin = _lin.Alb_liq_lin_param.FirstOrDefault(x => x.Parametro == 1012);
                                            if (paramLin == null)
                                            {
                                                paramLin = new Alb_liq_lin_param();
                                                _lin.Alb_liq_lin_param.Add(paramLin);
                                            }

                                            paramLin.Serie = _lin.Serie;
                                            paramLin.Numero = _lin.Numero;
                                            paramLin.Linea = _lin.Linea;
                                            paramLin.Parametro = 1012;
                                            paramLin.Valor = Math.Round(Extensores.ToDecimal(rowAnl["fallat"]), 2).ToString();
                                        }
                                        // Petos
                                        if (rowAnl["pedres_altres"].ToDecimalNullable() > 0)
                                        {
                                            // pedres_altres is also part of cabezas, so on the
                                            // deposit path it both lowers the gross quantity and
                                            // is stored as a parameter.
                                            paramLin = new Alb_liq_lin_param();
                                            paramLin = _lin.Alb_liq_lin_param.FirstOrDefault(x => x.Parametro == 1025);
                                            if (paramLin == null)
                                            {
                                                paramLin = new Alb_liq_lin_param();
                                                _lin.Alb_liq_lin_param.Add(paramLin);
                                            }

                                            paramLin.Serie = _lin.Serie;
                                            paramLin.Numero = _lin.Numero;
                                            paramLin.Linea = _lin.Linea;
                                            paramLin.Parametro = 1025;
                                            paramLin.Valor = Math.Round(Extensores.ToDecimal(rowAnl["pedres_altres"]), 2).ToString();
                                        }
                                        // Impurezas
                                        if (rowAnl["altres"].ToDecimalNullable() > 0)
                                        {
                                            // altres is likewise part of cabezas, so it both
                                            // reduces the deposit gross weight and is stored here.
                                            paramLin = new Alb_liq_lin_param();
                                            paramLin = _lin.Alb_liq_lin_param.FirstOrDefault(x => x.Parametro == 1026);
                                            if (paramLin == null)
                                            {
                                                paramLin = new Alb_liq_lin_param();
                                                _lin.Alb_liq_lin_param.Add(paramLin);
                                            }

                                            paramLin.Serie = _lin.Serie;
                                            paramLin.Numero = _lin.Numero;
                                            paramLin.Linea = _lin.Linea;
                                            paramLin.Parametro = 1026;
                                            paramLin.Valor = Math.Round(Extensores.ToDecimal(rowAnl["altres"]), 2).ToString();
                                        }
                                        // Bessones
                                        if (rowAnl["bessones"].ToDecimalNullable() > 0)
                                        {
                                            paramLin = new Alb_liq_lin_param();
                                            paramLin = _lin.Alb_liq_lin_param.FirstOrDefault(x => x.Parametro == 1031);
                                            if (paramLin == null)
                                            {
                                                paramLin = new Alb_liq_lin_param();
                                                _lin.Alb_liq_lin_param.Add(paramLin);
                                            }

                                            paramLin.Serie = _lin.Serie;
                                            paramLin.Numero = _lin.Numero;
                                            paramLin.Linea = _lin.Linea;
                                            paramLin.Parametro = 1031;
                                            paramLin.Valor = Math.Round(Extensores.ToDecimal(rowAnl["bessones"]), 2).ToString();
                                        }
                                        // Velles
                                        if (rowAnl["velles"].ToDecimalNullable() > 0)
                                        {
                                            paramLin = new Alb_liq_lin_param();
                                            paramLin = _lin.Alb_liq_lin_param.FirstOrDefault(x => x.Parametro == 1034);
                                            if (paramLin == null)
                                            {
                                                paramLin = new Alb_liq_lin_param();
                                                _lin.Alb_liq_lin_param.Add(paramLin);
                                            }

                                            paramLin.Serie = _lin.Serie;
                                            paramLin.Numero = _lin.Numero;
                                            paramLin.Linea = _lin.Linea;
                                            paramLin.Parametro = 1034;
                                            paramLin.Valor = Math.Round(Extensores.ToDecimal(rowAnl["velles"]), 2).ToString();
                                        }
                                        // Aflatoxins
                                        if (rowAnl["aflatoxines"].ToDecimalNullable() > 0)
                                        {
                                            paramLin = new Alb_liq_lin_param();
                                            paramLin = _lin.Alb_liq_lin_param.FirstOrDefault(x => x.Parametro == 1037);
                                            if (paramLin == null)
                                            {
                                                paramLin = new Alb_liq_lin_param();
                                                _lin.Alb_liq_lin_param.Add(paramLin);
                                            }

                                            paramLin.Serie = _lin.Serie;
                                            paramLin.Numero = _lin.Numero;
                                            paramLin.Linea = _lin.Linea;
                                            paramLin.Parametro = 1037;
                                            paramLin.Valor = Math.Round(Extensores.ToDecimal(rowAnl["aflatoxines"]), 2).ToString();
                                        }
                                        // Acidesa oleica
                                        if (rowAnl["acidesa"].ToDecimalNullable() > 0)
                                        {
                                            paramLin = new Alb_liq_lin_param();
                                            paramLin = _lin.Alb_liq_lin_param.FirstOrDefault(x => x.Parametro == 1004);
                                            if (paramLin == null)
                                            {
                                                paramLin = new Alb_liq_lin_param();
                                                _lin.Alb_liq_lin_param.Add(paramLin);
                                            }

                                            paramLin.Serie = _lin.Serie;
                                            paramLin.Numero = _lin.Numero;
                                            paramLin.Linea = _lin.Linea;
                                            paramLin.Parametro = 1004;
                                            paramLin.Valor = Math.Round(Extensores.ToDecimal(rowAnl["acidesa"]), 2).ToString();
                                        }
                                        // Rancimat
                                        if (rowAnl["rancimat"].ToDecimalNullable() > 0)
                                        {
                                            paramLin = new Alb_liq_lin_param();
                                            paramLin = _lin.Alb_liq_lin_param.FirstOrDefault(x => x.Parametro == 1051);
                                            if (paramLin == null)
                                            {
                                                paramLin = new Alb_liq_lin_param();
                                                _lin.Alb_liq_lin_param.Add(paramLin);
                                            }

                                            paramLin.Serie = _lin.Serie;
                                            paramLin.Numero = _lin.Numero;
                                            paramLin.Linea = _lin.Linea;
                                            paramLin.Parametro = 1051;
                                            paramLin.Valor = Math.Round(Extensores.ToDecimal(rowAnl["rancimat"]), 2).ToString();
                                        }
                                        // Peces_unça
                                        if (rowAnl["peces_unça"].ToDecimalNullable() > 0)
                                        {
                                            paramLin = new Alb_liq_lin_param();
                                            paramLin = _lin.Alb_liq_lin_param.FirstOrDefault(x => x.Parametro == 1052);
                                            if (paramLin == null)
                                            {
                                                paramLin = new Alb_liq_lin_param();
                                                _lin.Alb_liq_lin_param.Add(paramLin);
                                            }

                                            paramLin.Serie = _lin.Serie;
                                            paramLin.Numero = _lin.Numero;
                                            paramLin.Linea = _lin.Linea;
                                            paramLin.Parametro = 1052;
                                            paramLin.Valor = Math.Round(Extensores.ToDecimal(rowAnl["peces_unça"]), 2).ToString();
                                        }
                                        // The analysis remark becomes the line remark only when it
                                        // is not blank. Otherwise the line has no remark, since
                                        // nothing else sets one.
                                        if (!Extensores.IsNullOrEmptyOrWhiteSpace(rowAnl["Observacions"].ToString()))
                                        {
                                            _lin.Observaciones = rowAnl["Observacions"].ToString();
                                        }

                                        // Insertamos los parámetros de categoría de dictamen de calidad
                                        decimal? sumaCategorias = 0;
                                        // Parámetro 1039
                                        if (rowAnl["b9"].ToDecimalNullable() > 0)
                                        {
                                            // Columns b9 to s18 map in order to codes 1039 to
                                            // 1049. Each positive value is rounded, stored and
                                            // added to sumaCategorias, for example 40 + 60 = 100.
                                            // The sum only decides below whether a default size is
                                            // needed.
                                            paramLin = new Alb_liq_lin_param();
                                            paramLin = _lin.Alb_liq_lin_param.FirstOrDefault(x => x.Parametro == 1039);
                                            if (paramLin == null)
                                            {
                                                paramLin = new Alb_liq_lin_param();
                                                _lin.Alb_liq_lin_param.Add(paramLin);
                                            }

                                            paramLin.Serie = _lin.Serie;
                                            paramLin.Numero = _lin.Numero;
                                            paramLin.Linea = _lin.Linea;
                                            paramLin.Parametro = 1039;
                                            paramLin.Valor = Math.Round(Extensores.ToDecimal(rowAnl["b9"]), 2).ToString();
                                            sumaCategorias = sumaCategorias + Math.Round(Extensores.ToDecimal(rowAnl["b9"]), 2);
                                        }
                                        // Parámetro 1040
                                        if (rowAnl["9_10"].ToDecimalNullable() > 0)
                                        {
                                            paramLin = new Alb_liq_lin_param();
                                            paramLin = _lin.Alb_liq_lin_param.FirstOrDefault(x => x.Parametro == 1040);
                                            if (paramLin == null)
                                            {
                                                paramLin = new Alb_liq_lin_param();
                                                _lin.Alb_liq_lin_param.Add(paramLin);
                                            }

                                            paramLin.Serie = _lin.Serie;
                                            paramLin.Numero = _lin.Numero;
                                            paramLin.Linea = _lin.Linea;
                                            paramLin.Parametro = 1040;
                                            paramLin.Valor = Math.Round(Extensores.ToDecimal(rowAnl["9_10"]), 2).ToString();
                                            sumaCategorias = sumaCategorias + Math.Round(Extensores.ToDecimal(rowAnl["9_10"]), 2);
                                        }
                                        // Parámetro 1041
                                        if (rowAnl["10_11"].ToDecimalNullable() > 0)
                                        {
                                            paramLin = new Alb_liq_lin_param();
                                            paramLin = _lin.Alb_liq_lin_param.FirstOrDefault(x => x.Parametro == 1041);
                                            if (paramLin == null)
                                            {
                                                paramLin = new Alb_liq_lin_param();
                                                _lin.Alb_liq_lin_param.Add(paramLin);
                                            }

                                            paramLin.Serie = _lin.Serie;
                                            paramLin.Numero = _lin.Numero;
                                            paramLin.Linea = _lin.Linea;
                                            paramLin.Parametro = 1041;
                                            paramLin.Valor = Math.Round(Extensores.ToDecimal(rowAnl["10_11"]), 2).ToString();
                                            sumaCategorias = sumaCategorias + Math.Round(Extensores.ToDecimal(rowAnl["10_11"]), 2);
                                        }
                                        // Parámetro 1042
                                        if (rowAnl["11_12"].ToDecimalNullable() > 0)
                                        {
                                            paramLin = new Alb_liq_lin_param();
                                            paramLin = _lin.Alb_liq_lin_param.FirstOrDefault(x => x.Parametro == 1042);
                                            if (paramLin == null)
                                            {
                                                paramLin = new Alb_liq_lin_param();
                                                _lin.Alb_liq_lin_param.Add(paramLin);
                                            }

                                            paramLin.Serie = _lin.Serie;
                                            paramLin.Numero = _lin.Numero;
                                            paramLin.Linea = _lin.Linea;
                                            paramLin.Parametro = 1042;
                                            paramLin.Valor = Math.Round(Extensores.ToDecimal(rowAnl["11_12"]), 2).ToString();
                                            sumaCategorias = sumaCategorias + Math.Round(Extensores.ToDecimal(rowAnl["11_12"]), 2);
                                        }
                                        // Parámetro 1043
                                        if (rowAnl["12_13"].ToDecimalNullable() > 0)
                                        {
                                            paramLin = new Alb_liq_lin_param();
                                            paramLin = _lin.Alb_liq_lin_param.FirstOrDefault(x => x.Parametro == 1043);
                                            if (paramLin == null)
                                            {
                                                paramLin = new Alb_liq_lin_param();
                                                _lin.Alb_liq_lin_param.Add(paramLin);
                                            }

                                            paramLin.Serie = _lin.Serie;
                                            paramLin.Numero = _lin.Numero;
                                            paramLin.Linea = _lin.Linea;
                                            paramLin.Parametro = 1043;
                                            paramLin.Valor = Math.Round(Extensores.ToDecimal(rowAnl["12_13"]), 2).ToString();
                                            sumaCategorias = sumaCategorias + Math.Round(Extensores.ToDecimal(rowAnl["12_13"]), 2);
                                        }
                                        // Parámetro 1044
                                        if (rowAnl["13_14"].ToDecimalNullable() > 0)
                                        {
                                            paramLin = new Alb_liq_lin_param();
                                            paramLin = _lin.Alb_liq_lin_param.FirstOrDefault(x => x.Parametro == 1044);
                                            if (paramLin == null)
                                            {
                                                paramLin = new Alb_liq_lin_param();
                                                _lin.Alb_liq_lin_param.Add(paramLin);
                                            }

                                            paramLin.Serie = _lin.Serie;
                                            paramLin.Numero = _lin.Numero;
                                            paramLin.Linea = _lin.Linea;
                                            paramLin.Parametro = 1044;
                                            paramLin.Valor = Math.Round(Extensores.ToDecimal(rowAnl["13_14"]), 2).ToString();
                                            sumaCategorias = sumaCategorias + Math.Round(Extensores.ToDecimal(rowAnl["13_14"]), 2);
                                        }
                                        // Parámetro 1045
                                        if (rowAnl["14_15"].ToDecimalNullable() > 0)
                                        {
                                            paramLin = new Alb_liq_lin_param();
                                            paramLin = _lin.Alb_liq_lin_param.FirstOrDefault(x => x.Parametro == 1045);
                                            if (paramLin == null)
                                            {
                                                paramLin = new Alb_liq_lin_param();
                                                _lin.Alb_liq_lin_param.Add(paramLin);
                                            }

                                            paramLin.Serie = _lin.Serie;
                                            paramLin.Numero = _lin.Numero;
                                            paramLin.Linea = _lin.Linea;
                                            paramLin.Parametro = 1045;
                                            paramLin.Valor = Math.Round(Extensores.ToDecimal(rowAnl["14_15"]), 2).ToString();
                                            sumaCategorias = sumaCategorias + Math.Round(Extensores.ToDecimal(rowAnl["14_15"]), 2);
                                        }
                                        // Parámetro 1046
                                        if (rowAnl["15_16"].ToDecimalNullable() > 0)
                                        {
                                            paramLin = new Alb_liq_lin_param();
                                            paramLin = _lin.Alb_liq_lin_param.FirstOrDefault(x => x.Parametro == 1046);
                                            if (paramLin == null)
                                            {
                                                paramLin = new Alb_liq_lin_param();
                                                _lin.Alb_liq_lin_param.Add(paramLin);
                                            }

                                            paramLin.Serie = _lin.Serie;
                                            paramLin.Numero = _lin.Numero;
                                            paramLin.Linea = _lin.Linea;
                                            paramLin.Parametro = 1046;
                                            paramLin.Valor = Math.Round(Extensores.ToDecimal(rowAnl["15_16"]), 2).ToString();
                                            sumaCategorias = sumaCategorias + Math.Round(Extensores.ToDecimal(rowAnl["15_16"]), 2);
                                        }
                                        // Parámetro 1047
                                        if (rowAnl["16_17"].ToDecimalNullable() > 0)
                                        {
                                            paramLin = new Alb_liq_lin_param();
                                            paramLin = _lin.Alb_liq_lin_param.FirstOrDefault(x => x.Parametro == 1047);
                                            if (paramLin == null)
                                            {
                                                paramLin = new Alb_liq_lin_param();
                                                _lin.Alb_liq_lin_param.Add(paramLin);
                                            }

                                            paramLin.Serie = _lin.Serie;
                                            paramLin.Numero = _lin.Numero;
                                            paramLin.Linea = _lin.Linea;
                                            paramLin.Parametro = 1047;
                                            paramLin.Valor = Math.Round(Extensores.ToDecimal(rowAnl["16_17"]), 2).ToString();
                                            sumaCategorias = sumaCategorias + Math.Round(Extensores.ToDecimal(rowAnl["16_17"]), 2);
                                        }
                                        // Parámetro 1048
                                        if (rowAnl["17_18"].ToDecimalNullable() > 0)
                                        {
                                            paramLin = new Alb_liq_lin_param();
                                            paramLin = _lin.Alb_liq_lin_param.FirstOrDefault(x => x.Parametro == 1048);
                                            if (paramLin == null)
                                            {
                                                paramLin = new Alb_liq_lin_param();
                                                _lin.Alb_liq_lin_param.Add(paramLin);
                                            }

                                            paramLin.Serie = _lin.Serie;
                                            paramLin.Numero = _lin.Numero;
                                            paramLin.Linea = _lin.Linea;
                                            paramLin.Parametro = 1048;
                                            paramLin.Valor = Math.Round(Extensores.ToDecimal(rowAnl["17_18"]), 2).ToString();
                                            sumaCategorias = sumaCategorias + Math.Round(Extensores.ToDecimal(rowAnl["17_18"]), 2);
                                        }
                                        // Parámetro 1049
                                        if (rowAnl["s18"].ToDecimalNullable() > 0)
                                        {
                                            paramLin = new Alb_liq_lin_param();
                                            paramLin = _lin.Alb_liq_lin_param.FirstOrDefault(x => x.Parametro == 1049);
                                            if (paramLin == null)
                                            {
                                                paramLin = new Alb_liq_lin_param();
                                                _lin.Alb_liq_lin_param.Add(paramLin);
                                            }

                                            paramLin.Serie = _lin.Serie;
                                            paramLin.Numero = _lin.Numero;
                                            paramLin.Linea = _lin.Linea;
                                            paramLin.Parametro = 1049;
                                            paramLin.Valor = Math.Round(Extensores.ToDecimal(rowAnl["s18"]), 2).ToString();
                                            sumaCategorias = sumaCategorias + Math.Round(Extensores.ToDecimal(rowAnl["s18"]), 2);
                                        }
                                        // Si el albarán es de almendras cargamos el tamaño por defecto.
                                        if (itemVD["seccio"].ToString() == "3" && sumaCategorias == 0) // Comprobar que la suma de los parámetros es > 0
                                        {
                                            // When no category value is positive, the default size
                                            // comes from the configuration for the section,
                                            // campaign and article, refreshed at the start of the
                                            // run. Without a configured parameter and percentage,
                                            // the message is added once, this line is not added,
                                            // and okImport stays false, so the whole note is not
                                            // saved.
                                            var itConfig = OAS.colConfigSecCampArt.FirstOrDefault(x => x.Fk_seccion == _alb.Fk_seccion && x.Fk_campaña == _alb.Fk_campaña && x.Fk_articulo == _lin.Articulo);
                                            if (itConfig == null || itConfig.Fk_param_tamaño_neutro == null || itConfig.Pc_tamaño_neutro == null)
                                            {
                                                var errChus = "El artículo " + _lin.Articulo + "-" + OAS.GetNombreArticulo(_lin.Articulo) + " no tiene configuración de tamaño por defecto para esta sección y campaña";
                                                if (!Errores.Contains(errChus)) Errores.Add(errChus);
                                                okImport = false;
                                                continue;
                                            }
                                            paramLin = new Alb_liq_lin_param();
                                            // The default size is stored under the configured
                                            // parameter code, with the configured percentage
                                            // rounded to 2 decimals.
                                            paramLin = _lin.Alb_liq_lin_param.FirstOrDefault(x => x.Parametro == itConfig.Fk_param_tamaño_neutro);
                                            if (paramLin == null)
                                            {
                                                paramLin = new Alb_liq_lin_param();
                                                _lin.Alb_liq_lin_param.Add(paramLin);
                                            }

                                            paramLin.Serie = _lin.Serie;
                                            paramLin.Numero = _lin.Numero;
                                            paramLin.Linea = _lin.Linea;
                                            paramLin.Parametro = Extensores.ToInt(itConfig.Fk_param_tamaño_neutro);
                                            paramLin.Valor = Math.Round(Extensores.ToDecimal(itConfig.Pc_tamaño_neutro), 2).ToString();
                                        }
                                        // Si el albarán es de avellanas cargamos el tamaño por defecto.
                                        if (itemVD["seccio"].ToString() == "2" && sumaCategorias == 0)
                                        {
                                            // Same default size rule for section '2'. The two
                                            // blocks differ only in the section they test.
                                            var itConfig = OAS.colConfigSecCampArt.FirstOrDefault(x => x.Fk_seccion == _alb.Fk_seccion && x.Fk_campaña == _alb.Fk_campaña && x.Fk_articulo == _lin.Articulo);
                                            if (itConfig == null || itConfig.Fk_param_tamaño_neutro == null || itConfig.Pc_tamaño_neutro == null)
                                            {
                                                var errChus = "El artículo " + _lin.Articulo + "-" + OAS.GetNombreArticulo(_lin.Articulo) + " no tiene configuración de tamaño por defecto para esta sección y campaña";
                                                if (!Errores.Contains(errChus)) Errores.Add(errChus);
                                                okImport = false;
                                                continue;
                                            }

                                            paramLin = new Alb_liq_lin_param();
                                            paramLin = _lin.Alb_liq_lin_param.FirstOrDefault(x => x.Parametro == itConfig.Fk_param_tamaño_neutro);
                                            if (paramLin == null)
                                            {
                                                paramLin = new Alb_liq_lin_param();
                                                _lin.Alb_liq_lin_param.Add(paramLin);
                                            }

                                            paramLin.Serie = _lin.Serie;
                                            paramLin.Numero = _lin.Numero;
                                            paramLin.Linea = _lin.Linea;
                                            paramLin.Parametro = Extensores.ToInt(itConfig.Fk_param_tamaño_neutro);
                                            paramLin.Valor = Math.Round(itConfig.Pc_tamaño_neutro.ToDecimal(), 2).ToString();
                                        }
                                    }

                                    //Insertamos en _lin las partiCIONES que hemos generado antes
                                    foreach (var item in Particiones)
                                    {
                                        // When overwriting, each step of this loop takes the first
                                        // partition on the line. An entry not in Added state is
                                        // marked deleted before it is removed, and one in Added
                                        // state is only removed.
                                        if (exist)
                                        {
                                            for (int ic = 0; ic < _lin.Alb_liq_lin_part.Count(); ic++)
                                            {
                                                Alb_liq_lin_part entity = _lin.Alb_liq_lin_part[0];
                                                if (entity.ChangeTracker.State != ObjectState.Added)
                                                {
                                                    entity.MarkAsDeleted();
                                                    _lin.Alb_liq_lin_part.Remove(entity);
                                                }
                                                else
                                                {
                                                    _lin.Alb_liq_lin_part.Remove(entity);
                                                }
                                            }
                                        }
                                        // The partition copies the line keys, so it belongs to the
                                        // same serie, numero and line number.
                                        Alb_liq_lin_part part = new Alb_liq_lin_part();
                                        part.Serie = _lin.Serie;
                                        part.Numero = _lin.Numero;
                                        part.Linea = _lin.Linea;

                                        part.Persona = item.Persona;
                                        part.Particion = item.Particion;

                                        // The line quantity is scaled by the share: -1020.41 * 100
                                        // / 100 = -1020.41 on a "D/" note. A null line quantity
                                        // becomes 0 through GetValueOrDefault. The corrected
                                        // quantities start as copies.
                                        part.Cantidad_bruta = decimal.Round(((_lin.Cantidad_bruta * item.Particion) / ver).GetValueOrDefault(), 2);
                                        part.Cantidad_bruta_corregida = part.Cantidad_bruta;
                                        part.Cantidad_neta = decimal.Round(((_lin.Cantidad_neta * item.Particion) / ver).GetValueOrDefault(), 2);
                                        part.Cantidad_neta_corregida = part.Cantidad_neta;
                                        // Every imported partition is marked Liquidat.
                                        part.Liquidat = true;

                                        _lin.Alb_liq_lin_part.Add(part);
                                    }
                                    // Only lines that reach this point are added. A line stopped
                                    // by the default size check is left out.
                                    _alb.Alb_liq_lin.Add(_lin);
                                }
                            }
                            Funciones.DoEvents();
                            var _objAlbaran = new ObjGlobal(_alb);
                            var resultado = new ObjGlobal();
                            // Starts as a failure with no message, so a note held back by okImport
                            // is counted as not saved and adds nothing to Errores here.
                            resultado.Estado = false;
                            if (okImport)
                            {
                                // The delete pack for the old note runs only here, after the new
                                // note is fully built. If the pack reports an error, the new note
                                // is not saved, and the message set here is shown through Errores
                                // below.
                                if (consultas != null && OAS.Uow.BasesDeDatos.ExecuteSqlPack(consultas).Error)
                                {
                                    resultado.Mensaje = "No se pudo borrar el albarán anterior. No se podrá sobreescribir.";
                                }
                                else
                                {
                                    // Saves the note with its lines, parameters and partitions in
                                    // one proxy call.
                                    resultado = Servicio.ProxiUpdateObjetoGlobal(TipoObjeto.Alb_liq, _objAlbaran);
                                    Servicio.Close();
                                }
                            }

                            // registrosOK counts saved notes, so it can reach twice the number of
                            // source rows. The caption is updated only after a successful save.
                            if (resultado.Estado)
                            {
                                registrosOK++;
                                TextoPB = registroActual.ToString() + " / " + registros.ToString();
                            }
                            else
                            {
                                string ms = "";
                                // An error is reported only when the result carries a message.
                                // Notes stopped earlier already logged their reason. When the
                                // exception has an inner exception, its message is added after a
                                // carriage return.
                                if (!resultado.Mensaje.IsNullOrEmptyOrWhiteSpace())
                                {
                                    ms = "Albarán: " + _numeroTemporal;
                                    ms += "  Error: " + resultado.Mensaje;
                                    if (resultado.excepcion != null) ms += resultado.excepcion.InnerException != null && resultado.excepcion.InnerException.Message != null ? "\r" + resultado.excepcion.InnerException.Message : string.Empty;
                                    this.Errores.Add(ms.ToString());
                                }

                            }
                        }

                        // Updated after each pass, so both passes of a row show the same value.
                        // registros is above zero inside this block. The int cast truncates: 2 of
                        // 3 rows gives 66.67, shown as 66.
                        decimal porcentaje = (registroActual / registros) * 100;
                        PBValue = (int)porcentaje;
                    }
                }
            }
            // Reports the number of notes saved, counting both notes of a row separately.
            Estados.Add("Completado : " + registrosOK.ToString());
        }

        /// <summary>
        /// Buscamos el precio penal para el artículo informado.
        /// </summary>
        private decimal BuscaPreuLiqDiposit(int DSeccio, int DCampanya, string DSoci, string DArticle)
        {
            // Average penal base price per unit of net quantity from the partner's earlier
            // settlements for this section, campaign and article: SUM(importe_base_penal) /
            // SUM(Cantidad_neta), rounded to 4 decimals, for example 1234.5 / 1000 = 1.2345. It
            // returns 0 when the quantity converts to zero.
            decimal retorn = 0;
            System.Text.StringBuilder consulta = new System.Text.StringBuilder();
            consulta.AppendLine("SELECT SUM(Liquidaciones_lineas.Cantidad_neta) AS Q, SUM(Liquidaciones_lineas.importe_base_penal) AS IMP");
            consulta.AppendLine("FROM Liquidaciones");
            consulta.AppendLine("INNER JOIN Liquidaciones_lineas");
            consulta.AppendLine("ON Liquidaciones.Id = Liquidaciones_lineas.Fk_liquidacion");
            // The settlement type and class filters are fixed. Section and campaign come from the
            // note being built.
            consulta.AppendLine("WHERE Liquidaciones.Tipo_liquidacion = 2");
            consulta.AppendLine($"AND Liquidaciones.Clase_liquidacion = {(short)Tipo_Liquidacion_general.Proveedor}");
            consulta.AppendLine($"AND Liquidaciones.Fk_Seccion = {DSeccio}");
            consulta.AppendLine($"AND Liquidaciones.Fk_Campaña = {DCampanya}");
            // Quotes in the article and person codes are doubled before they are placed in the SQL
            // text.
            consulta.AppendLine("AND Liquidaciones_lineas.Fk_articulo = '" + DArticle?.Replace("'", "''") + "'");
            consulta.AppendLine("AND Liquidaciones.Fk_persona = '" + DSoci?.Replace("'", "''") + "'");
            // This query runs against the local database through the unit of work, not against the
            // source connection BD.
            DataSet liq = OAS.Uow.BasesDeDatos.GetDataSet(consulta.ToString());
            // An aggregate with no GROUP BY returns one row even when nothing matches, with NULL
            // sums. A price is computed only when Q converts to a value other than zero.
            if (liq.Tables[0].Rows.Count > 0)
            {
                DataRow drLiq = liq.Tables[0].Rows[0];
                if (Extensores.ToDecimal(drLiq["Q"]) != 0)
                {
                    retorn = Math.Round(Extensores.ToDecimal(drLiq["IMP"]) / Extensores.ToDecimal(drLiq["Q"]), 4);
                }
            }
            return retorn;
        }

        /// <summary>
        /// Metodo para informar el progreso del importador
        /// </summary>
        public void SetProgressValue(long valor, string texto)
        {
            // Text containing "*" only updates the caption, with the asterisks removed. Other
            // non-empty text updates the caption and is also added to Estados. Empty text changes
            // only the bar. texto must not be null, since Contains is called on it.
            PBValue = valor;
            if (texto.Contains("*"))
                this.TextoPB = texto.Replace("*", "");
            if (texto != "" && !texto.Contains("*"))
            {
                this.TextoPB = texto.Replace("*", "");
                this.Estados.Add(texto);
            }
        }

        /// <summary>
        /// Metodo para enviar los errores de importación
        /// </summary>
        public void SetListaErrores(List<string> errores)
        {
            // Adds the given messages after any already shown, without the duplicate check that
            // ImportarAlbaranes uses for its configuration messages.
            Errores.AddRange(errores);
        }
    }
}
