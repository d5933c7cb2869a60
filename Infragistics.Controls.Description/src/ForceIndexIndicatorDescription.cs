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
    public class ForceIndexIndicatorDescription : StrategyBasedIndicatorDescription
    {
        #region Private Members

        /// <summary>
        /// Starts at zero; whatever int is set is stored without a range check.
        /// </summary>
        private int _period;
        
        #endregion //Private Members


        #region Base Class Overrides

            #region Type

        /// <summary>
        /// Returns the type of object described by this instance.
        /// </summary>
        public override string Type
        {
            // Must match the name used for both the factory and the metadata in
            // ForceIndexIndicatorDescriptionMetadata.Register.
            get { return "ForceIndexIndicator"; }
        }

            #endregion //Type
        #endregion //Base Class Overrides
        
        #region Constructor

        /// <summary>
        /// Constructor
        /// </summary>
        public ForceIndexIndicatorDescription()
        {
        }

        #endregion //Constructor

        #region ForceIndexIndicatorDescription Properties
    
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
                _period = value;
                MarkDirty("Period");
            }
        }

            #endregion //Period

		#endregion //ForceIndexIndicatorDescription Properties
    }
}
