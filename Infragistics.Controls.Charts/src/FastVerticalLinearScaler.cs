/*
 * Converts selected columns of a list of double arrays, in place, from data values to vertical
 * pixel positions, using the linear mapping of its base class. For each bucket index, rows from
 * startIndex up to count (used as an exclusive end index) are normalized against the cached
 * minimum and ActualRange and flipped unless inverted. They are then mapped through either the
 * effective viewport or the window and viewport.
 */
namespace Infragistics.Controls.Charts
{
	/// <summary> 
	/// Represents a scaler that transforms values in a linear way along the Y-axis. 
	/// </summary>	 
	internal class FastVerticalLinearScaler : VerticalLinearScaler
	{
		#region Methods

		public override void GetScaledBucketValueList(System.Collections.Generic.IList<double[]> unscaledValues, System.Collections.Generic.IList<int> bucketIndexes, int startIndex, int count, ScalerParams p)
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

			// When an array is returned it is indexed directly; a null result falls back to the
			// IList indexer.
			double[][] unscaledValuesArray = Infragistics.Controls.ArrayAccessHelper.AsBucketArray(unscaledValues);
			var useArray = false;
			if (unscaledValuesArray != null)
			{
				useArray = true;
			}
			double[] uValues;
			int bucketIndex;
			double val;

			for (int i = 0; i < bucketIndexes.Count; i++)
			{
				bucketIndex = bucketIndexes[i];
				for (int j = startIndex; j < count; j++)
				{
					if (useArray)
					{
						uValues = unscaledValuesArray[j];
					}
					else
					{
						uValues = unscaledValues[j];
					}

					if (ev)
					{
						val = (uValues[bucketIndex] - minimum) / a;
						if (!isInverted)
						{
							val = 1f - val;
						}
						// Zero and one act as a unit window, so the effective viewport maps the
						// value first and the next line applies the window.
						val = ervpTop + ervpHeight * (val - _0) / _1;
						val = (val - winTop * vpHeight) / winHeight;

						if (useArray)
						{
							unscaledValuesArray[j][bucketIndex] = val;
						}
						else
						{
							unscaledValues[j][bucketIndex] = val;
						}
					}
					else
					{
						// Example: minimum 0, range 100, value 25 gives 0.25, flipped to 0.75;
						// with window top 0, height 1 and viewport top 0, height 400, this yields
						// 300.
						val = (uValues[bucketIndex] - minimum) / a;
						if (!isInverted)
						{
							val = 1f - val;
						}
						val = vpTop + vpHeight * (val - winTop) / winHeight;

						if (useArray)
						{
							unscaledValuesArray[j][bucketIndex] = val;
						}
						else
						{
							unscaledValues[j][bucketIndex] = val;
						}
					}
				}
			}
		}

		#endregion //Methods
	}
}
