using System;
using System.Windows;

namespace Infragistics.Controls.Charts
{
	#region MedianPriceIndicator

	/// <summary>
	/// Represents a median price financial indicator.
	/// </summary>
	public class MedianPriceIndicator : ItemwiseStrategyBasedIndicator
	{
		#region Constructor

		/// <summary>
		/// Initializes an instance of the <see cref="MedianPriceIndicator"/> class.
		/// </summary>
		public MedianPriceIndicator()
		{
		}

		#endregion // Constructor

		#region Properties

		#region Public

		#region ItemwiseStrategy

        /// <summary>
        /// Gets the <see cref="Infragistics.Controls.Charts.CalculationStrategies.MedianPriceIndicatorStrategy"/>
        /// object that calculates the indicator.
        /// </summary>
        internal override ItemwiseIndicatorCalculationStrategy ItemwiseStrategy
        {
            get
            {
                // Item-wise, so InitializeIndicator reads this once and the per-item loop calls it
                // for each index in the range. A new instance is returned per read.
                return new Infragistics.Controls.Charts.CalculationStrategies.MedianPriceIndicatorStrategy();
            }
        }

        #endregion // ItemwiseStrategy

        #endregion // Public

        #region Protected

        /// <summary>
        /// Gets the type of the object to be used as a key for generic styles.
        /// </summary>
        protected override Type StyleKeyType
        {
            get
            {
                // The key is this exact type, so subclasses share this style unless they override
                // the property.
                return typeof(MedianPriceIndicator);
            }
        }

        #endregion // Protected

        #endregion // Properties
	}

	#endregion // MedianPriceIndicator
}
