// Stands in for the Infragistics WPF controls (namespace Infragistics.Controls.Editors): the combo editors of the
// Infragistics.Controls family. The editor shows the text of the selected item in a SpecializedTextBox and its items
// in a drop-down list (a ListView with one column per ComboColumn in the multi-column editor).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Data;
using System.Windows.Input;
using Infragistics.Controls.Editors.Primitives;

namespace Infragistics.Controls.Editors
{
    public class SelectionChangedEventArgs : EventArgs
    {
        public SelectionChangedEventArgs(IList addedItems, IList removedItems) { AddedItems = addedItems; RemovedItems = removedItems; }
        public IList AddedItems { get; }
        public IList RemovedItems { get; }
    }

    /// <summary>Qué hacer con un texto escrito que no es de ningún elemento.</summary>
    public enum CustomValueEnteredActions { Ignore, Allow }

    public abstract class ComboColumn : DependencyObject
    {
        public string Key { get; set; }
        public string HeaderText { get; set; }
        public double Width { get; set; } = double.NaN;
        public Visibility Visibility { get; set; } = Visibility.Visible;
    }

    public class TextComboColumn : ComboColumn { }

    public class ComboColumnCollection : ObservableCollection<ComboColumn> { }

    /// <summary>Fila de la lista de un combo: su elemento de datos.</summary>
    public class ComboRow
    {
        private readonly IList _seleccion;
        internal ComboRow(object data, IList seleccion) { Data = data; _seleccion = seleccion; }
        public object Data { get; }
        /// <summary>Si el elemento está entre los elegidos del combo; cambiarlo lo elige o lo quita.</summary>
        public bool IsSelected
        {
            get => _seleccion != null && _seleccion.Contains(Data);
            set { if (_seleccion == null || value == IsSelected) return; if (value) _seleccion.Add(Data); else _seleccion.Remove(Data); }
        }
    }

    /// <summary>Elemento de la lista de un combo de una columna.</summary>
    public class ComboEditorItem
    {
        private readonly IList _seleccion;
        internal ComboEditorItem(object data, IList seleccion) { Data = data; _seleccion = seleccion; }
        public object Data { get; }
        /// <summary>Si el elemento está entre los elegidos del combo; cambiarlo lo elige o lo quita.</summary>
        public bool IsSelected
        {
            get => _seleccion != null && _seleccion.Contains(Data);
            set { if (_seleccion == null || value == IsSelected) return; if (value) _seleccion.Add(Data); else _seleccion.Remove(Data); }
        }
    }

    public abstract class ComboEditorBase<T, TItemsPanel> : Control where TItemsPanel : Panel
    {
        private readonly Border _exterior = new Border();
        private readonly Border _interior = new Border();
        private readonly Grid _gridMain = new Grid();
        private readonly Popup _popup = new Popup { StaysOpen = false, Placement = PlacementMode.Bottom };
        private readonly ToggleButton _boton = new ToggleButton { Content = "▾", Width = 18 };
        private readonly SpecializedTextBox _texto = new SpecializedTextBox { BorderThickness = new Thickness(0) };
        protected readonly ListView Lista = new ListView { MaxHeight = 300 };
        private bool _eligiendo;

        public static readonly DependencyProperty ItemsSourceProperty = DependencyProperty.Register(
            "ItemsSource", typeof(IEnumerable), typeof(ComboEditorBase<T, TItemsPanel>), new FrameworkPropertyMetadata(null, (d, e) => ((ComboEditorBase<T, TItemsPanel>)d).AlCambiarOrigen()));
        public static readonly DependencyProperty SelectedItemProperty = DependencyProperty.Register(
            "SelectedItem", typeof(object), typeof(ComboEditorBase<T, TItemsPanel>),
            new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault, (d, e) => ((ComboEditorBase<T, TItemsPanel>)d).AlCambiarSeleccion(e.OldValue, e.NewValue)));
        public static readonly DependencyProperty DisplayMemberPathProperty = DependencyProperty.Register(
            "DisplayMemberPath", typeof(string), typeof(ComboEditorBase<T, TItemsPanel>), new FrameworkPropertyMetadata(null, (d, e) => ((ComboEditorBase<T, TItemsPanel>)d).MostrarTexto()));
        public static readonly DependencyProperty IsEditableProperty = DependencyProperty.Register(
            "IsEditable", typeof(bool), typeof(ComboEditorBase<T, TItemsPanel>), new FrameworkPropertyMetadata(true, (d, e) => ((ComboEditorBase<T, TItemsPanel>)d)._texto.IsReadOnly = !(bool)e.NewValue));
        public static readonly DependencyProperty SelectedValuePathProperty = DependencyProperty.Register(
            "SelectedValuePath", typeof(string), typeof(ComboEditorBase<T, TItemsPanel>), new FrameworkPropertyMetadata(null));
        public static readonly DependencyProperty SelectedValueProperty = DependencyProperty.Register(
            "SelectedValue", typeof(object), typeof(ComboEditorBase<T, TItemsPanel>),
            new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault, (d, e) => ((ComboEditorBase<T, TItemsPanel>)d).ElegirPorValor(e.NewValue)));
        public static readonly DependencyProperty IsDropDownOpenProperty = DependencyProperty.Register(
            "IsDropDownOpen", typeof(bool), typeof(ComboEditorBase<T, TItemsPanel>), new FrameworkPropertyMetadata(false, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault, (d, e) => ((ComboEditorBase<T, TItemsPanel>)d)._popup.IsOpen = (bool)e.NewValue));

        /// <summary>Cierto si el foco del teclado está en el editor o en uno de sus elementos.</summary>
        public bool IsFocusWithin => IsKeyboardFocusWithin;

        protected ComboEditorBase()
        {
            _exterior.Child = _interior;
            _interior.Child = _gridMain;
            _gridMain.ColumnDefinitions.Add(new ColumnDefinition());
            _gridMain.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });
            _popup.Child = Lista;
            _popup.PlacementTarget = this;
            _popup.Closed += (s, e) => SetCurrentValue(IsDropDownOpenProperty, false);
            _boton.Checked += (s, e) => IsDropDownOpen = true;
            _boton.Unchecked += (s, e) => IsDropDownOpen = false;
            Grid.SetColumn(_boton, 1);
            // Orden fijo de los hijos: el cuadro de texto es el quinto.
            _gridMain.Children.Add(new Border());
            _gridMain.Children.Add(_boton);
            _gridMain.Children.Add(new ContentPresenter());
            _gridMain.Children.Add(new Border { Child = _popup });
            _gridMain.Children.Add(_texto);
            AddVisualChild(_exterior);
            AddLogicalChild(_exterior);
            Lista.SelectionChanged += (s, e) =>
            {
                if (_eligiendo || !ReferenceEquals(e.OriginalSource, Lista)) return;
                SelectedItem = Lista.SelectedItem;
            };
            Lista.PreviewMouseLeftButtonUp += (s, e) => IsDropDownOpen = false;
            Lista.ItemsPanel = new ItemsPanelTemplate(new FrameworkElementFactory(typeof(TItemsPanel)));
            _texto.TextChanged += (s, e) => BuscarPorTexto();
            SelectedItems = new ObservableCollection<object>();
        }

        public IEnumerable ItemsSource { get => (IEnumerable)GetValue(ItemsSourceProperty); set => SetValue(ItemsSourceProperty, value); }
        public object SelectedItem { get => GetValue(SelectedItemProperty); set => SetValue(SelectedItemProperty, value); }
        public string DisplayMemberPath { get => (string)GetValue(DisplayMemberPathProperty); set => SetValue(DisplayMemberPathProperty, value); }
        public bool IsEditable { get => (bool)GetValue(IsEditableProperty); set => SetValue(IsEditableProperty, value); }
        public bool IsDropDownOpen { get => (bool)GetValue(IsDropDownOpenProperty); set => SetValue(IsDropDownOpenProperty, value); }
        public ObservableCollection<object> SelectedItems { get; }
        public string SelectedValuePath { get => (string)GetValue(SelectedValuePathProperty); set => SetValue(SelectedValuePathProperty, value); }
        public object SelectedValue { get => GetValue(SelectedValueProperty); set => SetValue(SelectedValueProperty, value); }
        public CustomValueEnteredActions CustomValueEnteredAction { get; set; }
        /// <summary>Las filas de la lista, cada una con su elemento de datos y si está elegida.</summary>
        public IList<T> Items => Lista.Items.Cast<object>()
            .Select(d => (T)Activator.CreateInstance(typeof(T), System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new object[] { d, SelectedItems }, null))
            .ToList();

        public int SelectedIndex
        {
            get => Lista.Items.IndexOf(SelectedItem);
            set => SelectedItem = value >= 0 && value < Lista.Items.Count ? Lista.Items[value] : null;
        }

        public event EventHandler<SelectionChangedEventArgs> SelectionChanged;

        protected override int VisualChildrenCount => 1;
        protected override System.Windows.Media.Visual GetVisualChild(int index) => _exterior;
        protected override Size MeasureOverride(Size constraint) { _exterior.Measure(constraint); return _exterior.DesiredSize; }
        protected override Size ArrangeOverride(Size arrangeBounds) { _exterior.Arrange(new Rect(arrangeBounds)); return arrangeBounds; }

        protected virtual void AlCambiarOrigen()
        {
            Lista.ItemsSource = ItemsSource;
            if (SelectedItem != null && ItemsSource != null && !ItemsSource.Cast<object>().Contains(SelectedItem))
                SelectedItem = null;
        }

        private void AlCambiarSeleccion(object anterior, object nuevo)
        {
            _eligiendo = true;
            try
            {
                Lista.SelectedItem = nuevo;
                var valor = Leer(nuevo, SelectedValuePath);
                if (!Equals(SelectedValue, valor)) SetCurrentValue(SelectedValueProperty, valor);
                // Each change of SelectedItem replaces what SelectedItems holds with that one
                // item, or with nothing when it is null. This stub has no multiple-selection mode,
                // unlike the Infragistics combo editors, which can keep several items selected.
                SelectedItems.Clear();
                if (nuevo != null) SelectedItems.Add(nuevo);
                MostrarTexto();
            }
            finally { _eligiendo = false; }
            SelectionChanged?.Invoke(this, new SelectionChangedEventArgs(
                nuevo == null ? new object[0] : new[] { nuevo }, anterior == null ? new object[0] : new[] { anterior }));
        }

        private void ElegirPorValor(object valor)
        {
            if (_eligiendo || ItemsSource == null) return;
            var item = ItemsSource.Cast<object>().FirstOrDefault(o => Equals(Leer(o, SelectedValuePath), valor));
            if (!Equals(item, SelectedItem)) SelectedItem = item;
        }

        /// <summary>Al salir, un texto que no es de ningún elemento se descarta salvo con CustomValueEnteredAction Allow.</summary>
        protected override void OnLostKeyboardFocus(KeyboardFocusChangedEventArgs e)
        {
            base.OnLostKeyboardFocus(e);
            if (!IsKeyboardFocusWithin && CustomValueEnteredAction == CustomValueEnteredActions.Ignore) MostrarTexto();
        }

        private void MostrarTexto()
        {
            bool antes = _eligiendo;
            _eligiendo = true;
            try { _texto.Text = Convert.ToString(Leer(SelectedItem, DisplayMemberPath)) ?? string.Empty; }
            finally { _eligiendo = antes; }
        }

        /// <summary>
        /// Typing selects an item only when its display text equals the whole typed text, ignoring
        /// case, and an empty text clears the selection. Any other text leaves SelectedItem
        /// unchanged. In this stub the list is not filtered and no text is completed, unlike the
        /// Infragistics combo editors, which can auto-complete and filter the items as the user
        /// types.
        /// </summary>
        private void BuscarPorTexto()
        {
            if (_eligiendo || ItemsSource == null) return;
            var texto = _texto.Text;
            var hallado = ItemsSource.Cast<object>().FirstOrDefault(o => string.Equals(Convert.ToString(Leer(o, DisplayMemberPath)), texto, StringComparison.CurrentCultureIgnoreCase));
            if (hallado != null || string.IsNullOrEmpty(texto))
            {
                _eligiendo = true;
                try { SelectedItem = hallado; }
                finally { _eligiendo = false; }
            }
        }

        internal static object Leer(object item, string ruta)
        {
            if (item == null || string.IsNullOrEmpty(ruta)) return item;
            object actual = item;
            foreach (var parte in ruta.Split('.'))
            {
                if (actual == null) return null;
                var prop = TypeDescriptor.GetProperties(actual)[parte];
                if (prop == null) return null;
                actual = prop.GetValue(actual);
            }
            return actual;
        }

        protected override void OnPreviewKeyDown(KeyEventArgs e)
        {
            if (e.Key == Key.F4 || (e.SystemKey == Key.Down && Keyboard.Modifiers == ModifierKeys.Alt))
            {
                IsDropDownOpen = !IsDropDownOpen;
                e.Handled = true;
            }
            base.OnPreviewKeyDown(e);
        }
    }

    public class XamComboEditor : ComboEditorBase<ComboEditorItem, VirtualizingStackPanel>
    {
        protected override void AlCambiarOrigen()
        {
            Lista.DisplayMemberPath = DisplayMemberPath;
            base.AlCambiarOrigen();
        }
    }

    /// <summary>Combo que muestra sus elementos en varias columnas.</summary>
    public class XamMultiColumnComboEditor : ComboEditorBase<ComboRow, ComboCellsPanel>
    {
        public XamMultiColumnComboEditor()
        {
            Columns = new ComboColumnCollection();
            Columns.CollectionChanged += (s, e) => RehacerColumnas();
        }

        public ComboColumnCollection Columns { get; }
        public bool AutoGenerateColumns { get; set; } = true;

        protected override void AlCambiarOrigen()
        {
            base.AlCambiarOrigen();
            RehacerColumnas();
        }

        private void RehacerColumnas()
        {
            var vista = new GridView();
            IEnumerable<ComboColumn> columnas = Columns;
            if (Columns.Count == 0 && AutoGenerateColumns && ItemsSource != null)
            {
                var primero = ItemsSource.Cast<object>().FirstOrDefault();
                if (primero != null)
                    columnas = TypeDescriptor.GetProperties(primero).Cast<PropertyDescriptor>().Select(p => (ComboColumn)new TextComboColumn { Key = p.Name });
            }
            foreach (var c in columnas.Where(c => c.Visibility == Visibility.Visible))
            {
                var col = new GridViewColumn { Header = c.HeaderText ?? c.Key, DisplayMemberBinding = new Binding(c.Key) };
                if (!double.IsNaN(c.Width)) col.Width = c.Width;
                vista.Columns.Add(col);
            }
            Lista.View = vista;
        }
    }
}

namespace Infragistics.Controls.Editors.Primitives
{
    /// <summary>Cuadro de texto de los editores.</summary>
    public class SpecializedTextBox : TextBox { }

    /// <summary>Panel de las filas de un combo de varias columnas.</summary>
    public class ComboCellsPanel : VirtualizingStackPanel { }
}
