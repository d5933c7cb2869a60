/*
 * Describes a positive volume index indicator. It adds no properties to the strategy-based
 * indicator description and only supplies the type name "PositiveVolumeIndexIndicator".
 */
namespace Infragistics.Controls.Description
{
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Controls;
using Description = Infragistics.Controls.Description.Description;
[System.Runtime.CompilerServices.DontHideAttribute]
[System.Runtime.CompilerServices.DontObfuscateAttribute]
public class PositiveVolumeIndexIndicatorDescription : StrategyBasedIndicatorDescription
{

	public override string  Type
	{
		get
		{
			return "PositiveVolumeIndexIndicator";
		}
	}
	public PositiveVolumeIndexIndicatorDescription()
	{
	}
}
}
