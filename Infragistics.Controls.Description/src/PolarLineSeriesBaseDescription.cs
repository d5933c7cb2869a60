/*
 * Abstract description for polar line-style series. It adds no properties and only reports
 * "PolarLineSeriesBase" as its type name, the same string its metadata is registered under.
 */
namespace Infragistics.Controls.Description
{
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Controls;
using Description = Infragistics.Controls.Description.Description;
[System.Runtime.CompilerServices.DontHideAttribute]
[System.Runtime.CompilerServices.DontObfuscateAttribute]
public abstract class PolarLineSeriesBaseDescription : PolarBaseDescription
{

	public override string  Type
	{
		get
		{
			return "PolarLineSeriesBase";
		}
	}
	public PolarLineSeriesBaseDescription()
	{
	}
}
}
