using System;
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Description
{
    /// <summary>
    /// Description of a detrended price oscillator chart indicator. It adds a single Period setting
    /// to the strategy-based indicator.
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public class DetrendedPriceOscillatorIndicatorDescription : StrategyBasedIndicatorDescription 
	{
		public override string Type { get { return "DetrendedPriceOscillatorIndicator"; } }
		public DetrendedPriceOscillatorIndicatorDescription() : base()
		{
		}
		

		/// 
		/// Gets / sets the number of periods to use in calculating a simple moving average.
		/// 
		[ClientName("period")]
		public int Period
		{
			get { return _period; }
			// Period is stored as given, with no check. Zero or negative values are accepted here.
			set {
				_period = value;
				MarkDirty("Period");
			}
		}
		
		
		
		private int  _period;
    }
}
