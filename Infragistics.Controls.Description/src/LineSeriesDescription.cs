/*
 * Extends the horizontal anchored category series description with one string setting,
 * UnknownValuePlotting, and overrides Type to name it LineSeries for registration.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Description
{
	[DontObfuscate()]
	[DontHide()]
	public class LineSeriesDescription : HorizontalAnchoredCategorySeriesDescription
	{
		private string _unknownValuePlotting;
		public override string Type
		{
			get
			{
				return "LineSeries";
			}
		}

		public LineSeriesDescription()
			: base()
		{
		}
		
		[ClientName("unknownValuePlotting")]
		public string UnknownValuePlotting
		{
			get
			{
				return _unknownValuePlotting;
			}
			// Stores any string, then marks UnknownValuePlotting through MarkDirty.
			set
			{
				_unknownValuePlotting = value;
				MarkDirty("UnknownValuePlotting");
			}
		}
	}
}
