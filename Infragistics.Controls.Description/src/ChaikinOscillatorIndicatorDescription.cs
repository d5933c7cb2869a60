/*
 * Holds the short and long period values of a ChaikinOscillatorIndicator description on top of the
 * members inherited from StrategyBasedIndicatorDescription. Type overrides the base value with
 * "ChaikinOscillatorIndicator", the name the metadata class registers. Each setter stores the
 * value and then reports the property's own name to MarkDirty; no check ties ShortPeriod to
 * LongPeriod, so either accepts any int, including zero or a value larger than the other.
 */
namespace Infragistics.Controls.Description {
using System;
using Infragistics;
using System.Windows.Media.Animation;
using Infragistics.Controls.Charts;
using Infragistics.Controls.Primitives;
using System.ComponentModel;

using Infragistics.Controls.Description;

    // Begin Class: ChaikinOscillatorIndicatorDescription
[System.Runtime.CompilerServices.DontHideAttribute]
[System.Runtime.CompilerServices.DontObfuscateAttribute]
    
    /// <summary>
    /// Describes a ChaikinOscillatorIndicator
    ///  
    /// </summary>
    public class ChaikinOscillatorIndicatorDescription : StrategyBasedIndicatorDescription
	{
		/// <summary>
		/// Both periods are 0 until set.
		/// </summary>
		private int _shortPeriod; 
		private int _longPeriod; 

        /// <summary>
        /// Gets the type of this description.
        /// </summary>
        public override string Type
        {
            get
            {
                return "ChaikinOscillatorIndicator";
            }

        }
    
        public ChaikinOscillatorIndicatorDescription() 
        {
			
        }
    
    

    
		[System.Runtime.CompilerServices.ClientNameAttribute("shortPeriod")]
        public int ShortPeriod
        {
            get
            {
                return _shortPeriod;
            }

            set
            {
				_shortPeriod = value;
				MarkDirty("ShortPeriod");
            }
        }

    
		[System.Runtime.CompilerServices.ClientNameAttribute("longPeriod")]
        public int LongPeriod
        {
            get
            {
                return _longPeriod;
            }

            set
            {
				_longPeriod = value;
				MarkDirty("LongPeriod");
            }
        }

		 
	}
    // End Class: ChaikinOscillatorIndicatorDescription
}
