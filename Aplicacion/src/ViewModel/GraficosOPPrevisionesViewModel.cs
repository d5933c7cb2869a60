/*
 * Builds the chart data for forecast production by article, based on the records the service
 * returns when passed today's date. Refresh fetches those records, closes the service, and lists
 * the articles from the global article collection whose codes appear in them. It also copies each
 * article's description onto its records. RefreshLists then filters the records by the selected
 * articles and wraps the result in an Infragistics GroupBy. Refresh runs from the constructor
 * outside design mode, and replacing ArticulosSelected runs the filtering again.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using Aplicacion.Model;
using BelteFen;
using Globales;
using Infragistics;
using Globales.ViewModel;

namespace Aplicacion.ViewModel
{
    public class GraficosOPPrevisionesViewModel : ViewModelBase
    {
        private ServicioClase Servicio = new ServicioClase();
        List<ArticulosNombreDto> _listArticulos;
        public List<ArticulosNombreDto> ListArticulos
        {
            get { return _listArticulos ?? (_listArticulos = new List<ArticulosNombreDto>()); }
            set
            {
                _listArticulos = value;
                OnPropertyChanged("ListArticulos");
            }
        }

        /// <summary>
        /// Raises no change notification; only the filtered list and the grouping built from it are
        /// announced.
        /// </summary>
        List<ProduccionesPrevistasArticulo> _listPevisiones = new List<ProduccionesPrevistasArticulo>();
        public List<ProduccionesPrevistasArticulo> ListPrevisiones
        {
            get { return _listPevisiones; }
            set 
            {
                _listPevisiones = value;
            }
        }

        List<ProduccionesPrevistasArticulo> _listPevisionesActual = new List<ProduccionesPrevistasArticulo>();
        public List<ProduccionesPrevistasArticulo> ListPrevisionesActual
        {
            get { return _listPevisionesActual; }
            set
            {
                _listPevisionesActual = value;
                OnPropertyChanged("ListPrevisionesActual");
            }
        }

        GroupBy _GroupBy;
        public GroupBy ListPrevisionesGroupBy
        {
            get { return _GroupBy; }
            set
            {
                _GroupBy = value;
                OnPropertyChanged("ListPrevisionesGroupBy");
            }
        }

        System.Collections.ObjectModel.ObservableCollection<object> _articulosSelected;
        public System.Collections.ObjectModel.ObservableCollection<object> ArticulosSelected
        {
            get { return _articulosSelected; }
            set 
            {
                _articulosSelected = value;
                // Only replacing the collection refilters; adding or removing items in the
                // existing collection does not, since no CollectionChanged handler is attached.
                RefreshLists();
            }
        }

        public GraficosOPPrevisionesViewModel()
        {
            // The designer builds the view model without calling the service.
            if (!DesignerProperties.GetIsInDesignMode(new DependencyObject()))
            {
                Refresh();
            }
            
        }

        public void Refresh()
        {
            ListPrevisiones = Servicio.Proxi.OP_GetproduccionesPrevistasMes(System.DateTime.Today);
            // Closed straight after the fetch, since the later steps work only on local lists.
            Servicio.Close();
            RefreshCollections();
            RefreshLists();
        }

        private void RefreshCollections()
        {
            // On a null or empty result, ListArticulos and the descriptions keep their previous
            // values, and Refresh still calls RefreshLists.
            if (ListPrevisiones == null || ListPrevisiones.Count <= 0) return;

            var listCodigosArticulos = (from x in ListPrevisiones select x.Fk_articulo).Distinct().ToList();
            // Records with codes A, A, B give [A, B]; with articles A, B, C, ListArticulos becomes
            // A, B. Empty codes are excluded.
            ListArticulos = (from x in OAS.colArticulos where !string.IsNullOrEmpty(x.Codigo) && listCodigosArticulos.Contains(x.Codigo) select x).ToList();

            foreach (ProduccionesPrevistasArticulo previsionArticulo in ListPrevisiones)
            {
                // Uses the first article with that code; records with no match keep their current
                // description, which is the grouping key.
                var articuloEnLista = OAS.colArticulos.FirstOrDefault(x => x.Codigo == previsionArticulo.Fk_articulo);
                if (articuloEnLista != null)
                {
                    previsionArticulo.DescripcionArticulo = articuloEnLista.Descripcion;
                }
            }

            
        }

        private void RefreshLists()
        {
            ListPrevisionesActual.Clear();

            // The grouping is set to null and notified before the new one is built.
            ListPrevisionesGroupBy = null;

            // With nothing selected, every code in ListArticulos is used, so all loaded articles
            // are shown.
            List<string> selectedArticulosList = ArticulosSelected != null && ArticulosSelected.Any()
                ? getArticulosSelected()
                : (from x in ListArticulos where Extensores.HasValue(x.Codigo) select x.Codigo).Distinct().ToList();

            // A null ListPrevisiones yields an empty list rather than an exception.
            var listaPrevisionesActual = from x in (ListPrevisiones ?? new List<ProduccionesPrevistasArticulo>()) where selectedArticulosList.Contains(x.Fk_articulo) select x;
            ListPrevisionesActual = listaPrevisionesActual.ToList();
            // Records are grouped by Day, with one series per article description plotting
            // Cantidad.
            ListPrevisionesGroupBy = new GroupBy()
            {
                ItemsSource = ListPrevisionesActual,
                GroupMemberPath = "Day",
                KeyMemberPath = "DescripcionArticulo",
                ValueMemberPath = "Cantidad",
            };
        }

        private List<string> getArticulosSelected()
        {
            List<string> retval = new List<string>();

            foreach (var x in ArticulosSelected)
            {
                // Items that are not ColCombo, or that have an empty strCodigo, are skipped; if
                // all are skipped, the filter matches nothing.
                ColCombo item = x as ColCombo;
                if (item != null && !string.IsNullOrEmpty(item.strCodigo))
                {
                    retval.Add(item.strCodigo);
                }
            }
            return retval;
        }
    }
}
