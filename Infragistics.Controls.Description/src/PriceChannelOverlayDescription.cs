/*
 * Describes a price channel overlay under the type name "PriceChannelOverlay", adding an integer
 * Period to the financial overlay description.
 */
namespace Infragistics.Controls.Description
{
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Controls;
using Description = Infragistics.Controls.Description.Description;
[System.Runtime.CompilerServices.DontHideAttribute]
[System.Runtime.CompilerServices.DontObfuscateAttribute]
public class PriceChannelOverlayDescription : FinancialOverlayDescription
{

	public override string  Type
	{
		get
		{
			return "PriceChannelOverlay";
		}
	}
	public PriceChannelOverlayDescription()
	{
	}
	private int _period;
	[ClientName("period")]
	public int Period
	{
		get
		{
			return this._period;
		}
		// Period starts at 0; zero or negative values are stored as given before MarkDirty is
		// called.
		set
		{
			this._period = value;
			MarkDirty("Period");
		}
	}
}
}
