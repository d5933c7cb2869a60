/*
 * Copies local partner and article data into an external database reached through BDConexion, and
 * turns that database's CargasSocios rows into harvest delivery notes. Each connection field and
 * filter is written back with Funciones.SaveSetting from its own setter and read again in the
 * constructor, so the screen reopens with its last values. Import runs in two steps: Previsualizar
 * fills Cargas with one AutomatTalvaniaCargaModel per remote row, checked against the local
 * partner and article lists. ImportarAlbaranes then passes each selected, importable row to
 * GeneraAlbara, marks the remote row as imported and drops it from Cargas. Feedback flows through
 * Errores, Estados and the progress properties, and Funciones.DoEvents is called while the loops
 * run.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Input;
using Aplicacion.Extensions;
using BelteFen;
using Aplicacion.Model;
using Globales;
using System.ComponentModel;
using System.Collections.ObjectModel;
using System.Data;
using System.Globalization;
using GalaSoft.MvvmLight.CommandWpf;

namespace Aplicacion.ViewModel
{
    /// <summary>
    /// Change notifications are raised by literal property name, so each setter's string must match
    /// its property name exactly or bound controls stop updating.
    /// </summary>
    public class AutomatTalvaniaViewModel : INotifyPropertyChanged
    {
        #region Atributs
        /// <summary>
        /// Created once in the constructor; every export, preview and import calls Conectar, which
        /// passes it the current Server, User, Password and Database values.
        /// </summary>
        private BDConexion BD;
        /// <summary>
        /// Count of notes saved in one ImportarAlbaranes run: set to zero at its start, raised only
        /// by GeneraAlbara after a successful save, and shown in the final status line.
        /// </summary>
        private int importados;
        private string _Server;
        private string _User;
        private string _Password;
        private string _Database;
        private int? _Seccion;
        private int? _Campaña;
        private short? _Tipo_liq;
        private string _Serie;
        private int? _Empresa_habitual;
        private int? _Centro;
        private string _Almacen;
        private DateTime? _FechaDesde;
        private DateTime? _FechaHasta;
        private bool _RepetirImportados;
        /// <summary>
        /// Error messages shown to the user; each export, preview and import command clears this
        /// list before it starts its work.
        /// </summary>
        private ObservableCollection<string> _Errores;
        private ObservableCollection<string> _Estados;
        /// <summary>
        /// Progress bar bounds: a loop sets PBMaximo to its item count and PBValue rises by one per
        /// item; afterwards both return to 0 and the idle MAXIMO value.
        /// </summary>
        private decimal? _PBMaximo;
        private decimal? _PBValue;
        private string _TextoPB;
        private string _DesdeArticulo;
        private string _HastaArticulo;
        /// <summary>
        /// Preview rows; Previsualizar replaces the whole collection and ImportarAlbaranes removes
        /// rows from it as they are imported.
        /// </summary>
        private ObservableCollection<AutomatTalvaniaCargaModel> _Cargas;
        private string _ResumenSeleccion;
        #endregion
        #region Propietats

        #region INotifyPropertyChanged
        public event PropertyChangedEventHandler PropertyChanged;
        protected void OnPropertyChanged(string prop)
        {
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(prop));
        }
        /// <summary>
        /// Raises PropertyChanged once per name, in array order; a null array throws from the
        /// foreach.
        /// </summary>
        public void RaisePropertiesChanged(string[] properties)
        {
            foreach (string p in properties)
            {
                this.OnPropertyChanged(p);
            }
        }
        #endregion INotifyPropertyChanged

        /// <summary>
        /// A non-null value is saved to settings on every assignment, including the constructor's
        /// reload; assigning null changes the field but keeps the previously stored value. The
        /// other persisted setters follow the same pattern.
        /// </summary>
        public string Server
        {
            get { return _Server; }
            set
            {
                _Server = value;
                OnPropertyChanged("Server");
                if (_Server != null)
                    Funciones.SaveSetting("Solrelor", "AutomatTalvania", "Server", _Server);
            }
        }

        public string User
        {
            get { return _User; }
            set
            {
                _User = value;
                OnPropertyChanged("User");
                if (_User != null)
                    Funciones.SaveSetting("Solrelor", "AutomatTalvania", "User", _User);
            }
        }

        public string Password
        {
            get { return _Password; }
            set
            {
                _Password = value;
                OnPropertyChanged("Password");
                if (_Password != null)
                    Funciones.SaveSetting("Solrelor", "AutomatTalvania", "Password", _Password);
            }
        }

        public string Database
        {
            get { return _Database; }
            set
            {
                _Database = value;
                OnPropertyChanged("Database");
                if (_Database != null)
                    Funciones.SaveSetting("Solrelor", "AutomatTalvania", "Database", _Database);
            }
        }

        public int? Seccion
        {
            get { return _Seccion; }
            set
            {
                _Seccion = value;
                OnPropertyChanged("Seccion");
                if (_Seccion != null)
                    Funciones.SaveSetting("Solrelor", "AutomatTalvania", "Seccion", _Seccion.ToString());
            }
        }
        public int? Campaña
        {
            get { return _Campaña; }
            set
            {
                _Campaña = value;
                OnPropertyChanged("Campaña");
                if (_Campaña != null)
                    Funciones.SaveSetting("Solrelor", "AutomatTalvania", "Campaña", _Campaña.ToString());
            }
        }
        public short? Tipo_liq
        {
            get { return _Tipo_liq; }
            set
            {
                _Tipo_liq = value;
                OnPropertyChanged("Tipo_liq");
                if (_Tipo_liq != null)
                    Funciones.SaveSetting("Solrelor", "AutomatTalvania", "Tipo_liq", _Tipo_liq.ToString());
            }
        }
        /// <summary>
        /// Besides being saved, a non-null series looks up its Empresa_habitual in
        /// OAS.colSeriesAlbLiq; an unknown series yields null, while assigning null leaves the
        /// previous company in place.
        /// </summary>
        public string Serie
        {
            get { return _Serie; }
            set
            {
                _Serie = value;
                OnPropertyChanged("Serie");
                if (_Serie != null)
                {
                    Funciones.SaveSetting("Solrelor", "AutomatTalvania", "Serie", _Serie);
                    Empresa_habitual = OAS.colSeriesAlbLiq.FirstOrDefault(x => x.Serie == this.Serie)?.Empresa_habitual;
                }
            }
        }
        /// <summary>
        /// Not saved to settings; it is set from the Serie setter and later read by GeneraAlbara as
        /// Fk_empresa.
        /// </summary>
        public int? Empresa_habitual
        {
            get { return _Empresa_habitual; }
            set
            {
                _Empresa_habitual = value;
                OnPropertyChanged("Empresa_habitual");
            }
        }
        public int? Centro
        {
            get { return _Centro; }
            set
            {
                _Centro = value;
                OnPropertyChanged("Centro");
                if (_Centro != null)
                    Funciones.SaveSetting("Solrelor", "AutomatTalvania", "Centro", _Centro.ToString());
            }
        }
        public string Almacen
        {
            get { return _Almacen; }
            set
            {
                _Almacen = value;
                OnPropertyChanged("Almacen");
                if (_Almacen != null)
                    Funciones.SaveSetting("Solrelor", "AutomatTalvania", "Almacen", _Almacen);
            }
        }
        /// <summary>
        /// Stored as DateTime.ToString text in the current culture and converted back with
        /// ToDateTime in the constructor, so both steps must use the same culture.
        /// </summary>
        public DateTime? FechaDesde
        {
            get { return _FechaDesde; }
            set
            {
                _FechaDesde = value;
                OnPropertyChanged("FechaDesde");
                if (_FechaDesde != null)
                    Funciones.SaveSetting("Solrelor", "AutomatTalvania", "FechaDesde", _FechaDesde.ToString());
            }
        }
        public DateTime? FechaHasta
        {
            get { return _FechaHasta; }
            set
            {
                _FechaHasta = value;
                OnPropertyChanged("FechaHasta");
                if (_FechaHasta != null)
                    Funciones.SaveSetting("Solrelor", "AutomatTalvania", "FechaHasta", _FechaHasta.ToString());
            }
        }
        /// <summary>
        /// Saved even when false, unlike the nullable fields. When true, ConsultaCargasAutomat
        /// drops its Importat filter, so rows already imported are listed again.
        /// </summary>
        public bool RepetirImportados
        {
            get { return _RepetirImportados; }
            set
            {
                _RepetirImportados = value;
                OnPropertyChanged("RepetirImportados");
                Funciones.SaveSetting("Solrelor", "AutomatTalvania", "RepetirImportados", _RepetirImportados.ToString());
            }

        }
        /// <summary>
        /// DoEvents after the notification lets the bound list redraw at once. The collection
        /// itself is replaced only in the constructor; later changes go through Clear and Add.
        /// </summary>
        public ObservableCollection<string> Errores
        {
            get { return _Errores; }
            set
            {
                _Errores = value;
                OnPropertyChanged("Errores");
                Funciones.DoEvents();
            }
        }
        public ObservableCollection<string> Estados
        {
            get { return _Estados; }
            set
            {
                _Estados = value;
                OnPropertyChanged("Estados");
                Funciones.DoEvents();
            }
        }
        public decimal? PBMaximo
        {
            get { return _PBMaximo; }
            set
            {
                _PBMaximo = value;
                OnPropertyChanged("PBMaximo");
            }
        }
        /// <summary>
        /// DoEvents on each assignment makes the PBValue++ in each loop redraw the bar per item,
        /// even though the work runs inside the command call.
        /// </summary>
        public decimal? PBValue
        {
            get { return _PBValue; }
            set
            {
                _PBValue = value;
                OnPropertyChanged("PBValue");
                Funciones.DoEvents();
            }
        }
        public string TextoPB
        {
            get { return _TextoPB; }
            set
            {
                _TextoPB = value;
                OnPropertyChanged("TextoPB");
            }
        }
        public string DesdeArticulo
        {
            get { return _DesdeArticulo; }
            set
            {
                _DesdeArticulo = value;
                OnPropertyChanged("DesdeArticulo");
                if (_DesdeArticulo != null)
                    Funciones.SaveSetting("Solrelor", "AutomatTalvania", "DesdeArticulo", _DesdeArticulo.ToString());
            }
        }
        public string HastaArticulo
        {
            get { return _HastaArticulo; }
            set
            {
                _HastaArticulo = value;
                OnPropertyChanged("HastaArticulo");
                if (_HastaArticulo != null)
                    Funciones.SaveSetting("Solrelor", "AutomatTalvania", "HastaArticulo", _HastaArticulo.ToString());
            }
        }
        /// <summary>
        /// Replacing the collection recomputes ResumenSeleccion, but adding or removing items later
        /// does not, so ImportarAlbaranes calls ActualizaResumenSeleccion itself after its loop.
        /// </summary>
        public ObservableCollection<AutomatTalvaniaCargaModel> Cargas
        {
            get { return _Cargas; }
            set
            {
                _Cargas = value;
                OnPropertyChanged("Cargas");
                ActualizaResumenSeleccion();
            }
        }
        public string ResumenSeleccion
        {
            get { return _ResumenSeleccion; }
            set
            {
                _ResumenSeleccion = value;
                OnPropertyChanged("ResumenSeleccion");
            }
        }
        #endregion

        #region Commands

        #region Connect
        /// <summary>
        /// Every command is created on first access and then reused; none has a CanExecute, so the
        /// methods check their own inputs.
        /// </summary>
        private RelayCommand _connectCommand;
        public ICommand ConnectCommand
        {
            get
            {
                return (_connectCommand) ?? (_connectCommand = new RelayCommand(Conectar));
            }
        }
        #endregion
        #region Previsualizar
        private RelayCommand _PrevisualizarCommand;
        public ICommand PrevisualizarCommand
        {
            get { return _PrevisualizarCommand ?? (_PrevisualizarCommand = new RelayCommand(Previsualizar)); }
        }
        #endregion
        #region ImportarAlbarans
        private RelayCommand _ImportarAlbaranesCommand;
        public ICommand ImportarAlbaranesCommand
        {
            get { return (_ImportarAlbaranesCommand) ?? (_ImportarAlbaranesCommand = new RelayCommand(ImportarAlbaranes)); }
        }
        #endregion
        #region MarcarTodas / DesmarcarTodas
        private RelayCommand _MarcarTodasCommand;
        public ICommand MarcarTodasCommand
        {
            // Both selection commands share MarcarTodas and differ only in the flag they pass.
            get { return _MarcarTodasCommand ?? (_MarcarTodasCommand = new RelayCommand(() => MarcarTodas(true))); }
        }
        private RelayCommand _DesmarcarTodasCommand;
        public ICommand DesmarcarTodasCommand
        {
            get { return _DesmarcarTodasCommand ?? (_DesmarcarTodasCommand = new RelayCommand(() => MarcarTodas(false))); }
        }
        #endregion
        #region ExportarSociosPDA
        private RelayCommand _ExportarSociosCommand;
        public ICommand ExportarSociosCommand
        {
            get
            {
                return (_ExportarSociosCommand) ?? (_ExportarSociosCommand = new RelayCommand(ExportarSocios));
            }
        }
        #endregion
        #region ExportarArticulosPDA
        private RelayCommand _ExportarArticulosCommand;
        public ICommand ExportarArticulosCommand
        {
            get
            {
                return (_ExportarArticulosCommand) ?? (_ExportarArticulosCommand = new RelayCommand(ExportarArticulos));
            }
        }
        #endregion

        #endregion

        #region Constructor
        /// <summary>
        /// The OAS lists are refreshed first because the Serie setter, the preview and the import
        /// search them. The collections exist before settings are loaded, so the Cargas setter can
        /// compute its summary. Each property is then assigned through its setter, which also
        /// writes the value back to settings.
        /// </summary>
        public AutomatTalvaniaViewModel()
        {
            BD = new BDConexion();
            OAS.colCampañas.Refresh();
            OAS.colSeriesAlbLiq.Refresh();
            OAS.colCentros.Refresh();
            OAS.colAlmacenes.Refresh();
            OAS.colArticulos.Refresh();
            Errores = new ObservableCollection<string>();
            Estados = new ObservableCollection<string>();
            Cargas = new ObservableCollection<AutomatTalvaniaCargaModel>();

            Server = Funciones.GetSetting("Solrelor", "AutomatTalvania", "Server", "");
            User = Funciones.GetSetting("Solrelor", "AutomatTalvania", "User", "");
            Password = Funciones.GetSetting("Solrelor", "AutomatTalvania", "Password", "");
            Database = Funciones.GetSetting("Solrelor", "AutomatTalvania", "Database", "");
            // Missing numeric settings default to null through ToIntNullable and ToShortNullable,
            // so those fields stay empty until chosen; Centro defaults to "1" instead.
            Seccion = Funciones.GetSetting("Solrelor", "AutomatTalvania", "Seccion", null).ToIntNullable();
            Campaña = Funciones.GetSetting("Solrelor", "AutomatTalvania", "Campaña", null).ToIntNullable();
            Tipo_liq = Funciones.GetSetting("Solrelor", "AutomatTalvania", "Tipo_liq", null).ToShortNullable();
            // Assigning Serie here also triggers the Empresa_habitual lookup, which needs
            // colSeriesAlbLiq refreshed above.
            Serie = Funciones.GetSetting("Solrelor", "AutomatTalvania", "Serie", null);
            Centro = Funciones.GetSetting("Solrelor", "AutomatTalvania", "Centro", "1").ToInt();
            Almacen = Funciones.GetSetting("Solrelor", "AutomatTalvania", "Almacen", "");
            RepetirImportados = Funciones.GetSetting("Solrelor", "AutomatTalvania", "RepetirImportados", null).ToBool();
            FechaDesde = Funciones.GetSetting("Solrelor", "AutomatTalvania", "FechaDesde", null).ToDateTime();
            FechaHasta = Funciones.GetSetting("Solrelor", "AutomatTalvania", "FechaHasta", null).ToDateTime();
            DesdeArticulo = Funciones.GetSetting("Solrelor", "AutomatTalvania", "DesdeArticulo", "");
            HastaArticulo = Funciones.GetSetting("Solrelor", "AutomatTalvania", "HastaArticulo", "");
        }
        #endregion

        #region AuxMethods
        /// <summary>
        /// Adds one error per null, empty or whitespace connection field to LiteralManager, then
        /// shows all messages together and returns false; it returns true only when HasErrors
        /// reports none.
        /// </summary>
        private bool ValidateConnection()
        {
            if (Server.IsNullOrEmptyOrWhiteSpace())
                LiteralManager.LiteralList.AddError("Indique nombre del servidor");
            if (User.IsNullOrEmptyOrWhiteSpace())
                LiteralManager.LiteralList.AddError("Indique nombre de usuario");
            if (Password.IsNullOrEmptyOrWhiteSpace())
                LiteralManager.LiteralList.AddError("Indique contraseña");
            if (Database.IsNullOrEmptyOrWhiteSpace())
                LiteralManager.LiteralList.AddError("Indique nombre de base de datos");

            if (LiteralManager.HasErrors())
            {
                MyAppCommands.ShowAllMessages();
                return false;
            }
            else
                return true;
        }
        /// <summary>
        /// Also bound directly to ConnectCommand, which calls it without running ValidateConnection
        /// first.
        /// </summary>
        public void Conectar()
        {
            BD.SetCadenaConexion(Server, User, Password, Database);
        }
        /// <summary>
        /// Builds a one-line address: optional street type, a space and the street, ", number" if
        /// given, and " floor-door" when either of those is non-empty. Example: ("C/", "Mayor",
        /// "3", "2", "") gives "C/ Mayor, 3 2-". Callers replace nulls with "", so missing parts
        /// are skipped.
        /// </summary>
        public string MontaAdreça(string ViaPublica, string Adreça, string Numero, string Pis, string Porta)
        {
            string Adr = "";
            if (ViaPublica != "")
                Adr = ViaPublica;
            Adr = Adr + " " + Adreça;
            if (Numero != "")
                Adr = Adr + ", " + Numero;
            if ((Pis + Porta) != "")
                Adr = Adr + " " + Pis + "-" + Porta;
            return (Adr);
        }
        #endregion
        #region SOCIOS
        /// <summary>
        /// Replaces the remote Socios table with every partner returned by
        /// OAS.Uow.Personas.GetSocios, ordered by code.
        /// </summary>
        private void ExportarSocios()
        {
            int MAXIMO = 100;
            string Q = "";
            try
            {
                if (!ValidateConnection())
                    return;

                // Answering No cancels before anything remote is deleted.
                if (MessageBox.Show("¿Está seguro de realizar la exportación de todos los socios?", "Confirmación", MessageBoxButton.YesNo, MessageBoxImage.Question) == MessageBoxResult.No)
                    return;

                Errores.Clear();
                Estados.Clear();
                Estados.Add("Conectando con autómata");
                Conectar();
                Estados.Add("Eliminando socios del autómata");
                // All rows are deleted before any insert, so if an exception stops the loop, the
                // remote table holds only the partners exported up to that point.
                BD.EjecutarSql("DELETE FROM Socios");
                List<V_PersonasDto> listSocios = OAS.Uow.Personas.GetSocios().OrderBy(x => x.Codigo).ToList();
                PBValue = 0;
                PBMaximo = listSocios.Count;
                TextoPB = "";
                Estados.Add("Exportando Socios");
                foreach (V_PersonasDto Socio in listSocios)
                {
                    // The code must parse as an integer; a non-numeric code throws, the catch
                    // records the message, and the remaining partners are not exported.
                    long numeroSocio = long.Parse(Socio.Codigo, CultureInfo.InvariantCulture);
                    // Checks the remote table for that number first, so codes that differ only in
                    // leading zeros, such as "012" and "12", give one row plus a "repeated" error
                    // for the second.
                    if (BD.TornaDataSetConsulta("SELECT * FROM Socios WHERE numero=" + numeroSocio.ToString(CultureInfo.InvariantCulture)).Tables[0].Rows.Count == 0)
                    {
                        TextoPB = "Exportando socios";
                        // The postal code and town are appended after the street part, and the
                        // whole string is cut to 50 characters below, so long addresses lose their
                        // ending.
                        string Direccio = MontaAdreça(Socio.Fiscal_via_publica ?? "", Socio.Fiscal_direccion ?? "", Socio.Fiscal_numero ?? "", Socio.Fiscal_piso ?? "", Socio.Fiscal_puerta ?? "") + " " + Socio.Fiscal_codigo_postal + "-" + Socio.Fiscal_municipio;

                        // Each text value is cut to 50 characters by Funciones.Left and passed
                        // through Extensores.DobleCometa before being placed between single quotes
                        // in the SQL text.
                        Q = @"INSERT INTO Socios 
                                (NUMERO, NOMBRE, APELLIDO_1, APELLIDO_2, TELEFONO_1, TELEFONO_2, DIRECCION) 
                                VALUES (" + numeroSocio.ToString(CultureInfo.InvariantCulture) +
                        @"
                                , '" + Extensores.DobleCometa(Funciones.Left(Socio.Nombre, 50)) + @"'
                                , '" + Extensores.DobleCometa(Funciones.Left(Socio.Apellido1, 50)) + @"'
                                , '" + Extensores.DobleCometa(Funciones.Left(Socio.Apellido2, 50)) + @"'
                                , '" + Extensores.DobleCometa(Funciones.Left(Socio.Telefono_particular, 50)) + @"'
                                , '" + Extensores.DobleCometa(Funciones.Left(Socio.Telefono_trabajo, 50)) + @"'
                                , '" + Extensores.DobleCometa(Funciones.Left(Direccio, 50)) + "')";

                        // A zero result from EjecutarSql counts as a failed insert; it is logged
                        // and the loop goes on with the next partner.
                        if (BD.EjecutarSql(Q) == 0)
                            Errores.Add("Error al exportar el socio " + Socio.Codigo + " - " + Socio.Nombre + " " + Socio.Apellido1 + " " + Socio.Apellido2);
                    }
                    else Errores.Add("Código numérico repetido. No se ha podido exportar el socio " + Socio.Codigo + " - " + Socio.Nombre + " " + Socio.Apellido1 + " " + Socio.Apellido2);
                    // The bar advances for every partner, including those skipped as repeated or
                    // failed.
                    PBValue++;
                    Funciones.DoEvents();
                }
                PBValue = 0;
                PBMaximo = MAXIMO;
                TextoPB = "";
                Funciones.DoEvents();
            }
            catch (Exception ex)
            {
                Errores.Add(ex.Message);
            }
            // The final dialog depends only on Errores, so both row failures and a caught
            // exception report errors; an early return above skips the dialog entirely.
            if (Errores.Count == 0)
                MessageBox.Show("Proceso finalizado correctamente", "Exportación", MessageBoxButton.OK, MessageBoxImage.Information);
            else
                MessageBox.Show("Proceso finalizado con errores", "Error", MessageBoxButton.OK, MessageBoxImage.Error);
        }
        #endregion
        #region VARIEDADES
        /// <summary>
        /// Replaces the remote Variedades table with the local articles of section type "FS" whose
        /// codes lie between DesdeArticulo and HastaArticulo.
        /// </summary>
        private void ExportarArticulos()
        {
            int MAXIMO = 100;
            string Q = "";
            try
            {
                if (!ValidateConnection())
                    return;

                // Both bounds are required here, so the open-ended branches of the filter below
                // never apply from this path.
                if (DesdeArticulo.IsNullOrEmptyOrWhiteSpace() || HastaArticulo.IsNullOrEmptyOrWhiteSpace())
                {
                    LiteralManager.LiteralList.AddError("Indique un artículo inicial y un artículo final.");
                    MyAppCommands.ShowAllMessages();
                    return;
                }

                if (MessageBox.Show("¿Está seguro de realizar la exportación de los artículos seleccionados?", "Confirmación", MessageBoxButton.YesNo, MessageBoxImage.Question) == MessageBoxResult.No)
                    return;

                Errores.Clear();
                Estados.Clear();
                Estados.Add("Conectando con autómata");
                Conectar();
                Estados.Add("Eliminando variedades del autómata");
                BD.EjecutarSql("DELETE FROM variedades");
                // Refreshed again so articles changed since the constructor ran are included.
                OAS.colArticulos.Refresh();
                // string.Compare orders codes as text, not as numbers: with the range "1" to "2",
                // code "10" is included but "20" is not.
                List<ArticulosNombreDto> listArticulos = OAS.colArticulos.Where(x =>
                                                                               x.Tipo_seccion == "FS" &&
                                                                               (!_DesdeArticulo.HasValue() || string.Compare(x.Codigo, _DesdeArticulo) >= 0) &&
                                                                               (!_HastaArticulo.HasValue() || string.Compare(x.Codigo, _HastaArticulo) <= 0))
                                                                   .ToList();
                PBValue = 0;
                PBMaximo = listArticulos.Count;
                TextoPB = "";
                Estados.Add("Exportando variedades");
                foreach (ArticulosNombreDto Articulo in listArticulos)
                {
                    // Same rule as for partners: a non-numeric article code throws and ends the
                    // export through the catch.
                    long codigoVariedad = long.Parse(Articulo.Codigo, CultureInfo.InvariantCulture);
                    if (BD.TornaDataSetConsulta("SELECT * FROM Variedades WHERE CODIGO=" + codigoVariedad.ToString(CultureInfo.InvariantCulture)).Tables[0].Rows.Count == 0)
                    {
                        TextoPB = "Exportando variedades";
                        Q = @"INSERT INTO Variedades 
                                (CODIGO, NOMBRE) 
                                VALUES (" + codigoVariedad.ToString(CultureInfo.InvariantCulture) +
                                    ", '" + Extensores.DobleCometa(Funciones.Left(Articulo.Descripcion, 50)) + @"')";

                        if (BD.EjecutarSql(Q) == 0)
                            Errores.Add("Error al exportar la variedad " + Articulo.Codigo + " - " + Articulo.Descripcion);
                    }
                    else Errores.Add("Código numérico repetido. No se ha podido exportar el artículo " + Articulo.Codigo + " - " + Articulo.Descripcion);
                    PBValue++;
                    Funciones.DoEvents();
                }
                PBValue = 0;
                PBMaximo = MAXIMO;
                TextoPB = "";
                Funciones.DoEvents();
            }
            catch (Exception ex)
            {
                Errores.Add(ex.Message);
            }
            if (Errores.Count == 0)
                MessageBox.Show("Proceso finalizado correctamente", "Exportación", MessageBoxButton.OK, MessageBoxImage.Information);
            else
                MessageBox.Show("Proceso finalizado con errores", "Error", MessageBoxButton.OK, MessageBoxImage.Error);
        }
        #endregion
        #region IMPORTACIÓN ALBARANES
        /// <summary>
        /// Adds one error for each missing destination value, then shows all messages and returns
        /// false; true means every field needed by GeneraAlbara is set.
        /// </summary>
        private bool ValidateData()
        {
            if (!Seccion.HasValue)
                LiteralManager.LiteralList.AddError("Indique una sección destino");
            if (!Campaña.HasValue)
                LiteralManager.LiteralList.AddError("Indique una campaña destino");
            if (!Tipo_liq.HasValue)
                LiteralManager.LiteralList.AddError("Indique un tipo de liquidación");
            if (Serie.IsNullOrEmptyOrWhiteSpace())
                LiteralManager.LiteralList.AddError("Indique una serie");
            if (!Centro.HasValue)
                LiteralManager.LiteralList.AddError("Indique un centro valido");
            if (Almacen.IsNullOrEmptyOrWhiteSpace())
                LiteralManager.LiteralList.AddError("Indique un almacén");

            if (LiteralManager.HasErrors())
            {
                MyAppCommands.ShowAllMessages();
                return false;
            }
            return true;
        }
        /// <summary>
        /// Builds and saves one harvest note from a single load. The note has one line holding the
        /// full quantity and one partition for the partner. It returns the number the save reports,
        /// or null after logging to Errores when the variety is unknown, the save fails or any step
        /// throws.
        /// </summary>
        private long? GeneraAlbara(long valor_NAlb, DateTime valor_Data, string valor_Soci, string valor_Varietat, decimal valor_Quantitat)
        {
            try
            {
                int MAXIMO = 100;
                // Pads the partner code to five digits, e.g. "42" becomes "00042"; codes already
                // five characters or longer are unchanged.
                valor_Soci = valor_Soci.PadLeft(5, '0');

                // The load's variety text is compared with the article Descripcion, not its code,
                // and the first exact match is used.
                ArticulosNombreDto Articulo = OAS.colArticulos.FirstOrDefault(x => x.Descripcion == valor_Varietat);
                if (Articulo == null)
                {
                    Errores.Add("No se ha encontrado la variedad " + valor_Varietat);
                    return null;
                }

                DateTime dataActual = DateTime.Now;
                // Gross, net and with-tare quantities are all set to the load weight with zero
                // tare. Lote falls back to "" when no lot is found for that document, date,
                // article and warehouse.
                ObjBasculaDto Registre = new ObjBasculaDto
                {
                    TipoObj = 0,
                    Estado = 0,
                    Id = Guid.NewGuid(),
                    Serie = Serie,
                    Numero = valor_NAlb,
                    NuevoAlbaran = true,
                    Fecha = valor_Data,
                    Fecha_creacion = dataActual,
                    Fecha_modificacion = dataActual,
                    Usuario_creacion = OAS.Usuario,
                    Usuario_modificacion = OAS.Usuario,
                    Tipo = 0,
                    Fk_centro = Centro.ToInt(),
                    Fk_seccion = Seccion.ToInt(),
                    Fk_campaña = Campaña.ToInt(),
                    Tipo_liq = Tipo_liq.ToShort(),
                    Fk_empresa = Empresa_habitual == null ? (int?)null : (int)Empresa_habitual,
                    Linea = 1,
                    Fk_articulo = Articulo.Codigo,
                    Fk_almacen = Almacen,
                    Cantidad_bruta = valor_Quantitat,
                    Cantidad_neta = valor_Quantitat,
                    Cantidad_con_tara = valor_Quantitat,
                    Cantidad_tara = 0,
                    Traspasado_rvc = false,
                    No_traspasar_rvc = false,
                    Lote = OAS.LotePorDocumentoFechaCosecha(Serie, valor_NAlb.ToString(), valor_Data, Articulo.Codigo, Almacen) ?? ""
                };

                // Partition quantities use the weight rounded to two decimals, e.g. 1234.567
                // becomes 1234.57, while the note line keeps the unrounded value.
                decimal CantidadSuma = Decimal.Round(valor_Quantitat, 2);
                // Particion receives this method's MAXIMO value, and Persona gets the padded
                // partner code.
                Registre.Particiones.Add(new ObjBasculaLineaParticionDto
                {
                    Persona = valor_Soci,
                    Particion = MAXIMO,
                    Cantidad_bruta = CantidadSuma,
                    Cantidad_bruta_corregida = CantidadSuma,
                    Cantidad_neta = CantidadSuma,
                    Cantidad_neta_corregida = CantidadSuma,
                    Liquidat = false
                });

                ApiResp<SerieNumero> resp = OAS.Uow.AlbaranesCosecha.GuardarObjBascula(Registre);
                // A null response, an Error flag or a missing Value all count as failure.
                if (resp == null || resp.Error || resp.Value == null)
                {
                    // Joins the response's non-empty literal messages with carriage returns; when
                    // there are none, a generic message naming series, number and partner is used
                    // instead.
                    var listMsg = resp?.LiteralList?.Select(x => x.LiteralMessage)?.Where(x => x.HasValue())?.ToList();
                    Errores.Add(listMsg != null && listMsg.Count > 0 ? string.Join("\r", listMsg) : $"Error al guardar el albarán {Serie}-{valor_NAlb} del socio {valor_Soci}");
                    return null;
                }
                // The returned SerieNumero.Numero, not valor_NAlb, is what this method returns,
                // and ImportarAlbaranes continues its numbering from it.
                SerieNumero result = resp.Value;
                Estados.Add($"Albarán {result.Serie}-{result.Numero} del socio {valor_Soci} y variedad {Articulo.Codigo} con {valor_Quantitat} Kg, creado correctamente");
                this.importados++;
                return (result.Numero);
            }
            catch (Exception ex)
            {
                // The inner exception's message, when present, is appended after a carriage return
                // so the underlying cause is shown too.
                Errores.Add(ex.Message + (ex.InnerException != null && ex.InnerException.Message != null ? "\r" + ex.InnerException.Message : string.Empty));
                return null;
            }
        }
        /// <summary>
        /// Marca un registro de carga del automata como utilizado para la importación
        /// </summary>
        /// <param name="Socio">Código del socio</param>
        /// <param name="Fecha">Fecha y hora del registro a marcar como importado</param>
        private void MarcaRegistrosAutomataUtilizados(int Socio, DateTime Fecha)
        {
            // Finds remote rows by partner number and exact timestamp formatted by
            // Funciones.DTSqlServer; every row with that pair is marked, and zero affected rows is
            // logged as an error.
            if (this.BD.EjecutarSql(string.Format("UPDATE CargasSocios SET Importat=1 WHERE SOCIO={0} AND FECHA={1}", Socio, Funciones.DTSqlServer(Fecha))) == 0)
                Errores.Add(string.Format("Error al marcar como importado el registro de carga del socio {0} y fecha {1}", Socio, Fecha));
        }
        /// <summary>
        /// Establece la conexión con el autómata y prepara la estructura necesaria (columna Importat)
        /// </summary>
        /// <returns>True si la conexión se ha preparado correctamente, false en caso contrario</returns>
        private bool PreparaConexionAutomat()
        {
            // Runs before reading or importing, so the Importat filter in ConsultaCargasAutomat
            // and the UPDATE in MarcaRegistrosAutomataUtilizados can find the column.
            Estados.Add("Conectando con autómata");
            Conectar();

            // Añadimos la columna si no existe (si existe salta la excepción y la capturamos).
            try
            {
                this.BD.EjecutarSql("ALTER TABLE CargasSocios ADD Importat Bit NULL");
            }
            catch (System.Data.SqlClient.SqlException ex)
            {
                // La columna ya existe
                if (ex.Number != 2705)
                {
                    // Any other SqlException stops the preparation and the caller returns;
                    // exceptions of other types reach the caller's catch.
                    Errores.Add(ex.Message);
                    return false;
                }
            }
            return true;
        }
        /// <summary>
        /// Obtiene las cargas pendientes de importar del autómata aplicando los filtros seleccionados
        /// </summary>
        /// <returns>DataTable con los registros de CargasSocios</returns>
        private DataTable ConsultaCargasAutomat()
        {
            // Rows with zero weight are always left out. The date bounds, formatted by
            // DTSqlServerHoraMin and DTSqlServerHoraMax, are added only when set. Ordering by
            // fecha keeps the preview and import in time order, so note numbers rise with load
            // time.
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("SELECT *");
            sb.AppendLine("FROM CargasSocios");
            sb.AppendLine("WHERE PESO <> 0");
            if (!RepetirImportados)
                sb.AppendLine("AND ISNULL(Importat,0) = 0");
            if (Funciones.IsDate(this.FechaDesde))
                sb.AppendLine("AND fecha >= " + Funciones.DTSqlServerHoraMin(Extensores.ToDateTime(this.FechaDesde)));
            if (Funciones.IsDate(this.FechaHasta))
                sb.AppendLine("AND fecha <= " + Funciones.DTSqlServerHoraMax(Extensores.ToDateTime(this.FechaHasta)));
            sb.AppendLine("ORDER BY fecha");
            return BD.TornaDataSetConsulta(sb.ToString(), true).Tables[0];
        }
        /// <summary>
        /// Clears earlier results and rebuilds Cargas from CargasSocios. It writes nothing remote
        /// except the possible Importat column, yet it still requires both connection and
        /// destination data to be valid.
        /// </summary>
        private void Previsualizar()
        {
            int MAXIMO = 100;

            if (!ValidateConnection())
                return;
            if (!ValidateData())
                return;

            Errores.Clear();
            Estados.Clear();
            // Cargas is emptied before the try, so a failed read leaves an empty preview and an
            // empty summary.
            Cargas = new ObservableCollection<AutomatTalvaniaCargaModel>();
            PBValue = 0;
            PBMaximo = MAXIMO;
            TextoPB = "";
            try
            {
                if (!PreparaConexionAutomat())
                    return;

                Estados.Add("Leyendo cargas de socios del autómata");
                DataTable dtCargas = ConsultaCargasAutomat();

                // Rows are gathered in a separate collection and assigned once, so the Cargas
                // setter computes the summary a single time.
                ObservableCollection<AutomatTalvaniaCargaModel> nuevasCargas = new ObservableCollection<AutomatTalvaniaCargaModel>();
                foreach (DataRow row in dtCargas.Rows)
                {
                    AutomatTalvaniaCargaModel carga = new AutomatTalvaniaCargaModel();
                    carga.Fecha = Extensores.ToDateTime(row["FECHA"]);
                    carga.SocioAutomat = row["SOCIO"].ToString();
                    // SocioAutomat keeps the raw remote number, used later to mark the row; Socio
                    // is the five-digit padded code used for the local lookup.
                    carga.Socio = carga.SocioAutomat.PadLeft(5, '0');
                    carga.Variedad = row["VARIEDAD"].ToString();
                    carga.Peso = Extensores.ToDecimal(row["PESO"]);
                    // True only when the result has an Importat column and its value converts to
                    // true; with RepetirImportados off, the query already excludes such rows.
                    carga.YaImportado = dtCargas.Columns.Contains("Importat") && Extensores.ToBool(row["Importat"]);

                    // Validaciones previas a la importación
                    List<string> errors = new List<string>();
                    V_PersonasNombreDto Socio = OAS.colPersonasNombre.FirstOrDefault(x => x.Codigo == carga.Socio);
                    if (Socio == null)
                        errors.Add("Socio " + carga.Socio + " no encontrado");
                    else
                        carga.NombreSocio = Socio.NombreCompleto;

                    ArticulosNombreDto Articulo = OAS.colArticulos.FirstOrDefault(x => x.Descripcion == carga.Variedad);
                    if (Articulo == null)
                        errors.Add("Variedad " + carga.Variedad + " no encontrada");
                    else
                        carga.Articulo = Articulo.Codigo;

                    // Error holds the lookup failures joined with ". " and stays empty when both
                    // partner and variety are found.
                    carga.Error = string.Join(". ", errors);
                    // Every row starts selected, including rows with errors; the import also
                    // requires Importable, so selection alone does not import a row.
                    carga.Seleccionado = true;
                    // Subscribing lets each checkbox change refresh ResumenSeleccion;
                    // ImportarAlbaranes unsubscribes before removing a row.
                    carga.PropertyChanged += Carga_PropertyChanged;
                    nuevasCargas.Add(carga);
                }
                Cargas = nuevasCargas;

                // Rows that fail Importable are counted and reported in the status line, but they
                // stay in the preview.
                int conError = Cargas.Count(x => !x.Importable);
                Estados.Add($"Previsualización: {Cargas.Count} cargas leídas" + (conError > 0 ? $", {conError} con errores que no se importarán" : ""));
                if (Cargas.Count == 0)
                    MessageBox.Show("No hay cargas pendientes de importar con los filtros indicados", "Previsualización", MessageBoxButton.OK, MessageBoxImage.Information);
            }
            catch (Exception ex)
            {
                Errores.Add(ex.Message + (ex.InnerException != null && ex.InnerException.Message != null ? "\r" + ex.InnerException.Message : string.Empty));
            }
        }
        /// <summary>
        /// Only changes to Seleccionado matter; other row property changes leave the summary as it
        /// is.
        /// </summary>
        private void Carga_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "Seleccionado")
                ActualizaResumenSeleccion();
        }
        /// <summary>
        /// Recalcula el resumen mostrado junto al botón de importación
        /// </summary>
        private void ActualizaResumenSeleccion()
        {
            // Example result: with 5 rows of which 3 are ticked, the text reads "3 de 5 cargas
            // seleccionadas"; a null or empty list gives "".
            if (Cargas == null || Cargas.Count == 0)
            {
                ResumenSeleccion = "";
                return;
            }
            ResumenSeleccion = $"{Cargas.Count(x => x.Seleccionado)} de {Cargas.Count} cargas seleccionadas";
        }
        /// <summary>
        /// Marca o desmarca todas las cargas de la previsualización
        /// </summary>
        /// <param name="seleccionar">True para seleccionar todas, false para deseleccionarlas</param>
        private void MarcarTodas(bool seleccionar)
        {
            // Each row's setter raises its own change event, so the summary is recomputed once per
            // row rather than once overall.
            if (Cargas == null)
                return;
            foreach (AutomatTalvaniaCargaModel carga in Cargas)
                carga.Seleccionado = seleccionar;
        }
        /// <summary>
        /// Second step of the import: creates one note per selected, importable preview row,
        /// numbering them in sequence and marking each source row only after its note is saved.
        /// </summary>
        private void ImportarAlbaranes()
        {
            int MAXIMO = 100;

            if (!ValidateConnection())
                return;
            if (!ValidateData())
                return;

            // Taken as a separate list, so removing items from Cargas inside the loop does not
            // disturb the enumeration.
            List<AutomatTalvaniaCargaModel> ListToImport = (Cargas ?? new ObservableCollection<AutomatTalvaniaCargaModel>()).Where(x => x.Seleccionado && x.Importable).ToList();
            if (ListToImport.Count == 0)
            {
                MessageBox.Show("Pulse 'Previsualizar cargas' y marque las cargas que quiera importar", "Importación", MessageBoxButton.OK, MessageBoxImage.Information);
                return;
            }
            if (MessageBox.Show($"Se generarán {ListToImport.Count} albaranes de cosecha. ¿Desea continuar?", "Confirmación", MessageBoxButton.YesNo, MessageBoxImage.Question) == MessageBoxResult.No)
                return;

            Errores.Clear();
            Estados.Clear();
            PBValue = 0;
            TextoPB = "";
            importados = 0;
            try
            {
                if (!PreparaConexionAutomat())
                    return;
                OAS.Uow.MantenimientoBD.ComprobarParametrosAnalisisFijos();

                Estados.Add("Importando cargas de socios");
                PBMaximo = ListToImport.Count;

                // Los albaranes se numeran de forma secuencial a partir del primer número libre de la serie
                long nextNumero = Extensores.ToLong(OAS.Uow.Docs.GetNumeroLibreSeries(Serie, TipoSerie.SERIE_ALBARAN_COSECHA));
                foreach (AutomatTalvaniaCargaModel Carga in ListToImport)
                {
                    // PBValue is read before it is incremented, so the first load shows
                    // "Procesando carga 0 de N".
                    TextoPB = $"Procesando carga {PBValue} de {PBMaximo}";
                    Funciones.DoEvents();

                    // The raw partner number is passed; GeneraAlbara pads it and looks up the
                    // variety again by description.
                    long? valor_NAlb = GeneraAlbara(nextNumero, Carga.Fecha, Carga.SocioAutomat, Carga.Variedad, Carga.Peso);
                    if (valor_NAlb != null)
                    {
                        // Continues from the number actually saved: if the save reports 120, the
                        // next load tries 121. On failure nextNumero is unchanged, so the next
                        // load reuses the same number.
                        nextNumero = (long)valor_NAlb + 1;
                        // Marked only after a successful save, using the raw partner number
                        // converted to int and the load's exact timestamp.
                        MarcaRegistrosAutomataUtilizados(Extensores.ToInt(Carga.SocioAutomat), Carga.Fecha);
                        // Retiramos la carga ya importada de la previsualización
                        Carga.PropertyChanged -= Carga_PropertyChanged;
                        Cargas.Remove(Carga);
                    }
                    PBValue++;
                    Funciones.DoEvents();
                }
                // Removing rows does not run the Cargas setter, so the summary is refreshed here
                // after the loop.
                ActualizaResumenSeleccion();
            }
            catch (Exception ex)
            {
                Errores.Add(ex.Message + (ex.InnerException != null && ex.InnerException.Message != null ? "\r" + ex.InnerException.Message : string.Empty));
            }

            // Also runs after a caught exception; a false result from PreparaConexionAutomat
            // returns inside the try and skips this reset and the final message.
            PBValue = 0;
            PBMaximo = MAXIMO;
            TextoPB = "";
            // Reports importados, which counts only saves that succeeded; failed loads appear in
            // Errores and stay in the preview.
            Estados.Add($"Completado, se han generado {importados} albaranes.");
            MessageBox.Show("Proceso finalizado", "Importación", MessageBoxButton.OK, MessageBoxImage.Information);
        }
        #endregion
    }
}
