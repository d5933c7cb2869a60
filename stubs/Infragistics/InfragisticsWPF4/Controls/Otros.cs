// Stands in for the Infragistics WPF controls (namespaces Infragistics.Collections, Infragistics.Controls.Editors,
// Infragistics.Controls.Interactions, Infragistics.Controls.Menus): the date collection, the calendar, the busy
// indicator and the tag cloud.
using System;
using System.Collections;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Data;
using System.Windows.Input;
using Infragistics.Collections;

namespace Infragistics.Collections
{
    /// <summary>Colección de fechas (sin la hora).</summary>
    public class DateCollection : ObservableCollection<DateTime>
    {
        protected override void InsertItem(int index, DateTime item) => base.InsertItem(index, item.Date);
        protected override void SetItem(int index, DateTime item) => base.SetItem(index, item.Date);
    }
}

namespace Infragistics.Controls.Editors
{
    public class SelectedDatesChangedEventArgs : EventArgs
    {
        public SelectedDatesChangedEventArgs(IList addedDates, IList removedDates) { AddedDates = addedDates; RemovedDates = removedDates; }
        public IList AddedDates { get; }
        public IList RemovedDates { get; }
    }

    /// <summary>Calendario con selección de varios días.</summary>
    public class XamCalendar : Control
    {
        private readonly Calendar _calendario = new Calendar { SelectionMode = CalendarSelectionMode.MultipleRange };
        private bool _copiando;

        public XamCalendar()
        {
            SelectedDates = new DateCollection();
            _calendario.SelectedDatesChanged += (s, e) =>
            {
                if (_copiando) return;
                _copiando = true;
                try
                {
                    // Each change in the inner WPF Calendar replaces SelectedDates with a new
                    // collection, so a reference taken earlier stops following the selection.
                    // Adding dates to SelectedDates or removing them does not change what the
                    // calendar shows. In Infragistics, SelectedDates is the calendar's own live
                    // selection.
                    SelectedDates = new DateCollection();
                    foreach (var d in _calendario.SelectedDates) SelectedDates.Add(d);
                }
                finally { _copiando = false; }
                SelectedDatesChanged?.Invoke(this, new SelectedDatesChangedEventArgs(e.AddedItems, e.RemovedItems));
            };
            AddVisualChild(_calendario);
            AddLogicalChild(_calendario);
        }

        /// <summary>Los días elegidos.</summary>
        public DateCollection SelectedDates { get; private set; }

        public DateTime? SelectedDate
        {
            get => SelectedDates.Count > 0 ? SelectedDates[0] : (DateTime?)null;
            set => _calendario.SelectedDate = value;
        }

        public event EventHandler<SelectedDatesChangedEventArgs> SelectedDatesChanged;

        protected override int VisualChildrenCount => 1;
        protected override System.Windows.Media.Visual GetVisualChild(int index) => _calendario;
        protected override Size MeasureOverride(Size constraint) { _calendario.Measure(constraint); return _calendario.DesiredSize; }
        protected override Size ArrangeOverride(Size arrangeBounds) { _calendario.Arrange(new Rect(arrangeBounds)); return arrangeBounds; }
    }
}

namespace Infragistics.Controls.Interactions
{
    /// <summary>Muestra su contenido y, mientras IsBusy, una capa con una barra de progreso encima.</summary>
    public class XamBusyIndicator : ContentControl
    {
        public static readonly DependencyProperty IsBusyProperty = DependencyProperty.Register(
            "IsBusy", typeof(bool), typeof(XamBusyIndicator), new FrameworkPropertyMetadata(false));
        public static readonly DependencyProperty ProgressValueProperty = DependencyProperty.Register(
            "ProgressValue", typeof(double?), typeof(XamBusyIndicator), new FrameworkPropertyMetadata(null));

        static XamBusyIndicator()
        {
            var raiz = new FrameworkElementFactory(typeof(Grid));
            var contenido = new FrameworkElementFactory(typeof(ContentPresenter));
            raiz.AppendChild(contenido);
            var capa = new FrameworkElementFactory(typeof(StackPanel));
            capa.SetValue(FrameworkElement.VerticalAlignmentProperty, VerticalAlignment.Center);
            capa.SetValue(FrameworkElement.HorizontalAlignmentProperty, HorizontalAlignment.Center);
            capa.SetBinding(UIElement.VisibilityProperty, new Binding("IsBusy") { RelativeSource = RelativeSource.TemplatedParent, Converter = new BooleanToVisibilityConverter() });
            var barra = new FrameworkElementFactory(typeof(ProgressBar));
            barra.SetValue(FrameworkElement.WidthProperty, 150d);
            barra.SetValue(FrameworkElement.HeightProperty, 12d);
            barra.SetBinding(RangeBase.ValueProperty, new Binding("ProgressValue") { RelativeSource = RelativeSource.TemplatedParent, TargetNullValue = 0d });
            barra.SetBinding(ProgressBar.IsIndeterminateProperty, new Binding("ProgressValue") { RelativeSource = RelativeSource.TemplatedParent, Converter = new EsNulo() });
            capa.AppendChild(barra);
            raiz.AppendChild(capa);
            TemplateProperty.OverrideMetadata(typeof(XamBusyIndicator), new FrameworkPropertyMetadata(new ControlTemplate(typeof(XamBusyIndicator)) { VisualTree = raiz }));
            DefaultStyleKeyProperty.OverrideMetadata(typeof(XamBusyIndicator), new FrameworkPropertyMetadata(typeof(XamBusyIndicator)));
        }

        public bool IsBusy { get => (bool)GetValue(IsBusyProperty); set => SetValue(IsBusyProperty, value); }
        public double? ProgressValue { get => (double?)GetValue(ProgressValueProperty); set => SetValue(ProgressValueProperty, value); }

        private sealed class EsNulo : IValueConverter
        {
            public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture) => value == null;
            public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture) => throw new NotSupportedException();
        }
    }
}

namespace Infragistics.Controls.Menus
{
    public class XamTagCloudItem : ContentControl
    {
        public XamTagCloudItem() { Cursor = Cursors.Hand; Margin = new Thickness(3, 1, 3, 1); }
    }

    public class XamTagCloudItemEventArgs : EventArgs
    {
        public XamTagCloudItemEventArgs(XamTagCloudItem item) { Item = item; }
        public XamTagCloudItem Item { get; }
    }

    /// <summary>Nube de etiquetas: sus elementos, uno al lado del otro; un clic en uno lanza XamTagCloudItemClicked.</summary>
    public class XamTagCloud : ItemsControl
    {
        public XamTagCloud()
        {
            ItemsPanel = new ItemsPanelTemplate(new FrameworkElementFactory(typeof(WrapPanel)));
            AddHandler(MouseLeftButtonUpEvent, new MouseButtonEventHandler((s, e) =>
            {
                var item = Infragistics.Windows.Utilities.GetAncestorFromType(e.OriginalSource as DependencyObject, typeof(XamTagCloudItem), true) as XamTagCloudItem
                    ?? e.OriginalSource as XamTagCloudItem;
                if (item != null) XamTagCloudItemClicked?.Invoke(this, new XamTagCloudItemEventArgs(item));
            }), true);
        }

        public event EventHandler<XamTagCloudItemEventArgs> XamTagCloudItemClicked;

        protected override DependencyObject GetContainerForItemOverride() => new XamTagCloudItem();
        protected override bool IsItemItsOwnContainerOverride(object item) => item is XamTagCloudItem;
    }
}
