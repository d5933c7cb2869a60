using System;
using System.Linq;
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Description
{
	/// <summary>
	/// Provides a model for building JS from <see cref="PercentChangeYAxis"/> objects.
	/// </summary>
	[DontHide]
	[DontObfuscate]
	public class PercentChangeYAxisDescription : NumericYAxisDescription
	{
		/// <summary>
		/// Gets the type of object the description represents.
		/// </summary>
		public override string Type
		{
			get
			{
				// Overrides the inherited NumericYAxis name so this axis registers under its own
				// key.
				return "PercentChangeYAxis";
			}
		}
	}
}
