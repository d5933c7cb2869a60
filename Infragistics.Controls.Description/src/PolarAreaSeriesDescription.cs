using System;
using System.Linq;
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Description
{
	/// <summary>
	/// Provides a model for building JS from <see cref="PolarAreaSeries"/> objects.
	/// </summary>
	[DontHide]
	[DontObfuscate]
	public class PolarAreaSeriesDescription : PolarLineSeriesBaseDescription
	{
		/// <summary>
		/// Held as a string; the metadata types it against the exported UnknownValuePlotting
		/// enumeration.
		/// </summary>
		private string _unknownValuePlotting;

		/// <summary>
		/// Gets the type of object the description represents.
		/// </summary>
		public override string Type
		{
			get
			{
				return "PolarAreaSeries";
			}
		}
		
		/// <summary>
		/// Gets or sets the UnknownValuePlotting.
		/// </summary>
		[ClientName("unknownValuePlotting")]
		public string UnknownValuePlotting
		{
			get
			{
				return _unknownValuePlotting;
			}
			set
			{
				_unknownValuePlotting = value;
				// The property name passed here must match the metadata key for the change to be
				// tracked under it.
				MarkDirty("UnknownValuePlotting");
			}
		}
	}
}
