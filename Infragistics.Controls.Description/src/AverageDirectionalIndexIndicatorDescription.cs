/*
 * Describes an average directional index indicator, adding an integer period to the strategy-based
 * indicator properties; setting it stores the value and reports it through MarkDirty.
 */
using System;
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Description
{
	[DontHide]
	[DontObfuscate]
	public class AverageDirectionalIndexIndicatorDescription : StrategyBasedIndicatorDescription
	{
		private int _period;
		public AverageDirectionalIndexIndicatorDescription() : base()
		{
		}

		public override string Type
		{
			get
			{
				return "AverageDirectionalIndexIndicator";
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
