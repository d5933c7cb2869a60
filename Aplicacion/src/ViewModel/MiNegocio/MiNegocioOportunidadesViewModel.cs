/*
 * Builds the data behind a sales screen and recomputes it when asked. The constructor fills two
 * option lists: the last five calendar years and two unit types. It then calls Refresh, which asks
 * the service for monthly records filtered by SelectedYearClientesArticulos, stores them in
 * ListVentas, and copies their counts into twelve fresh month rows. Other helpers read ListVentas
 * or ListVentasClienteArticuloTotal to fill per-month rolling totals, six-year comparisons, yearly
 * sums and average prices. RefreshTipoUnidad switches the displayed values between amount and
 * quantity. The lists and selected years are shared instance state, so a source list must be
 * loaded before any helper that reads it.
 */
using GalaSoft.MvvmLight.CommandWpf;
using BelteFen;
using CalreNix;
using Globales;
using Globales.ViewModel;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Input;

namespace Aplicacion.ViewModel.MiNegocio
{
    /// <summary>
    /// Every notifying setter passes its property name as a string literal, except
    /// ListVentasClienteArticuloYear, which uses nameof. Renaming a property therefore means
    /// updating its literal by hand, or the view will stop seeing its changes. All state is per
    /// instance except the service, which is static and shared.
    /// </summary>
    public class MiNegocioOportunidadesViewModel : ViewModelBase, Common.IPageView
    {
        #region Definitions
        /// <summary>
        /// This accounting year bounds the months that ListVentasActual returns. It starts null,
        /// and that getter reads fecha_inicio.Value and fecha_fin.Value from it, so it must hold
        /// both dates before the getter runs.
        /// </summary>
        private Asientos_ejercicio_contable _ejercicioContable = null;

        /// <summary>
        /// Holds the single service instance shared by every instance of this view model. It is
        /// created on first access through Servicio, not in the constructor.
        /// </summary>
        private static Model.ServicioClase _Servicio;

        //Opciones de fecha de la TAM e importes de ventas en el año.
        //Por un lado las fechas en las que se puede consultar el comparativo de ventas.
        public ObservableCollection<int> FechasTAMCollection { get; set; }
        /// <summary>
        /// Year read by getMonthImports for the month amount, rolling total, expenses and
        /// cumulative sum. Refresh resets it to the current year on every run.
        /// </summary>
        private int selectedYear;

        //Opciones de ventas por producto y cliente.
        private int selectedYearClientesArticulos;

        //Tipo de unidad.
        public ObservableCollection<KeyValuePair<short, string>> TipoUnidadCollection { get; set; }

        /// <summary>
        /// Cached command, created on the first read of RefreshOportunidadesCommand so that every
        /// binding receives the same instance.
        /// </summary>
        private RelayCommand _refreshOportunidadesCommand = null;

        /// <summary>
        /// Year labels for rows two to six of generateActualListClienteArticuloYear, in that order.
        /// The first row is labelled with SelectedYearClientesArticulos instead.
        /// </summary>
        private int _PreviousYear;
        private int _CurrentYear;
        private int _TwoYearsAgo;
        private int _ThreeYearsAgo;
        private int _FourYearsAgo;
        private int _FiveYearsAgo;

        /// <summary>
        /// The order of steps matters here. The collections must exist and be filled before the
        /// year and unit selections are looked up, and Refresh runs last because its filter reads
        /// SelectedYearClientesArticulos. Constructing the view model therefore already performs
        /// one service call.
        /// </summary>
        public MiNegocioOportunidadesViewModel()
        {
            FechasTAMCollection = new ObservableCollection<int>();

            TipoUnidadCollection = new ObservableCollection<KeyValuePair<short, string>>();

            // Must run before the lookups below. On empty collections FirstOrDefault would give 0
            // and TipoUnidadCollection.First() would throw.
            this.PopulateCollections();

            //Seleccionamos el año actual en las ventas.
            this.SelectedYear = FechasTAMCollection.FirstOrDefault(x => x == DateTime.Today.Year);
            // Finds the current year, which is the last entry PopullateCollectionFechas added.
            // FirstOrDefault only falls back to 0 if the year changed between filling the list and
            // this line.
            this.SelectedYearClientesArticulos = FechasTAMCollection.FirstOrDefault(x => x == DateTime.Today.Year);
            //Seleccionamos importe en tipo de unidad.
            this.SelectedTipoUnidad = TipoUnidadCollection.First();

            // Loads data for the year chosen above. Because SelectedTipoUnidad was set first,
            // RefreshTipoUnidad has already run once and returned early, since the year rows were
            // still null.
            this.Refresh();
        }

        #endregion

        #region Properties

        /// <summary>
        /// Fixed page name. Nothing in this class changes it.
        /// </summary>
        public string Name { get { return "Oportunidades"; } }
        /// <summary>
        /// WPF pack URI of the form "/Assembly;component/path", pointing at an image resource
        /// compiled into the named assembly.
        /// </summary>
        public string ImageMenuPath { get { return @"/NordeLin;component/RecursosImagenes/MiNegocio/negocio_cliente.png"; } }
        /// <summary>
        /// Lazy creation with ??: the first read builds the service and stores it in the static
        /// field, and later reads return the same object.
        /// </summary>
        private static Model.ServicioClase Servicio { get { return _Servicio ?? (_Servicio = new Model.ServicioClase()); } }


        /// <summary>
        /// Appends without clearing, so each call after the constructor's adds another set of years
        /// and unit types to the bound collections.
        /// </summary>
        public void PopulateCollections()
        {
            PopullateCollectionFechas();
            PopullateCollectionTipoUnidad();

        }

        /// <summary>
        /// Adds five years in ascending order, four years back up to the current one; in year Y the
        /// list is Y-4, Y-3, Y-2, Y-1, Y. DateTime.Today is read once here, so the list stays fixed
        /// for the life of the instance.
        /// </summary>
        private void PopullateCollectionFechas()
        {
            var yearNow = DateTime.Today.Year;
            FechasTAMCollection.Add(yearNow - 4);
            FechasTAMCollection.Add(yearNow - 3);
            FechasTAMCollection.Add(yearNow - 2);
            FechasTAMCollection.Add(yearNow - 1);
            FechasTAMCollection.Add(yearNow);
        }

        /// <summary>
        /// RefreshTipoUnidad tests only for key 1, showing amounts for it and quantities for any
        /// other key, so key 2 selects quantities.
        /// </summary>
        private void PopullateCollectionTipoUnidad()
        {
            //Tipos de unidad.
            TipoUnidadCollection.Add(new KeyValuePair<short, string>(1, "Importe"));
            TipoUnidadCollection.Add(new KeyValuePair<short, string>(2, "Unidad"));
        }

        /// <summary>
        /// Raises the change event on every assignment, even when the value is unchanged.
        /// </summary>
        public int SelectedYear
        {
            get { return selectedYear; }
            set
            {
                selectedYear = value;
                OnPropertyChanged("SelectedYear");
            }
        }
        /// <summary>
        /// Drives the service filter in Refresh, the lookups in getMonthOportunidades, and every
        /// year offset in getMonthImportsClienteArticulo, from this year down to five years before
        /// it. Changing it recomputes nothing; the view has to run RefreshOportunidadesCommand
        /// afterwards.
        /// </summary>
        public int SelectedYearClientesArticulos
        {
            get { return selectedYearClientesArticulos; }
            set
            {
                selectedYearClientesArticulos = value;
                OnPropertyChanged("SelectedYearClientesArticulos");
            }
        }
        /// <summary>
        /// Runs Refresh each time it executes. It is created once and then returned from the cache
        /// field.
        /// </summary>
        public ICommand RefreshOportunidadesCommand
        {
            get
            {
                if (_refreshOportunidadesCommand == null)
                {
                    // Built without a canExecute delegate, so MvvmLight's RelayCommand reports it
                    // as always executable.
                    _refreshOportunidadesCommand = new RelayCommand(this.Refresh);
                }

                return _refreshOportunidadesCommand;
            }
        }
        /// <summary>
        /// Each setter stores its value and raises the change event without an equality check.
        /// generateActualListClienteArticuloYear reads these years as row labels, so they must be
        /// set before it runs.
        /// </summary>
        public int PreviousYear { get => _PreviousYear; set { _PreviousYear = value; OnPropertyChanged("PreviousYear"); } }
        public int CurrentYear { get => _CurrentYear; set { _CurrentYear = value; OnPropertyChanged("CurrentYear"); } }
        public int TwoYearsAgo { get => _TwoYearsAgo; set { _TwoYearsAgo = value; OnPropertyChanged("TwoYearsAgo"); } }
        public int ThreeYearsAgo { get => _ThreeYearsAgo; set { _ThreeYearsAgo = value; OnPropertyChanged("ThreeYearsAgo"); } }
        public int FourYearsAgo { get => _FourYearsAgo; set { _FourYearsAgo = value; OnPropertyChanged("FourYearsAgo"); } }
        public int FiveYearsAgo { get => _FiveYearsAgo; set { _FiveYearsAgo = value; OnPropertyChanged("FiveYearsAgo"); } }

        /// <summary>
        /// The field is assigned before RefreshTipoUnidad runs, because that method reads
        /// SelectedTipoUnidad.Key and must see the new choice. The refresh and the event both fire
        /// even when the same pair is assigned again.
        /// </summary>
        public KeyValuePair<short, string> SelectedTipoUnidad
        {
            get { return selectedTipoUnidad; }
            set
            {
                selectedTipoUnidad = value;
                this.RefreshTipoUnidad();
                OnPropertyChanged("SelectedTipoUnidad");
            }
        }

        /// <summary>
        /// Person selected in the view. The setter stores the value and raises the change event,
        /// nothing more.
        /// </summary>
        public V_PersonasNombreDto SelectedPersonaVentasClienteArticulo
        {
            get => _selectedPersonaVentasClienteArticulo;
            set
            {
                _selectedPersonaVentasClienteArticulo = value;
                OnPropertyChanged("SelectedPersonaVentasClienteArticulo");
            }
        }

        /// <summary>
        /// Article selected in the view. It uses the same store-and-notify pattern as the person
        /// property above.
        /// </summary>
        public ArticulosNombreDto SelectedArticuloVentasClienteArticulo
        {
            get => _selectedArticuloVentasClienteArticulo;
            set
            {
                _selectedArticuloVentasClienteArticulo = value;
                OnPropertyChanged("SelectedArticuloVentasClienteArticulo");
            }
        }

        /// <summary>
        /// Holds the monthly records deserialized by Refresh and is the source for
        /// getMonthOportunidades, getMonthImports and generateListVentasAño. The setter raises no
        /// change event, and the value is null from the start of Refresh until the service reply is
        /// deserialized.
        /// </summary>
        public List<VentasMes> ListVentas { get => _ListVentas; set { _ListVentas = value; } }

        public List<VentasMes> _ListVentasActual = new List<VentasMes>();
        /// <summary>
        /// Each read builds a new filtered copy with ToList, so changing the returned list never
        /// alters _ListVentasActual. Month bounds are inclusive: with a start month of 3 and an end
        /// month of 8, months 3 to 8 are kept.
        /// </summary>
        public List<VentasMes> ListVentasActual
        {
            get
            {
                return _ListVentasActual.Where(x => x.Month >= _ejercicioContable.fecha_inicio.Value.Month && x.Month <= _ejercicioContable.fecha_fin.Value.Month).ToList();
            }
            set
            {
                _ListVentasActual = value;
                OnPropertyChanged("ListVentasActual");
            }
        }
        private List<VentasMes> _ListVentasClienteArticuloTotal;
        /// <summary>
        /// Source rows for getMonthImportsClienteArticulo, looked up by Year and Month. The setter
        /// raises no change event, and the helpers that read it assume it is not null.
        /// </summary>
        public List<VentasMes> ListVentasClienteArticuloTotal
        {
            get => _ListVentasClienteArticuloTotal; set { _ListVentasClienteArticuloTotal = value; }
        }

        public List<VentasMes> _ListVentasAñoActual = new List<VentasMes>();
        /// <summary>
        /// Twelve month rows produced by Refresh through RefreshListOportunidades. Refresh clears
        /// the old list in place and then replaces it through this setter, which raises the change
        /// event.
        /// </summary>
        public List<VentasMes> ListVentasAñoActual
        {
            get => _ListVentasAñoActual;
            set
            {
                _ListVentasAñoActual = value;
                OnPropertyChanged("ListVentasAñoActual");
            }
        }

        private List<VentasYear> _ListVentasClienteArticuloYear;

        /// <summary>
        /// Six rows, one per year, built by generateActualListClienteArticuloYear.
        /// RefreshTipoUnidad rewrites their Mostrar values and assigns them back here.
        /// </summary>
        public List<VentasYear> ListVentasClienteArticuloYear
        {
            get { return _ListVentasClienteArticuloYear; }
            set { _ListVentasClienteArticuloYear = value; OnPropertyChanged(nameof(ListVentasClienteArticuloYear)); }
        }

        public List<VentasMes> _ListVentasClienteArticulo = new List<VentasMes>();
        /// <summary>
        /// Month rows whose six-year values generateActualListClienteArticuloYear copies into year
        /// rows. RefreshTipoUnidad stamps DisplayTipo on each of them.
        /// </summary>
        public List<VentasMes> ListVentasClienteArticulo
        {
            get => _ListVentasClienteArticulo;
            set
            {
                _ListVentasClienteArticulo = value;
                OnPropertyChanged("ListVentasClienteArticulo");
            }
        }

        /// <summary>
        /// The equality guard stops repeated events. Each real change also sets
        /// VisibilityVentasComparativo: true gives Visible, and false gives Collapsed, which
        /// removes the section from layout.
        /// </summary>
        public bool IsMesComparativoVisible
        {
            get => _isMesComparativoVisible; set
            {
                if (value == _isMesComparativoVisible)
                    return;
                _isMesComparativoVisible = value;
                OnPropertyChanged("IsMesComparativoVisible");
                VisibilityVentasComparativo = value ? Visibility.Visible : Visibility.Collapsed;
            }
        }

        /// <summary>
        /// Same pattern as IsMesComparativoVisible, here driving VisibilityVentasAnuales.
        /// </summary>
        public bool IsVentasAnualesVisible
        {
            get => _isVentasAnualesVisible; set
            {
                if (value == _isVentasAnualesVisible)
                    return;
                _isVentasAnualesVisible = value;
                OnPropertyChanged("IsVentasAnualesVisible");
                VisibilityVentasAnuales = value ? Visibility.Visible : Visibility.Collapsed;
            }
        }

        /// <summary>
        /// Same pattern as IsMesComparativoVisible, here driving VisibilityVentasClienteArticulo.
        /// </summary>
        public bool IsVentasClienteArticuloVisible
        {
            get => _isVentasClienteArticuloVisible; set
            {
                if (value == _isVentasClienteArticuloVisible)
                    return;
                _isVentasClienteArticuloVisible = value;
                OnPropertyChanged("IsVentasClienteArticuloVisible");
                VisibilityVentasClienteArticulo = value ? Visibility.Visible : Visibility.Collapsed;
            }
        }

        /// <summary>
        /// Can also be set directly. A direct set does not update IsMesComparativoVisible, so the
        /// two can disagree.
        /// </summary>
        public Visibility VisibilityVentasComparativo
        {
            get => _visibilityVentasComparativo; set
            {
                if (value == _visibilityVentasComparativo)
                    return;
                _visibilityVentasComparativo = value;
                OnPropertyChanged("VisibilityVentasComparativo");
            }
        }

        /// <summary>
        /// Guarded setter: the event fires only when the Visibility actually changes.
        /// </summary>
        public Visibility VisibilityVentasAnuales
        {
            get => _visibilityVentasAnuales; set
            {
                if (value == _visibilityVentasAnuales)
                    return;
                _visibilityVentasAnuales = value;
                OnPropertyChanged("VisibilityVentasAnuales");
            }
        }

        /// <summary>
        /// Guarded setter, written by IsVentasClienteArticuloVisible.
        /// </summary>
        public Visibility VisibilityVentasClienteArticulo
        {
            get => _visibilityVentasClienteArticulo; set
            {
                if (value == _visibilityVentasClienteArticulo)
                    return;
                _visibilityVentasClienteArticulo = value;
                OnPropertyChanged("VisibilityVentasClienteArticulo");
            }
        }
        /// <summary>
        /// Has no bool counterpart and is changed only through this setter. Its initial value is
        /// Hidden, which keeps the section's layout space, unlike Collapsed.
        /// </summary>
        public Visibility VisibilityVentasAgrupadas
        {
            get => _visibilityVentasAgrupadas; set
            {
                if (value == _visibilityVentasAgrupadas)
                    return;
                _visibilityVentasAgrupadas = value;
                OnPropertyChanged("VisibilityVentasAgrupadas");
            }
        }

        /// <summary>
        /// Collapsed matches the false default of the bool fields. Because of the equality guard,
        /// setting a bool to false at first changes nothing, and the section stays Collapsed.
        /// </summary>
        private Visibility _visibilityVentasComparativo = Visibility.Collapsed;
        private Visibility _visibilityVentasAnuales = Visibility.Collapsed;
        private Visibility _visibilityVentasClienteArticulo = Visibility.Collapsed;
        /// <summary>
        /// Starts Hidden, not Collapsed like the three fields above.
        /// </summary>
        private Visibility _visibilityVentasAgrupadas = Visibility.Hidden;

        #endregion

        /// <summary>
        /// Reloads from the service. The steps run in order: clear the old data, reset
        /// SelectedYear, request records for SelectedYearClientesArticulos, deserialize them into
        /// ListVentas, then build the twelve month rows from them. If the service call or the
        /// deserialization throws, ListVentas stays null and ListVentasAñoActual stays empty.
        /// </summary>
        private void Refresh()
        {
            //Limpiamos las colecciones.
            ListVentas = null;
            // Empties the current list in place before it is replaced. This raises no change event
            // of its own.
            ListVentasAñoActual.Clear();

            // Moves SelectedYear back to the current year, so a year picked for it earlier does
            // not survive a refresh.
            this.SelectedYear = FechasTAMCollection.FirstOrDefault(x => x == DateTime.Today.Year);

            // Filter for a single year, the one chosen for client and article sales.
            PersonaArticuloYearDTO oFiltro = new PersonaArticuloYearDTO()
            {
                Year = SelectedYearClientesArticulos,
                NumberYears = 1
            };

            // The filter travels to the service wrapped in ObjGlobal, tagged with the
            // VentasClienteArticuloOportunidades operation. The reply comes back as another
            // ObjGlobal.
            ObjGlobal DatosBaseQuery = Servicio.ProxiOperacionesEspeciales(OperacionEspecial.VentasClienteArticuloOportunidades, new ObjGlobal(oFiltro));
            // The reply is expected to hold a serialized List<VentasMes>. RefreshListOportunidades
            // reads this list immediately afterwards.
            ListVentas = DatosBaseQuery.DeSerializa<List<VentasMes>>();
            // Assigned through the setter so the view receives the rebuilt rows.
            ListVentasAñoActual = this.RefreshListOportunidades();
        }

        /// <summary>
        /// Builds fresh rows for months 1 to 12 and fills each one from ListVentas. A month with no
        /// matching record keeps whatever CreateListVentasMes gave it.
        /// </summary>
        private List<VentasMes> RefreshListOportunidades()
        {
            List<VentasMes> response = this.CreateListVentasMes();

            foreach (VentasMes mes in response)
            {
                this.getMonthOportunidades(mes);
            }

            return response;
        }

        /// <summary>
        /// Builds twelve month rows filled from ListVentasClienteArticuloTotal, which must be
        /// loaded first. Offsets run from SelectedYearClientesArticulos down to five years before
        /// it.
        /// </summary>
        private List<VentasMes> generateActualListClienteArticulo()
        {
            List<VentasMes> response = this.CreateListVentasMes();

            foreach (VentasMes mes in response)
            {
                this.getMonthImportsClienteArticulo(mes);
            }

            return response;
        }

        /// <summary>
        /// Turns the month rows of ListVentasClienteArticulo into six year rows. Each month's value
        /// for this year, last year and up to five years back lands in the matching month field of
        /// rows one to six. Each row then gets an average price from its yearly totals.
        /// </summary>
        private List<VentasYear> generateActualListClienteArticuloYear()
        {
            List<VentasYear> response = new List<VentasYear>();
            // Rows are labelled with the selected year, then PreviousYear through FiveYearsAgo.
            // The labels come from those properties, not from SelectedYearClientesArticulos minus
            // an offset.
            VentasYear first = new VentasYear() { Year = SelectedYearClientesArticulos };
            VentasYear second = new VentasYear() { Year = PreviousYear };
            VentasYear third = new VentasYear() { Year = TwoYearsAgo };
            VentasYear fourth = new VentasYear() { Year = ThreeYearsAgo };
            VentasYear fifth = new VentasYear() { Year = FourYearsAgo };
            VentasYear sixth = new VentasYear() { Year = FiveYearsAgo };

            // Each month row spreads its six year offsets across the six year rows. If a month
            // number appears twice, the later row overwrites the earlier one.
            foreach (VentasMes ventasmes in ListVentasClienteArticulo)
            {
                // Each case writes the same twelve fields into the month slots named by that case.
                // A change to one case has to be copied into all twelve.
                switch (ventasmes.Month)
                {
                    case 1:
                        first.EneroCantidad = ventasmes.MonthQuantity;
                        first.EneroImport = ventasmes.MonthImport;
                        second.EneroCantidad = ventasmes.PreviousYearMonthQuantity;
                        second.EneroImport = ventasmes.PreviousYearMonthImport;
                        third.EneroCantidad = ventasmes.MonthQuantityTwoYearsAgo;
                        third.EneroImport = ventasmes.MonthImportTwoYearsAgo;
                        fourth.EneroCantidad = ventasmes.MonthQuantityThreeYearsAgo;
                        fourth.EneroImport = ventasmes.MonthImportThreeYearsAgo;
                        fifth.EneroCantidad = ventasmes.MonthQuantityFourYearsAgo;
                        fifth.EneroImport = ventasmes.MonthImportFourYearsAgo;
                        sixth.EneroCantidad = ventasmes.MonthQuantityFiveYearsAgo;
                        sixth.EneroImport = ventasmes.MonthImportFiveYearsAgo;
                        break;
                    case 2:
                        first.FebreroCantidad = ventasmes.MonthQuantity;
                        first.FebreroImport = ventasmes.MonthImport;
                        second.FebreroCantidad = ventasmes.PreviousYearMonthQuantity;
                        second.FebreroImport = ventasmes.PreviousYearMonthImport;
                        third.FebreroCantidad = ventasmes.MonthQuantityTwoYearsAgo;
                        third.FebreroImport = ventasmes.MonthImportTwoYearsAgo;
                        fourth.FebreroCantidad = ventasmes.MonthQuantityThreeYearsAgo;
                        fourth.FebreroImport = ventasmes.MonthImportThreeYearsAgo;
                        fifth.FebreroCantidad = ventasmes.MonthQuantityFourYearsAgo;
                        fifth.FebreroImport = ventasmes.MonthImportFourYearsAgo;
                        sixth.FebreroCantidad = ventasmes.MonthQuantityFiveYearsAgo;
                        sixth.FebreroImport = ventasmes.MonthImportFiveYearsAgo;
                        break;
                    case 3:
                        first.MarzoCantidad = ventasmes.MonthQuantity;
                        first.MarzoImport = ventasmes.MonthImport;
                        second.MarzoCantidad = ventasmes.PreviousYearMonthQuantity;
                        second.MarzoImport = ventasmes.PreviousYearMonthImport;
                        third.MarzoCantidad = ventasmes.MonthQuantityTwoYearsAgo;
                        third.MarzoImport = ventasmes.MonthImportTwoYearsAgo;
                        fourth.MarzoCantidad = ventasmes.MonthQuantityThreeYearsAgo;
                        fourth.MarzoImport = ventasmes.MonthImportThreeYearsAgo;
                        fifth.MarzoCantidad = ventasmes.MonthQuantityFourYearsAgo;
                        fifth.MarzoImport = ventasmes.MonthImportFourYearsAgo;
                        sixth.MarzoCantidad = ventasmes.MonthQuantityFiveYearsAgo;
                        sixth.MarzoImport = ventasmes.MonthImportFiveYearsAgo;
                        break;
                    case 4:
                        first.AbrilCantidad = ventasmes.MonthQuantity;
                        first.AbrilImport = ventasmes.MonthImport;
                        second.AbrilCantidad = ventasmes.PreviousYearMonthQuantity;
                        second.AbrilImport = ventasmes.PreviousYearMonthImport;
                        third.AbrilCantidad = ventasmes.MonthQuantityTwoYearsAgo;
                        third.AbrilImport = ventasmes.MonthImportTwoYearsAgo;
                        fourth.AbrilCantidad = ventasmes.MonthQuantityThreeYearsAgo;
                        fourth.AbrilImport = ventasmes.MonthImportThreeYearsAgo;
                        fifth.AbrilCantidad = ventasmes.MonthQuantityFourYearsAgo;
                        fifth.AbrilImport = ventasmes.MonthImportFourYearsAgo;
                        sixth.AbrilCantidad = ventasmes.MonthQuantityFiveYearsAgo;
                        sixth.AbrilImport = ventasmes.MonthImportFiveYearsAgo;
                        break;
                    case 5:
                        first.MayoCantidad = ventasmes.MonthQuantity;
                        first.MayoImport = ventasmes.MonthImport;
                        second.MayoCantidad = ventasmes.PreviousYearMonthQuantity;
                        second.MayoImport = ventasmes.PreviousYearMonthImport;
                        third.MayoCantidad = ventasmes.MonthQuantityTwoYearsAgo;
                        third.MayoImport = ventasmes.MonthImportTwoYearsAgo;
                        fourth.MayoCantidad = ventasmes.MonthQuantityThreeYearsAgo;
                        fourth.MayoImport = ventasmes.MonthImportThreeYearsAgo;
                        fifth.MayoCantidad = ventasmes.MonthQuantityFourYearsAgo;
                        fifth.MayoImport = ventasmes.MonthImportFourYearsAgo;
                        sixth.MayoCantidad = ventasmes.MonthQuantityFiveYearsAgo;
                        sixth.MayoImport = ventasmes.MonthImportFiveYearsAgo;

                        break;
                    case 6:
                        first.JunioCantidad = ventasmes.MonthQuantity;
                        first.JunioImport = ventasmes.MonthImport;
                        second.JunioCantidad = ventasmes.PreviousYearMonthQuantity;
                        second.JunioImport = ventasmes.PreviousYearMonthImport;
                        third.JunioCantidad = ventasmes.MonthQuantityTwoYearsAgo;
                        third.JunioImport = ventasmes.MonthImportTwoYearsAgo;
                        fourth.JunioCantidad = ventasmes.MonthQuantityThreeYearsAgo;
                        fourth.JunioImport = ventasmes.MonthImportThreeYearsAgo;
                        fifth.JunioCantidad = ventasmes.MonthQuantityFourYearsAgo;
                        fifth.JunioImport = ventasmes.MonthImportFourYearsAgo;
                        sixth.JunioCantidad = ventasmes.MonthQuantityFiveYearsAgo;
                        sixth.JunioImport = ventasmes.MonthImportFiveYearsAgo;
                        break;
                    case 7:
                        first.JulioCantidad = ventasmes.MonthQuantity;
                        first.JulioImport = ventasmes.MonthImport;
                        second.JulioCantidad = ventasmes.PreviousYearMonthQuantity;
                        second.JulioImport = ventasmes.PreviousYearMonthImport;
                        third.JulioCantidad = ventasmes.MonthQuantityTwoYearsAgo;
                        third.JulioImport = ventasmes.MonthImportTwoYearsAgo;
                        fourth.JulioCantidad = ventasmes.MonthQuantityThreeYearsAgo;
                        fourth.JulioImport = ventasmes.MonthImportThreeYearsAgo;
                        fifth.JulioCantidad = ventasmes.MonthQuantityFourYearsAgo;
                        fifth.JulioImport = ventasmes.MonthImportFourYearsAgo;
                        sixth.JulioCantidad = ventasmes.MonthQuantityFiveYearsAgo;
                        sixth.JulioImport = ventasmes.MonthImportFiveYearsAgo;
                        break;
                    case 8:
                        first.AgostoCantidad = ventasmes.MonthQuantity;
                        first.AgostoImport = ventasmes.MonthImport;
                        second.AgostoCantidad = ventasmes.PreviousYearMonthQuantity;
                        second.AgostoImport = ventasmes.PreviousYearMonthImport;
                        third.AgostoCantidad = ventasmes.MonthQuantityTwoYearsAgo;
                        third.AgostoImport = ventasmes.MonthImportTwoYearsAgo;
                        fourth.AgostoCantidad = ventasmes.MonthQuantityThreeYearsAgo;
                        fourth.AgostoImport = ventasmes.MonthImportThreeYearsAgo;
                        fifth.AgostoCantidad = ventasmes.MonthQuantityFourYearsAgo;
                        fifth.AgostoImport = ventasmes.MonthImportFourYearsAgo;
                        sixth.AgostoCantidad = ventasmes.MonthQuantityFiveYearsAgo;
                        sixth.AgostoImport = ventasmes.MonthImportFiveYearsAgo;
                        break;
                    case 9:
                        first.SeptiembreCantidad = ventasmes.MonthQuantity;
                        first.SeptiembreImport = ventasmes.MonthImport;
                        second.SeptiembreCantidad = ventasmes.PreviousYearMonthQuantity;
                        second.SeptiembreImport = ventasmes.PreviousYearMonthImport;
                        third.SeptiembreCantidad = ventasmes.MonthQuantityTwoYearsAgo;
                        third.SeptiembreImport = ventasmes.MonthImportTwoYearsAgo;
                        fourth.SeptiembreCantidad = ventasmes.MonthQuantityThreeYearsAgo;
                        fourth.SeptiembreImport = ventasmes.MonthImportThreeYearsAgo;
                        fifth.SeptiembreCantidad = ventasmes.MonthQuantityFourYearsAgo;
                        fifth.SeptiembreImport = ventasmes.MonthImportFourYearsAgo;
                        sixth.SeptiembreCantidad = ventasmes.MonthQuantityFiveYearsAgo;
                        sixth.SeptiembreImport = ventasmes.MonthImportFiveYearsAgo;
                        break;
                    case 10:
                        first.OctubreCantidad = ventasmes.MonthQuantity;
                        first.OctubreImport = ventasmes.MonthImport;
                        second.OctubreCantidad = ventasmes.PreviousYearMonthQuantity;
                        second.OctubreImport = ventasmes.PreviousYearMonthImport;
                        third.OctubreCantidad = ventasmes.MonthQuantityTwoYearsAgo;
                        third.OctubreImport = ventasmes.MonthImportTwoYearsAgo;
                        fourth.OctubreCantidad = ventasmes.MonthQuantityThreeYearsAgo;
                        fourth.OctubreImport = ventasmes.MonthImportThreeYearsAgo;
                        fifth.OctubreCantidad = ventasmes.MonthQuantityFourYearsAgo;
                        fifth.OctubreImport = ventasmes.MonthImportFourYearsAgo;
                        sixth.OctubreCantidad = ventasmes.MonthQuantityFiveYearsAgo;
                        sixth.OctubreImport = ventasmes.MonthImportFiveYearsAgo;
                        break;
                    case 11:
                        first.NoviembreCantidad = ventasmes.MonthQuantity;
                        first.NoviembreImport = ventasmes.MonthImport;
                        second.NoviembreCantidad = ventasmes.PreviousYearMonthQuantity;
                        second.NoviembreImport = ventasmes.PreviousYearMonthImport;
                        third.NoviembreCantidad = ventasmes.MonthQuantityTwoYearsAgo;
                        third.NoviembreImport = ventasmes.MonthImportTwoYearsAgo;
                        fourth.NoviembreCantidad = ventasmes.MonthQuantityThreeYearsAgo;
                        fourth.NoviembreImport = ventasmes.MonthImportThreeYearsAgo;
                        fifth.NoviembreCantidad = ventasmes.MonthQuantityFourYearsAgo;
                        fifth.NoviembreImport = ventasmes.MonthImportFourYearsAgo;
                        sixth.NoviembreCantidad = ventasmes.MonthQuantityFiveYearsAgo;
                        sixth.NoviembreImport = ventasmes.MonthImportFiveYearsAgo;
                        break;
                    case 12:
                        first.DiciembreCantidad = ventasmes.MonthQuantity;
                        first.DiciembreImport = ventasmes.MonthImport;
                        second.DiciembreCantidad = ventasmes.PreviousYearMonthQuantity;
                        second.DiciembreImport = ventasmes.PreviousYearMonthImport;
                        third.DiciembreCantidad = ventasmes.MonthQuantityTwoYearsAgo;
                        third.DiciembreImport = ventasmes.MonthImportTwoYearsAgo;
                        fourth.DiciembreCantidad = ventasmes.MonthQuantityThreeYearsAgo;
                        fourth.DiciembreImport = ventasmes.MonthImportThreeYearsAgo;
                        fifth.DiciembreCantidad = ventasmes.MonthQuantityFourYearsAgo;
                        fifth.DiciembreImport = ventasmes.MonthImportFourYearsAgo;
                        sixth.DiciembreCantidad = ventasmes.MonthQuantityFiveYearsAgo;
                        sixth.DiciembreImport = ventasmes.MonthImportFiveYearsAgo;
                        break;
                    // Months outside 1 to 12 are skipped, so their values stay out of every year
                    // row and out of the totals.
                    default:
                        break;
                }
                // This refreshes the month row from ListVentasClienteArticuloTotal only after its
                // values have been copied above. The year rows therefore hold the values the month
                // had when the method started.
                this.getMonthImportsClienteArticulo(ventasmes);
            }

            // The order here fixes the display order, newest year first.
            response.Add(first);
            response.Add(second);
            response.Add(third);
            response.Add(fourth);
            response.Add(fifth);
            response.Add(sixth);

            // Sums each row's twelve months of quantity and of amount to get its average price.
            foreach (VentasYear year in response)
            {
                var totalAño = year.EneroCantidad + year.FebreroCantidad + year.MarzoCantidad + year.AbrilCantidad +
                    year.MayoCantidad + year.JunioCantidad + year.JulioCantidad + year.AgostoCantidad + year.SeptiembreCantidad +
                    year.OctubreCantidad + year.NoviembreCantidad + year.DiciembreCantidad;

                var totalAñoImport = year.EneroImport + year.FebreroImport + year.MarzoImport + year.AbrilImport +
                    year.MayoImport + year.JunioImport + year.JulioImport + year.AgostoImport + year.SeptiembreImport +
                    year.OctubreImport + year.NoviembreImport + year.DiciembreImport;

                // Skips rows with no quantity, which avoids division by zero; PrecioMedio then
                // keeps its default.
                if (totalAño != 0)
                {
                    // Example: monthly quantities summing to 40 and amounts summing to 1000 give
                    // 1000 / 40 = 25.
                    year.PrecioMedio = totalAñoImport / totalAño;
                }
            }

            return response;
        }
        /// <summary>
        /// Copies CuentaPresupuestos and CuentaTramitados from the first ListVentas record that
        /// matches SelectedYearClientesArticulos and this month. Any later duplicates are ignored.
        /// </summary>
        private void getMonthOportunidades(VentasMes mes)
        {
            // A month with no record leaves both counts unchanged. Any() guards the First() calls
            // below, which would otherwise throw on no match.
            if (ListVentas.Any(x => x.Year == SelectedYearClientesArticulos && x.Month == mes.Month))
            {
                mes.CuentaPresupuestos = ListVentas.First(x => x.Year == SelectedYearClientesArticulos && x.Month == mes.Month).CuentaPresupuestos;
                mes.CuentaTramitados = ListVentas.First(x => x.Year == SelectedYearClientesArticulos && x.Month == mes.Month).CuentaTramitados;
            }
        }
        /// <summary>
        /// Fills one month for SelectedYear from ListVentas. The rolling total adds months up to
        /// and including this one from the selected year to the months after it from the previous
        /// year. For month 3 of year Y, that is months 1 to 3 of Y plus months 4 to 12 of Y-1. The
        /// cumulative sum adds months 1 up to this month, so month 4 sums months 1 to 4.
        /// </summary>
        private void getMonthImports(VentasMes mes)
        {
            // Takes the amount from the first record for the selected year and month. If there is
            // none, the existing value stays.
            if (ListVentas.Any(x => x.Year == SelectedYear && x.Month == mes.Month))
                mes.MonthImport = ListVentas.First(x => (x.Year == SelectedYear && x.Month == mes.Month)).MonthImport;
            // Takes the same month one year earlier. The sums after this line use Sum, so
            // duplicate records for one month add up, unlike these First lookups, and a month with
            // no records sums to 0.
            if (ListVentas.Any(x => x.Year == SelectedYear - 1 && x.Month == mes.Month))
                mes.PreviousYearMonthImport = ListVentas.First(x => (x.Year == SelectedYear - 1 && x.Month == mes.Month)).MonthImport;

            //TAM
            mes.TAMImport = ListVentas.Where(x => (x.Year == SelectedYear && x.Month <= mes.Month) || (x.Year == SelectedYear - 1 && x.Month > mes.Month)).Sum(x => x.MonthImport);
            //Gastos
            mes.Gastos = ListVentas.Where(x => x.Year == SelectedYear && x.Month == mes.Month).Sum(x => x.Gastos);
            //Acumulado
            mes.AcumulVentas = ListVentas.Where(x => x.Year == SelectedYear && x.Month <= mes.Month).Sum(x => x.MonthImport);
        }
        /// <summary>
        /// Fills one month's amount and quantity for six years, from SelectedYearClientesArticulos
        /// down to five years before it, from the first matching record in
        /// ListVentasClienteArticuloTotal. Each year that has no record leaves its field unchanged
        /// instead of zeroing it.
        /// </summary>
        private void getMonthImportsClienteArticulo(VentasMes mes)
        {
            // Offset 0, the selected year itself, goes into MonthImport.
            if (ListVentasClienteArticuloTotal.Any(x => x.Year == SelectedYearClientesArticulos && x.Month == mes.Month))
                mes.MonthImport = ListVentasClienteArticuloTotal.First(x => (x.Year == SelectedYearClientesArticulos && x.Month == mes.Month)).MonthImport;
            // Offsets 1 to 5 go into PreviousYearMonthImport and then the TwoYearsAgo to
            // FiveYearsAgo amount fields. With year Y selected, these are years Y-1 to Y-5.
            if (ListVentasClienteArticuloTotal.Any(x => (x.Year == SelectedYearClientesArticulos - 1) && x.Month == mes.Month))
                mes.PreviousYearMonthImport = ListVentasClienteArticuloTotal.First(x => (x.Year == SelectedYearClientesArticulos - 1 && x.Month == mes.Month)).MonthImport;
            if (ListVentasClienteArticuloTotal.Any(x => (x.Year == SelectedYearClientesArticulos - 2) && x.Month == mes.Month))
                mes.MonthImportTwoYearsAgo = ListVentasClienteArticuloTotal.First(x => (x.Year == SelectedYearClientesArticulos - 2 && x.Month == mes.Month)).MonthImport;
            if (ListVentasClienteArticuloTotal.Any(x => (x.Year == SelectedYearClientesArticulos - 3) && x.Month == mes.Month))
                mes.MonthImportThreeYearsAgo = ListVentasClienteArticuloTotal.First(x => (x.Year == SelectedYearClientesArticulos - 3 && x.Month == mes.Month)).MonthImport;
            if (ListVentasClienteArticuloTotal.Any(x => (x.Year == SelectedYearClientesArticulos - 4) && x.Month == mes.Month))
                mes.MonthImportFourYearsAgo = ListVentasClienteArticuloTotal.First(x => (x.Year == SelectedYearClientesArticulos - 4 && x.Month == mes.Month)).MonthImport;
            if (ListVentasClienteArticuloTotal.Any(x => (x.Year == SelectedYearClientesArticulos - 5) && x.Month == mes.Month))
                mes.MonthImportFiveYearsAgo = ListVentasClienteArticuloTotal.First(x => (x.Year == SelectedYearClientesArticulos - 5 && x.Month == mes.Month)).MonthImport;


            // Repeats the same six lookups, this time copying MonthQuantity into the matching
            // quantity fields.
            if (ListVentasClienteArticuloTotal.Any(x => x.Year == SelectedYearClientesArticulos && x.Month == mes.Month))
                mes.MonthQuantity = ListVentasClienteArticuloTotal.First(x => (x.Year == SelectedYearClientesArticulos && x.Month == mes.Month)).MonthQuantity;
            if (ListVentasClienteArticuloTotal.Any(x => (x.Year == SelectedYearClientesArticulos - 1) && x.Month == mes.Month))
                mes.PreviousYearMonthQuantity = ListVentasClienteArticuloTotal.First(x => (x.Year == SelectedYearClientesArticulos - 1 && x.Month == mes.Month)).MonthQuantity;
            if (ListVentasClienteArticuloTotal.Any(x => (x.Year == SelectedYearClientesArticulos - 2) && x.Month == mes.Month))
                mes.MonthQuantityTwoYearsAgo = ListVentasClienteArticuloTotal.First(x => (x.Year == SelectedYearClientesArticulos - 2 && x.Month == mes.Month)).MonthQuantity;
            if (ListVentasClienteArticuloTotal.Any(x => (x.Year == SelectedYearClientesArticulos - 3) && x.Month == mes.Month))
                mes.MonthQuantityThreeYearsAgo = ListVentasClienteArticuloTotal.First(x => (x.Year == SelectedYearClientesArticulos - 3 && x.Month == mes.Month)).MonthQuantity;
            if (ListVentasClienteArticuloTotal.Any(x => (x.Year == SelectedYearClientesArticulos - 4) && x.Month == mes.Month))
                mes.MonthQuantityFourYearsAgo = ListVentasClienteArticuloTotal.First(x => (x.Year == SelectedYearClientesArticulos - 4 && x.Month == mes.Month)).MonthQuantity;
            if (ListVentasClienteArticuloTotal.Any(x => (x.Year == SelectedYearClientesArticulos - 5) && x.Month == mes.Month))
                mes.MonthQuantityFiveYearsAgo = ListVentasClienteArticuloTotal.First(x => (x.Year == SelectedYearClientesArticulos - 5 && x.Month == mes.Month)).MonthQuantity;
        }

        /// <summary>
        /// Builds one row per year for the five calendar years ending in the current one. Each row
        /// carries that year's total amount in MonthImport. It uses DateTime.Today, not
        /// SelectedYear.
        /// </summary>
        private List<VentasMes> generateListVentasAño()
        {
            //Creamos una lista de ventasMes AÑO.
            //5 años
            List<VentasMes> listVentasAño = new List<VentasMes>();
            int yearNow = DateTime.Today.Year;
            // Inclusive bounds give five passes: in year Y, i runs Y-4, Y-3, Y-2, Y-1, Y.
            for (int i = (yearNow - 4); i <= yearNow; i++)
            {
                // Sums every ListVentas record of year i. A year with no records gets 0.
                VentasMes ventasAño = new VentasMes() { Year = i, MonthImport = ListVentas.Where(x => x.Year == i).Sum(x => x.MonthImport) };
                listVentasAño.Add(ventasAño);
            }
            return listVentasAño;
        }

        /// <summary>
        /// Returns a new list of new rows on every call, so each caller can fill its rows without
        /// affecting other lists. Months run 1 to 12 with Spanish month names, and the listed
        /// amounts start at zero.
        /// </summary>
        private List<VentasMes> CreateListVentasMes()
        {
            return new List<VentasMes>(){
                        new VentasMes() { Month = 1, MonthName= "Enero", MonthImport= 0,TAMImport= 0,AcumulImport= 0,PreviousYearMonthImport= 0 },
                        new VentasMes() { Month = 2, MonthName= "Febrero", MonthImport= 0,TAMImport= 0,AcumulImport= 0,PreviousYearMonthImport= 0 },
                        new VentasMes() { Month = 3, MonthName= "Marzo", MonthImport= 0,TAMImport= 0,AcumulImport= 0,PreviousYearMonthImport= 0 },
                        new VentasMes() { Month = 4, MonthName= "Abril", MonthImport= 0,TAMImport= 0,AcumulImport= 0,PreviousYearMonthImport= 0 },
                        new VentasMes() { Month = 5, MonthName= "Mayo", MonthImport= 0,TAMImport= 0,AcumulImport= 0,PreviousYearMonthImport= 0 },
                        new VentasMes() { Month = 6, MonthName= "Junio", MonthImport= 0,TAMImport= 0,AcumulImport= 0,PreviousYearMonthImport= 0 },
                        new VentasMes() { Month = 7, MonthName= "Julio", MonthImport= 0,TAMImport= 0,AcumulImport= 0,PreviousYearMonthImport= 0 },
                        new VentasMes() { Month = 8, MonthName= "Agosto", MonthImport= 0,TAMImport= 0,AcumulImport= 0,PreviousYearMonthImport= 0 },
                        new VentasMes() { Month = 9, MonthName= "Septiembre", MonthImport= 0,TAMImport= 0,AcumulImport= 0,PreviousYearMonthImport= 0 },
                        new VentasMes() { Month = 10, MonthName= "Octubre", MonthImport= 0,TAMImport= 0,AcumulImport= 0,PreviousYearMonthImport= 0 },
                        new VentasMes() { Month = 11, MonthName= "Noviembre", MonthImport= 0,TAMImport= 0,AcumulImport= 0,PreviousYearMonthImport= 0 },
                        new VentasMes() { Month = 12, MonthName= "Diciembre", MonthImport= 0,TAMImport= 0,AcumulImport= 0,PreviousYearMonthImport= 0 },
                    };
        }

        /// <summary>
        /// Initialised to the default pair until the constructor selects the first unit type.
        /// </summary>
        private KeyValuePair<short, string> selectedTipoUnidad;
        private V_PersonasNombreDto _selectedPersonaVentasClienteArticulo = null;
        private ArticulosNombreDto _selectedArticuloVentasClienteArticulo = null;
        private List<VentasMes> _ListVentas;
        /// <summary>
        /// The false defaults match the Collapsed starting values of the Visibility fields above.
        /// </summary>
        private bool _isMesComparativoVisible;
        private bool _isVentasAnualesVisible;
        private bool _isVentasClienteArticuloVisible;

        /// <summary>
        /// Rewrites the displayed month values of the year rows to show amounts (key 1) or
        /// quantities, and stamps the key on each month row. It then reassigns both lists so the
        /// view reads them again.
        /// </summary>
        private void RefreshTipoUnidad()
        {
            // Returns early until year rows exist. That covers the constructor's first call, which
            // happens before any data is loaded.
            if (ListVentasClienteArticuloYear == null || !ListVentasClienteArticuloYear.Any()) return;
            // ToList makes a new list but keeps the same row objects, so the changes below land on
            // the rows already shown.
            var response = ListVentasClienteArticuloYear.ToList();
            foreach (var datos in response)
            {
                // Key 1 selects the amount and any other key selects the quantity. For example,
                // key 2 puts EneroCantidad into EneroMostrar.
                datos.EneroMostrar = SelectedTipoUnidad.Key == 1 ? datos.EneroImport : datos.EneroCantidad;
                datos.FebreroMostrar = SelectedTipoUnidad.Key == 1 ? datos.FebreroImport : datos.FebreroCantidad;
                datos.MarzoMostrar = SelectedTipoUnidad.Key == 1 ? datos.MarzoImport : datos.MarzoCantidad;
                datos.AbrilMostrar = SelectedTipoUnidad.Key == 1 ? datos.AbrilImport : datos.AbrilCantidad;
                datos.MayoMostrar = SelectedTipoUnidad.Key == 1 ? datos.MayoImport : datos.MayoCantidad;
                datos.JunioMostrar = SelectedTipoUnidad.Key == 1 ? datos.JunioImport : datos.JunioCantidad;
                datos.JulioMostrar = SelectedTipoUnidad.Key == 1 ? datos.JulioImport : datos.JulioCantidad;
                datos.AgostoMostrar = SelectedTipoUnidad.Key == 1 ? datos.AgostoImport : datos.AgostoCantidad;
                datos.SeptiembreMostrar = SelectedTipoUnidad.Key == 1 ? datos.SeptiembreImport : datos.SeptiembreCantidad;
                datos.OctubreMostrar = SelectedTipoUnidad.Key == 1 ? datos.OctubreImport : datos.OctubreCantidad;
                datos.NoviembreMostrar = SelectedTipoUnidad.Key == 1 ? datos.NoviembreImport : datos.NoviembreCantidad;
                datos.DiciembreMostrar = SelectedTipoUnidad.Key == 1 ? datos.DiciembreImport : datos.DiciembreCantidad;
            }
            
            // This reads ListVentasClienteArticulo, which must not be null here; the guard above
            // checks only the year rows.
            var response2 = ListVentasClienteArticulo.ToList();
            foreach (var datos2 in response2)
            {
                // Copies the selected key onto each month row so the rows can tell which value to
                // display.
                datos2.DisplayTipo = selectedTipoUnidad.Key;
            }
           

            // Each assignment raises the change event, so listeners receive null first and then
            // the new list. The new list reference makes them read the updated row objects again.
            ListVentasClienteArticuloYear = null;
            ListVentasClienteArticuloYear = response;
            ListVentasClienteArticulo = null;
            ListVentasClienteArticulo = response2;
        }
    }
}
