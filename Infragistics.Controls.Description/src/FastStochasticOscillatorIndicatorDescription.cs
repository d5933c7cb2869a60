/*
 * Describes a fast stochastic oscillator indicator: it keeps the strategy-based indicator
 * settings, reports its type name, and adds an integer Period.
 */
using System;
using System.Runtime.CompilerServices;


namespace Infragistics.Controls.Description
{
    [DontHide]
    [DontObfuscate]
    public class FastStochasticOscillatorIndicatorDescription : StrategyBasedIndicatorDescription
    {
        #region Type
        public override string Type 
        {
            get
            {
                return "FastStochasticOscillatorIndicator";
            }
        }
        #endregion 
        
        #region Properties
        
        /// <summary>
        /// Period has no range check and starts at 0. Every assignment calls MarkDirty("Period"),
        /// even when the value is unchanged.
        /// </summary>
        [ClientName("period")]
        public int Period
        {
            get { return _period; }
            set
            {
                _period = value;
                MarkDirty("Period");
            }
        }
        int _period;

        #endregion
    }
}
