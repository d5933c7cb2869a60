using System;
using System.Linq;
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Description
{
	/// <summary>
	/// Provides a model for building JS from <see cref="NumericYAxis"/> objects.
	/// </summary>
	[DontHide]
	[DontObfuscate]
	public class NumericYAxisDescription : StraightNumericAxisBaseDescription
	{
		/// <summary>
		/// Gets the type of object the description represents.
		/// </summary>
		public override string Type
		{
			get
			{
				// Must stay equal to the key registered by the metadata class for this type.
				return "NumericYAxis";
			}
		}
	}
}
