using System.Collections.Generic;
using System.Windows;

namespace Infragistics.Controls.Charts
{
    /// <summary>
    /// Specifies that the contour value resolver translates a value count into a set containing that number of contour
    /// values spaced equally between the distance of the minimum and maximum values in the value column. (does not contain
    /// the minimum nor maximum values)
    /// </summary>
    public class LinearContourValueResolver : ContourValueResolver
    {
        #region ValueCount
        private const string ValueCountPropertyName = "ValueCount";
        /// <summary>
        /// Gets or sets the integer value indicating how many contour values to generate, exclusive of both end/limit values.
        /// </summary>
        [System.Runtime.CompilerServices.DontObfuscateAttribute]
        public int ValueCount
        {
            get
            {
                return (int)GetValue(ValueCountProperty);
            }
            set
            {
                SetValue(ValueCountProperty, value);
            }
        }

        /// <summary>
        /// Identifies the <see cref="ValueCount"/> dependency property.
        /// </summary>
        /// <returns>
        /// The identifier for the <see cref="ValueCount"/> dependency property.
        /// </returns>
        public static readonly DependencyProperty ValueCountProperty = DependencyProperty.Register(ValueCountPropertyName,
                typeof(int),
                typeof(LinearContourValueResolver),
                new PropertyMetadata((int)10, (sender, e) =>
                {
                    ((LinearContourValueResolver)sender).PropertyUpdated(ValueCountPropertyName, e.OldValue, e.NewValue);
                }));
        #endregion ValueCount

        /// <summary>
        /// Initializes a new instance of the <see cref="LinearContourValueResolver"/> class.
        /// </summary>
        public LinearContourValueResolver()
        {
        }

        /// <summary>
        /// Returns a list of contour values when provided a value column.
        /// </summary>
        /// <param name="valueColumn">A value column.</param>
        /// <returns>A list of double values.</returns>
        public override IEnumerable<double> GetContourValues(Infragistics.IFastItemColumn<double> valueColumn)
        {
            // ValueCount is read again on every pass, so a change to the property while the
            // sequence is being enumerated changes both the number of levels and their spacing.
            for (int i = 0; i < ValueCount; i++)
            {
                // Each level is min + (max - min) * (i + 1) / (ValueCount + 1), so neither end
                // value is produced. With min 0, max 100 and ValueCount 4 the levels are 20, 40,
                // 60 and 80. A count of zero or less yields nothing, and when max equals min every
                // level equals min.
                yield return valueColumn.Minimum + ((valueColumn.Maximum - valueColumn.Minimum) * (i + 1) / (ValueCount + 1));
            }
        }

    }
}
