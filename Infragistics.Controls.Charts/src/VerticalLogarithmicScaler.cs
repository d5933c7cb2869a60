namespace Infragistics.Controls.Charts
{
	/// <summary> 
	/// Represents an axis scaler that transforms values in a logarithmic way along the Y-axis. 
	/// </summary>	 
	public class VerticalLogarithmicScaler : LogarithmicScaler
	{
		#region Methods

		#region Public


		/// <param name="scaledValue">The scaled value to convert to a value in axis space</param>
		/// <param name="p">The scaler parameters to use.</param>
		/// <summary>Returns the unscaled value that maps to the given value in axis-normalized coordinate space.</summary>
		/// <returns>Returns a double that is the UnscaledValue.</returns>
		public override double GetUnscaledValue(double scaledValue, ScalerParams p)
		{
			// Window and effective-viewport handling match VerticalLinearScaler; only the private
			// mapping from data to fraction is logarithmic.
			if (!p.EffectiveViewportRect.IsEmpty)
			{
				double val = p.WindowRect.Top + p.WindowRect.Height * (scaledValue - p.ViewportRect.Top) / p.ViewportRect.Height;
				val = val * p.ViewportRect.Height + p.ViewportRect.Top;
				return this.GetUnscaledValue(val, NumericScaler.UnitRect, p.EffectiveViewportRect, p.IsInverted);
			}

			return this.GetUnscaledValue(scaledValue, p.WindowRect, p.ViewportRect, p.IsInverted);
		}

		/// <param name="unscaledValue">The unscaled value to convert to a value in axis-normalized coordinate space.</param>
		/// <param name="p">The scaler parameters to use.</param>
		/// <summary>Returns the scaled value that maps to the given value in axis-normalized coordinate space.</summary>
		/// <returns>Returns a double that is the ScaledValue.</returns>
		public override double GetScaledValue(double unscaledValue, ScalerParams p)
		{
			if (!p.EffectiveViewportRect.IsEmpty)
			{
				double val = this.GetScaledValue(unscaledValue, NumericScaler.UnitRect, p.EffectiveViewportRect, p.IsInverted);
				val = (val - p.ViewportRect.Top) / p.ViewportRect.Height;
				val = p.ViewportRect.Top + p.ViewportRect.Height * (val - p.WindowRect.Top) / p.WindowRect.Height;
				return val;
			}

			return this.GetScaledValue(unscaledValue, p.WindowRect, p.ViewportRect, p.IsInverted);
		}

		#endregion // Public

		#endregion //Methods

		#region Private Methods

		// Returns a scaled value from an unscaled value.
		private double GetScaledValue(
		double unscaledValue,
		System.Windows.Rect windowRect,
		System.Windows.Rect viewportRect,
		bool isInverted)
		{
			double val;
			// The position is the natural log of the value placed between the cached log bounds.
			// For example, with minimum 1 and maximum 1000, value 10 gives ln 10 / ln 1000 = 1/3.
			// The log base cancels in this ratio. Values at or below zero have no logarithm, so
			// they are placed at the axis minimum.
			if (unscaledValue <= 0)
				val = (System.Math.Log(this.CachedActualMinimumValue) - this.LogActualMinimumValue) / (this.LogActualMaximumValue - this.LogActualMinimumValue);
			else
				val = (System.Math.Log(unscaledValue) - this.LogActualMinimumValue) / (this.LogActualMaximumValue - this.LogActualMinimumValue);

			if (!isInverted)
				val = 1 - val;

			return viewportRect.Top + viewportRect.Height * (val - windowRect.Top) / windowRect.Height;
		}

		// Returns an unscaled value from a scaled value.
		private double GetUnscaledValue(
			double scaledValue,
			System.Windows.Rect windowRect,
			System.Windows.Rect viewportRect,
			bool isInverted)
		{
			double val = windowRect.Top + windowRect.Height * (scaledValue - viewportRect.Top) / viewportRect.Height;

			if (!isInverted)
				val = 1 - val;

			// This inverts the log mapping: the fraction is interpolated between the log bounds
			// and exponentiated. With bounds 1 and 1000, 1/3 gives back 10.
			return System.Math.Exp(val * (this.LogActualMaximumValue - this.LogActualMinimumValue) + this.LogActualMinimumValue);
		}

		#endregion //Private Methods
	}
}
