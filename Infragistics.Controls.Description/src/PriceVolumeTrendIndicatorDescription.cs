/*
 * Describes a price volume trend indicator. It adds no properties to the strategy-based indicator
 * description and only supplies the type name "PriceVolumeTrendIndicator".
 */
namespace Infragistics.Controls.Description
{
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Controls;
using Description = Infragistics.Controls.Description.Description;
[System.Runtime.CompilerServices.DontHideAttribute]
[System.Runtime.CompilerServices.DontObfuscateAttribute]
public class PriceVolumeTrendIndicatorDescription : StrategyBasedIndicatorDescription
{

	public override string  Type
	{
		get
		{
			return "PriceVolumeTrendIndicator";
		}
	}
	public PriceVolumeTrendIndicatorDescription()
	{
	}
}
}
