/*
 * A modal dialog that lets the user choose which columns of an Infragistics data grid are shown.
 * Each hideable, nameable field of the chosen layout is wrapped in an item. Two views read the
 * same item list: the main list, filtered by search words and the "only hidden" box and sorted by
 * label or declaration order, and a list of currently visible items sorted by label. An item
 * change handler records which items were marked visible, in order, and refreshes the visible list
 * and the counter. The grid changes only on Accept: it writes each field's Visibility and moves
 * newly shown columns after the already visible ones; Cancel or Escape closes with a false result.
 */
using Infragistics.Windows.DataPresenter;
using Aplicacion.Clases;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Data;
using System.Windows.Input;

namespace Aplicacion.Views.Modals
{
    /// <summary>
    /// Selector de columnas del grid, con busqueda por palabras y ordenacion
    /// configurable.
    /// </summary>
    public partial class frmColumnChooser : Window
    {
        private readonly DataPresenterBase _grid;
        /// <summary>
        /// Items marked visible in this session, in the order of their latest marking; Accept
        /// places newly shown columns in this order.
        /// </summary>
        private readonly List<ColumnChooserItem> _marcadas = new List<ColumnChooserItem>();
        private List<ColumnChooserItem> _allItems;
        private ICollectionView _view;
        private ICollectionView _viewVisibles;

        public frmColumnChooser(DataPresenterBase grid)
        {
            InitializeComponent();
            _grid = grid;
            CargarFieldLayouts();
            txtFiltro.Focus();
        }

        #region Carga

        private void CargarFieldLayouts()
        {
            var layouts = _grid.FieldLayouts;
            // With several layouts, setting SelectedIndex raises SelectionChanged on the combo,
            // and that handler loads the first layout's columns.
            if (layouts.Count > 1)
            {
                // Varios FieldLayouts: el usuario decide sobre cual actuar.
                cmbFieldLayout.ItemsSource = layouts;
                cmbFieldLayout.Visibility = Visibility.Visible;
                cmbFieldLayout.SelectedIndex = 0;
            }
            else if (layouts.Count == 1)
            {
                CargarColumnas(layouts[0]);
            }
        }

        private void CargarColumnas(FieldLayout layout)
        {
            // Handlers on the previous layout's items are removed and the marked list is cleared,
            // so nothing from an earlier layout feeds the new lists.
            DesuscribirItems();
            _marcadas.Clear();
            _allItems = new List<ColumnChooserItem>();
            // El indice se cuenta sobre TODOS los fields para mantener un orden de
            // declaracion estable: ese es el valor del orden "Declaracion".
            int indiceOriginal = 0;
            foreach (Field field in layout.Fields)
            {
                // Las columnas que no se pueden ocultar no van en el chooser.
                if (field.AllowHiding == AllowFieldHiding.Never)
                {
                    // Skipped fields still advance the index, so it matches the field's position
                    // in layout.Fields: with A (Never), B, C, B gets 1 and C gets 2.
                    indiceOriginal++;
                    continue;
                }

                // Un item sin ningun nombre util no se puede mostrar.
                if (!field.HasLabel &&
                    string.IsNullOrEmpty(field.Label?.ToString()) &&
                    string.IsNullOrEmpty(field.Name))
                {
                    indiceOriginal++;
                    continue;
                }

                _allItems.Add(new ColumnChooserItem(field, indiceOriginal));
                indiceOriginal++;
            }

            foreach (ColumnChooserItem item in _allItems)
            {
                item.PropertyChanged += Item_PropertyChanged;
            }

            // The default view is shared by every binding to this list, but the list is new on
            // each load, so no sort or filter carries over.
            _view = CollectionViewSource.GetDefaultView(_allItems);
            _view.Filter = FiltrarItem;
            AplicarOrden();
            lstColumnas.ItemsSource = _view;

            // Lista de "Ya visibles": solo los visibles, ordenados por etiqueta.
            CollectionViewSource fuenteVisibles = new CollectionViewSource { Source = _allItems };
            _viewVisibles = fuenteVisibles.View;
            // The filter is only evaluated on refresh, which is why the item handler calls Refresh
            // when IsVisible changes.
            _viewVisibles.Filter = obj => ((ColumnChooserItem)obj).IsVisible;
            _viewVisibles.SortDescriptions.Add(
                new SortDescription("Label", ListSortDirection.Ascending));
            lstVisibles.ItemsSource = _viewVisibles;

            ActualizarContador();
        }

        private void DesuscribirItems()
        {
            if (_allItems == null)
            {
                return;
            }
            foreach (ColumnChooserItem item in _allItems)
            {
                item.PropertyChanged -= Item_PropertyChanged;
            }
        }

        private void Item_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Solo interesa el cambio de visibilidad.
            if (e.PropertyName != nameof(ColumnChooserItem.IsVisible))
            {
                return;
            }
            ColumnChooserItem item = (ColumnChooserItem)sender;
            // Removing before adding keeps at most one entry per item and moves a re-marked item
            // to the end; an unmarked item just drops out.
            _marcadas.Remove(item);
            if (item.IsVisible)
                _marcadas.Add(item);
            _viewVisibles?.Refresh();
            ActualizarContador();
        }

        private void ActualizarContador()
        {
            if (_allItems == null)
            {
                return;
            }
            // Counts every item of the layout, not just those passing the current filter.
            runContador.Text = _allItems.Count(i => i.IsVisible).ToString();
        }

        #endregion

        #region Filtro

        private bool FiltrarItem(object obj)
        {
            ColumnChooserItem item = (ColumnChooserItem)obj;

            // The main view is not refreshed when an item changes, so an item marked here stays
            // listed until the text, the box or the layout changes.
            if (chkSoloOcultas.IsChecked == true && item.IsVisible)
            {
                return false;
            }

            string texto = txtFiltro.Text;
            if (!string.IsNullOrWhiteSpace(texto))
            {
                // Basta con que alguna palabra del texto aparezca en la etiqueta,
                // sin importar mayusculas ni tildes.
                string[] palabras = texto.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                string etiqueta = SinAcentos(item.Label);
                bool coincide = false;
                foreach (string palabra in palabras)
                {
                    if (etiqueta.Contains(SinAcentos(palabra)))
                    {
                        coincide = true;
                        break;
                    }
                }
                if (!coincide)
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Lower-cases with invariant culture, decomposes to FormD so "ó" becomes "o" plus a
        /// combining mark, drops the marks and recomposes: "Código" gives "codigo".
        /// </summary>
        internal static string SinAcentos(string texto)
        {
            StringBuilder sb = new StringBuilder(texto.Length);
            string normalizado = texto.ToLowerInvariant().Normalize(NormalizationForm.FormD);
            foreach (char c in normalizado)
            {
                if (CharUnicodeInfo.GetUnicodeCategory(c) != UnicodeCategory.NonSpacingMark)
                {
                    sb.Append(c);
                }
            }
            return sb.ToString().Normalize(NormalizationForm.FormC);
        }

        #endregion

        #region Orden

        private void AplicarOrden()
        {
            // The order combo can raise its event before any layout is loaded, when there is no
            // view yet.
            if (_view == null)
            {
                return;
            }
            // Cleared first so only one sort applies; index 0 sorts by label, anything else by the
            // declaration index.
            _view.SortDescriptions.Clear();
            if (cmbOrden.SelectedIndex == 0)
            {
                // Por nombre.
                _view.SortDescriptions.Add(new SortDescription("Label", ListSortDirection.Ascending));
            }
            else
            {
                // Por declaracion.
                _view.SortDescriptions.Add(new SortDescription("OriginalIndex", ListSortDirection.Ascending));
            }
        }

        #endregion

        #region Eventos de UI

        private void TxtFiltro_TextChanged(object sender, System.Windows.Controls.TextChangedEventArgs e)
        {
            _view?.Refresh();
        }

        private void CmbOrden_SelectionChanged(object sender, System.Windows.Controls.SelectionChangedEventArgs e)
        {
            AplicarOrden();
        }

        private void ChkSoloOcultas_Changed(object sender, RoutedEventArgs e)
        {
            _view?.Refresh();
        }

        private void CmbFieldLayout_SelectionChanged(object sender, System.Windows.Controls.SelectionChangedEventArgs e)
        {
            if (cmbFieldLayout.SelectedItem is FieldLayout layout)
            {
                CargarColumnas(layout);
            }
        }

        private void BtnMarcarFiltradas_Click(object sender, RoutedEventArgs e)
        {
            if (_view == null)
            {
                return;
            }
            // Only items that pass the current filter are enumerated, so this marks just what the
            // list shows.
            foreach (object obj in _view)
            {
                ((ColumnChooserItem)obj).IsVisible = true;
            }
        }

        private void BtnDesmarcarFiltradas_Click(object sender, RoutedEventArgs e)
        {
            if (_view == null)
            {
                return;
            }
            foreach (object obj in _view)
            {
                ((ColumnChooserItem)obj).IsVisible = false;
            }
        }

        /// <summary>
        /// Works on every item, whether filtered out or not.
        /// </summary>
        private void BtnDesmarcarTodas_Click(object sender, RoutedEventArgs e)
        {
            if (_allItems == null)
            {
                return;
            }
            foreach (ColumnChooserItem item in _allItems)
            {
                item.IsVisible = false;
            }
        }

        private void BtnQuitarVisible_Click(object sender, RoutedEventArgs e)
        {
            // The button's Tag is expected to hold its item; anything else is ignored.
            ColumnChooserItem item = (sender as System.Windows.Controls.Button)?.Tag as ColumnChooserItem;
            if (item != null)
            {
                item.IsVisible = false;
            }
        }

        private void BtnAceptar_Click(object sender, RoutedEventArgs e)
        {
            // Las recien mostradas, para colocarlas al final.
            List<ColumnChooserItem> nuevas = _marcadas
                .Where(i => i.IsVisible && i.Field.Visibility != Visibility.Visible)
                .ToList();

            foreach (ColumnChooserItem item in _allItems ?? Enumerable.Empty<ColumnChooserItem>())
            {
                Visibility deseada = item.IsVisible ? Visibility.Visible : Visibility.Collapsed;
                // Only fields whose visibility actually differs are assigned.
                if (item.Field.Visibility != deseada)
                {
                    item.Field.Visibility = deseada;
                }
            }

            // Runs after visibility is written, so the new columns are already visible when
            // repositioned.
            AlFinal(nuevas);
            DialogResult = true;
        }

        /// <summary>
        /// Coloca al final, en la primera fila, las columnas recien mostradas, a
        /// continuacion de las que ya eran visibles.
        /// </summary>
        private static void AlFinal(List<ColumnChooserItem> nuevas)
        {
            if (nuevas.Count == 0)
            {
                return;
            }
            // All items come from one loaded layout, so the first item's owner serves for all of
            // them.
            FieldLayout layout = nuevas[0].Field.Owner;
            if (layout == null)
            {
                return;
            }

            // Fin de las columnas que ya eran visibles.
            var resto = layout.Fields
                .Where(f => f.Visibility == Visibility.Visible &&
                            !nuevas.Any(n => ReferenceEquals(n.Field, f)))
                .ToList();
            // The next free column is the largest column plus span, a span below 1 counting as 1:
            // columns 0 (span 1) and 1 (span 2) give max(1, 3) = 3, so new columns go to 3, 4 and
            // so on in row 0.
            int columna = resto.Count == 0
                ? 0
                : resto.Max(f => f.ActualPosition.Column + Math.Max(1, f.ActualPosition.ColumnSpan));

            foreach (ColumnChooserItem item in nuevas)
            {
                item.Field.ActualPosition = new FieldPosition(columna++, 0, 1, 1);
            }
        }

        private void BtnCancelar_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = false;
        }

        private void Window_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            // Handled in preview so Escape closes with a false result before child controls react
            // to the key.
            if (e.Key == Key.Escape)
            {
                DialogResult = false;
                e.Handled = true;
            }
        }

        protected override void OnClosed(EventArgs e)
        {
            // Removes the handlers that CargarColumnas attached to the current items.
            DesuscribirItems();
            base.OnClosed(e);
        }

        #endregion
    }
}
