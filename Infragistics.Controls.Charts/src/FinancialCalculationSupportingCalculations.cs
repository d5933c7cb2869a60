/*
 * Bundles helper calculations and conversion delegates into one object so they can be passed
 * around together. The helpers split into column-based ones (ColumnSupportingCalculation) and
 * data-source-based ones (DataSourceSupportingCalculation). Every property is a reference or
 * delegate and stays null until assigned.
 */
namespace Infragistics.Controls.Charts
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.CompilerServices;


    [TSWidget]
    [SwiftWidget]
    public class FinancialCalculationSupportingCalculations
    {
        public ColumnSupportingCalculation EMA
        {
            get;
            set;
        }

        public ColumnSupportingCalculation SMA
        {
            get;
            set;
        }

        public ColumnSupportingCalculation STDEV
        {
            get;
            set;
        }

        public ColumnSupportingCalculation MovingSum
        {
            get;
            set;
        }

        public DataSourceSupportingCalculation ShortVolumeOscillatorAverage
        {
            get;
            set;
        }

        public DataSourceSupportingCalculation LongVolumeOscillatorAverage
        {
            get;
            set;
        }

        public DataSourceSupportingCalculation ShortPriceOscillatorAverage
        {
            get;
            set;
        }

        public DataSourceSupportingCalculation LongPriceOscillatorAverage
        {
            get;
            set;
        }

        /// <summary>
        /// Takes an index-to-value function and two integers and returns a sequence. How the
        /// integers are used depends entirely on the delegate assigned.
        /// </summary>
        [TSSuppressWidgetMember]
        [SwiftSuppressWidgetMember]
        public Func<Func<int, double>, int, int, IEnumerable<double>> ToEnumerableRange
        {
            get;
            set;
        }

        /// <summary>
        /// Like ToEnumerableRange, but it takes one integer instead of two.
        /// </summary>
        [TSSuppressWidgetMember]
        [SwiftSuppressWidgetMember]
        public Func<Func<int, double>, int, IEnumerable<double>> ToEnumerable
        {
            get;
            set;
        }

        /// <summary>
        /// The mapping is whatever delegate is assigned. Invoking it while it is unassigned throws
        /// NullReferenceException.
        /// </summary>
        public Func<double, double> MakeSafe
        {
            get;
            set;
        }
    }
}
