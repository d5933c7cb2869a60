/*
 * Describes the mass index indicator with no settings beyond the strategy-based indicator
 * description, only a Type override naming it MassIndexIndicator.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;


namespace Infragistics.Controls.Description
{
	[DontObfuscate()]
	[DontHide()]
	public class MassIndexIndicatorDescription : StrategyBasedIndicatorDescription
	{
		public override string Type
		{
			get
			{
				return "MassIndexIndicator";
			}
		}

		public MassIndexIndicatorDescription()
			: base()
		{
		}
	}
}
