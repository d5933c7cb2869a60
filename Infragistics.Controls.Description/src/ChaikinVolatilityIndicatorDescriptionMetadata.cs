/*
 * Builds the ChaikinVolatilityIndicator property table once, starting from the strategy-based
 * indicator entries and adding Period, then registers it with a factory for
 * ChaikinVolatilityIndicatorDescription. The static dictionary is created on the first Register
 * call and reused after that.
 */
namespace Infragistics.Controls.Description {
using System.Collections.Generic;
using Infragistics;
using System.Windows.Media.Animation;
using Infragistics.Controls.Charts;
using Infragistics.Controls.Primitives;
using System.ComponentModel;

    // Begin Class: ChaikinVolatilityIndicatorDescriptionMetadata
    
    /// <summary>
    /// Describes a ChaikinVolatilityIndicator
    ///  
    /// </summary>
    public class ChaikinVolatilityIndicatorDescriptionMetadata
    {
        private static Dictionary<string, string> _metadata;

        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new Dictionary<string, string>();
                FillMetadata(context, _metadata);
            }
        }

        internal static void FillMetadata(TypeDescriptionContext context, Dictionary<string, string> metadata)
        {
            // Called before the Period entry so the inherited entries land in the same dictionary
            // first; an inherited key named Period would be replaced by the Number:int value
            // written next.
            StrategyBasedIndicatorDescriptionMetadata.FillMetadata(context, metadata);
			
            			metadata["Period"] = "Number:int";

        }

        /// <summary>
        /// Regisers a ChaikinVolatilityIndicatorDescription within the specified context
        /// </summary>
        /// <param name="context"></param>
        public static void Register(TypeDescriptionContext context)
        {
			EnsureMetadata(context);
			context.RegisterDescriptionConstructor("ChaikinVolatilityIndicator", () => { return new ChaikinVolatilityIndicatorDescription(); });
			context.Register("ChaikinVolatilityIndicator", _metadata);
        }
    }
    
    // End Class: ChaikinVolatilityIndicatorDescriptionMetadata
}
