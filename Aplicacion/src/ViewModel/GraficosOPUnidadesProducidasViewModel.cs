/*
 * Builds a monthly production summary for the selected articles from per-month, per-article
 * records that the service returns for the current year. Refresh fetches the records, closes the
 * service, and lists the global articles whose codes appear in them. RefreshLists then fills
 * twelve rows, months 1 to 12, summing MonthQty, PreviousYearMonthQty and TAMQty over the selected
 * articles' records. It names each row from EnumColecciones.ColMeses. Year and PreviousYear are
 * lazy defaults taken from today's date and do not affect the fetch.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using Aplicacion.Model;
using BelteFen;
using Globales.ViewModel;
using Globales;
using System;
using System.Collections.ObjectModel;

namespace Aplicacion.ViewModel
{
    public class GraficosOPUnidadesProducidasViewModel : ViewModelBase
    {
        private ServicioClase Servicio = new ServicioClase();
        List<ArticulosNombreDto> _listArticulos;
        /// <summary>
        /// Backing strings for Year and PreviousYear, filled on first read when empty.
        /// </summary>
        string _year;
        string _previousYear;

        public List<ArticulosNombreDto> ListArticulos
        {
            get
            {
                return _listArticulos ?? (_listArticulos = new List<ArticulosNombreDto>());
            }
            set
            {
                _listArticulos = value;
                OnPropertyChanged("ListArticulos");
            }
        }

        List<ProduccionesMesArticulo> _listProducciones = new List<ProduccionesMesArticulo>();
        public List<ProduccionesMesArticulo> ListProducciones
        {
            get { return _listProducciones; }
            set
            {
                _listProducciones = value;
            }
        }

        ObservableCollection<ProduccionesMesArticulo> _listProduccionesActual = new ObservableCollection<ProduccionesMesArticulo>();
        public ObservableCollection<ProduccionesMesArticulo> ListProduccionesActual
        {
            get { return _listProduccionesActual; }
            set
            {
                _listProduccionesActual = value;
                OnPropertyChanged("ListProduccionesActual");
            }
        }

        public string Year
        {
            get
            {
                // Null or empty falls back to the current year and stores it, so setting an empty
                // string makes the next read return the current year.
                if (!string.IsNullOrEmpty(_year))
                {
                    return _year;
                }
                else
                {
                    return _year = DateTime.Today.Year.ToString();
                }
            }
            set
            {
                _year = value;
                OnPropertyChanged("Year");
            }
        }

        public string PreviousYear
        {
            get
            {
                if (!string.IsNullOrEmpty(_previousYear))
                {
                    return _previousYear;
                }
                else
                {
                    // Computed independently of Year, so setting Year does not change it.
                    return _previousYear = (DateTime.Today.Year - 1).ToString();
                }
            }
            set
            {
                _previousYear = value;
                OnPropertyChanged("PreviousYear");
            }
        }

        ObservableCollection<object> _articulosSelected;
        public ObservableCollection<object> ArticulosSelected
        {
            get { return _articulosSelected; }
            set
            {
                _articulosSelected = value;
                // Only replacing the collection refilters; changes to its items are not observed.
                RefreshLists();
            }
        }

        public GraficosOPUnidadesProducidasViewModel()
        {
            if (!DesignerProperties.GetIsInDesignMode(new DependencyObject()))
            {
                Refresh();
            }

        }

        public void Refresh()
        {
            // Passes the current year number rather than the Year property, so changing Year does
            // not change the data fetched.
            ListProducciones = Servicio.Proxi.Op_GetProduccionesMesArticulo(DateTime.Today.Year);
            Servicio.Close();
            RefreshCollections();
            RefreshLists();
        }

        private void RefreshCollections()
        {
            // On a null or empty result, ListArticulos keeps its previous value, while
            // RefreshLists still runs and produces zero sums.
            if (ListProducciones == null || ListProducciones.Count <= 0) return;

            var listCodigosArticulos = (from x in ListProducciones select x.Fk_articulo).Distinct().ToList();
            ListArticulos = (from x in OAS.colArticulos where !string.IsNullOrEmpty(x.Codigo) && listCodigosArticulos.Contains(x.Codigo) select x).ToList();     
        }

        private void RefreshLists()
        {
            // The same ObservableCollection instance is kept, so bound views receive a reset and
            // then twelve add notifications.
            ListProduccionesActual.Clear();
            List<string> selectedArticulosList = ArticulosSelected != null && ArticulosSelected.Any()
                ? getArticulosSelected()
                : (from x in ListArticulos where Extensores.HasValue(x.Codigo) select x.Codigo).Distinct().ToList();

            // Always produces exactly twelve rows; a month with no matching records sums to zero.
            for (int month = 1; month <= 12; month++)
            {
                // Each row's Year is taken from today's date and its article code is left unset.
                var advanceByMonth = new ProduccionesMesArticulo { Month = month, Year = DateTime.Today.Year };
                // The query is deferred, so each of the three Sum calls scans the records again.
                var dby = from x in ListProducciones ?? new List<ProduccionesMesArticulo>() where x.Month == month && selectedArticulosList.Contains(x.Fk_articulo) select x;

                // With A and B selected and month 3 records A=10, B=5, C=7, month 3's MonthQty is
                // 15.
                advanceByMonth.MonthQty = dby.Sum(x => x.MonthQty);
                advanceByMonth.PreviousYearMonthQty = dby.Sum(x => x.PreviousYearMonthQty);
                advanceByMonth.TAMQty = dby.Sum(x => x.TAMQty);

                ListProduccionesActual.Add(advanceByMonth);
            }

            foreach (var monthQty in ListProduccionesActual)
            {
                // Looks the name up by month number; rows with no matching entry keep their
                // default MonthName.
                var monthDescription = EnumColecciones.ColMeses.FirstOrDefault(x => x.Mes == monthQty.Month);
                if (monthDescription != null)
                {
                    monthQty.MonthName = monthDescription.Descripcion;
                }
            }

        }

        private List<string> getArticulosSelected()
        {
            List<string> retval = new List<string>();

            foreach (var x in ArticulosSelected)
            {
                ColCombo item = x as ColCombo;
                // Items that are not ColCombo, or whose code fails Extensores.HasValue, are
                // skipped; if none remain, every monthly sum is zero.
                if (item != null && Extensores.HasValue(item.strCodigo))
                {
                    retval.Add(item.strCodigo);
                }
            }
            return retval;
        }
    }


}
