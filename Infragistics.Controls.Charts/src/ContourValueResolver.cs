namespace Infragistics.Controls.Charts
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.CompilerServices;
    using System.Windows;

    /// <summary>
    /// This class provides the contour values that will be used by ScatterContourSeries.
    /// </summary>
    [XamWrapper]
    [TSWidget]
    [HybridJavaWidget]
    [TSEmitModuleDefinitions]
    public abstract class ContourValueResolver : DependencyObject
    {
        /// <summary>
        /// Provides the list of contour values that will be used by <see cref="ScatterContourSeries"/>.
        /// </summary>
        /// <param name="valueColumn">The data value column of the data item source.</param>
        [TSSuppressWidgetMember]
        public abstract IEnumerable<double> GetContourValues(IFastItemColumn<double> valueColumn);

        /// <summary>
        /// Called after a property has been changed on this item.
        /// </summary>
        /// <param name="propertyName">The property name that was changed.</param>
        /// <param name="oldValue">The old value of the property.</param>
        /// <param name="newValue">The new value of the property.</param>
        protected virtual void PropertyUpdated(string propertyName, object oldValue, object newValue)
        {
            // Any property change on a resolver raises Updated, which makes ScatterContourSeries
            // re-render.
            if (Updated != null)
            {
                Updated(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Occurs when a property has changed on this item.
        /// </summary>
        public event EventHandler<EventArgs> Updated;
    }
}
