/*
 * Wraps a platform scrollbar behind an interface with setters for range, viewport size, value,
 * step sizes, enabled state and visibility, plus a value-change callback.
 */
namespace Infragistics.Controls.Primitives
{
    using System;

    internal interface IPlatformScrollBarAdapter
    {
        double GetValue();
        void Initialize(double minimum, double maximum, double viewportSize, double value, double largeChange, double smallChange);
        void SetMinimum(double value);
        void SetMaximum(double value);
        void SetViewportSize(double value);
        void SetValue(double value);
        void SetLargeChange(double value);
        void SetSmallChange(double value);
        void SetIsEnabled(bool value);
        void SetIsVisible(bool value);
        /// <summary>
        /// Registers the delegate that receives the new scroll value as a double.
        /// </summary>
        void SetOnValueChangeCallback(Action<double> callback);

    }
}
