namespace Infragistics.Controls.Charts
{
	/// <summary> 
	/// Represents an axis scaler that transforms values in a linear way along the Y-axis. 
	/// </summary>	 
	public class VerticalLinearScaler : LinearScaler
	{
		#region Methods

		#region Public

		/// <param name="scaledValue">The scaled value to convert to a value in axis space</param>
		/// <param name="p">The scaler parameters to use.</param>
		/// <summary>Returns the unscaled value that maps to the given value in axis-normalized coordinate space.</summary>
		/// <returns>An unscaled value for the given scaled value.</returns>
		public override double GetUnscaledValue(double scaledValue, ScalerParams p)
		{
			// A non-empty effective viewport adds a second stage. The value is scaled within the
			// effective viewport against the unit window, and the zoom window is applied relative
			// to the viewport. This method undoes those two stages in reverse order.
			if (!p.EffectiveViewportRect.IsEmpty)
			{
				// This undoes the zoom window and gives the viewport fraction the pixel stands
				// for. For example, with window top 0.5 and height 0.5 over a 200-pixel viewport
				// at top 0, pixel 100 gives 0.75.
				double val = p.WindowRect.Top + p.WindowRect.Height * (scaledValue - p.ViewportRect.Top) / p.ViewportRect.Height;
				// The fraction is turned back into an unzoomed pixel so it can be unscaled within
				// the effective viewport.
				val = val * p.ViewportRect.Height + p.ViewportRect.Top;
				return this.GetUnscaledValue(val, NumericScaler.UnitRect, p.EffectiveViewportRect, p.IsInverted);
			}

			return this.GetUnscaledValue(scaledValue, p.WindowRect, p.ViewportRect, p.IsInverted);
		}

		/// <param name="unscaledValue">The unscaled value to convert to a value in axis-normalized coordinate space.</param>
		/// <param name="p">The scaler parameters to use.</param>
		/// <summary>Returns the scaled value that maps to the specified unscaled value.</summary>
		/// <returns>A scaled value for the given unscaled value.</returns>
		public override double GetScaledValue(double unscaledValue, ScalerParams p)
		{
			// The order matters. First scale into the effective viewport using the unit window,
			// then normalise to the viewport, then apply the zoom window.
			if (!p.EffectiveViewportRect.IsEmpty)
			{
				double val = this.GetScaledValue(unscaledValue, NumericScaler.UnitRect, p.EffectiveViewportRect, p.IsInverted);
				val = (val - p.ViewportRect.Top) / p.ViewportRect.Height;
				val = p.ViewportRect.Top + p.ViewportRect.Height * (val - p.WindowRect.Top) / p.WindowRect.Height;
				return val;
			}

			return this.GetScaledValue(unscaledValue, p.WindowRect, p.ViewportRect, p.IsInverted);
		}

		/// <summary>
		/// Values are converted in place: each unscaled value is overwritten with its screen
		/// position. Indices run from startIndex up to, but not including, count.
		/// </summary>
		public override void GetScaledValueList(System.Collections.Generic.IList<double> unscaledValues, int startIndex, int count, ScalerParams p)
		{
			var windowRect = p.WindowRect;
			var viewportRect = p.ViewportRect;
			var ervp = p.EffectiveViewportRect;
			var isInverted = p.IsInverted;

			bool ev = !ervp.IsEmpty;
			double a = this.ActualRange;
			double minimum = this.CachedActualMinimumValue;
			double ervpTop = ervp.Top;
			double ervpHeight = ervp.Height;
			double winTop = windowRect.Top;
			double winHeight = windowRect.Height;
			double vpTop = viewportRect.Top;
			double vpHeight = viewportRect.Height;
			double _0 = 0;
			double _1 = 1;
			double uValue;
			double val;
			// A non-null array is read and written directly; null falls back to the IList indexer.
			double[] unscaledValuesArray = Infragistics.Controls.ArrayAccessHelper.AsDoubleArray(unscaledValues);
			var useArray = false;
			if (unscaledValuesArray != null)
			{
				useArray = true;
			}
			for (int i = startIndex; i < count; i++)
			{
				if (useArray)
				{
					uValue = unscaledValuesArray[i];
				}
				else
				{
					uValue = unscaledValues[i];
				}

				if (ev)
				{
					val = (uValue - minimum) / a;
					if (!isInverted)
					{
						val = 1f - val;
					}
					// _0 and _1 are the unit window's top and height, so this places val within
					// the effective viewport.
					val = ervpTop + ervpHeight * (val - _0) / _1;
					val = (val - winTop * vpHeight) / winHeight;

					if (useArray)
					{
						unscaledValuesArray[i] = val;
					}
					else
					{
						unscaledValues[i] = val;
					}
				}
				else
				{
					val = (uValue - minimum) / a;
					if (!isInverted)
					{
						val = 1f - val;
					}
					// This is the same mapping as the private GetScaledValue.
					val = vpTop + vpHeight * (val - winTop) / winHeight;

					if (useArray)
					{
						unscaledValuesArray[i] = val;
					}
					else
					{
						unscaledValues[i] = val;
					}
				}
			}
		}

		#endregion // Public

		#endregion //Methods

		#region Private/internal Methods

		/// <summary>Returns a scaled value from an unscaled value.</summary>
		/// <param name="unscaledValue">The unscaled value to convert to a scaled value.</param>
		/// <param name="windowRect">The current values for the window rectangle.</param>
		/// <param name="viewportRect">The current values for the viewport rectangle.</param>
		/// <param name="isInverted">True if the axis is inverted.</param>
		/// <returns>The scaled value.</returns>
		[System.Runtime.CompilerServices.TreatAsPX()]
		private double GetScaledValue(double unscaledValue, System.Windows.Rect windowRect, System.Windows.Rect viewportRect, bool isInverted)
		{
			// This normalises the value to 0..1 over the axis range; e.g. minimum 0, range 100 and
			// value 25 give 0.25. A zero ActualRange yields infinity or NaN.
			double val = (unscaledValue - this.CachedActualMinimumValue) / this.ActualRange;

			// Screen Y grows downward, so unless the axis is inverted the fraction is flipped and
			// larger values land nearer the top. In the example, 0.25 becomes 0.75.
			if (!isInverted)
				val = 1 - val;

			// This applies the zoom window. With window top 0 and height 1 over a 200-pixel
			// viewport at top 0, 0.75 gives 150.
			return viewportRect.Top + viewportRect.Height * (val - windowRect.Top) / windowRect.Height;
		}

		/// <summary>Returns an unscaled value from a scaled value.</summary>
		/// <param name="scaledValue">The scaled value to convert to an unscaled value</param>
		/// <param name="windowRect">The current values for the window rectangle.</param>
		/// <param name="viewportRect">The current values for the viewport rectangle.</param>
		/// <param name="isInverted">True if the axis is inverted.</param>
		/// <returns>The unscaled value.</returns>
		private double GetUnscaledValue([System.Runtime.CompilerServices.TreatAsPX()] double scaledValue, System.Windows.Rect windowRect, System.Windows.Rect viewportRect, bool isInverted)
		{
			// This is the exact inverse of the private GetScaledValue: pixel to window fraction,
			// then the flip, then back to data units.
			double val = windowRect.Top + windowRect.Height * (scaledValue - viewportRect.Top) / viewportRect.Height;

			if (!isInverted)
				val = 1.0d - val;

			return this.CachedActualMinimumValue + val * this.ActualRange;
		}

		#endregion //Private/internal Methods
	}
}
