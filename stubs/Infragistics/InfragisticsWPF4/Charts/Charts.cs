// Stands in for the Infragistics WPF charts (namespace Infragistics.Controls.Charts): the data chart with its axes and
// stacked column series, the legends and the dock panel that places a legend over a chart. The chart draws its data in
// OnRender: columns (stacked per fragment) over the categories of the X axis.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Markup;
using System.Windows.Media;

namespace Infragistics.Controls.Charts
{
    internal static class Datos
    {
        internal static readonly Brush[] Colores =
        {
            Brushes.SteelBlue, Brushes.IndianRed, Brushes.SeaGreen, Brushes.Goldenrod, Brushes.MediumPurple,
            Brushes.DarkOrange, Brushes.CadetBlue, Brushes.OliveDrab, Brushes.Sienna, Brushes.SlateGray
        };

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

        internal static double Numero(object item, string ruta)
        {
            var v = Leer(item, ruta);
            if (v == null || v == DBNull.Value) return 0;
            try { return Convert.ToDouble(v, CultureInfo.CurrentCulture); }
            catch (Exception e) when (e is FormatException || e is InvalidCastException || e is OverflowException) { return 0; }
        }

        internal static FormattedText Texto(Visual v, string s, double tam = 11) =>
            new FormattedText(s ?? string.Empty, CultureInfo.CurrentCulture, FlowDirection.LeftToRight, new Typeface("Segoe UI"), tam, Brushes.Black, VisualTreeHelper.GetDpi(v).PixelsPerDip);
    }

    public abstract class Axis : Control
    {
        public static readonly DependencyProperty ItemsSourceProperty = DependencyProperty.Register(
            "ItemsSource", typeof(IEnumerable), typeof(Axis), new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.AffectsRender));
        public IEnumerable ItemsSource { get => (IEnumerable)GetValue(ItemsSourceProperty); set => SetValue(ItemsSourceProperty, value); }
    }

    public class CategoryXAxis : Axis
    {
        /// <summary>Ruta de la etiqueta de cada categoría.</summary>
        public string Label { get; set; }
    }

    public class NumericYAxis : Axis
    {
        /// <summary>
        /// MinimumValue is never read, so this stub's Y axis always starts at zero and only
        /// MaximumValue changes the scale, whereas the Infragistics NumericYAxis honours both
        /// bounds.
        /// </summary>
        public double? MinimumValue { get; set; }
        public double? MaximumValue { get; set; }
    }

    public abstract class Series : Control
    {
        public static readonly DependencyProperty ItemsSourceProperty = DependencyProperty.Register(
            "ItemsSource", typeof(IEnumerable), typeof(Series), new FrameworkPropertyMetadata(null));
        public static readonly DependencyProperty TitleProperty = DependencyProperty.Register(
            "Title", typeof(object), typeof(Series), new FrameworkPropertyMetadata(null));
        public static readonly DependencyProperty LegendProperty = DependencyProperty.Register(
            "Legend", typeof(Legend), typeof(Series), new FrameworkPropertyMetadata(null));

        public IEnumerable ItemsSource { get => (IEnumerable)GetValue(ItemsSourceProperty); set => SetValue(ItemsSourceProperty, value); }
        public object Title { get => GetValue(TitleProperty); set => SetValue(TitleProperty, value); }
        public Legend Legend { get => (Legend)GetValue(LegendProperty); set => SetValue(LegendProperty, value); }
        internal XamDataChart Chart { get; set; }
    }

    /// <summary>Fragmento de una serie apilada: los valores de ValueMemberPath.</summary>
    public class StackedFragmentSeries : FrameworkElement
    {
        public string ValueMemberPath { get; set; }
        public object Title { get; set; }
    }

    public class StackedSeriesCreatedEventArgs : EventArgs
    {
        public StackedSeriesCreatedEventArgs(int index) { Index = index; }
        public int Index { get; }
    }

    /// <summary>Columnas apiladas: una pila por categoría, un tramo por fragmento.</summary>
    [ContentProperty("Series")]
    public class StackedColumnSeries : Series
    {
        public static readonly DependencyProperty XAxisProperty = DependencyProperty.Register("XAxis", typeof(CategoryXAxis), typeof(StackedColumnSeries));
        public static readonly DependencyProperty YAxisProperty = DependencyProperty.Register("YAxis", typeof(NumericYAxis), typeof(StackedColumnSeries));

        public StackedColumnSeries()
        {
            Series = new ObservableCollection<StackedFragmentSeries>();
            Series.CollectionChanged += (s, e) =>
            {
                if (e.NewItems == null) return;
                foreach (StackedFragmentSeries f in e.NewItems)
                    SeriesCreated?.Invoke(f, new StackedSeriesCreatedEventArgs(Series.IndexOf(f)));
                Chart?.InvalidateVisual();
            };
        }

        public CategoryXAxis XAxis { get => (CategoryXAxis)GetValue(XAxisProperty); set => SetValue(XAxisProperty, value); }
        public NumericYAxis YAxis { get => (NumericYAxis)GetValue(YAxisProperty); set => SetValue(YAxisProperty, value); }
        public ObservableCollection<StackedFragmentSeries> Series { get; }

        /// <summary>Se lanza por cada fragmento creado; el emisor es el fragmento.</summary>
        public event EventHandler<StackedSeriesCreatedEventArgs> SeriesCreated;
    }

    /// <summary>Leyenda: un recuadro de color y el título de cada serie (o porción).</summary>
    public class Legend : ItemsControl
    {
        internal void Poner(IEnumerable<Tuple<Brush, string>> elementos)
        {
            Items.Clear();
            foreach (var e in elementos)
            {
                var fila = new StackPanel { Orientation = Orientation.Horizontal, Margin = new Thickness(2) };
                fila.Children.Add(new Border { Width = 12, Height = 12, Background = e.Item1, Margin = new Thickness(0, 0, 4, 0) });
                fila.Children.Add(new TextBlock { Text = e.Item2 });
                Items.Add(fila);
            }
        }
    }

    public class ItemLegend : Legend { }

    /// <summary>Gráfico de columnas sobre las categorías del eje X.</summary>
    public class XamDataChart : Control
    {
        public static readonly DependencyProperty LegendProperty = DependencyProperty.Register(
            "Legend", typeof(Legend), typeof(XamDataChart), new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.AffectsRender));

        public XamDataChart()
        {
            Axes = new ObservableCollection<Axis>();
            Axes.CollectionChanged += (s, e) => InvalidateVisual();
            Series = new ObservableCollection<Series>();
            Series.CollectionChanged += (s, e) =>
            {
                foreach (var x in Series) x.Chart = this;
                InvalidateVisual();
            };
            MinHeight = 100;
        }

        public ObservableCollection<Axis> Axes { get; }
        public ObservableCollection<Series> Series { get; }
        public Legend Legend { get => (Legend)GetValue(LegendProperty); set => SetValue(LegendProperty, value); }

        protected override void OnRender(DrawingContext dc)
        {
            base.OnRender(dc);
            var ejeX = Axes.OfType<CategoryXAxis>().FirstOrDefault();
            // Nothing here listens for changes to the items inside an ItemsSource, so added or
            // edited items are not drawn until the chart renders again for another reason, unlike
            // the Infragistics chart, which follows collection-change notifications.
            var categorias = (ejeX?.ItemsSource ?? Series.Select(s => s.ItemsSource).FirstOrDefault(s => s != null))?.Cast<object>().ToList();
            if (categorias == null || categorias.Count == 0 || ActualWidth < 40 || ActualHeight < 40) return;

            // Cada serie da uno o varios tramos por categoría (los fragmentos de una apilada).
            var tramos = new List<Tuple<Brush, string, Func<object, double>, bool>>();
            int color = 0;
            // Only StackedColumnSeries are drawn: any other Series in the collection gives no
            // columns and no legend entry, unlike the Infragistics chart, which renders each kind
            // of series it holds.
            foreach (var apilada in Series.OfType<StackedColumnSeries>())
                foreach (var f in apilada.Series)
                    tramos.Add(Tuple.Create(Datos.Colores[color++ % Datos.Colores.Length], Convert.ToString(f.Title ?? f.ValueMemberPath), (Func<object, double>)(o => Datos.Numero(o, f.ValueMemberPath)), true));
            Legend?.Poner(tramos.Select(t => Tuple.Create(t.Item1, t.Item2)));
            if (tramos.Count == 0) return;

            var ejeY = Axes.OfType<NumericYAxis>().FirstOrDefault();
            double maximo = ejeY?.MaximumValue ?? categorias.Max(o => Math.Max(tramos.Where(t => t.Item4).Sum(t => Math.Max(0, t.Item3(o))), tramos.Where(t => !t.Item4).Select(t => t.Item3(o)).DefaultIfEmpty(0).Max()));
            if (maximo <= 0) maximo = 1;
            double izq = 40, abajo = 20, alto = ActualHeight - abajo, ancho = ActualWidth - izq;
            var lapiz = new Pen(Brushes.Gray, 1);
            dc.DrawLine(lapiz, new Point(izq, 0), new Point(izq, alto));
            dc.DrawLine(lapiz, new Point(izq, alto), new Point(ActualWidth, alto));
            dc.DrawText(Datos.Texto(this, maximo.ToString("N0", CultureInfo.CurrentCulture)), new Point(0, 0));
            double paso = ancho / categorias.Count;
            int sueltas = Math.Max(1, tramos.Count(t => !t.Item4) + (tramos.Any(t => t.Item4) ? 1 : 0));
            for (int i = 0; i < categorias.Count; i++)
            {
                var o = categorias[i];
                double x = izq + i * paso + paso * 0.1, anchoBarra = paso * 0.8 / sueltas, base0 = alto;
                int hueco = 0;
                foreach (var t in tramos.Where(t => t.Item4))
                {
                    double h = Math.Max(0, t.Item3(o)) / maximo * alto;
                    dc.DrawRectangle(t.Item1, null, new Rect(x, base0 - h, anchoBarra, h));
                    base0 -= h;
                }
                if (tramos.Any(t => t.Item4)) hueco++;
                foreach (var t in tramos.Where(t => !t.Item4))
                {
                    double h = Math.Max(0, t.Item3(o)) / maximo * alto;
                    dc.DrawRectangle(t.Item1, null, new Rect(x + hueco++ * anchoBarra, alto - h, anchoBarra, h));
                }
                var etiqueta = Convert.ToString(ejeX == null ? null : Datos.Leer(o, ejeX.Label), CultureInfo.CurrentCulture);
                dc.DrawText(Datos.Texto(this, etiqueta, 10), new Point(x, alto + 2));
            }
        }
    }

    public enum DockEdge { InsideLeft, InsideTop, InsideRight, InsideBottom, OutsideLeft, OutsideTop, OutsideRight, OutsideBottom }

    /// <summary>Panel que pone el primer hijo en todo el espacio y los demás sobre él, pegados al borde de Edge.</summary>
    public class XamDock : Panel
    {
        public static readonly DependencyProperty EdgeProperty = DependencyProperty.RegisterAttached(
            "Edge", typeof(DockEdge), typeof(XamDock), new FrameworkPropertyMetadata(DockEdge.InsideRight, FrameworkPropertyMetadataOptions.AffectsParentArrange));

        public static DockEdge GetEdge(DependencyObject d) => (DockEdge)d.GetValue(EdgeProperty);
        public static void SetEdge(DependencyObject d, DockEdge value) => d.SetValue(EdgeProperty, value);

        protected override Size MeasureOverride(Size availableSize)
        {
            var tam = new Size();
            foreach (UIElement h in InternalChildren)
            {
                h.Measure(availableSize);
                tam = new Size(Math.Max(tam.Width, h.DesiredSize.Width), Math.Max(tam.Height, h.DesiredSize.Height));
            }
            return tam;
        }

        protected override Size ArrangeOverride(Size finalSize)
        {
            for (int i = 0; i < InternalChildren.Count; i++)
            {
                var h = InternalChildren[i];
                if (i == 0) { h.Arrange(new Rect(finalSize)); continue; }
                var d = h.DesiredSize;
                Rect r;
                switch (GetEdge(h))
                {
                    // Outside edges are placed just like the inside ones, on top of the first
                    // child, whereas the Infragistics XamDock puts an element docked on an Outside
                    // edge beside the content.
                    case DockEdge.InsideLeft: case DockEdge.OutsideLeft: r = new Rect(0, (finalSize.Height - d.Height) / 2, d.Width, d.Height); break;
                    case DockEdge.InsideTop: case DockEdge.OutsideTop: r = new Rect((finalSize.Width - d.Width) / 2, 0, d.Width, d.Height); break;
                    case DockEdge.InsideBottom: case DockEdge.OutsideBottom: r = new Rect((finalSize.Width - d.Width) / 2, finalSize.Height - d.Height, d.Width, d.Height); break;
                    default: r = new Rect(finalSize.Width - d.Width, (finalSize.Height - d.Height) / 2, d.Width, d.Height); break;
                }
                h.Arrange(r);
            }
            return finalSize;
        }
    }
}
