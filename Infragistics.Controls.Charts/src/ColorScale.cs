namespace Infragistics.Controls.Charts
{
    using Infragistics.Shared;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Runtime.CompilerServices;
    using System.Windows;
    using System.Windows.Media;

    /// <summary>
    /// Provides functionality for converting a data value to a color corresponding to the value in the associated range.
    /// </summary>
    /// <remarks>
    /// <para class="body">
    /// The <see cref="ColorScale" /> returns transparent when converting values without a set minimum or maximum value.
    /// The scale uses the minimum and maximum values of the series collection it is being applied to if no custom minimum or maximum values are specified.
    /// </para>
    /// <para class="body">
    /// To configure the minimum or maximum values, specifying them for non-NaN values.
    /// </para>
    /// </remarks>
    [DontObfuscate]
    [TSWidget]
    [HybridJavaWidget]
    [XamWrapper]
    public abstract class ColorScale : DependencyObject, INotifyPropertyChanged
    {
        /// <summary>
        /// Gets a <see cref="Color" /> based upon the items value and the specified minimum and maximum value.
        /// </summary>
        /// <param name="value">The value of the item we will use to determine the color output.</param>
        /// <param name="defaultMinimum">The default minimum value for the range that will be used if no minimum is set.</param>
        /// <param name="defaultMaximum">The default maximum value for the range that will be used if no maximum is set.</param>
        /// <param name="valueColumn">The entire data value column that is being plotted.</param>
        /// <returns>A <see cref="Color" /> value based upon the interpolated value between the start and end color.</returns>
        [TSSuppressWidgetMember]
        public abstract Color GetColor(double value, double defaultMinimum, double defaultMaximum, IList<double> valueColumn);

        /// <summary>
        /// Event executed when a property is modified on this object.
        /// </summary>
        [HybridJavaSuppressWidgetMember]
        [BlazorSuppressWidgetMember]
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Event executed when a property is updated on this object.
        /// </summary>
        [HybridJavaSuppressWidgetMember]
        [BlazorSuppressWidgetMember]
        public event PropertyUpdatedEventHandler PropertyUpdated;

        /// <summary>
        /// Performs property change operations.
        /// </summary>
        /// <param name="name">The name of the property changed.</param>
        /// <param name="oldValue">The old value of the property.</param>
        /// <param name="newValue">The new value of the property.</param>
        protected void RaisePropertyChanged(string name, object oldValue, object newValue)
        {
            // PropertyChanged carries only the name; PropertyUpdated below also carries the old
            // and new values, so subscribers needing the previous value must use PropertyUpdated.
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));

            // Raised after PropertyChanged, so PropertyChanged subscribers run before any
            // PropertyUpdated handler.
            if (PropertyUpdated != null)
            {
                PropertyUpdated(this, new PropertyUpdatedEventArgs(name, oldValue, newValue));
            }
        }

        /// <summary>
        /// Called after a property has been updated on this object.
        /// </summary>
        protected virtual void PropertyUpdatedOverride(object sender, string propertyName, object oldValue, object newValue)
        {
        }
    }
}
