using System;
using System.Linq;
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Description
{
	/// <summary>
	/// Provides a model for building JS from <see cref="PointSeries"/> objects.
	/// </summary>
	[DontHide]
	[DontObfuscate]
	public class PointSeriesDescription : HorizontalAnchoredCategorySeriesDescription
	{
		/// <summary>
		/// Gets the type of object the description represents.
		/// </summary>
		public override string Type
		{
			get
			{
				// Must stay equal to the key used when registering this series' factory and
				// metadata.
				return "PointSeries";
			}
		}
	}
}
