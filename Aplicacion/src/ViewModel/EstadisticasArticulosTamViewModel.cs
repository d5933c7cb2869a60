/*
 * Builds a twelve-row monthly table for one article and a chosen year, from rows fetched through
 * the service. Refresh fetches the article's monthly rows and splits each one into ListVentas (the
 * _s columns) and ListEntradas (the _e columns). RefreshList then rebuilds ListVentasActual from
 * those lists. Changing SelectedYear or ConsumosAdquisicionesIndex reruns RefreshList on the lists
 * already held, without calling the service again. generateActualList creates one row per month,
 * and getMonthImports fills each row with that month's figures, the same month a year earlier, a
 * rolling twelve-month total and a year-to-date total.
 */
using CalreNix;
using GalaSoft.MvvmLight.Threading;
using Globales;
using Globales.ViewModel;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

namespace Aplicacion.ViewModel
{
    public class EstadisticasArticulosTamViewModel : ViewModelBase
    {
        /// <summary>
        /// Created on first access to Servicio and reused for every later fetch.
        /// </summary>
        private Aplicacion.Model.ServicioClase _Servicio;
        /// <summary>
        /// Refresh reads CodigoArticulo from this to choose which article's rows to request.
        /// </summary>
        public EstadisticasArticuloViewModel _EstViewModel;
        private int selectedYear;
        /// <summary>
        /// getMonthImports reads ListVentas only when this equals 0; null or any other value makes
        /// it read ListEntradas.
        /// </summary>
        private byte? _ConsumosAdquisicionesIndex;

        public Aplicacion.Model.ServicioClase Servicio
        {
            get { return _Servicio ?? (_Servicio = new Aplicacion.Model.ServicioClase()); }
        }

        /// <summary>
        /// Filled once by PopulateCollection with the current year and the four years before it,
        /// oldest first.
        /// </summary>
        public ObservableCollection<int> FechasTAMCollection { get; set; }
        /// <summary>
        /// Setting the year recomputes the table first and raises the notification after, so bound
        /// views read rows that already match the new year.
        /// </summary>
        public int SelectedYear { get { return selectedYear; } set { selectedYear = value; RefreshList(); OnPropertyChanged("SelectedYear"); } }
        public byte? ConsumosAdquisicionesIndex { get { return _ConsumosAdquisicionesIndex; } set { _ConsumosAdquisicionesIndex = value; RefreshList(); OnPropertyChanged("ConsumosAdquisicionesIndex"); } }
        private List<DTO_Salidas_Entradas_Mes_Año> _ListVentas;
        /// <summary>
        /// This setter raises no change notification; views see new data only through
        /// ListVentasActual, which RefreshList reassigns.
        /// </summary>
        public List<DTO_Salidas_Entradas_Mes_Año> ListVentas { get { return _ListVentas; } set { _ListVentas = value; } }
        private List<DTO_Salidas_Entradas_Mes_Año> _ListEntradas;
        public List<DTO_Salidas_Entradas_Mes_Año> ListEntradas { get { return _ListEntradas; } set { _ListEntradas = value; } }

        /// <summary>
        /// These backing fields are public, so assigning to them directly skips the
        /// OnPropertyChanged call in the matching property.
        /// </summary>
        public List<VentasMes> _ListVentasActual = new List<VentasMes>();
        public List<VentasMes> _ListVentasPasado = new List<VentasMes>();

        public List<VentasMes> ListVentasActual
        {
            get { return _ListVentasActual; }
            set
            {
                _ListVentasActual = value;
                OnPropertyChanged("ListVentasActual");
            }
        }

        public List<VentasMes> ListVentasPasado
        {
            get { return _ListVentasPasado; }
            set
            {
                _ListVentasPasado = value;
                OnPropertyChanged("ListVentasPasado");
            }
        }

        /// <summary>
        /// PopulateCollection must run before SelectedYear is set, because the year is looked up in
        /// the collection. The SelectedYear setter already calls RefreshList, but ListVentas is
        /// still null here, so the table starts empty until Refresh is called.
        /// </summary>
        public EstadisticasArticulosTamViewModel(EstadisticasArticuloViewModel _estViewModel)
        {
            _EstViewModel = _estViewModel;
            FechasTAMCollection = new ObservableCollection<int>();
            PopulateCollection();
            // The current year is always present because PopulateCollection added it; if it were
            // missing, FirstOrDefault would set the year to 0.
            SelectedYear = FechasTAMCollection.Where(x => x == DateTime.Today.Year).FirstOrDefault();
        }

        void PopulateCollection()
        {
            int year = DateTime.Today.Year;
            FechasTAMCollection.Add(year - 4);
            FechasTAMCollection.Add(year - 3);
            FechasTAMCollection.Add(year - 2);
            FechasTAMCollection.Add(year - 1);
            FechasTAMCollection.Add(year);
        }

        /// <summary>
        /// Resetting the year first makes the setter run RefreshList on the previous lists, and the
        /// final RefreshList call redraws the table with the newly fetched rows.
        /// </summary>
        public void Refresh()
        {
            SelectedYear = FechasTAMCollection.Where(x => x == DateTime.Today.Year).FirstOrDefault();

            // The request carries only the article code and a fixed Año value, not SelectedYear,
            // which is why a year change needs no new fetch.
            DTO_Salidas_Entradas_Mes_Año _parametro = new DTO_Salidas_Entradas_Mes_Año
            {
                Fk_articulo = _EstViewModel.CodigoArticulo,
                Año = 6
            };

            // If Estado is false, ListVentas and ListEntradas are cleared, so RefreshList draws an
            // empty table instead of the previous article's data.
            ObjGlobal _ret = Servicio.ProxiOperacionesEspeciales(OperacionEspecial.RecuperarSalidasEntradasMesAño, new ObjGlobal(_parametro));
            if (_ret.Estado)
            {
                // Each fetched row supplies its _s columns here and its _e columns to ListEntradas
                // below, so both lists have one entry per row. The description is looked up once
                // per row.
                ListVentas = _ret.DeSerializa<List<V_SalidasEntradasMesAño>>()
                    .Select(x => new DTO_Salidas_Entradas_Mes_Año
                    {
                        Fk_articulo = x.Fk_articulo,
                        Año = x.Año,
                        Mes = x.Mes,
                        Cantidad = x.Cantidad_s,
                        Importe = x.Importe_s,
                        Kilos = x.Kilos_s,
                        Litros = x.Litros_s,
                        Descripcion = OAS.GetNombreArticulo(x.Fk_articulo)
                    }).ToList();

                ListEntradas = _ret.DeSerializa<List<V_SalidasEntradasMesAño>>()
                    .Select(x => new DTO_Salidas_Entradas_Mes_Año
                    {
                        Fk_articulo = x.Fk_articulo,
                        Año = x.Año,
                        Mes = x.Mes,
                        Cantidad = x.Cantidad_e,
                        Importe = x.Importe_e,
                        Kilos = x.Kilos_e,
                        Litros = x.Litros_e,
                        Descripcion = OAS.GetNombreArticulo(x.Fk_articulo)
                    }).ToList();
            }
            else
            {
                ListVentas = null;
                ListEntradas = null;
            }
            RefreshList();
        }

        /// <summary>
        /// Only ListVentas is checked here. Refresh always sets both lists together from the same
        /// rows, so when ListVentas is non-empty, ListEntradas has the same count.
        /// </summary>
        void RefreshList()
        {
            if (ListVentas != null && ListVentas.Count > 0)
            {
                ListVentasActual.Clear();
                // Assigning through the property raises the ListVentasActual notification that
                // bound views react to.
                ListVentasActual = generateActualList();
            }
            else
            {
                ListVentasActual = new List<VentasMes>();
            }
            OnPropertyChanged("ListVentasACtual");
        }

        /// <summary>
        /// A month with no matching row keeps the values it was created with. Previous-year figures
        /// appear only if the fetched data includes rows for SelectedYear - 1.
        /// </summary>
        void getMonthImports(VentasMes mes)
        {
            if (ConsumosAdquisicionesIndex == 0)
            {
                // mes seleccionado actual                
                if (ListVentas.Any(x => x.Año == SelectedYear && x.Mes == mes.Month))
                {
                    // If several rows share the same year and month, only the first one is shown
                    // here, while the TAM and accumulated sums below add up all of them.
                    DTO_Salidas_Entradas_Mes_Año _mes = ListVentas.Where(x => x.Año == SelectedYear && x.Mes == mes.Month).FirstOrDefault();
                    mes.MonthImport = _mes.Importe.ToDecimal();
                    mes.MonthQuantity = _mes.Cantidad.ToDecimal();
                    mes.Litros = _mes.Litros.ToDecimal();
                    mes.Kilos = _mes.Kilos.ToDecimal();
                }

                // mes seleccionado año anterior                
                if (ListVentas.Any(x => x.Año == SelectedYear - 1 && x.Mes == mes.Month))
                {
                    DTO_Salidas_Entradas_Mes_Año _mes = ListVentas.Where(x => x.Año == SelectedYear - 1 && x.Mes == mes.Month).FirstOrDefault();
                    mes.PreviousYearMonthImport = _mes.Importe.ToDecimal();
                    mes.PreviousYearMonthQuantity = _mes.Cantidad.ToDecimal();
                    mes.Litros_año_anterior = Extensores.ToDecimal(_mes.Litros);
                    mes.Kilos_año_anterior = Extensores.ToDecimal(_mes.Kilos);
                }

                // Todos los meses actual y año anterior hasta el month actual
                mes.TAMCantidad = ListVentas.Where(x => x.Año == SelectedYear && x.Mes <= mes.Month || x.Año == SelectedYear - 1 && x.Mes > mes.Month).Sum(x => x.Cantidad).ToDecimal();
                // For month 3, the filter takes selected-year months 1 to 3 plus previous-year
                // months 4 to 12, twelve months in all. For month 12, it takes only selected-year
                // months 1 to 12. Because && binds tighter than ||, each year test stays paired
                // with its own month test.
                mes.TAMImport = ListVentas.Where(x => x.Año == SelectedYear && x.Mes <= mes.Month || x.Año == SelectedYear - 1 && x.Mes > mes.Month).Sum(x => x.Importe).ToDecimal();

                // Suma todos los meses de actual hasta el mes actual (Este se acumula cuando se pasa de mes, mensualmente)
                mes.AcumulImport = ListVentas.Where(x => x.Año == SelectedYear && x.Mes <= mes.Month).Sum(x => x.Importe).ToDecimal();
                // This is a year-to-date total: for month 3, it sums months 1 to 3 of the selected
                // year only, with nothing from the previous year.
                mes.AcumCantidad = ListVentas.Where(x => x.Año == SelectedYear && x.Mes <= mes.Month).Sum(x => x.Cantidad).ToDecimal();
            }
            else
            {
                // This branch applies the same per-month, previous-year, rolling and year-to-date
                // rules to ListEntradas instead of ListVentas.
                if (ListEntradas.Any(x => x.Año == SelectedYear && x.Mes == mes.Month))
                {
                    DTO_Salidas_Entradas_Mes_Año _mes = ListEntradas.Where(x => x.Año == SelectedYear && x.Mes == mes.Month).FirstOrDefault();
                    mes.MonthImport = _mes.Importe.ToDecimal();
                    mes.MonthQuantity = _mes.Cantidad.ToDecimal();
                    mes.Litros = _mes.Litros.ToDecimal();
                    mes.Kilos = _mes.Kilos.ToDecimal();
                }

                // mes seleccionado año anterior                
                if (ListEntradas.Any(x => x.Año == SelectedYear - 1 && x.Mes == mes.Month))
                {
                    DTO_Salidas_Entradas_Mes_Año _mes = ListEntradas.Where(x => x.Año == SelectedYear - 1 && x.Mes == mes.Month).FirstOrDefault();
                    mes.PreviousYearMonthImport = _mes.Importe.ToDecimal();
                    mes.PreviousYearMonthQuantity = _mes.Cantidad.ToDecimal();
                    mes.Litros_año_anterior = Extensores.ToDecimal(_mes.Litros);
                    mes.Kilos_año_anterior = Extensores.ToDecimal(_mes.Kilos);
                }

                // Todos los meses actual y año anterior hasta el month actual
                mes.TAMCantidad = ListEntradas.Where(x => x.Año == SelectedYear && x.Mes <= mes.Month || x.Año == SelectedYear - 1 && x.Mes > mes.Month).Sum(x => x.Cantidad).ToDecimal();
                // Uses the same rolling window as the ListVentas branch: for month 3,
                // selected-year months 1 to 3 plus previous-year months 4 to 12.
                mes.TAMImport = ListEntradas.Where(x => x.Año == SelectedYear && x.Mes <= mes.Month || x.Año == SelectedYear - 1 && x.Mes > mes.Month).Sum(x => x.Importe).ToDecimal();

                // Suma todos los meses de actual hasta el mes actual (Este se acumula cuando se pasa de mes, mensualmente)
                mes.AcumulImport = ListEntradas.Where(x => x.Año == SelectedYear && x.Mes <= mes.Month).Sum(x => x.Importe).ToDecimal();
                mes.AcumCantidad = ListEntradas.Where(x => x.Año == SelectedYear && x.Mes <= mes.Month).Sum(x => x.Cantidad).ToDecimal();
            }
        }

        /// <summary>
        /// Returns a new list on every call, so the table that views are bound to is replaced
        /// rather than changed in place. Fields not set in these initializers, such as quantities,
        /// Litros and Kilos, start at VentasMes defaults until getMonthImports fills them.
        /// </summary>
        List<VentasMes> generateActualList()
        {
            List<VentasMes> _list = new List<VentasMes>();
            _list.Add(new VentasMes { Month = 1, MonthName = "Enero", MonthImport = 0, TAMImport = 0, AcumulImport = 0, PreviousYearMonthImport = 0 });
            _list.Add(new VentasMes { Month = 2, MonthName = "Febrero", MonthImport = 0, TAMImport = 0, AcumulImport = 0, PreviousYearMonthImport = 0 });
            _list.Add(new VentasMes { Month = 3, MonthName = "Marzo", MonthImport = 0, TAMImport = 0, AcumulImport = 0, PreviousYearMonthImport = 0 });
            _list.Add(new VentasMes { Month = 4, MonthName = "Abril", MonthImport = 0, TAMImport = 0, AcumulImport = 0, PreviousYearMonthImport = 0 });
            _list.Add(new VentasMes { Month = 5, MonthName = "Mayo", MonthImport = 0, TAMImport = 0, AcumulImport = 0, PreviousYearMonthImport = 0 });
            _list.Add(new VentasMes { Month = 6, MonthName = "Junio", MonthImport = 0, TAMImport = 0, AcumulImport = 0, PreviousYearMonthImport = 0 });
            _list.Add(new VentasMes { Month = 7, MonthName = "Julio", MonthImport = 0, TAMImport = 0, AcumulImport = 0, PreviousYearMonthImport = 0 });
            _list.Add(new VentasMes { Month = 8, MonthName = "Agosto", MonthImport = 0, TAMImport = 0, AcumulImport = 0, PreviousYearMonthImport = 0 });
            _list.Add(new VentasMes { Month = 9, MonthName = "Septiembre", MonthImport = 0, TAMImport = 0, AcumulImport = 0, PreviousYearMonthImport = 0 });
            _list.Add(new VentasMes { Month = 10, MonthName = "Octubre", MonthImport = 0, TAMImport = 0, AcumulImport = 0, PreviousYearMonthImport = 0 });
            _list.Add(new VentasMes { Month = 11, MonthName = "Noviembre", MonthImport = 0, TAMImport = 0, AcumulImport = 0, PreviousYearMonthImport = 0 });
            _list.Add(new VentasMes { Month = 12, MonthName = "Diciembre", MonthImport = 0, TAMImport = 0, AcumulImport = 0, PreviousYearMonthImport = 0 });
            // Each row is computed independently from the whole source list, so the order in which
            // months are filled does not change the results.
            foreach (VentasMes mes in _list)
            {
                getMonthImports(mes);
            }
            return _list;
        }
    }
}
