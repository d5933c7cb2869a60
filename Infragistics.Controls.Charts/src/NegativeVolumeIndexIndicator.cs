using System;
using System.Windows;

namespace Infragistics.Controls.Charts
{
	#region NegativeVolumeIndexIndicator

	/// <summary>
	/// Represents a negative volume index financial indicator.
	/// </summary>
	public class NegativeVolumeIndexIndicator : StrategyBasedIndicator
	{
        #region Constructor

        /// <summary>
        /// Initializes an instance of the <see cref="NegativeVolumeIndexIndicator"/> class.
        /// </summary>
        public NegativeVolumeIndexIndicator()
		{
		}
        #endregion // Constructor

		#region Properties

		#region Public

		#region CalculationStrategy

        /// <summary>
        /// Gets the <see cref="Infragistics.Controls.Charts.CalculationStrategies.NegativeVolumeIndexIndicatorStrategy"/>
        /// object that calculates the indicator.
        /// </summary>
		protected override IndicatorCalculationStrategy CalculationStrategy
		{
			get
			{
				// Not item-wise and with no period override, so the whole calculation sits in this
				// strategy. A new instance is returned per read.
				return new Infragistics.Controls.Charts.CalculationStrategies.NegativeVolumeIndexIndicatorStrategy();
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
                return typeof(NegativeVolumeIndexIndicator);
            }
        }

        #endregion // Protected

        #endregion // Properties
	}

	#endregion // NegativeVolumeIndexIndicator
}
