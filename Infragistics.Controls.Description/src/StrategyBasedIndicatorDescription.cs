/*
 * Abstract indicator description that adds no properties; it only overrides Type so that this
 * layer reports "StrategyBasedIndicator".
 */
using System;
using Infragistics.Framework;

namespace Infragistics.Controls.Description
{
	[System.Runtime.CompilerServices.DontHide]
	[System.Runtime.CompilerServices.DontObfuscate]
	public abstract class StrategyBasedIndicatorDescription : FinancialIndicatorDescription
	{
		#region Type

		public override string Type { get { return "StrategyBasedIndicator"; } }

		#endregion // "Type"
	}
}
