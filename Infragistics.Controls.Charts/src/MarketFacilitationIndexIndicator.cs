using System;
using System.Windows;

namespace Infragistics.Controls.Charts
{
	#region MarketFacilitationIndexIndicator

	/// <summary>
	/// Represents a market facilitation index financial indicator.
	/// </summary>
	public class MarketFacilitationIndexIndicator : ItemwiseStrategyBasedIndicator
	{
		#region Constructor

		/// <summary>
		/// Initializes an instance of the <see cref="MarketFacilitationIndexIndicator"/> class.
		/// </summary>
		public MarketFacilitationIndexIndicator()
		{
			// Area is set in the constructor. The other indicators in this group leave DisplayType
			// untouched.
			this.DisplayType = IndicatorDisplayType.Area;
		}

		#endregion // Constructor

		#region Properties

		#region Public

		#region ItemwiseStrategy

        /// <summary>
        /// Gets the <see cref="Infragistics.Controls.Charts.CalculationStrategies.MarketFacilitationIndexIndicatorStrategy"/>
        /// object that calculates the indicator.
        /// </summary>
        internal override ItemwiseIndicatorCalculationStrategy ItemwiseStrategy
        {
            get
            {
                // A new strategy is returned per read. InitializeIndicator reads it once and keeps
                // that instance as ActualItemwiseStrategy.
                return new Infragistics.Controls.Charts.CalculationStrategies.MarketFacilitationIndexIndicatorStrategy();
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
                // The key is this exact type, so a subclass that does not override StyleKeyType
                // gets this class's generic style.
                return typeof(MarketFacilitationIndexIndicator);
            }
        }

        #endregion // Protected

        #endregion // Properties
	}

	#endregion // MarketFacilitationIndexIndicator
}
