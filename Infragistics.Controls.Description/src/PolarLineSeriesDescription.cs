/*
 * Describes a polar line series under the type name "PolarLineSeries". It adds one property,
 * UnknownValuePlotting, which its metadata types as an exported-type string.
 */
namespace Infragistics.Controls.Description
{
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Controls;
using Description = Infragistics.Controls.Description.Description;
[System.Runtime.CompilerServices.DontHideAttribute]
[System.Runtime.CompilerServices.DontObfuscateAttribute]
public class PolarLineSeriesDescription : PolarLineSeriesBaseDescription
{

	public override string  Type
	{
		get
		{
			return "PolarLineSeries";
		}
	}
	public PolarLineSeriesDescription()
	{
	}
	private string _unknownValuePlotting;
	[ClientName("unknownValuePlotting")]
	public string UnknownValuePlotting
	{
		get
		{
			return this._unknownValuePlotting;
		}
		// Stores the value as given, null included, then reports the change by name through
		// MarkDirty.
		set
		{
			this._unknownValuePlotting = value;
			MarkDirty("UnknownValuePlotting");
		}
	}
}
}
