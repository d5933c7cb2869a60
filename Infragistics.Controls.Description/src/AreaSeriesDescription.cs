/*
 * Describes an area series, adding only the unknown-value plotting setting, stored as a string, to
 * the inherited category series properties; its setter reports the change through MarkDirty.
 */
using System;
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Description
{
	[DontHide]
	[DontObfuscate]
	public class AreaSeriesDescription : HorizontalAnchoredCategorySeriesDescription
	{
		private string _unknownValuePlotting;
		public AreaSeriesDescription() : base()
		{
		}

		public override string Type
		{
			get
			{
				return "AreaSeries";
			}
		}

		[ClientName("unknownValuePlotting")]
		public string UnknownValuePlotting
		{
			get
			{
				return this._unknownValuePlotting;
			}
			set
			{
				this._unknownValuePlotting = value;
				this.MarkDirty("UnknownValuePlotting");
			}
		}
	}
}
