using System;
using System.Windows;

namespace Infragistics.Controls.Charts
{
	#region MassIndexIndicator

	/// <summary>
	/// Represents a mass index financial indicator.
	/// </summary>
	public class MassIndexIndicator : StrategyBasedIndicator
	{
		#region Properties

		#region Public

		#region CalculationStrategy

        /// <summary>
        /// Gets the <see cref="Infragistics.Controls.Charts.CalculationStrategies.MassIndexIndicatorStrategy"/>
        /// object that calculates the indicator.
		/// </summary>
		protected override IndicatorCalculationStrategy CalculationStrategy
		{
			get
			{
				// The class derives from StrategyBasedIndicator directly, so this strategy does
				// not go through the per-item loop. A new instance is returned on each read.
				return new Infragistics.Controls.Charts.CalculationStrategies.MassIndexIndicatorStrategy();
			}
		}

		#endregion // CalculationStrategy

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
                return typeof(MassIndexIndicator);
            }
        }

        #endregion // Protected

        #endregion // Properties

        #region Constructor

        /// <summary>
        /// Initializes an instance of the <see cref="MassIndexIndicator"/> class.
        /// </summary>
        public MassIndexIndicator()
		{
		}
		#endregion // Constructor
	}

		#endregion // MassIndexIndicator
}
