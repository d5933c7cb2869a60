/*
 * Describes a radial area series under the type name "RadialAreaSeries", adding
 * UnknownValuePlotting to the anchored radial series description.
 */
namespace Infragistics.Controls.Description
{
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Controls;
using Description = Infragistics.Controls.Description.Description;
[System.Runtime.CompilerServices.DontHideAttribute]
[System.Runtime.CompilerServices.DontObfuscateAttribute]
public class RadialAreaSeriesDescription : AnchoredRadialSeriesDescription
{

	public override string  Type
	{
		get
		{
			return "RadialAreaSeries";
		}
	}
	public RadialAreaSeriesDescription()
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
		// The string is stored as given; its metadata types it as an exported type, as on the
		// polar line series.
		set
		{
			this._unknownValuePlotting = value;
			MarkDirty("UnknownValuePlotting");
		}
	}
}
}
