using System.Collections.Generic;
using Infragistics.Controls.Charts;

namespace Infragistics.Controls.Charts.CalculationStrategies
{
    /// <summary>
    /// Calcualtes the absolute volume oscillator.
    /// </summary>
    public class AbsoluteVolumeOscillatorIndicatorStrategy : IndicatorCalculationStrategy
    {
        #region Methods
        #region Overrides

        /// <summary>
        /// Returns the BasedOn columns for the calculation.
        /// </summary>
        /// <param name="dataSource">The data source to reference.</param>
        /// <param name="supportingCalculations">The supporting calculations to reference.</param>
        public override IList<string> BasedOn(FinancialCalculationDataSource dataSource, FinancialCalculationSupportingCalculations supportingCalculations)
        {
            List<string> result = new List<string>();

            // The short average's columns come first, then the long one's; duplicates are kept, so
            // a column both averages use appears twice.
            result.AddRange(supportingCalculations.ShortVolumeOscillatorAverage.BasedOn);
            result.AddRange(supportingCalculations.LongVolumeOscillatorAverage.BasedOn);

            return result;
        }

        /// <summary>
        /// Calculates the indicator column.
        /// </summary>
        /// <param name="dataSource">The data source to reference.</param>
        /// <param name="supportingCalculations">The calculations that this calculation depends on.</param>
        public override bool CalculateIndicator(FinancialCalculationDataSource dataSource, FinancialCalculationSupportingCalculations supportingCalculations)
        {
            IEnumerator<double> shortOscillatorEnumerator = supportingCalculations.ShortVolumeOscillatorAverage.Strategy(dataSource).GetEnumerator();
            IEnumerator<double> longOscillatorEnumerator = supportingCalculations.LongVolumeOscillatorAverage.Strategy(dataSource).GetEnumerator();
            IList<double> result = dataSource.IndicatorColumn;
            int index = 0;
            // Stops when either sequence runs out, so only as many points as the shorter sequence
            // has are written; slots past that keep whatever they held.
            while (shortOscillatorEnumerator.MoveNext() && longOscillatorEnumerator.MoveNext())
            {
                // Short average minus long average, e.g. 1200 - 1000 = 200; it is negative
                // whenever the short average is the lower one.
                double res = shortOscillatorEnumerator.Current - longOscillatorEnumerator.Current;
                result[index] = supportingCalculations.MakeSafe(res);
                // IndicatorColumn must hold at least as many slots as the averages yield, since
                // the index is never checked against its count.
                index++;
            }
            return true;
        }
        #endregion
        #endregion
    }
}
