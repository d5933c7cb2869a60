namespace Infragistics.Controls.Description {
using Infragistics;
using System.Windows.Media.Animation;
using Infragistics.Controls.Charts;
using Infragistics.Controls.Primitives;

using System.ComponentModel;

    // Begin Class: ChaikinVolatilityIndicatorDescriptionModule
[System.Runtime.CompilerServices.DontObfuscateAttribute]
    /// <summary>
    /// Desribes a ChaikinVolatilityIndicator.
    ///  
    /// </summary>
    public class ChaikinVolatilityIndicatorDescriptionModule
	{
		/// <summary>
		/// Registers all types for this module within the specified context.
		/// </summary>
        /// <param name="context">The context</param>
		public static void Register(TypeDescriptionContext context)
        {
            // Registers only the volatility indicator.
            ChaikinVolatilityIndicatorDescriptionMetadata.Register(context);
        }
	}
	
    // End Class: ChaikinVolatilityIndicatorDescriptionModule
}
