/*
 * Describes a polar spline series under the type name "PolarSplineSeries"; like the spline area
 * description, it adds only a Stiffness double.
 */
namespace Infragistics.Controls.Description
{
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Controls;
using Description = Infragistics.Controls.Description.Description;
[System.Runtime.CompilerServices.DontHideAttribute]
[System.Runtime.CompilerServices.DontObfuscateAttribute]
public class PolarSplineSeriesDescription : PolarLineSeriesBaseDescription
{

	public override string  Type
	{
		get
		{
			return "PolarSplineSeries";
		}
	}
	public PolarSplineSeriesDescription()
	{
	}
	/// <summary>
	/// Defaults to 0 until set; the setter stores any value and then calls MarkDirty with the
	/// property name.
	/// </summary>
	private double _stiffness;
	[ClientName("stiffness")]
	public double Stiffness
	{
		get
		{
			return this._stiffness;
		}
		set
		{
			this._stiffness = value;
			MarkDirty("Stiffness");
		}
	}
}
}
