/*
 * Adds two double radii, RadiusX and RadiusY, to the vertical anchored category series
 * description, and each setter marks its property name dirty after storing the value.
 */
using System;
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Description
{
	[DontHide]
	[DontObfuscate]
	public class BarSeriesDescription : VerticalAnchoredCategorySeriesDescription
	{
		private double _radiusX;
		private double _radiusY;
		[ClientName("radiusX")]
		public double RadiusX
		{
			get
			{
				return this._radiusX;
			}
			set
			{
				this._radiusX = value;
				this.MarkDirty("RadiusX");
			}
		}
		[ClientName("radiusY")]
		public double RadiusY
		{
			get
			{
				return this._radiusY;
			}
			set
			{
				this._radiusY = value;
				this.MarkDirty("RadiusY");
			}
		}
		/// <summary>
		/// Overrides the base key with the name that BarSeriesDescriptionMetadata registers under.
		/// </summary>
		public override string Type
		{
			get
			{
				return "BarSeries";
			}
		}
	}
}
