/*
 * Describes the market facilitation index indicator; it adds no settings to the itemwise
 * strategy-based indicator description and only overrides Type.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;


namespace Infragistics.Controls.Description
{
	[DontObfuscate()]
	[DontHide()]
	public class MarketFacilitationIndexIndicatorDescription : ItemwiseStrategyBasedIndicatorDescription
	{
		public override string Type
		{
			get
			{
				return "MarketFacilitationIndexIndicator";
			}
		}

		public MarketFacilitationIndexIndicatorDescription()
			: base()
		{
		}
	}
}
