/*
 * Wraps a ScrollBar behind IPlatformScrollBarAdapter, and each setter writes straight to one
 * property of the bar. Value changes flow back through an optional callback. A private Offset
 * dependency property is bound two-way to the bar's Value, and its change handler passes each new
 * value to the callback. Create and ToScrollBar convert between the two forms and return null for
 * a null bar or, in ToScrollBar, for any other adapter type.
 */
using System;
using System.Windows;
using System.Windows.Controls.Primitives;

namespace Infragistics.Controls.Primitives
{
    internal class XamlScrollBarAdapter : DependencyObject, IPlatformScrollBarAdapter
    {
        /// <summary>
        /// Registered privately and used only as a binding target for the bar's Value, with a
        /// default of 0.0.
        /// </summary>
        private static readonly DependencyProperty OffsetProperty = DependencyProperty.Register("Offset", typeof(double), typeof(XamlScrollBarAdapter), new PropertyMetadata(0.0, OnOffsetChanged));

        internal readonly ScrollBar ScrollBar;
        private Action<double> _valueChangeCallback;

        /// <summary>
        /// Returns null for a null bar, whereas the constructor rejects null through
        /// ValidateNotNull.
        /// </summary>
        internal static IPlatformScrollBarAdapter Create(ScrollBar scrollBar)
        {
            if (scrollBar != null)
                return new XamlScrollBarAdapter(scrollBar);

            return null;
        }

        internal static ScrollBar ToScrollBar(IPlatformScrollBarAdapter adapter)
        {
            if (adapter is XamlScrollBarAdapter)
                return ((XamlScrollBarAdapter)adapter).ScrollBar;

            return null;
        }


        internal XamlScrollBarAdapter(ScrollBar scrollBar)
        {
            Infragistics.CoreUtilities.ValidateNotNull(scrollBar);

            this.ScrollBar = scrollBar;
        }

        private static void OnOffsetChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var adapter = d as XamlScrollBarAdapter;

            // The callback may be null, for example while ClearValue resets Offset to its default
            // after the callback has been removed.
            if (adapter._valueChangeCallback != null)
                adapter._valueChangeCallback((double)e.NewValue);
        }

        public void Initialize(double minimum, double maximum, double viewportSize, double value, double largeChange, double smallChange)
        {
            var xaml = this.ScrollBar;

            // why is this order dependent?
            xaml.Minimum = minimum;
            xaml.SmallChange = smallChange;
            xaml.Maximum = maximum;
            xaml.ViewportSize = viewportSize;
            xaml.LargeChange = largeChange;
            // Value is assigned last, after the range and viewport it depends on are in place.
            xaml.Value = value;
        }

        public double GetValue()
        {
            return this.ScrollBar.Value;
        }

        public void SetMinimum(double value)
        {
            this.ScrollBar.Minimum = value;
        }

        public void SetMaximum(double value)
        {
            this.ScrollBar.Maximum = value;
        }

        public void SetViewportSize(double value)
        {
            this.ScrollBar.ViewportSize = value;
        }

        public void SetValue(double value)
        {
            this.ScrollBar.Value = value;
        }

        public void SetLargeChange(double value)
        {
            this.ScrollBar.LargeChange = value;
        }

        public void SetSmallChange(double value)
        {
            this.ScrollBar.SmallChange = value;
        }

        public void SetIsEnabled(bool value)
        {
            this.ScrollBar.IsEnabled = value;
        }

        public void SetIsVisible(bool value)
        {
            // False collapses the bar rather than hiding it, so it takes no layout space.
            this.ScrollBar.Visibility = value ? Visibility.Visible : Visibility.Collapsed;
        }

        public void SetOnValueChangeCallback(Action<double> callback)
        {
            // Only the first non-null callback creates the binding. Later callbacks just replace
            // the delegate and reuse that binding.
            if (callback != null)
            {
                var oldValue = _valueChangeCallback;
                this._valueChangeCallback = callback;

                if (oldValue == null)
                {
                    // The binding makes Offset follow the bar's Value. Each change then reaches
                    // OnOffsetChanged and the callback.
                    System.Windows.Data.BindingOperations.SetBinding(this, XamlScrollBarAdapter.OffsetProperty, new System.Windows.Data.Binding() { Source = this.ScrollBar, Path = new System.Windows.PropertyPath("Value"), Mode = System.Windows.Data.BindingMode.TwoWay });
                }
            }
            else if (this._valueChangeCallback != null)
            {
                // The callback is cleared before ClearValue, so resetting Offset reports no value
                // to the old callback.
                this._valueChangeCallback = null;
                this.ClearValue(XamlScrollBarAdapter.OffsetProperty);
            }
        }
    }
}
