/*
 * Describes the money flow index indicator: a strategy-based indicator description with one
 * integer Period setting, named MoneyFlowIndexIndicator by Type.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;


namespace Infragistics.Controls.Description
{
	[DontObfuscate()]
	[DontHide()]
	public class MoneyFlowIndexIndicatorDescription : StrategyBasedIndicatorDescription
	{
		private int _period;
		public override string Type
		{
			get
			{
				return "MoneyFlowIndexIndicator";
			}
		}

		public MoneyFlowIndexIndicatorDescription()
			: base()
		{
		}
		
		[ClientName("period")]
		public int Period
		{
			get
			{
				return _period;
			}
			// Any integer, including zero or a negative number, is stored and marked.
			set
			{
				_period = value;
				MarkDirty("Period");
			}
		}
	}
}
