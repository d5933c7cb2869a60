/*
 * Concrete step area series description with no properties of its own; it only overrides Type to
 * report "StepAreaSeries".
 */
using System;
using Infragistics.Framework;

namespace Infragistics.Controls.Description
{
	[System.Runtime.CompilerServices.DontHide]
	[System.Runtime.CompilerServices.DontObfuscate]
	public class StepAreaSeriesDescription : HorizontalAnchoredCategorySeriesDescription
	{
		#region Type

		public override string Type { get { return "StepAreaSeries"; } }

		#endregion // "Type"
	}
}
