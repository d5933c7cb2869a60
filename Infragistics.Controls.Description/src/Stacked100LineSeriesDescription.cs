using System;
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Description
{
	/// <lead type="none">
	/// 	<en>Describes a Stacked100LineSeries.</en>
	/// 	<ja>Describes a Stacked100LineSeries.</ja>
	/// </lead>
	[DontObfuscate]
	[DontHide]
	public class Stacked100LineSeriesDescription : StackedLineSeriesDescription
	{
		/// <summary>
		/// Only the type name differs from StackedLineSeriesDescription. All settings are
		/// inherited.
		/// </summary>
		public override string Type
		{
			get
			{
				return "Stacked100LineSeries";
			}
		}
	}
}
