using System;
using System.Linq;
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Description
{
	/// <summary>
	/// Provides a model for building JS from <see cref="PieSliceOthersContext"/> objects.
	/// </summary>
	[DontHide]
	[DontObfuscate]
	public class PieSliceOthersContextDescription : Description
	{
		/// <summary>
		/// Gets the type of object the description represents.
		/// </summary>
		public virtual string Type
		{
			get
			{
				// Declared virtual rather than override, so it does not override a Type member on
				// Description.
				return "PieSliceOthersContext";
			}
		}
	}
}
