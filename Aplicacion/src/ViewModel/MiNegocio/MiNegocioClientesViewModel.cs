/*
 * Backs the customer sales page: it fetches monthly sales rows from the service, reshapes them
 * into month tables, yearly totals and a year-by-month pivot, and exposes them as bindable lists.
 * The constructor fills the year and unit pickers, selects the current year and the first unit,
 * then runs Refresh to load ListVentas and the five yearly totals. RefreshMesComparativoCommand
 * reloads that data and builds the twelve-month comparison against the accounting period. The
 * other two commands fetch per-customer, per-article rows into ListVentasClienteArticuloTotal and
 * derive a month list and a six-year pivot from them. Changing SelectedTipoUnidad re-selects which
 * stored values the pivot shows, without another fetch.
 */
using GalaSoft.MvvmLight.CommandWpf;
using BelteFen;
using CalreNix;
using Aplicacion.ViewModel.Common;
using AutoMapper;
using Globales;
using Globales.ViewModel;
using Mapster;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Input;

namespace Aplicacion.ViewModel.MiNegocio
{
    /// <summary>
    /// Implements IPageView through Name and ImageMenuPath. Data comes from the static Servicio
    /// and, for the accounting period, from the OAS.Uow repository; most derived lists are replaced
    /// rather than edited, and their setters raise notifications by name.
    /// </summary>
    public class MiNegocioClientesViewModel : ViewModelBase, IPageView
    {
        #region Variables AUX
        /// <summary>
        /// Accounting period whose start and end months filter ListVentasActual; it is set only in
        /// RefreshList, and the ListVentasActual getter dereferences it, so RefreshList has to run
        /// before that getter is read.
        /// </summary>
        private Asientos_ejercicio_contable _ejercicioContable;
        private static Aplicacion.Model.ServicioClase _Servicio;
        /// <summary>
        /// Year the month comparison is computed for; Refresh resets it to the current year before
        /// each load.
        /// </summary>
        private int selectedYear;
        /// <summary>
        /// Base year for the customer/article views; the five earlier years are derived from it in
        /// RefreshPreviousYears.
        /// </summary>
        private int selectedYearClientesArticulos;
        /// <summary>
        /// _PreviousYear through _FiveYearsAgo hold SelectedYearClientesArticulos minus 1 to 5;
        /// RefreshPreviousYears writes them together and the pivot uses them as the Year of each
        /// row.
        /// </summary>
        private int _PreviousYear;
        private int _CurrentYear;
        private int _TwoYearsAgo;
        private int _ThreeYearsAgo;
        private int _FourYearsAgo;
        private int _FiveYearsAgo;
        /// <summary>
        /// Key is a TiposUnidad value cast to short and decides whether pivot cells show imports or
        /// quantities.
        /// </summary>
        private KeyValuePair<short, string> selectedTipoUnidad;
        /// <summary>
        /// Optional filters whose Codigo is sent as Fk_persona and Fk_articulo; Refresh sends null
        /// when nothing is selected, while the two customer/article fetches send string.Empty.
        /// </summary>
        private V_PersonasNombreDto _selectedPersonaVentasClienteArticulo;
        private ArticulosNombreDto _selectedArticuloVentasClienteArticulo;
        /// <summary>
        /// Raw rows from Refresh, matched by Year and Month in getMonthImports and
        /// generateListVentasAño; where several rows share a year and month, the import lookups
        /// take the first one.
        /// </summary>
        private List<VentasMes> _ListVentas;
        /// <summary>
        /// Raw rows from the customer/article fetch; every month and pivot value for that view is
        /// looked up here.
        /// </summary>
        private List<VentasMes> _ListVentasClienteArticuloTotal;
        /// <summary>
        /// Six VentasYear rows: the base year first, then one row for each of the five earlier
        /// years.
        /// </summary>
        private List<VentasYear> _ListVentasClienteArticuloYear;
        private bool _isMesComparativoVisible;
        private bool _isVentasAnualesVisible;
        private bool _isVentasClienteArticuloVisible;
        private RelayCommand _refreshVentasClienteArticuloCommand;
        private RelayCommand _refreshVentasMesComparativoCommand;
        private RelayCommand _refreshVentasAgrupadasCommand;
        /// <summary>
        /// Created on first use and held in a static field, so every instance of this view model
        /// shares one service object.
        /// </summary>
        private static Aplicacion.Model.ServicioClase Servicio
        {
            get { return _Servicio ?? (_Servicio = new Aplicacion.Model.ServicioClase()); }
        }
        #endregion

        #region Propriedades

        public string Name
        {
            get
            {
                return "Clientes";
            }
        }

        public string ImageMenuPath
        {
            get
            {
                return "/NordeLin;component/RecursosImagenes/MiNegocio/negocio_cliente.png";
            }
        }

        /// <summary>
        /// Five consecutive years ending with the current one, oldest first, filled by
        /// PopullateCollectionFechas.
        /// </summary>
        public ObservableCollection<int> FechasTAMCollection { get; set; }
        /// <summary>
        /// Two entries, Importe then Unidad, so First() in the constructor selects imports.
        /// </summary>
        public ObservableCollection<KeyValuePair<short, string>> TipoUnidadCollection { get; set; }
        /// <summary>
        /// Public backing lists started empty, so ListVentasAñoActual and ListVentasClienteArticulo
        /// return an empty list rather than null before the first load.
        /// </summary>
        public List<VentasMes> _ListVentasActual = new List<VentasMes>();
        public List<VentasMes> _ListVentasAñoActual = new List<VentasMes>();
        public List<VentasMes> _ListVentasClienteArticulo = new List<VentasMes>();
        /// <summary>
        /// The setter ignores an unchanged value, raises its own notification, then mirrors the
        /// flag into VisibilityVentasComparativo as Visible or Collapsed; the two flags below
        /// follow the same pattern for their own sections.
        /// </summary>
        public bool IsMesComparativoVisible
        {
            get { return _isMesComparativoVisible; }
            set
            {
                if (value == _isMesComparativoVisible)
                    return;

                _isMesComparativoVisible = value;

                OnPropertyChanged("IsMesComparativoVisible");
                VisibilityVentasComparativo = value ? Visibility.Visible : Visibility.Collapsed;
            }
        }

        public bool IsVentasAnualesVisible
        {
            get { return _isVentasAnualesVisible; }
            set
            {
                if (value == _isVentasAnualesVisible)
                    return;

                _isVentasAnualesVisible = value;

                OnPropertyChanged("IsVentasAnualesVisible");
                VisibilityVentasAnuales = value ? Visibility.Visible : Visibility.Collapsed;
            }
        }

        public bool IsVentasClienteArticuloVisible
        {
            get { return _isVentasClienteArticuloVisible; }
            set
            {
                if (value == _isVentasClienteArticuloVisible)
                    return;

                _isVentasClienteArticuloVisible = value;

                OnPropertyChanged("IsVentasClienteArticuloVisible");
                VisibilityVentasClienteArticulo = value ? Visibility.Visible : Visibility.Collapsed;
            }
        }

        /// <summary>
        /// Each Visibility setter returns early on an unchanged value, so no repeated notification
        /// is raised.
        /// </summary>
        public Visibility VisibilityVentasComparativo
        {
            get { return _visibilityVentasComparativo; }
            set
            {
                if (value == _visibilityVentasComparativo)
                    return;

                _visibilityVentasComparativo = value;
                OnPropertyChanged("VisibilityVentasComparativo");
            }
        }

        public Visibility VisibilityVentasAnuales
        {
            get { return _visibilityVentasAnuales; }
            set
            {
                if (value == _visibilityVentasAnuales)
                    return;

                _visibilityVentasAnuales = value;
                OnPropertyChanged("VisibilityVentasAnuales");
            }
        }

        public Visibility VisibilityVentasClienteArticulo
        {
            get { return _visibilityVentasClienteArticulo; }
            set
            {
                if (value == _visibilityVentasClienteArticulo)
                    return;

                _visibilityVentasClienteArticulo = value;
                OnPropertyChanged("VisibilityVentasClienteArticulo");
            }
        }

        /// <summary>
        /// Unlike the other three, this one has no bool flag feeding it and starts Hidden, which in
        /// WPF keeps its layout space while invisible.
        /// </summary>
        public Visibility VisibilityVentasAgrupadas
        {
            get { return _visibilityVentasAgrupadas; }
            set
            {
                if (value == _visibilityVentasAgrupadas)
                    return;

                _visibilityVentasAgrupadas = value;
                OnPropertyChanged("VisibilityVentasAgrupadas");
            }
        }

        /// <summary>
        /// Raises a notification on every assignment, even when the value is unchanged.
        /// </summary>
        public int SelectedYear
        {
            get
            {
                return selectedYear;
            }
            set
            {
                selectedYear = value;
                OnPropertyChanged("SelectedYear");
            }
        }

        public int SelectedYearClientesArticulos
        {
            get
            {
                return selectedYearClientesArticulos;
            }
            set
            {
                selectedYearClientesArticulos = value;
                OnPropertyChanged("SelectedYearClientesArticulos");
            }
        }

        public int PreviousYear
        {
            get { return _PreviousYear; }
            set
            {
                _PreviousYear = value;
                OnPropertyChanged("PreviousYear");
            }
        }

        public int CurrentYear
        {
            get { return _CurrentYear; }
            set
            {
                _CurrentYear = value;
                OnPropertyChanged("CurrentYear");
            }
        }

        public int TwoYearsAgo
        {
            get { return _TwoYearsAgo; }
            set
            {
                _TwoYearsAgo = value;
                OnPropertyChanged("TwoYearsAgo");
            }
        }

        public int ThreeYearsAgo
        {
            get { return _ThreeYearsAgo; }
            set
            {
                _ThreeYearsAgo = value;
                OnPropertyChanged("ThreeYearsAgo");
            }
        }

        public int FourYearsAgo
        {
            get { return _FourYearsAgo; }
            set
            {
                _FourYearsAgo = value;
                OnPropertyChanged("FourYearsAgo");
            }
        }

        public int FiveYearsAgo
        {
            get { return _FiveYearsAgo; }
            set
            {
                _FiveYearsAgo = value;
                OnPropertyChanged("FiveYearsAgo");
            }
        }

        /// <summary>
        /// Setting this re-runs RefreshTipoUnidad before notifying, so switching between Importe
        /// and Unidad re-renders the pivot from data already fetched; it changes nothing until
        /// ListVentasClienteArticuloYear holds rows.
        /// </summary>
        public KeyValuePair<short, string> SelectedTipoUnidad
        {
            get
            {
                return selectedTipoUnidad;
            }
            set
            {
                // The field is stored before RefreshTipoUnidad runs because that method reads the
                // new key.
                selectedTipoUnidad = value;

                RefreshTipoUnidad();

                OnPropertyChanged("SelectedTipoUnidad");
            }
        }

        /// <summary>
        /// Only stores and notifies; a new customer takes effect on the next refresh command.
        /// </summary>
        public V_PersonasNombreDto SelectedPersonaVentasClienteArticulo
        {
            get
            {
                return _selectedPersonaVentasClienteArticulo;
            }
            set
            {
                _selectedPersonaVentasClienteArticulo = value;
                OnPropertyChanged("SelectedPersonaVentasClienteArticulo");


            }
        }

        /// <summary>
        /// Only stores and notifies; a new article takes effect on the next refresh command.
        /// </summary>
        public ArticulosNombreDto SelectedArticuloVentasClienteArticulo
        {
            get
            {
                return _selectedArticuloVentasClienteArticulo;
            }
            set
            {
                _selectedArticuloVentasClienteArticulo = value;
                OnPropertyChanged("SelectedArticuloVentasClienteArticulo");
            }
        }

        /// <summary>
        /// No change notification here: the view sees new data only through the lists derived from
        /// ListVentas.
        /// </summary>
        public List<VentasMes> ListVentas { get { return _ListVentas; } set { _ListVentas = value; } }

        /// <summary>
        /// No change notification either; RefreshListVentasClienteArticulo publishes what is
        /// derived from these rows.
        /// </summary>
        public List<VentasMes> ListVentasClienteArticuloTotal { get { return _ListVentasClienteArticuloTotal; } set { _ListVentasClienteArticuloTotal = value; } }

        public List<VentasYear> ListVentasClienteArticuloYear
        {
            get
            {
                return _ListVentasClienteArticuloYear;
            }
            set
            {
                _ListVentasClienteArticuloYear = value;
                OnPropertyChanged("ListVentasClienteArticuloYear");

            }
        }

        /// <summary>
        /// Returns a fresh filtered copy on every read, keeping the months from the period's start
        /// month to its end month. When start &lt;= end the range is inclusive, so 1 to 12 keeps
        /// all twelve; when it wraps, for example start 10 and end 3, it keeps months &gt;= 10 or
        /// &lt;= 3, giving 10, 11, 12, 1, 2, 3. The .Value calls need both dates set, which the
        /// fallback period in RefreshList provides.
        /// </summary>
        public List<VentasMes> ListVentasActual
        {
            get
            {
                return _ListVentasActual.Where(x => _ejercicioContable.fecha_inicio.Value.Month <= _ejercicioContable.fecha_fin.Value.Month
                    ? x.Month >= _ejercicioContable.fecha_inicio.Value.Month && x.Month <= _ejercicioContable.fecha_fin.Value.Month
                    : x.Month >= _ejercicioContable.fecha_inicio.Value.Month || x.Month <= _ejercicioContable.fecha_fin.Value.Month).ToList();
            }
            set
            {
                _ListVentasActual = value;
                OnPropertyChanged("ListVentasActual");

            }
        }

        public List<VentasMes> ListVentasAñoActual
        {
            get
            {
                return _ListVentasAñoActual;
            }
            set
            {
                _ListVentasAñoActual = value;
                OnPropertyChanged("ListVentasAñoActual");

            }
        }

        public List<VentasMes> ListVentasClienteArticulo
        {
            get
            {
                return _ListVentasClienteArticulo;
            }
            set
            {
                _ListVentasClienteArticulo = value;
                OnPropertyChanged("ListVentasClienteArticulo");

            }
        }




        #endregion

        #region Comandos

        /// <summary>
        /// Each command is created on first read and then reused, so bindings get the same
        /// instance; no CanExecute delegate is passed, so RelayCommand reports it as always
        /// executable.
        /// </summary>
        public ICommand RefreshVentasClienteArticuloCommand
        {
            get
            {
                if (_refreshVentasClienteArticuloCommand == null)
                    _refreshVentasClienteArticuloCommand = new RelayCommand(RefreshVentasClienteArticulo);
                return _refreshVentasClienteArticuloCommand;
            }
        }

        /// <summary>
        /// Bound to RefreshList, which reloads ListVentas and rebuilds the twelve-month comparison.
        /// </summary>
        public ICommand RefreshMesComparativoCommand
        {
            get
            {
                if (_refreshVentasMesComparativoCommand == null)
                    _refreshVentasMesComparativoCommand = new RelayCommand(RefreshList);
                return _refreshVentasMesComparativoCommand;
            }
        }

        /// <summary>
        /// Runs RefreshVentasAgrupadas, which performs the same fetch and rebuild as
        /// RefreshVentasClienteArticulo.
        /// </summary>
        public ICommand RefreshVentasAgrupadasCommand
        {
            get
            {
                if (_refreshVentasAgrupadasCommand == null)
                    _refreshVentasAgrupadasCommand = new RelayCommand(RefreshVentasAgrupadas);
                return _refreshVentasAgrupadasCommand;
            }
        }

        #endregion

        /// <summary>
        /// Initial states: the three sections driven by bool flags start Collapsed, matching their
        /// flags' default of false.
        /// </summary>
        private Visibility _visibilityVentasComparativo = Visibility.Collapsed;
        private Visibility _visibilityVentasAnuales = Visibility.Collapsed;
        private Visibility _visibilityVentasClienteArticulo = Visibility.Collapsed;
        private Visibility _visibilityVentasAgrupadas = Visibility.Hidden;

        /// <summary>
        /// Order matters: the collections must be filled before the selections pick from them.
        /// Setting SelectedTipoUnidad here calls RefreshTipoUnidad, which returns at once because
        /// no pivot exists yet; Refresh then loads ListVentas with no customer or article chosen.
        /// </summary>
        public MiNegocioClientesViewModel()
        {
            FechasTAMCollection = new ObservableCollection<int>();
            TipoUnidadCollection = new ObservableCollection<KeyValuePair<short, string>>();
            PopulateCollections();
            // Matches the current year, which PopullateCollectionFechas has just added.
            SelectedYear = FechasTAMCollection.FirstOrDefault(x => x == DateTime.Today.Year);
            SelectedYearClientesArticulos = FechasTAMCollection.FirstOrDefault(x => x == DateTime.Today.Year);
            // First() throws on an empty collection; PopullateCollectionTipoUnidad has just added
            // two entries.
            SelectedTipoUnidad = TipoUnidadCollection.First();
            Refresh();
        }

        /// <summary>
        /// Each call appends, so calling it again on the same instance duplicates every year and
        /// unit entry.
        /// </summary>
        public void PopulateCollections()
        {
            PopullateCollectionFechas();
            PopullateCollectionTipoUnidad();
        }

        /// <summary>
        /// Example: if today falls in 2025, the list becomes 2021, 2022, 2023, 2024, 2025.
        /// </summary>
        private void PopullateCollectionFechas()
        {
            int limiteYear = DateTime.Today.Year;

            FechasTAMCollection.Add(limiteYear - 4);
            FechasTAMCollection.Add(limiteYear - 3);
            FechasTAMCollection.Add(limiteYear - 2);
            FechasTAMCollection.Add(limiteYear - 1);
            FechasTAMCollection.Add(limiteYear);
        }

        /// <summary>
        /// RefreshTipoUnidad compares SelectedTipoUnidad.Key with the eImporte key: that key
        /// chooses imports and any other key chooses quantities.
        /// </summary>
        private void PopullateCollectionTipoUnidad()
        {
            TipoUnidadCollection.Add(new KeyValuePair<short, string>((short)TiposUnidad.eImporte, "Importe"));
            TipoUnidadCollection.Add(new KeyValuePair<short, string>((short)TiposUnidad.eCantidad, "Unidad"));
        }

        /// <summary>
        /// Loads the raw rows behind the comparison and the yearly totals, sending Year =
        /// SelectedYearClientesArticulos with NumberYears = 6 and the selected codes as they are.
        /// </summary>
        private void Refresh()
        {
            // Resets the comparison year to the current year on every load, replacing any earlier
            // selection.
            SelectedYear = FechasTAMCollection.FirstOrDefault(x => x == DateTime.Today.Year);
            var dto = new PersonaArticuloYearDTO { Year = SelectedYearClientesArticulos, Fk_articulo = SelectedArticuloVentasClienteArticulo?.Codigo, Fk_persona = SelectedPersonaVentasClienteArticulo?.Codigo, NumberYears = 6 };
            // All three fetches in this class use this same operation; only the DTO fields differ.
            var tmp = Servicio.ProxiOperacionesEspeciales(OperacionEspecial.Informes_Comerciales_Clientes_VentasClienteArticulo, new ObjGlobal(dto));
            ListVentas = null;
            ListVentas = tmp.DeSerializa<List<VentasMes>>();
            // Must follow the ListVentas assignment because the yearly totals are summed from it.
            RefreshListVentasAño();


        }

        /// <summary>
        /// Example: with SelectedYearClientesArticulos = 2024 the six properties become 2024, 2023,
        /// 2022, 2021, 2020 and 2019. This must run before generateActualListClienteArticuloYear,
        /// which labels its rows with these values.
        /// </summary>
        private void RefreshPreviousYears()
        {
            CurrentYear = SelectedYearClientesArticulos;
            PreviousYear = SelectedYearClientesArticulos - 1;
            TwoYearsAgo = SelectedYearClientesArticulos - 2;
            ThreeYearsAgo = SelectedYearClientesArticulos - 3;
            FourYearsAgo = SelectedYearClientesArticulos - 4;
            FiveYearsAgo = SelectedYearClientesArticulos - 5;
        }

        /// <summary>
        /// Reloads the raw rows, resolves the accounting period for SelectedYear from the
        /// repository and maps it with Mapster's Adapt, then rebuilds the twelve-month comparison.
        /// </summary>
        private void RefreshList()
        {
            Refresh();
            // Refresh has just reset SelectedYear, so this looks up the current year's period,
            // keyed by the year cast to short.
            _ejercicioContable = OAS.Uow.AsientosEjercicioContable.Get((short)SelectedYear)?.Adapt<Asientos_ejercicio_contable>();

            // With no stored period for that year, a calendar year from Jan 1 to Dec 31 is used,
            // which keeps all twelve months in ListVentasActual.
            if (_ejercicioContable == null)
                _ejercicioContable = new Asientos_ejercicio_contable() { fecha_fin = new DateTime(SelectedYear, 12, 31), fecha_inicio = new DateTime(SelectedYear, 1, 1), codigo = (short)SelectedYear };

            ListVentasActual.Clear();
            // The assignment raises the notification; reading the property then filters these
            // twelve months through the period set above.
            ListVentasActual = generateActualList();
        }

        /// <summary>
        /// Builds the five yearly totals only when rows exist; otherwise an empty list replaces the
        /// old one, so the view shows no totals instead of the previous ones.
        /// </summary>
        private void RefreshListVentasAño()
        {
            if (ListVentas != null && ListVentas.Count > 0)
            {
                // Clear empties the list object the view may still hold before the newly built
                // list is assigned.
                ListVentasAñoActual.Clear();
                ListVentasAñoActual = generateListVentasAño();
            }
            else
                ListVentasAñoActual = new List<VentasMes>();
        }

        /// <summary>
        /// Both lists are set to null first, so when the fetch returned nothing the pivot stays
        /// null and only the month list is reset to empty.
        /// </summary>
        private void RefreshListVentasClienteArticulo()
        {
            ListVentasClienteArticulo = null;
            ListVentasClienteArticuloYear = null;

            if (ListVentasClienteArticuloTotal != null && ListVentasClienteArticuloTotal.Count > 0)
            {
                // Order matters: the month list must exist before the pivot, which reads
                // ListVentasClienteArticulo, and the pivot must exist before RefreshTipoUnidad,
                // which returns early without it.
                ListVentasClienteArticulo = generateActualListClienteArticulo();
                ListVentasClienteArticuloYear = generateActualListClienteArticuloYear();
                RefreshTipoUnidad();
            }
            else
                ListVentasClienteArticulo = new List<VentasMes>();
        }

        /// <summary>
        /// Starts from twelve zeroed months, so months without sales still appear with zero values
        /// instead of being missing.
        /// </summary>
        private List<VentasMes> generateActualList()
        {
            List<VentasMes> listVentasAux = CreateListVentasMes();

            foreach (var mes in listVentasAux)
            {
                getMonthImports(mes);

            }

            return listVentasAux;
        }

        /// <summary>
        /// Uses the same twelve-month skeleton, filled from ListVentasClienteArticuloTotal for the
        /// base year and the five years before it.
        /// </summary>
        private List<VentasMes> generateActualListClienteArticulo()
        {
            List<VentasMes> listVentasAux = CreateListVentasMes();

            foreach (var mes in listVentasAux)
            {
                getMonthImportsClienteArticulo(mes);
            }

            return listVentasAux;
        }

        /// <summary>
        /// Turns the twelve month rows, each holding six years side by side, into six year rows,
        /// each holding twelve months side by side, then derives an average price for each year.
        /// </summary>
        private List<VentasYear> generateActualListClienteArticuloYear()
        {
            List<VentasYear> listVentasAux = new List<VentasYear>();
            // Rows are added in this order: base year, then one to five years back.
            VentasYear year = new VentasYear { Year = SelectedYearClientesArticulos };
            VentasYear prevYear = new VentasYear { Year = PreviousYear };
            VentasYear twoyearsAgo = new VentasYear { Year = TwoYearsAgo };
            VentasYear threeYearsAgo = new VentasYear { Year = ThreeYearsAgo };
            VentasYear fourYearsAgo = new VentasYear { Year = FourYearsAgo };
            VentasYear fiveYearsAgo = new VentasYear { Year = FiveYearsAgo };

            // Reads ListVentasClienteArticulo, so that list must already be built; each month row
            // fills the matching month columns of all six year rows.
            foreach (var mes in ListVentasClienteArticulo)
            {
                // A Month outside 1 to 12 matches no case and adds nothing to the pivot.
                switch (mes.Month)
                {
                    // Example for January: MonthImport and MonthQuantity go to the base-year row,
                    // the PreviousYear values go to the row one year back, and the TwoYearsAgo to
                    // FiveYearsAgo values go to their rows.
                    case 1:
                        year.EneroCantidad = mes.MonthQuantity;
                        year.EneroImport = mes.MonthImport;

                        prevYear.EneroCantidad = mes.PreviousYearMonthQuantity;
                        prevYear.EneroImport = mes.PreviousYearMonthImport;

                        twoyearsAgo.EneroCantidad = mes.MonthQuantityTwoYearsAgo;
                        twoyearsAgo.EneroImport = mes.MonthImportTwoYearsAgo;

                        threeYearsAgo.EneroCantidad = mes.MonthQuantityThreeYearsAgo;
                        threeYearsAgo.EneroImport = mes.MonthImportThreeYearsAgo;

                        fourYearsAgo.EneroCantidad = mes.MonthQuantityFourYearsAgo;
                        fourYearsAgo.EneroImport = mes.MonthImportFourYearsAgo;

                        fiveYearsAgo.EneroCantidad = mes.MonthQuantityFiveYearsAgo;
                        fiveYearsAgo.EneroImport = mes.MonthImportFiveYearsAgo;
                        break;
                    case 2:
                        year.FebreroCantidad = mes.MonthQuantity;
                        year.FebreroImport = mes.MonthImport;

                        prevYear.FebreroCantidad = mes.PreviousYearMonthQuantity;
                        prevYear.FebreroImport = mes.PreviousYearMonthImport;

                        twoyearsAgo.FebreroCantidad = mes.MonthQuantityTwoYearsAgo;
                        twoyearsAgo.FebreroImport = mes.MonthImportTwoYearsAgo;

                        threeYearsAgo.FebreroCantidad = mes.MonthQuantityThreeYearsAgo;
                        threeYearsAgo.FebreroImport = mes.MonthImportThreeYearsAgo;

                        fourYearsAgo.FebreroCantidad = mes.MonthQuantityFourYearsAgo;
                        fourYearsAgo.FebreroImport = mes.MonthImportFourYearsAgo;

                        fiveYearsAgo.FebreroCantidad = mes.MonthQuantityFiveYearsAgo;
                        fiveYearsAgo.FebreroImport = mes.MonthImportFiveYearsAgo;
                        break;
                    case 3:
                        year.MarzoCantidad = mes.MonthQuantity;
                        year.MarzoImport = mes.MonthImport;

                        prevYear.MarzoCantidad = mes.PreviousYearMonthQuantity;
                        prevYear.MarzoImport = mes.PreviousYearMonthImport;

                        twoyearsAgo.MarzoCantidad = mes.MonthQuantityTwoYearsAgo;
                        twoyearsAgo.MarzoImport = mes.MonthImportTwoYearsAgo;

                        threeYearsAgo.MarzoCantidad = mes.MonthQuantityThreeYearsAgo;
                        threeYearsAgo.MarzoImport = mes.MonthImportThreeYearsAgo;

                        fourYearsAgo.MarzoCantidad = mes.MonthQuantityFourYearsAgo;
                        fourYearsAgo.MarzoImport = mes.MonthImportFourYearsAgo;

                        fiveYearsAgo.MarzoCantidad = mes.MonthQuantityFiveYearsAgo;
                        fiveYearsAgo.MarzoImport = mes.MonthImportFiveYearsAgo;
                        break;
                    case 4:
                        year.AbrilCantidad = mes.MonthQuantity;
                        year.AbrilImport = mes.MonthImport;

                        prevYear.AbrilCantidad = mes.PreviousYearMonthQuantity;
                        prevYear.AbrilImport = mes.PreviousYearMonthImport;

                        twoyearsAgo.AbrilCantidad = mes.MonthQuantityTwoYearsAgo;
                        twoyearsAgo.AbrilImport = mes.MonthImportTwoYearsAgo;

                        threeYearsAgo.AbrilCantidad = mes.MonthQuantityThreeYearsAgo;
                        threeYearsAgo.AbrilImport = mes.MonthImportThreeYearsAgo;

                        fourYearsAgo.AbrilCantidad = mes.MonthQuantityFourYearsAgo;
                        fourYearsAgo.AbrilImport = mes.MonthImportFourYearsAgo;

                        fiveYearsAgo.AbrilCantidad = mes.MonthQuantityFiveYearsAgo;
                        fiveYearsAgo.AbrilImport = mes.MonthImportFiveYearsAgo;
                        break;
                    case 5:
                        year.MayoCantidad = mes.MonthQuantity;
                        year.MayoImport = mes.MonthImport;

                        prevYear.MayoCantidad = mes.PreviousYearMonthQuantity;
                        prevYear.MayoImport = mes.PreviousYearMonthImport;

                        twoyearsAgo.MayoCantidad = mes.MonthQuantityTwoYearsAgo;
                        twoyearsAgo.MayoImport = mes.MonthImportTwoYearsAgo;

                        threeYearsAgo.MayoCantidad = mes.MonthQuantityThreeYearsAgo;
                        threeYearsAgo.MayoImport = mes.MonthImportThreeYearsAgo;

                        fourYearsAgo.MayoCantidad = mes.MonthQuantityFourYearsAgo;
                        fourYearsAgo.MayoImport = mes.MonthImportFourYearsAgo;

                        fiveYearsAgo.MayoCantidad = mes.MonthQuantityFiveYearsAgo;
                        fiveYearsAgo.MayoImport = mes.MonthImportFiveYearsAgo;
                        break;
                    case 6:
                        year.JunioCantidad = mes.MonthQuantity;
                        year.JunioImport = mes.MonthImport;

                        prevYear.JunioCantidad = mes.PreviousYearMonthQuantity;
                        prevYear.JunioImport = mes.PreviousYearMonthImport;

                        twoyearsAgo.JunioCantidad = mes.MonthQuantityTwoYearsAgo;
                        twoyearsAgo.JunioImport = mes.MonthImportTwoYearsAgo;

                        threeYearsAgo.JunioCantidad = mes.MonthQuantityThreeYearsAgo;
                        threeYearsAgo.JunioImport = mes.MonthImportThreeYearsAgo;

                        fourYearsAgo.JunioCantidad = mes.MonthQuantityFourYearsAgo;
                        fourYearsAgo.JunioImport = mes.MonthImportFourYearsAgo;

                        fiveYearsAgo.JunioCantidad = mes.MonthQuantityFiveYearsAgo;
                        fiveYearsAgo.JunioImport = mes.MonthImportFiveYearsAgo;
                        break;
                    case 7:
                        year.JulioCantidad = mes.MonthQuantity;
                        year.JulioImport = mes.MonthImport;

                        prevYear.JulioCantidad = mes.PreviousYearMonthQuantity;
                        prevYear.JulioImport = mes.PreviousYearMonthImport;

                        twoyearsAgo.JulioCantidad = mes.MonthQuantityTwoYearsAgo;
                        twoyearsAgo.JulioImport = mes.MonthImportTwoYearsAgo;

                        threeYearsAgo.JulioCantidad = mes.MonthQuantityThreeYearsAgo;
                        threeYearsAgo.JulioImport = mes.MonthImportThreeYearsAgo;

                        fourYearsAgo.JulioCantidad = mes.MonthQuantityFourYearsAgo;
                        fourYearsAgo.JulioImport = mes.MonthImportFourYearsAgo;

                        fiveYearsAgo.JulioCantidad = mes.MonthQuantityFiveYearsAgo;
                        fiveYearsAgo.JulioImport = mes.MonthImportFiveYearsAgo;
                        break;
                    case 8:
                        year.AgostoCantidad = mes.MonthQuantity;
                        year.AgostoImport = mes.MonthImport;

                        prevYear.AgostoCantidad = mes.PreviousYearMonthQuantity;
                        prevYear.AgostoImport = mes.PreviousYearMonthImport;

                        twoyearsAgo.AgostoCantidad = mes.MonthQuantityTwoYearsAgo;
                        twoyearsAgo.AgostoImport = mes.MonthImportTwoYearsAgo;

                        threeYearsAgo.AgostoCantidad = mes.MonthQuantityThreeYearsAgo;
                        threeYearsAgo.AgostoImport = mes.MonthImportThreeYearsAgo;

                        fourYearsAgo.AgostoCantidad = mes.MonthQuantityFourYearsAgo;
                        fourYearsAgo.AgostoImport = mes.MonthImportFourYearsAgo;

                        fiveYearsAgo.AgostoCantidad = mes.MonthQuantityFiveYearsAgo;
                        fiveYearsAgo.AgostoImport = mes.MonthImportFiveYearsAgo;
                        break;
                    case 9:
                        year.SeptiembreCantidad = mes.MonthQuantity;
                        year.SeptiembreImport = mes.MonthImport;

                        prevYear.SeptiembreCantidad = mes.PreviousYearMonthQuantity;
                        prevYear.SeptiembreImport = mes.PreviousYearMonthImport;

                        twoyearsAgo.SeptiembreCantidad = mes.MonthQuantityTwoYearsAgo;
                        twoyearsAgo.SeptiembreImport = mes.MonthImportTwoYearsAgo;

                        threeYearsAgo.SeptiembreCantidad = mes.MonthQuantityThreeYearsAgo;
                        threeYearsAgo.SeptiembreImport = mes.MonthImportThreeYearsAgo;

                        fourYearsAgo.SeptiembreCantidad = mes.MonthQuantityFourYearsAgo;
                        fourYearsAgo.SeptiembreImport = mes.MonthImportFourYearsAgo;

                        fiveYearsAgo.SeptiembreCantidad = mes.MonthQuantityFiveYearsAgo;
                        fiveYearsAgo.SeptiembreImport = mes.MonthImportFiveYearsAgo;
                        break;
                    case 10:
                        year.OctubreCantidad = mes.MonthQuantity;
                        year.OctubreImport = mes.MonthImport;

                        prevYear.OctubreCantidad = mes.PreviousYearMonthQuantity;
                        prevYear.OctubreImport = mes.PreviousYearMonthImport;

                        twoyearsAgo.OctubreCantidad = mes.MonthQuantityTwoYearsAgo;
                        twoyearsAgo.OctubreImport = mes.MonthImportTwoYearsAgo;

                        threeYearsAgo.OctubreCantidad = mes.MonthQuantityThreeYearsAgo;
                        threeYearsAgo.OctubreImport = mes.MonthImportThreeYearsAgo;

                        fourYearsAgo.OctubreCantidad = mes.MonthQuantityFourYearsAgo;
                        fourYearsAgo.OctubreImport = mes.MonthImportFourYearsAgo;

                        fiveYearsAgo.OctubreCantidad = mes.MonthQuantityFiveYearsAgo;
                        fiveYearsAgo.OctubreImport = mes.MonthImportFiveYearsAgo;
                        break;
                    case 11:
                        year.NoviembreCantidad = mes.MonthQuantity;
                        year.NoviembreImport = mes.MonthImport;

                        prevYear.NoviembreCantidad = mes.PreviousYearMonthQuantity;
                        prevYear.NoviembreImport = mes.PreviousYearMonthImport;

                        twoyearsAgo.NoviembreCantidad = mes.MonthQuantityTwoYearsAgo;
                        twoyearsAgo.NoviembreImport = mes.MonthImportTwoYearsAgo;

                        threeYearsAgo.NoviembreCantidad = mes.MonthQuantityThreeYearsAgo;
                        threeYearsAgo.NoviembreImport = mes.MonthImportThreeYearsAgo;

                        fourYearsAgo.NoviembreCantidad = mes.MonthQuantityFourYearsAgo;
                        fourYearsAgo.NoviembreImport = mes.MonthImportFourYearsAgo;

                        fiveYearsAgo.NoviembreCantidad = mes.MonthQuantityFiveYearsAgo;
                        fiveYearsAgo.NoviembreImport = mes.MonthImportFiveYearsAgo;
                        break;
                    case 12:
                        year.DiciembreCantidad = mes.MonthQuantity;
                        year.DiciembreImport = mes.MonthImport;

                        prevYear.DiciembreCantidad = mes.PreviousYearMonthQuantity;
                        prevYear.DiciembreImport = mes.PreviousYearMonthImport;

                        twoyearsAgo.DiciembreCantidad = mes.MonthQuantityTwoYearsAgo;
                        twoyearsAgo.DiciembreImport = mes.MonthImportTwoYearsAgo;

                        threeYearsAgo.DiciembreCantidad = mes.MonthQuantityThreeYearsAgo;
                        threeYearsAgo.DiciembreImport = mes.MonthImportThreeYearsAgo;

                        fourYearsAgo.DiciembreCantidad = mes.MonthQuantityFourYearsAgo;
                        fourYearsAgo.DiciembreImport = mes.MonthImportFourYearsAgo;

                        fiveYearsAgo.DiciembreCantidad = mes.MonthQuantityFiveYearsAgo;
                        fiveYearsAgo.DiciembreImport = mes.MonthImportFiveYearsAgo;
                        break;
                    default:
                        break;
                }
                // Looks up this month's import and quantity for all six years again from
                // ListVentasClienteArticuloTotal, using the same year and month keys as when the
                // month list was built.
                getMonthImportsClienteArticulo(mes);
            }

            listVentasAux.Add(year);
            listVentasAux.Add(prevYear);
            listVentasAux.Add(twoyearsAgo);
            listVentasAux.Add(threeYearsAgo);
            listVentasAux.Add(fourYearsAgo);
            listVentasAux.Add(fiveYearsAgo);

            // The variable named importTotal sums the Cantidad columns and cantidadTotal sums the
            // Import columns, so PrecioMedio is total import divided by total quantity.
            foreach (var el in listVentasAux)
            {
                var importTotal = el.EneroCantidad + el.FebreroCantidad + el.MarzoCantidad + el.AbrilCantidad + el.MayoCantidad +
                               el.JunioCantidad + el.JulioCantidad + el.AgostoCantidad + el.SeptiembreCantidad + el.OctubreCantidad +
                               el.NoviembreCantidad + el.DiciembreCantidad;

                var cantidadTotal = el.EneroImport + el.FebreroImport + el.MarzoImport + el.AbrilImport + el.MayoImport +
                               el.JunioImport + el.JulioImport + el.AgostoImport + el.SeptiembreImport + el.OctubreImport +
                               el.NoviembreImport + el.DiciembreImport;

                // Years with a zero total quantity are skipped, which leaves PrecioMedio at its
                // initial value instead of dividing by zero. Example: imports summing to 1200 over
                // a quantity of 300 give 4.
                if (importTotal != 0)
                {
                    el.PrecioMedio = cantidadTotal / importTotal;

                }
            }

            return listVentasAux;
        }

        /// <summary>
        /// Fills one month of the comparison from ListVentas for SelectedYear: the month's import,
        /// last year's import for the same month, a rolling twelve-month total, the month's Gastos
        /// and the year-to-date total. A month with no matching row keeps its zero import.
        /// </summary>
        private void getMonthImports(VentasMes mes)
        {
            // Any is checked before First because First throws when nothing matches; when several
            // rows share year and month, only the first is used.
            if (ListVentas.Any(x => x.Year == SelectedYear && x.Month == mes.Month))
                mes.MonthImport = ListVentas.First(x => x.Year == SelectedYear && x.Month == mes.Month).MonthImport;

            if (ListVentas.Any(x => x.Year == SelectedYear - 1 && x.Month == mes.Month))
                mes.PreviousYearMonthImport = ListVentas.First(x => x.Year == SelectedYear - 1 && x.Month == mes.Month).MonthImport;

            // Rolling twelve months ending at this month: this year's months up to and including
            // it, plus last year's months after it. With SelectedYear 2025 and month 3 that is
            // January to March 2025 plus April to December 2024. && binds tighter than ||, so each
            // year condition stays paired with its month condition.
            mes.TAMImport = ListVentas.Where(x => x.Year == SelectedYear && x.Month <= mes.Month || x.Year == SelectedYear - 1 && x.Month > mes.Month).Sum(x => x.MonthImport);

            // Gastos are summed, so several rows for the same month add up, unlike MonthImport
            // above, which takes only the first match.
            mes.Gastos = ListVentas.Where(x => x.Year == SelectedYear && x.Month == mes.Month).Sum(x => x.Gastos);

            // Year to date: for month 3 this sums January through March of SelectedYear.
            mes.AcumulVentas = ListVentas.Where(x => x.Year == SelectedYear && x.Month <= mes.Month).Sum(x => x.MonthImport);
        }

        /// <summary>
        /// Fills one month row with the import and quantity for the base year
        /// SelectedYearClientesArticulos and each of the five years before it. A value is set only
        /// when a row for that year and month exists, and the first match wins; otherwise the field
        /// keeps what it had. Example: base 2024 and month 5 reads the Month 5 rows for 2024 down
        /// to 2019.
        /// </summary>
        private void getMonthImportsClienteArticulo(VentasMes mes)
        {
            if (ListVentasClienteArticuloTotal.Any(x => x.Year == SelectedYearClientesArticulos && x.Month == mes.Month))
                mes.MonthImport = ListVentasClienteArticuloTotal.First(x => x.Year == SelectedYearClientesArticulos && x.Month == mes.Month).MonthImport;


            if (ListVentasClienteArticuloTotal.Any(x => x.Year == SelectedYearClientesArticulos - 1 && x.Month == mes.Month))
                mes.PreviousYearMonthImport = ListVentasClienteArticuloTotal.First(x => x.Year == SelectedYearClientesArticulos - 1 && x.Month == mes.Month).MonthImport;

            if (ListVentasClienteArticuloTotal.Any(x => x.Year == SelectedYearClientesArticulos - 2 && x.Month == mes.Month))
                mes.MonthImportTwoYearsAgo = ListVentasClienteArticuloTotal.First(x => x.Year == SelectedYearClientesArticulos - 2 && x.Month == mes.Month).MonthImport;

            if (ListVentasClienteArticuloTotal.Any(x => x.Year == SelectedYearClientesArticulos - 3 && x.Month == mes.Month))
                mes.MonthImportThreeYearsAgo = ListVentasClienteArticuloTotal.First(x => x.Year == SelectedYearClientesArticulos - 3 && x.Month == mes.Month).MonthImport;

            if (ListVentasClienteArticuloTotal.Any(x => x.Year == SelectedYearClientesArticulos - 4 && x.Month == mes.Month))
                mes.MonthImportFourYearsAgo = ListVentasClienteArticuloTotal.First(x => x.Year == SelectedYearClientesArticulos - 4 && x.Month == mes.Month).MonthImport;

            if (ListVentasClienteArticuloTotal.Any(x => x.Year == SelectedYearClientesArticulos - 5 && x.Month == mes.Month))
                mes.MonthImportFiveYearsAgo = ListVentasClienteArticuloTotal.First(x => x.Year == SelectedYearClientesArticulos - 5 && x.Month == mes.Month).MonthImport;

            // Quantities use the same six year offsets as the imports above, read from
            // MonthQuantity of the matching source row.
            if (ListVentasClienteArticuloTotal.Any(x => x.Year == SelectedYearClientesArticulos && x.Month == mes.Month))
                mes.MonthQuantity = ListVentasClienteArticuloTotal.First(x => x.Year == SelectedYearClientesArticulos && x.Month == mes.Month).MonthQuantity;


            if (ListVentasClienteArticuloTotal.Any(x => x.Year == SelectedYearClientesArticulos - 1 && x.Month == mes.Month))
                mes.PreviousYearMonthQuantity = ListVentasClienteArticuloTotal.First(x => x.Year == SelectedYearClientesArticulos - 1 && x.Month == mes.Month).MonthQuantity;

            if (ListVentasClienteArticuloTotal.Any(x => x.Year == SelectedYearClientesArticulos - 2 && x.Month == mes.Month))
                mes.MonthQuantityTwoYearsAgo = ListVentasClienteArticuloTotal.First(x => x.Year == SelectedYearClientesArticulos - 2 && x.Month == mes.Month).MonthQuantity;

            if (ListVentasClienteArticuloTotal.Any(x => x.Year == SelectedYearClientesArticulos - 3 && x.Month == mes.Month))
                mes.MonthQuantityThreeYearsAgo = ListVentasClienteArticuloTotal.First(x => x.Year == SelectedYearClientesArticulos - 3 && x.Month == mes.Month).MonthQuantity;

            if (ListVentasClienteArticuloTotal.Any(x => x.Year == SelectedYearClientesArticulos - 4 && x.Month == mes.Month))
                mes.MonthQuantityFourYearsAgo = ListVentasClienteArticuloTotal.First(x => x.Year == SelectedYearClientesArticulos - 4 && x.Month == mes.Month).MonthQuantity;

            if (ListVentasClienteArticuloTotal.Any(x => x.Year == SelectedYearClientesArticulos - 5 && x.Month == mes.Month))
                mes.MonthQuantityFiveYearsAgo = ListVentasClienteArticuloTotal.First(x => x.Year == SelectedYearClientesArticulos - 5 && x.Month == mes.Month).MonthQuantity;


        }

        /// <summary>
        /// Builds one item per year, from four years before today's year up to today's year, each
        /// with MonthImport holding that year's total over ListVentas; a year with no rows gets 0.
        /// Example: today in 2025 gives five items for 2021 to 2025. These years follow today's
        /// date, not SelectedYear or SelectedYearClientesArticulos.
        /// </summary>
        private List<VentasMes> generateListVentasAño()
        {
            // This local has the same name as the property; the property changes only when the
            // caller assigns the returned list.
            var ListVentasAñoActual = new List<VentasMes>();

            int limiteYear = DateTime.Today.Year;
            for (int year = limiteYear - 4; year <= limiteYear; year++)
            {
                var item = new VentasMes
                {
                    Year = year,
                    MonthImport = ListVentas.Where(x => x.Year == year).Sum(x => x.MonthImport)
                };

                ListVentasAñoActual.Add(item);
            }

            return ListVentasAñoActual;
        }

        /// <summary>
        /// Fetches the rows for the selected customer and article and rebuilds the month list and
        /// six-year pivot; an unset selection is sent as string.Empty.
        /// </summary>
        private void RefreshVentasClienteArticulo()
        {

            var sYear = SelectedYearClientesArticulos;
            var persona = SelectedPersonaVentasClienteArticulo;
            var articulo = SelectedArticuloVentasClienteArticulo;


            // NumberYears is 5 here, while Refresh sends 6 with the same operation.
            var dto = new PersonaArticuloYearDTO { Fk_persona = persona?.Codigo ?? string.Empty, Fk_articulo = articulo?.Codigo ?? string.Empty, Year = sYear, NumberYears = 5 };
            var tmp = Servicio.ProxiOperacionesEspeciales(OperacionEspecial.Informes_Comerciales_Clientes_VentasClienteArticulo, new ObjGlobal(dto));
            // ListVentasClienteArticuloTotal raises no notification, so nothing derived changes
            // until RefreshListVentasClienteArticulo runs.
            ListVentasClienteArticuloTotal = null;
            ListVentasClienteArticuloTotal = tmp.DeSerializa<List<VentasMes>>();

            // RefreshPreviousYears must run before the rebuild because the pivot rows take their
            // Year from the properties it sets.
            RefreshPreviousYears();
            RefreshListVentasClienteArticulo();
        }

        /// <summary>
        /// Returns a new twelve-item skeleton on each call, so every rebuild starts from zero and
        /// no row object is shared between lists; fields not set here keep whatever VentasMes gives
        /// them initially.
        /// </summary>
        private List<VentasMes> CreateListVentasMes()
        {
            return new List<VentasMes>
            {
                new VentasMes { Month = 1, MonthName = "Enero", MonthImport = 0.00m, TAMImport = 0.00m, AcumulImport=0.00m, PreviousYearMonthImport=0.00m },
                new VentasMes { Month = 2, MonthName = "Febrero", MonthImport = 0.00m, TAMImport = 0.00m, AcumulImport = 0.00m, PreviousYearMonthImport = 0.00m },
                new VentasMes { Month = 3, MonthName = "Marzo", MonthImport = 0.00m, TAMImport = 0.00m, AcumulImport = 0.00m, PreviousYearMonthImport = 0.00m },
                new VentasMes { Month = 4, MonthName = "Abril", MonthImport =  0.00m, TAMImport = 0.00m, AcumulImport = 0.00m, PreviousYearMonthImport = 0.00m },
                new VentasMes { Month = 5, MonthName = "Mayo", MonthImport = 0.00m, TAMImport = 0.00m, AcumulImport = 0.00m, PreviousYearMonthImport = 0.00m },
                new VentasMes { Month = 6, MonthName = "Junio", MonthImport = 0.00m, TAMImport = 0.00m, AcumulImport = 0.00m, PreviousYearMonthImport = 0.00m },
                new VentasMes { Month = 7, MonthName = "Julio", MonthImport = 0.00m, TAMImport = 0.00m, AcumulImport = 0.00m, PreviousYearMonthImport = 0.00m },
                new VentasMes { Month = 8, MonthName = "Agosto", MonthImport = 0.00m, TAMImport = 0.00m, AcumulImport = 0.00m, PreviousYearMonthImport = 0.00m },
                new VentasMes { Month = 9, MonthName = "Septiembre", MonthImport = 0.00m, TAMImport = 0.00m, AcumulImport = 0.00m, PreviousYearMonthImport = 0.00m },
                new VentasMes { Month = 10, MonthName = "Octubre", MonthImport = 0.00m, TAMImport = 0.00m, AcumulImport = 0.00m, PreviousYearMonthImport = 0.00m },
                new VentasMes { Month = 11, MonthName = "Noviembre", MonthImport = 0.00m, TAMImport = 0.00m, AcumulImport = 0.00m, PreviousYearMonthImport = 0.00m },
                new VentasMes { Month = 12, MonthName = "Diciembre", MonthImport = 0.00m, TAMImport = 0.00m, AcumulImport = 0.00m, PreviousYearMonthImport = 0.00m },
            };
        }

        /// <summary>
        /// Chooses, for every pivot cell, whether its Mostrar value shows the import or the
        /// quantity, and tags each month row with DisplayTipo. It works only from values already in
        /// memory, without calling the service.
        /// </summary>
        private void RefreshTipoUnidad()
        {

            // Nothing to update before the first customer/article load, or when that load returned
            // no rows.
            if (ListVentasClienteArticuloYear == null || !ListVentasClienteArticuloYear.Any())
            {
                return;
            }

            else
            {
                // ToList makes a new list over the same VentasYear objects, so the loop edits rows
                // the view already holds, and the reassignment below hands over a different list
                // reference.
                var ListVentasClienteAUxArticuloYear = ListVentasClienteArticuloYear.ToList();
                foreach (var year in ListVentasClienteAUxArticuloYear)
                {
                    // A key equal to eImporte shows imports; the other entry, Unidad, shows
                    // quantities.
                    year.EneroMostrar = SelectedTipoUnidad.Key == (short)TiposUnidad.eImporte ? year.EneroImport : year.EneroCantidad;
                    year.FebreroMostrar = SelectedTipoUnidad.Key == (short)TiposUnidad.eImporte ? year.FebreroImport : year.FebreroCantidad;
                    year.MarzoMostrar = SelectedTipoUnidad.Key == (short)TiposUnidad.eImporte ? year.MarzoImport : year.MarzoCantidad;
                    year.AbrilMostrar = SelectedTipoUnidad.Key == (short)TiposUnidad.eImporte ? year.AbrilImport : year.AbrilCantidad;
                    year.MayoMostrar = SelectedTipoUnidad.Key == (short)TiposUnidad.eImporte ? year.MayoImport : year.MayoCantidad;
                    year.JunioMostrar = SelectedTipoUnidad.Key == (short)TiposUnidad.eImporte ? year.JunioImport : year.JunioCantidad;
                    year.JulioMostrar = SelectedTipoUnidad.Key == (short)TiposUnidad.eImporte ? year.JulioImport : year.JulioCantidad;
                    year.AgostoMostrar = SelectedTipoUnidad.Key == (short)TiposUnidad.eImporte ? year.AgostoImport : year.AgostoCantidad;
                    year.SeptiembreMostrar = SelectedTipoUnidad.Key == (short)TiposUnidad.eImporte ? year.SeptiembreImport : year.SeptiembreCantidad;
                    year.OctubreMostrar = SelectedTipoUnidad.Key == (short)TiposUnidad.eImporte ? year.OctubreImport : year.OctubreCantidad;
                    year.NoviembreMostrar = SelectedTipoUnidad.Key == (short)TiposUnidad.eImporte ? year.NoviembreImport : year.NoviembreCantidad;
                    year.DiciembreMostrar = SelectedTipoUnidad.Key == (short)TiposUnidad.eImporte ? year.DiciembreImport : year.DiciembreCantidad;
                }

                var ListVentasClienteArticuloM = ListVentasClienteArticulo.ToList();
                foreach (var item in ListVentasClienteArticuloM)
                {
                    // Reads the field directly; it holds the same value as SelectedTipoUnidad.
                    item.DisplayTipo = selectedTipoUnidad.Key;
                }


                // Setting null and then the new list raises two notifications, so bindings re-read
                // the list and pick up the Mostrar values changed in place above.
                ListVentasClienteArticuloYear = null;
                ListVentasClienteArticuloYear = ListVentasClienteAUxArticuloYear;

                ListVentasClienteArticulo = null;
                ListVentasClienteArticulo = ListVentasClienteArticuloM;
            }
        }

        /// <summary>
        /// Performs the same fetch and rebuild as RefreshVentasClienteArticulo and fills the same
        /// lists.
        /// </summary>
        private void RefreshVentasAgrupadas()
        {
            var sYear = SelectedYearClientesArticulos;
            var persona = SelectedPersonaVentasClienteArticulo;
            var articulo = SelectedArticuloVentasClienteArticulo;


            // Same request as RefreshVentasClienteArticulo: string.Empty for an unset selection
            // and NumberYears 5.
            var dto = new PersonaArticuloYearDTO { Fk_persona = persona?.Codigo ?? string.Empty, Fk_articulo = articulo?.Codigo ?? string.Empty, Year = sYear, NumberYears = 5 };
            var tmp = Servicio.ProxiOperacionesEspeciales(OperacionEspecial.Informes_Comerciales_Clientes_VentasClienteArticulo, new ObjGlobal(dto));
            ListVentasClienteArticuloTotal = null;
            ListVentasClienteArticuloTotal = tmp.DeSerializa<List<VentasMes>>();

            // Same order as before: the year labels first, then the month list and the pivot.
            RefreshPreviousYears();
            RefreshListVentasClienteArticulo();
        }
    }
}
