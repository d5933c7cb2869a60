namespace Infragistics.Controls.Charts
{
    using System.Collections.Generic;
    using System.Runtime.CompilerServices;
    using System.Windows;

    /// <summary>
    /// It finds contour values based on the user implementation.
    /// </summary>
    public class CustomContourValueResolver : ContourValueResolver
    {
        /// <summary>
        /// Instantiates <see cref="CustomContourValueResolver"/>.
        /// </summary>
        public CustomContourValueResolver()
        {
        }

        /// <summary>
        /// Gets the list of contour values according to the custom settings. 
        /// If none of the custom values have been set, it will return an empty array.
        /// </summary>
        public override IEnumerable<double> GetContourValues(IFastItemColumn<double> valueColumn)
        {
            // Handlers fill ContourValuesEnumerable on the args; with no handler or a null result
            // the resolver yields no contours, so nothing is drawn.
            CustomContourValueResolverEventArgs e = new CustomContourValueResolverEventArgs(valueColumn);
            OnGetCustomContourValues(e);

            if (e.ContourValuesEnumerable != null)
            {
                return e.ContourValuesEnumerable;
            }

            // An empty array, not null, so callers can enumerate the result without a null check.
            return new double[0];
        }

        /// <summary>
        /// Occurs when the control needs the contour values.
        /// </summary>
        public event CustomContourValueResolverEventHandler GetCustomContourValues;

        private void OnGetCustomContourValues(CustomContourValueResolverEventArgs e)
        {
            // With several handlers attached, each may overwrite ContourValuesEnumerable and the
            // last one set wins.
            if (GetCustomContourValues != null)
            {
                GetCustomContourValues(this, e);
            }
        }
    }

    /// <summary>
    /// Arguments provided to the GetCustomContourValues event handler.
    /// </summary>
    [TSWidget]
    [HybridJavaWidget]
    public sealed class CustomContourValueResolverEventArgs : System.EventArgs
    {
        internal CustomContourValueResolverEventArgs(IFastItemColumn<double> valueColumn)
            : base()
        {
            this.ValueColumn = valueColumn;
        }

        /// <summary>
        /// Gets the data value column 
        /// </summary>
        [TSSuppressWidgetMember]
        public IFastItemColumn<double> ValueColumn { get; private set; }
        /// <summary>
        /// Gets or sets the contour values. It should not be null in order to get the contours rendered.
        /// </summary>
        [TSSuppressWidgetMember]
        public IEnumerable<double> ContourValuesEnumerable { get; set; }
    }
}
