using System;
using System.Runtime.CompilerServices;
using System.Windows;
namespace Infragistics.Controls.Description
{
    /// <summary>
    /// Describes a description of a client widget.
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public class FullStochasticOscillatorIndicatorDescription : StrategyBasedIndicatorDescription
    {
        #region Private Members

        /// <summary>
        /// All three periods start at zero until set, and none is range checked here.
        /// </summary>
        private int _period;
        private int _smoothingPeriod;
        private int _triggerPeriod;
        
        #endregion //Private Members


        #region Base Class Overrides

            #region Type

        /// <summary>
        /// Returns the type of object described by this instance.
        /// </summary>
        public override string Type
        {
            // Must match the name used for the factory and the metadata in its Register.
            get { return "FullStochasticOscillatorIndicator"; }
        }

            #endregion //Type
        #endregion //Base Class Overrides
        
        #region Constructor

        /// <summary>
        /// Constructor
        /// </summary>
        public FullStochasticOscillatorIndicatorDescription() : base()
        {
        }

        #endregion //Constructor

        #region FullStochasticOscillatorIndicatorDescription Properties
    
            #region Period
    
        /// <summary>
        /// Gets/sets the period used to calculate the indicator.
        /// </summary>
        [ClientName("period")]
        public int Period
        {
            get 
            {
                return _period;
            }
            set
            {
                // Each period is stored independently; no relation between Period, SmoothingPeriod
                // and TriggerPeriod is enforced.
                _period = value;
                MarkDirty("Period");
            }
        }

            #endregion //Period
    
            #region SmoothingPeriod
    
        /// <summary>
        /// Gets/sets the number of periods to be used to smooth out the oscillating %K line on the chart.
        /// </summary>
        [ClientName("smoothingPeriod")]
        public int SmoothingPeriod
        {
            get 
            {
                return _smoothingPeriod;
            }
            set
            {
                // The value is stored as given, so zero and negative periods are kept.
                _smoothingPeriod = value;
                MarkDirty("SmoothingPeriod");
            }
        }

            #endregion //SmoothingPeriod
    
            #region TriggerPeriod
    
        /// <summary>
        /// Gets/sets the number of periods to be used to determine the %D line on the chart.
        /// </summary>
        [ClientName("triggerPeriod")]
        public int TriggerPeriod
        {
            get 
            {
                return _triggerPeriod;
            }
            set
            {
                // Like the other periods, this value is stored without a range check.
                _triggerPeriod = value;
                MarkDirty("TriggerPeriod");
            }
        }

            #endregion //TriggerPeriod

		#endregion //FullStochasticOscillatorIndicatorDescription Properties
    }
}
