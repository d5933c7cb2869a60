/*
 * Adds a single Period value to the members inherited from StrategyBasedIndicatorDescription for a
 * ChaikinVolatilityIndicator description. Its setter stores the value and reports "Period" to
 * MarkDirty with no range check, so zero or negative values are accepted here; the field starts at
 * 0.
 */
namespace Infragistics.Controls.Description {
using System;
using Infragistics;
using System.Windows.Media.Animation;
using Infragistics.Controls.Charts;
using Infragistics.Controls.Primitives;
using System.ComponentModel;

using Infragistics.Controls.Description;

    // Begin Class: ChaikinVolatilityIndicatorDescription
[System.Runtime.CompilerServices.DontHideAttribute]
[System.Runtime.CompilerServices.DontObfuscateAttribute]
    
    /// <summary>
    /// Describes a ChaikinVolatilityIndicator
    ///  
    /// </summary>
    public class ChaikinVolatilityIndicatorDescription : StrategyBasedIndicatorDescription
	{
		private int _period; 

        /// <summary>
        /// Gets the type of this description.
        /// </summary>
        public override string Type
        {
            get
            {
                // Matches the name ChaikinVolatilityIndicatorDescriptionMetadata uses for both the
                // constructor and the table.
                return "ChaikinVolatilityIndicator";
            }

        }
    
        public ChaikinVolatilityIndicatorDescription() 
        {
			
        }
    
    

    
		[System.Runtime.CompilerServices.ClientNameAttribute("period")]
        public int Period
        {
            get
            {
                return _period;
            }

            set
            {
				_period = value;
				MarkDirty("Period");
            }
        }

		 
	}
    // End Class: ChaikinVolatilityIndicatorDescription
}
