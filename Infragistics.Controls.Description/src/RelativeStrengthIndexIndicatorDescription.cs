/*
 * Describes a relative strength index indicator as a strategy-based indicator with one integer
 * setting, Period, which the setter stores and passes to MarkDirty.
 */
namespace Infragistics.Controls.Description
{
    using System.Runtime.CompilerServices;
    using System;

    [DontHide]
    [DontObfuscate]
    public class RelativeStrengthIndexIndicatorDescription : 
        Infragistics.Controls.Description.StrategyBasedIndicatorDescription
    {
        
        /// <summary>
        /// Defaults to 0; any int, including zero or a negative number, is stored without a check.
        /// </summary>
        private System.Int32 _period;
        
        public override System.String Type
        {
            get
            {
                return @"RelativeStrengthIndexIndicator";
            }
        }

        public RelativeStrengthIndexIndicatorDescription() : 
                base()
        {
        }
        
        [ClientName("period")]
        public System.Int32 Period
        {
            get
            {
                return _period;
            }
            set
            {
                _period = value;
                this.MarkDirty("Period");
            }
        }
    }
}
