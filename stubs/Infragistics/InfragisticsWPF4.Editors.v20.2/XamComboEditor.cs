// Stands in for the Infragistics WPF editors (namespace Infragistics.Windows.Editors): the combo editor and its items provider.
// The editor is a value editor with a drop-down list; the chosen item gives the Value (through ValuePath) and the text
// (through DisplayMemberPath).
using System;
using System.Collections;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Data;
using System.Windows.Input;
using System.Windows.Markup;

namespace Infragistics.Windows.Editors
{
    /// <summary>
    /// Shows a list of items in a ListBox inside a Popup. The items come from ItemsSource, else the
    /// provider's ItemsSource, else the provider's Items. Picking an item sets Value by reading
    /// ValuePath from it through TypeDescriptor, and sets the text from DisplayMemberPath.
    /// ComboBoxDataItem items fall back to the "Value" and "DisplayText" paths when no path is
    /// given. Setting Value selects the first item whose value equals it, or null if none does.
    /// Typed text selects the item whose text matches, ignoring case. The _eligiendo flag keeps
    /// list selection, SelectedItem and Value from looping back into each other.
    /// </summary>
    [ContentProperty("Items")]
    public class ComboBoxItemsProvider : DependencyObject
    {
        public static readonly DependencyProperty ItemsSourceProperty = DependencyProperty.Register(
            "ItemsSource", typeof(IEnumerable), typeof(ComboBoxItemsProvider), new FrameworkPropertyMetadata(null));

        public ComboBoxItemsProvider()
        {
            Items = new ObservableCollection<object>();
        }

        public IEnumerable ItemsSource { get => (IEnumerable)GetValue(ItemsSourceProperty); set => SetValue(ItemsSourceProperty, value); }
        public ObservableCollection<object> Items { get; }
        public string DisplayMemberPath { get; set; }
        public string ValuePath { get; set; }

        internal IEnumerable Elementos => ItemsSource ?? Items;
    }

    public class ComboBoxDataItem
    {
        public ComboBoxDataItem() { }
        public ComboBoxDataItem(object value, string displayText) { Value = value; DisplayText = displayText; }
        public object Value { get; set; }
        public string DisplayText { get; set; }
        public override string ToString() => DisplayText;
    }

    public class XamComboEditor : TextEditorBase
    {
        private readonly Popup _popup;
        private readonly ListBox _lista;
        private bool _eligiendo;

        public static readonly DependencyProperty ItemsSourceProperty = DependencyProperty.Register(
            "ItemsSource", typeof(IEnumerable), typeof(XamComboEditor), new FrameworkPropertyMetadata(null, OnOrigenChanged));
        public static readonly DependencyProperty ItemsProviderProperty = DependencyProperty.Register(
            "ItemsProvider", typeof(ComboBoxItemsProvider), typeof(XamComboEditor), new FrameworkPropertyMetadata(null, OnOrigenChanged));
        public static readonly DependencyProperty DisplayMemberPathProperty = DependencyProperty.Register(
            "DisplayMemberPath", typeof(string), typeof(XamComboEditor), new FrameworkPropertyMetadata(null, OnOrigenChanged));
        public static readonly DependencyProperty ValuePathProperty = DependencyProperty.Register(
            "ValuePath", typeof(string), typeof(XamComboEditor), new FrameworkPropertyMetadata(null, OnOrigenChanged));
        public static readonly DependencyProperty SelectedItemProperty = DependencyProperty.Register(
            "SelectedItem", typeof(object), typeof(XamComboEditor),
            new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault, OnSelectedItemChanged));
        public static readonly DependencyProperty IsEditableProperty = DependencyProperty.Register(
            "IsEditable", typeof(bool), typeof(XamComboEditor), new FrameworkPropertyMetadata(true, (d, e) => ((XamComboEditor)d).IsReadOnly = !(bool)e.NewValue));
        public static readonly DependencyProperty IsDropDownOpenProperty = DependencyProperty.Register(
            "IsDropDownOpen", typeof(bool), typeof(XamComboEditor), new FrameworkPropertyMetadata(false, (d, e) => ((XamComboEditor)d)._popup.IsOpen = (bool)e.NewValue));
        public static readonly DependencyProperty MaxDropDownHeightProperty = DependencyProperty.Register(
            "MaxDropDownHeight", typeof(double), typeof(XamComboEditor), new FrameworkPropertyMetadata(300d, (d, e) => ((XamComboEditor)d)._lista.MaxHeight = (double)e.NewValue));

        public static readonly RoutedEvent DropDownOpenedEvent = EventManager.RegisterRoutedEvent(
            "DropDownOpened", RoutingStrategy.Bubble, typeof(EventHandler<RoutedEventArgs>), typeof(XamComboEditor));
        public static readonly RoutedEvent DropDownClosedEvent = EventManager.RegisterRoutedEvent(
            "DropDownClosed", RoutingStrategy.Bubble, typeof(EventHandler<Events.DropDownClosedEventArgs>), typeof(XamComboEditor));

        public static readonly RoutedEvent SelectedItemChangedEvent = EventManager.RegisterRoutedEvent(
            "SelectedItemChanged", RoutingStrategy.Bubble, typeof(RoutedPropertyChangedEventHandler<object>), typeof(XamComboEditor));

        /// <summary>
        /// This stub draws no drop-down button. Its list opens only with F4, Alt+Down, or a click
        /// on a non-editable editor. Infragistics's combo editor shows a drop-down button for this.
        /// </summary>
        public XamComboEditor()
        {
            ValueType = typeof(object);
            _lista = new ListBox { MaxHeight = 300 };
            _lista.SelectionChanged += (s, e) =>
            {
                if (_eligiendo) return;
                SelectedItem = _lista.SelectedItem;
            };
            _lista.PreviewMouseLeftButtonUp += (s, e) => IsDropDownOpen = false;
            _popup = new Popup { Child = _lista, PlacementTarget = this, Placement = PlacementMode.Bottom, StaysOpen = false };
            _popup.Opened += (s, e) =>
            {
                _lista.MinWidth = ActualWidth;
                RaiseEvent(new RoutedEventArgs(DropDownOpenedEvent, this));
            };
            _popup.Closed += (s, e) =>
            {
                SetCurrentValue(IsDropDownOpenProperty, false);
                RaiseEvent(new Events.DropDownClosedEventArgs { RoutedEvent = DropDownClosedEvent, Source = this });
            };
        }

        public IEnumerable ItemsSource { get => (IEnumerable)GetValue(ItemsSourceProperty); set => SetValue(ItemsSourceProperty, value); }
        public ComboBoxItemsProvider ItemsProvider { get => (ComboBoxItemsProvider)GetValue(ItemsProviderProperty); set => SetValue(ItemsProviderProperty, value); }
        public string DisplayMemberPath { get => (string)GetValue(DisplayMemberPathProperty); set => SetValue(DisplayMemberPathProperty, value); }
        public string ValuePath { get => (string)GetValue(ValuePathProperty); set => SetValue(ValuePathProperty, value); }
        public object SelectedItem { get => GetValue(SelectedItemProperty); set => SetValue(SelectedItemProperty, value); }
        public bool IsEditable { get => (bool)GetValue(IsEditableProperty); set => SetValue(IsEditableProperty, value); }
        public bool IsDropDownOpen { get => (bool)GetValue(IsDropDownOpenProperty); set => SetValue(IsDropDownOpenProperty, value); }
        public double MaxDropDownHeight { get => (double)GetValue(MaxDropDownHeightProperty); set => SetValue(MaxDropDownHeightProperty, value); }

        public int SelectedIndex
        {
            get => _lista.Items.IndexOf(SelectedItem);
            set => SelectedItem = value >= 0 && value < _lista.Items.Count ? _lista.Items[value] : null;
        }

        /// <summary>Elementos de la lista desplegable.</summary>
        public ItemCollection Items => _lista.Items;

        public event EventHandler<RoutedEventArgs> DropDownOpened
        {
            add { AddHandler(DropDownOpenedEvent, value); }
            remove { RemoveHandler(DropDownOpenedEvent, value); }
        }

        public event EventHandler<Events.DropDownClosedEventArgs> DropDownClosed
        {
            add { AddHandler(DropDownClosedEvent, value); }
            remove { RemoveHandler(DropDownClosedEvent, value); }
        }

        public event RoutedPropertyChangedEventHandler<object> SelectedItemChanged
        {
            add { AddHandler(SelectedItemChangedEvent, value); }
            remove { RemoveHandler(SelectedItemChangedEvent, value); }
        }

        private IEnumerable Origen => ItemsSource ?? ItemsProvider?.Elementos;
        private string RutaTexto => DisplayMemberPath ?? ItemsProvider?.DisplayMemberPath ?? (Origen is IEnumerable e && Primero(e) is ComboBoxDataItem ? "DisplayText" : null);
        private string RutaValor => ValuePath ?? ItemsProvider?.ValuePath ?? (Origen is IEnumerable e && Primero(e) is ComboBoxDataItem ? "Value" : null);

        private static object Primero(IEnumerable e)
        {
            foreach (var o in e) return o;
            return null;
        }

        private static void OnOrigenChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var c = (XamComboEditor)d;
            c._lista.ItemsSource = c.Origen;
            c._lista.DisplayMemberPath = c.RutaTexto;
            c.SeleccionarPorValor(c.Value);
        }

        private static void OnSelectedItemChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var c = (XamComboEditor)d;
            c._eligiendo = true;
            try
            {
                c._lista.SelectedItem = e.NewValue;
                var valor = c.Leer(e.NewValue, c.RutaValor);
                if (!Equals(c.Value, valor)) c.SetCurrentValue(ValueProperty, valor);
                c.ValorATexto();
            }
            finally { c._eligiendo = false; }
            c.RaiseEvent(new RoutedPropertyChangedEventArgs<object>(e.OldValue, e.NewValue, SelectedItemChangedEvent));
        }

        protected override void OnValueChanged(object oldValue, object newValue)
        {
            if (!_eligiendo) SeleccionarPorValor(newValue);
            base.OnValueChanged(oldValue, newValue);
        }

        private void SeleccionarPorValor(object valor)
        {
            if (Origen == null) return;
            object hallado = null;
            foreach (var item in Origen)
            {
                if (Equals(Leer(item, RutaValor), valor)) { hallado = item; break; }
            }
            if (!Equals(hallado, SelectedItem))
            {
                _eligiendo = true;
                try { SetCurrentValue(SelectedItemProperty, hallado); }
                finally { _eligiendo = false; }
                RaiseEvent(new RoutedPropertyChangedEventArgs<object>(null, hallado, SelectedItemChangedEvent));
            }
        }

        protected override string ValorComoTexto(object valor)
        {
            if (SelectedItem != null)
                return Convert.ToString(Leer(SelectedItem, RutaTexto));
            return base.ValorComoTexto(valor);
        }

        protected override bool TextoComoValor(string texto, out object valor)
        {
            // El texto escrito elige el elemento cuyo texto coincide.
            valor = Value;
            if (Origen == null) return base.TextoComoValor(texto, out valor);
            foreach (var item in Origen)
            {
                if (string.Equals(Convert.ToString(Leer(item, RutaTexto)), texto, StringComparison.CurrentCultureIgnoreCase))
                {
                    SelectedItem = item;
                    valor = Leer(item, RutaValor);
                    return true;
                }
            }
            if (!string.IsNullOrEmpty(texto)) return false;
            SelectedItem = null;
            valor = null;
            return true;
        }

        private object Leer(object item, string ruta)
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

        protected override void OnMouseLeftButtonUp(MouseButtonEventArgs e)
        {
            base.OnMouseLeftButtonUp(e);
            if (!IsEditable) IsDropDownOpen = !IsDropDownOpen;
        }
    }
}
