/*
 * Description of the slow stochastic oscillator indicator that adds an integer Period to the
 * inherited strategy-based indicator properties; its setter records each change through
 * MarkDirty("Period").
 */
using System;
using Infragistics.Framework;

namespace Infragistics.Controls.Description
{
	[System.Runtime.CompilerServices.DontHide]
	[System.Runtime.CompilerServices.DontObfuscate]
	public class SlowStochasticOscillatorIndicatorDescription : StrategyBasedIndicatorDescription
	{
		#region Type

		public override string Type { get { return "SlowStochasticOscillatorIndicator"; } }

		#endregion // "Type"

		#region "Period"

		int _period;

		[System.Runtime.CompilerServices.ClientName( "period" )]
		public int Period
		{
			get
			{
				return _period;
			}
			set
			{
				_period = value;
				this.MarkDirty( "Period" );
			}
		}

		#endregion // "Period"
	}
}
