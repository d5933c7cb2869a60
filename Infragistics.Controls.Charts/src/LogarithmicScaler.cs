using System;

namespace Infragistics.Controls.Charts
{
	/// <summary>
	/// Encapsulates all the basic scaling properties and operations needed to scale and un-scale values for an axis.
	/// </summary>
	public abstract class LogarithmicScaler : NumericScaler
	{
		#region Properties

		#region Internal

		/// <summary>
		/// These hold the natural logs of the actual bounds, cached so each scaled value needs one
		/// logarithm instead of three. OnPropertyChanged keeps them in step with the bounds.
		/// </summary>
		internal double LogActualMinimumValue { get; set; }

		internal double LogActualMaximumValue { get; set; }
		
		#endregion // Internal
		
		#endregion //Properties

		#region Event Handlers

		protected override void OnPropertyChanged(string propertyName, object oldValue, object newValue)
		{
			base.OnPropertyChanged(propertyName, oldValue, newValue);

			// Only changes to the actual minimum or maximum refresh the cached logs. A bound of
			// zero caches negative infinity and a negative bound caches NaN, and either makes the
			// log scaling return non-finite results.
			if (propertyName == ActualMinimumValuePropertyName)
				this.LogActualMinimumValue = System.Math.Log(this.ActualMinimumValue);
			else if (propertyName == ActualMaximumValuePropertyName)
				this.LogActualMaximumValue = System.Math.Log(this.ActualMaximumValue);
		}

		#endregion //Event Handlers
		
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
		public override void CalculateRange(NumericAxisBase target,
			double minimumValue,
			double maximumValue,
			out double actualMinimumValue,
			out double actualMaximumValue)
		{
			double actMin, actMax;

			// This differs from the linear range only in passing true and the axis's
			// LogarithmBase.
			AutoRangeCalculator.CalculateRange(target, minimumValue, maximumValue, true, target.LogarithmBase, out actMin, out actMax);

			actualMinimumValue = actMin;
			actualMaximumValue = actMax;
		}

		#endregion // Overrides

		#endregion // Protected

		#endregion // Methods
	}
}
