/*
 * Description of the standard deviation indicator that adds an integer Period to the inherited
 * strategy-based indicator properties; setting it stores the value and calls MarkDirty("Period").
 */
using System;
using Infragistics.Framework;

namespace Infragistics.Controls.Description
{
	[System.Runtime.CompilerServices.DontHide]
	[System.Runtime.CompilerServices.DontObfuscate]
	public class StandardDeviationIndicatorDescription : StrategyBasedIndicatorDescription
	{
		#region Type

		public override string Type { get { return "StandardDeviationIndicator"; } }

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
