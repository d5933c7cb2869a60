using System;
using System.Linq;
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Description
{
	/// <summary>
	/// Provides a model for building JS from <see cref="NumericXAxis"/> objects.
	/// </summary>
	[DontHide]
	[DontObfuscate]
	public class NumericXAxisDescription : StraightNumericAxisBaseDescription
	{
		/// <summary>
		/// Gets the type of object the description represents.
		/// </summary>
		public override string Type
		{
			get
			{
				// This string must match the name used in RegisterDescriptionConstructor and
				// Register for this type.
				return "NumericXAxis";
			}
		}
	}
}
