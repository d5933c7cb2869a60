/*
 * Describes a polar scatter series; it inherits every property from the polar base and adds only
 * its type name "PolarScatterSeries".
 */
namespace Infragistics.Controls.Description
{
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Controls;
using Description = Infragistics.Controls.Description.Description;
[System.Runtime.CompilerServices.DontHideAttribute]
[System.Runtime.CompilerServices.DontObfuscateAttribute]
public class PolarScatterSeriesDescription : PolarBaseDescription
{

	public override string  Type
	{
		get
		{
			return "PolarScatterSeries";
		}
	}
	public PolarScatterSeriesDescription()
	{
	}
}
}
