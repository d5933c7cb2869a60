using System.Windows;

namespace Infragistics.Controls.Description
{
    /// <summary>
    /// Static class for registering type descriptions with <see cref="TypeDescriptionContext"/> instances.
    /// </summary>
    [System.Runtime.CompilerServices.DontObfuscate]
    public class FinancialPriceSeriesDescriptionModule
    {
        #region Methods

            #region Register

        /// <summary>
        /// Registers the type descriptions of the associated module with the provided <see cref="TypeDescriptionContext"/>.
        /// </summary>
        /// <param name="context"></param>
        public static void Register(TypeDescriptionContext context)
        {
            // This module only forwards to the metadata Register; the base FinancialSeries
            // metadata is copied in through FillMetadata rather than registered here.
            FinancialPriceSeriesDescriptionMetadata.Register(context);
        }

            #endregion //Register
        #endregion //Methods
    }
}
