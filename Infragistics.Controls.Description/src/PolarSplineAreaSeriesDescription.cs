/*
 * Describes a polar spline area series under the type name "PolarSplineAreaSeries", adding a
 * Stiffness number on top of the polar line-series base.
 */
namespace Infragistics.Controls.Description
{
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Controls;
using Description = Infragistics.Controls.Description.Description;
[System.Runtime.CompilerServices.DontHideAttribute]
[System.Runtime.CompilerServices.DontObfuscateAttribute]
public class PolarSplineAreaSeriesDescription : PolarLineSeriesBaseDescription
{

	public override string  Type
	{
		get
		{
			return "PolarSplineAreaSeries";
		}
	}
	public PolarSplineAreaSeriesDescription()
	{
	}
	private double _stiffness;
	[ClientName("stiffness")]
	public double Stiffness
	{
		get
		{
			return this._stiffness;
		}
		// The field starts at 0 until set; any double, NaN included, is stored without a range
		// check before MarkDirty is called.
		set
		{
			this._stiffness = value;
			MarkDirty("Stiffness");
		}
	}
}
}
