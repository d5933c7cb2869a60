/*
 * Abstract base for radial series descriptions, reporting "RadialBase". It adds to the marker
 * series description an angle axis reference, a value axis reference and a ClipSeriesToBounds
 * flag.
 */
namespace Infragistics.Controls.Description
{
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Controls;
using Description = Infragistics.Controls.Description.Description;
[System.Runtime.CompilerServices.DontHideAttribute]
[System.Runtime.CompilerServices.DontObfuscateAttribute]
public abstract class RadialBaseDescription : MarkerSeriesDescription
{

	public override string  Type
	{
		get
		{
			return "RadialBase";
		}
	}
	public RadialBaseDescription()
	{
	}
	/// <summary>
	/// Axis references are held as strings, not axis objects; the metadata types them as data
	/// references.
	/// </summary>
	private string _angleAxisRef;
	[ClientName("angleAxisRef")]
	public string AngleAxisRef
	{
		get
		{
			return this._angleAxisRef;
		}
		set
		{
			this._angleAxisRef = value;
			MarkDirty("AngleAxisRef");
		}
	}
	private string _valueAxisRef;
	[ClientName("valueAxisRef")]
	public string ValueAxisRef
	{
		get
		{
			return this._valueAxisRef;
		}
		set
		{
			this._valueAxisRef = value;
			MarkDirty("ValueAxisRef");
		}
	}
	/// <summary>
	/// Defaults to false until set; every assignment, even of the current value, calls MarkDirty.
	/// </summary>
	private bool _clipSeriesToBounds;
	[ClientName("clipSeriesToBounds")]
	public bool ClipSeriesToBounds
	{
		get
		{
			return this._clipSeriesToBounds;
		}
		set
		{
			this._clipSeriesToBounds = value;
			MarkDirty("ClipSeriesToBounds");
		}
	}
}
}
