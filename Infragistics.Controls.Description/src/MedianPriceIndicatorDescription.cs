/*
 * Describes the median price indicator as an itemwise strategy-based indicator description with no
 * settings of its own, only a Type override.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;


namespace Infragistics.Controls.Description
{
	[DontObfuscate()]
	[DontHide()]
	public class MedianPriceIndicatorDescription : ItemwiseStrategyBasedIndicatorDescription
	{
		public override string Type
		{
			get
			{
				return "MedianPriceIndicator";
			}
		}

		public MedianPriceIndicatorDescription()
			: base()
		{
		}
	}
}
