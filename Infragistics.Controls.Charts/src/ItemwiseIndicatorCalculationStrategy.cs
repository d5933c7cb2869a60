using System.Collections.Generic;


namespace Infragistics.Controls.Charts
{
	#region ItemwiseIndicatorCalculationStrategy

	/// <summary>
	/// Represents a strategy for an item-wise indicator calculation. See <see cref="ItemwiseStrategyBasedIndicator"/>.
	/// </summary>
	public abstract class ItemwiseIndicatorCalculationStrategy
    {
        /// <summary>
        /// Performs the calculation of the indicator at the current offset in the item source.
        /// </summary>
        /// <returns>
        /// True - the calculation was successful for the current item; otherwise false.
        /// </returns>
        public abstract bool CalculateIndicatorItem(FinancialCalculationDataSource dataSource,
            FinancialCalculationSupportingCalculations supportingCalculations, int currentIndex);

        /// <summary>
        /// Gets the series that can be used as input for the calculation.
        /// </summary>
        /// <returns>
        /// A list of series that the calculation is based on or null.
        /// </returns>
        public abstract IList<string> BasedOn(
            FinancialCalculationDataSource dataSource, FinancialCalculationSupportingCalculations supportingCalculations);
    }

	#endregion // ItemwiseIndicatorCalculationStrategy
} // Infragistics.Controls.Charts
