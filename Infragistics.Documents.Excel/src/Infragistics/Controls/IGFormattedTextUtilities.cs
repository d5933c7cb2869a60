using System;
using System.Windows.Media.TextFormatting;
using System.Windows.Media;

namespace Infragistics.Controls
{
	/// <summary>
	/// Utilities used for FormattedText
	/// </summary>
	internal static class IGFormattedTextUtilities
	{

		#region Member Variables

		// DPI scaling constants
		internal const double ToIdeal = 300;
		/// <summary>
		/// There are 300 ideal units per real unit. For example, 1.5 becomes 450 and 450 becomes
		/// 1.5.
		/// </summary>
		private const double RealFactor = 1 / ToIdeal;

		#endregion //Member Variables

		#region Methods

		/// <summary>
		/// Compares the values to see if they are close, taking in account floating point values.
		/// </summary><returns>True if the values are close.</returns>
		internal static bool AreClose( double value1, double value2 )
		{
			// The exact check handles equal infinities, whose difference would be NaN.
			if ( value1 == value2 )
				return true;

			return Math.Abs( value1 - value2 ) < 1e-10;
		}


		/// <summary>
		/// Used for determining if one number is less than another.
		/// </summary>
		/// <param name="x"></param>
		/// <param name="y"></param>
		/// <returns></returns>
		internal static bool LessThan( double x, double y )
		{
			return ( x < y ) && !IGFormattedTextUtilities.AreClose( x, y );
		}

		/// <summary>
		/// Used for determining if one number is greater than another.
		/// </summary>
		/// <param name="x"></param>
		/// <param name="y"></param>
		/// <returns></returns>
		internal static bool GreaterThan( double x, double y )
		{
			return ( x > y ) && !IGFormattedTextUtilities.AreClose( x, y );
		}

		/// <summary>
		/// Used for determining if one number is less than or close to another.
		/// </summary>
		/// <param name="x"></param>
		/// <param name="y"></param>
		/// <returns></returns>
		internal static bool LessThanOrClose( double x, double y )
		{
			return ( x <= y ) || IGFormattedTextUtilities.AreClose( x, y );
		}





		internal static int RealToIdeal(double d)
		{			
			// Rounds to the nearest unit, but a positive value never becomes 0. For example, 0.001
			// gives 0.3, which rounds to 0 and is raised to 1. Zero and negative values are not
			// raised.
			int value = (int)Math.Round( d * ToIdeal );

			if (value < 1 && d > 0)
				value = 1;

			return value;
		}

		/// <summary>
		/// converts from real to ideal space to get an int.
		/// </summary>
		/// <returns></returns>
		internal static double GetHeight(double height, double baseline)
		{
			double ascent = height - baseline;
			double newHeight;

			// When the parts sum exactly, the height is converted once. Otherwise baseline and
			// ascent are rounded separately and added.
			if (ascent + baseline == height)
			{
				newHeight = RealToIdeal(height);
			}
			else
			{
				// taking the ceiling of the values separately returns
				// an ideal height that is large enough to fit the height,
				// baseline, and ascent.
				// NOTE: The baseline, height, and ascent are positive
				// values representing distances above the origin.
				newHeight = RealToIdeal(baseline);
				newHeight += RealToIdeal(ascent);
			}

			return IdealToReal(newHeight);
		}

		/// <summary>
		/// Converts from ideal to real space.
		/// </summary>
		/// <param name="d"></param>
		/// <returns></returns>
		internal static double IdealToReal( double d)
		{
			double value = d * RealFactor;
			// A positive input never converts to less than one ideal unit, that is 1/300.
			if ( value < RealFactor && d > 0 )
				value = RealFactor;

			return value;
		}



		#endregion //Methods
	}
    
}
