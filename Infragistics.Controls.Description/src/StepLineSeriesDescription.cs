/*
 * Concrete step line series description with no properties of its own; it only overrides Type to
 * report "StepLineSeries".
 */
using System;
using Infragistics.Framework;

namespace Infragistics.Controls.Description
{
	[System.Runtime.CompilerServices.DontHide]
	[System.Runtime.CompilerServices.DontObfuscate]
	public class StepLineSeriesDescription : HorizontalAnchoredCategorySeriesDescription
	{
		#region Type

		public override string Type { get { return "StepLineSeries"; } }

		#endregion // "Type"
	}
}
