/*
 * Describes a radial column series under the type name "RadialColumnSeries", adding RadiusX and
 * RadiusY doubles to the anchored radial series description.
 */
namespace Infragistics.Controls.Description
{
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Controls;
using Description = Infragistics.Controls.Description.Description;
[System.Runtime.CompilerServices.DontHideAttribute]
[System.Runtime.CompilerServices.DontObfuscateAttribute]
public class RadialColumnSeriesDescription : AnchoredRadialSeriesDescription
{

	public override string  Type
	{
		get
		{
			return "RadialColumnSeries";
		}
	}
	public RadialColumnSeriesDescription()
	{
	}
	/// <summary>
	/// Both radii default to 0 and accept any double; each setter stores the value and then passes
	/// its own property name to MarkDirty.
	/// </summary>
	private double _radiusX;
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
			MarkDirty("RadiusX");
		}
	}
	private double _radiusY;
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
			MarkDirty("RadiusY");
		}
	}
}
}
