namespace Infragistics.Controls.Charts
{
	/// <summary>
	/// Encapsulates all the basic scaling properties and operations needed to scale and un-scale values for an axis.
	/// </summary>
	public abstract class LinearScaler : NumericScaler
	{
		#region Methods

		#region Protected

		#region Overrides

		/// <summary>
		/// Calculates an adjusted range that matches the axis' interval settings.
		/// </summary>
		/// <param name="target">The target axis for which the actual range is calculated.</param>
		/// <param name="minimumValue">The preferred minimum value.</param>
		/// <param name="maximumValue">The preferred maximum value.</param>
		/// <param name="actualMinimumValue">Storage for the calculated minimum value of the range.</param>
		/// <param name="actualMaximumValue">Storage for the calculated maximum value of the range.</param>
		public override void CalculateRange(
			NumericAxisBase target,
			double minimumValue,
			double maximumValue,
			out double actualMinimumValue,
			out double actualMaximumValue)
		{
			double actMin, actMax;
			
			// Passes false and -1 here, where LogarithmicScaler passes true and the axis's
			// LogarithmBase. The rounding of the range itself is done by AutoRangeCalculator.
			AutoRangeCalculator.CalculateRange(target, minimumValue, maximumValue, false, -1, out actMin, out actMax);

			actualMinimumValue = actMin;
			actualMaximumValue = actMax;
		}

		#endregion // Overrides

		#endregion // Protected

		#endregion // Methods
	}
}
