// Stands in for the Infragistics WPF pie chart (namespace Infragistics.Controls.Charts): XamPieChart with its slices
// and the SliceClick event (SliceClickEventArgs). The chart draws one slice per item of ItemsSource, sized by
// ValueMemberPath, moves exploded slices out from the centre and fills its Legend with the labels of LabelMemberPath.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;

namespace Infragistics.Controls.Charts
{
    /// <summary>Porción del gráfico: el elemento de datos, su valor y si está separada o seleccionada.</summary>
    public class Slice
    {
        internal Slice(XamPieChart owner, int index, object dataContext, double value)
        {
            Owner = owner;
            Index = index;
            DataContext = dataContext;
            Value = value;
        }

        internal XamPieChart Owner { get; }
        public int Index { get; }
        public object DataContext { get; }
        public double Value { get; }
        /// <summary>
        /// Always false, because this stub never merges small items into an Others slice, whereas
        /// the Infragistics pie chart can do so through its Others category settings.
        /// </summary>
        public bool IsOthersSlice => false;
        internal double Inicio { get; set; }
        internal double Barrido { get; set; }

        public bool IsExploded
        {
            get => Owner.ExplodedSlices.Contains(Index);
            set
            {
                if (value) Owner.ExplodedSlices.Add(Index); else Owner.ExplodedSlices.Remove(Index);
                Owner.InvalidateVisual();
            }
        }

        public bool IsSelected
        {
            get => Owner.SelectedSlices.Contains(Index);
            set => Owner.SelectSlice(this, value);
        }
    }

    /// <summary>Datos del clic en una porción: su estado al hacer clic, que el manejador puede cambiar.</summary>
    public class SliceClickEventArgs : EventArgs
    {
        private bool _isSelected;
        private bool _isExploded;

        internal SliceClickEventArgs(Slice slice, object originalEvent)
        {
            Slice = slice;
            OriginalEvent = originalEvent;
            if (slice != null)
            {
                _isSelected = slice.IsSelected;
                _isExploded = slice.IsExploded;
            }
        }

        internal Slice Slice { get; }

        public bool IsSelected
        {
            get => _isSelected;
            set { _isSelected = value; Slice.Owner.SelectSlice(Slice, value); }
        }

        public bool IsExploded
        {
            get => _isExploded;
            set { _isExploded = value; Slice.IsExploded = value; }
        }

        public bool IsOthersSlice => Slice.IsOthersSlice;
        public int Index => Slice.Index;
        public object DataContext => Slice?.DataContext;
        public object OriginalEvent { get; }
    }

    /// <summary>Gráfico de tarta: una porción por elemento, proporcional al valor de ValueMemberPath.</summary>
    public class XamPieChart : Control
    {
        public static readonly DependencyProperty ItemsSourceProperty = DependencyProperty.Register(
            "ItemsSource", typeof(IEnumerable), typeof(XamPieChart), new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.AffectsRender));
        public static readonly DependencyProperty ValueMemberPathProperty = DependencyProperty.Register(
            "ValueMemberPath", typeof(string), typeof(XamPieChart), new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.AffectsRender));
        public static readonly DependencyProperty LabelMemberPathProperty = DependencyProperty.Register(
            "LabelMemberPath", typeof(string), typeof(XamPieChart), new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.AffectsRender));
        public static readonly DependencyProperty LegendProperty = DependencyProperty.Register(
            "Legend", typeof(Legend), typeof(XamPieChart), new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.AffectsRender));

        private readonly List<Slice> _slices = new List<Slice>();
        internal HashSet<int> ExplodedSlices { get; } = new HashSet<int>();
        internal HashSet<int> SelectedSlices { get; } = new HashSet<int>();

        public XamPieChart()
        {
            MinHeight = 100;
            MinWidth = 100;
        }

        public IEnumerable ItemsSource { get => (IEnumerable)GetValue(ItemsSourceProperty); set => SetValue(ItemsSourceProperty, value); }
        public string ValueMemberPath { get => (string)GetValue(ValueMemberPathProperty); set => SetValue(ValueMemberPathProperty, value); }
        public string LabelMemberPath { get => (string)GetValue(LabelMemberPathProperty); set => SetValue(LabelMemberPathProperty, value); }
        public Legend Legend { get => (Legend)GetValue(LegendProperty); set => SetValue(LegendProperty, value); }

        public event EventHandler<SliceClickEventArgs> SliceClick;

        internal void SelectSlice(Slice slice, bool seleccionada)
        {
            if (seleccionada) SelectedSlices.Add(slice.Index); else SelectedSlices.Remove(slice.Index);
            InvalidateVisual();
        }

        private Point Centro => new Point(ActualWidth / 2, ActualHeight / 2);
        private double Radio => Math.Max(0, Math.Min(ActualWidth, ActualHeight) / 2 - 10);

        protected override void OnRender(DrawingContext dc)
        {
            base.OnRender(dc);
            _slices.Clear();
            // ItemsSource is read only when the chart renders, and nothing here listens for
            // changes to the items themselves, unlike the Infragistics pie chart, which updates
            // when its bound collection raises change notifications.
            var elementos = ItemsSource?.Cast<object>().ToList() ?? new List<object>();
            double total = elementos.Sum(o => Math.Max(0, Datos.Numero(o, ValueMemberPath)));
            Legend?.Poner(elementos.Select((o, i) => Tuple.Create(Datos.Colores[i % Datos.Colores.Length],
                Convert.ToString(Datos.Leer(o, LabelMemberPath), CultureInfo.CurrentCulture))));
            if (total <= 0 || Radio <= 0) return;

            double inicio = -90;
            for (int i = 0; i < elementos.Count; i++)
            {
                var s = new Slice(this, i, elementos[i], Math.Max(0, Datos.Numero(elementos[i], ValueMemberPath)));
                s.Inicio = inicio;
                s.Barrido = s.Value / total * 360;
                inicio += s.Barrido;
                _slices.Add(s);
                if (s.Barrido <= 0) continue;

                var centro = Centro;
                if (s.IsExploded)
                {
                    double medio = (s.Inicio + s.Barrido / 2) * Math.PI / 180;
                    centro.Offset(Math.Cos(medio) * 8, Math.Sin(medio) * 8);
                }
                var pen = s.IsSelected ? new Pen(Brushes.Black, 2) : new Pen(Brushes.White, 1);
                // Slices are drawn without text labels, and labels appear only in the Legend,
                // unlike the Infragistics pie chart, which can show labels next to the slices.
                dc.DrawGeometry(Datos.Colores[i % Datos.Colores.Length], pen, Porcion(centro, Radio, s.Inicio, s.Barrido));
            }
        }

        private static Geometry Porcion(Point centro, double radio, double inicio, double barrido)
        {
            if (barrido >= 359.999) return new EllipseGeometry(centro, radio, radio);
            Point P(double grados) => new Point(centro.X + radio * Math.Cos(grados * Math.PI / 180), centro.Y + radio * Math.Sin(grados * Math.PI / 180));
            var figura = new PathFigure { StartPoint = centro, IsClosed = true };
            figura.Segments.Add(new LineSegment(P(inicio), true));
            figura.Segments.Add(new ArcSegment(P(inicio + barrido), new Size(radio, radio), 0, barrido > 180, SweepDirection.Clockwise, true));
            return new PathGeometry(new[] { figura });
        }

        protected override void OnMouseLeftButtonUp(MouseButtonEventArgs e)
        {
            base.OnMouseLeftButtonUp(e);
            var p = e.GetPosition(this);
            var c = Centro;
            double dx = p.X - c.X, dy = p.Y - c.Y;
            if (Math.Sqrt(dx * dx + dy * dy) > Radio + 8) return;
            double angulo = Math.Atan2(dy, dx) * 180 / Math.PI;
            foreach (var s in _slices)
            {
                double rel = ((angulo - s.Inicio) % 360 + 360) % 360;
                if (s.Barrido > 0 && rel < s.Barrido)
                {
                    SliceClick?.Invoke(this, new SliceClickEventArgs(s, e));
                    return;
                }
            }
        }
    }
}
