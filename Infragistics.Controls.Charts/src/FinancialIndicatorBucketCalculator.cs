using System;
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Charts
{
    internal class FinancialIndicatorBucketCalculator : FinancialBucketCalculator
    {

        #region Constructors

        internal FinancialIndicatorBucketCalculator(FinancialSeriesView view)
            : base(view)
        {
            // The view must be a FinancialIndicatorView, or this cast throws InvalidCastException.
            this.IndicatorView = (FinancialIndicatorView)view;
            
        }

        #endregion

        #region Properties

        [Weak]
        protected FinancialIndicatorView IndicatorView { get; set; }

        #endregion

        #region Methods
        /// <summary>
        /// Buckets are cut from the indicator column, not from the base-class indices. Bucket n
        /// covers BucketSize entries starting at n*BucketSize, clamped to the column's last entry.
        /// For example, with BucketSize 4, bucket 2 spans 8..11 and its x is 9.5.
        /// </summary>
        public override double[] GetBucket(int index)
        {
            //this calculator will not use the indexes from the base class
            //we'll calculate our own start and end indices
            int indicatorStartIndex = index * this.BucketSize;
            int indicatorEndIndex = Math.Min(indicatorStartIndex + BucketSize - 1, IndicatorView.IndicatorModel.IndicatorColumn.Count - 1);
            
            //with overlays being displayed along the indicator, we don't end up with that many buckets
            //also because both the overlay and the indicator are based on the same number of proceeding points,
            //the beginning of both lists will coincide
            //so we end up with an equal amount of buckets in both, so no need to calculate separate start and end indices

            //we calculate the min and max for the range from the IndicatorModel
            double min = double.NaN;
            double max = double.NaN;
            // Leading NaNs are passed over because min stays NaN until a real value arrives. Once
            // min is set, later NaNs are skipped.
            for (int i = indicatorStartIndex; i <= indicatorEndIndex; i++)
            {
                double value = IndicatorView.IndicatorModel.IndicatorColumn[i];
                //set min and max
                if (!double.IsNaN(min))
                {
                    if (!double.IsNaN(value))
                    {
                        min = Math.Min(min, value);
                        max = Math.Max(max, value);
                    }
                }
                else
                {
                    min = value;
                    max = value;
                }
            }
            // An all-NaN range, or an empty column (end below start, so the loop never runs),
            // gives an all-NaN bucket.
            if (!double.IsNaN(min))
            {
                return new double[] { 0.5*(indicatorStartIndex + indicatorEndIndex), min, max };
            }
            return new double[] { double.NaN, double.NaN, double.NaN };
        }

        #endregion
    }
}
