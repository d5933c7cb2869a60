using System;

namespace Infragistics.Controls.Charts
{
    /// <summary>
    /// Arguments used in EvaluateCustomIndicator event handler for custom evaluator of financial indicator in FinancialChart for more see <see cref="FinancialChart.EvaluateCustomIndicator"/> event.
    /// </summary>
    /// <seealso cref="Infragistics.Controls.Charts.FinancialChart" />
    [System.Runtime.CompilerServices.TSWidget()]
    public class FinancialChartCustomIndicatorArgs : System.EventArgs
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="FinancialChartCustomIndicatorArgs"/> class.
        /// </summary>
        /// <param name="source">The financial event arguments of the indicator evaluated</param>
        /// <param name="series">The series in financial chart that corresponds to the indicator evaluated</param>
        /// <param name="index">The index representing index of current evaluation</param>
        public FinancialChartCustomIndicatorArgs(FinancialEventArgs source, Series series, int index)
        {
            // Index is the position currently being evaluated, and source is exposed as
            // IndicatorInfo. No argument is checked, so a handler can receive null members. All
            // three properties have public setters, so a handler can also replace them.
            this.Index = index;
            this.IndicatorInfo = source;
            this.Series = series;
        }
        /// <summary>
        /// Gets the financial event arguments
        /// </summary>
        [System.Runtime.CompilerServices.TSSuppressWidgetMemberAttribute()]
        [System.Runtime.CompilerServices.DontObfuscate()]
        public FinancialEventArgs IndicatorInfo { get; set; }

        /// <summary>
        /// Gets the series
        /// </summary>
        public Series Series { get; set; }
        /// <summary>
        /// Gets the index
        /// </summary>
        public int Index { get; set; }
    }
}
