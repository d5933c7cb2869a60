/*
 * Describes an average true range indicator, adding an integer period to the strategy-based
 * indicator properties; its setter stores the value and reports it through MarkDirty.
 */
using System;
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Description
{
	[DontHide]
	[DontObfuscate]
	public class AverageTrueRangeIndicatorDescription : StrategyBasedIndicatorDescription
	{
		private int _period;
		public AverageTrueRangeIndicatorDescription() : base()
		{
		}

		public override string Type
		{
			get
			{
				return "AverageTrueRangeIndicator";
			}
		}

		[ClientName("period")]
		public int Period
		{
			get
			{
				return this._period;
			}
			set
			{
				this._period = value;
				this.MarkDirty("Period");
			}
		}
	}
}
