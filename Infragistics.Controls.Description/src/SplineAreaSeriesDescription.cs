/*
 * Concrete spline area series description that adds no properties; it only overrides Type so that
 * instances report "SplineAreaSeries".
 */
using System;
using Infragistics.Framework;

namespace Infragistics.Controls.Description
{
	[System.Runtime.CompilerServices.DontHide]
	[System.Runtime.CompilerServices.DontObfuscate]
	public class SplineAreaSeriesDescription : SplineSeriesBaseDescription
	{
		#region Type

		public override string Type { get { return "SplineAreaSeries"; } }

		#endregion // "Type"
	}
}
