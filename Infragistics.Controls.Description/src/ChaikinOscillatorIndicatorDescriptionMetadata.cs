/*
 * Registers ChaikinOscillatorIndicator with a TypeDescriptionContext: a factory for
 * ChaikinOscillatorIndicatorDescription plus a property table built once into a static dictionary
 * that is reused on later calls.
 */
namespace Infragistics.Controls.Description {
using System.Collections.Generic;
using Infragistics;
using System.Windows.Media.Animation;
using Infragistics.Controls.Charts;
using Infragistics.Controls.Primitives;
using System.ComponentModel;

    // Begin Class: ChaikinOscillatorIndicatorDescriptionMetadata
    
    /// <summary>
    /// Describes a ChaikinOscillatorIndicator
    ///  
    /// </summary>
    public class ChaikinOscillatorIndicatorDescriptionMetadata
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
            // The base entries go in first so the two Number:int entries below are written after
            // them; because the indexer overwrites, a key the base also wrote ends up with the
            // value set here.
            StrategyBasedIndicatorDescriptionMetadata.FillMetadata(context, metadata);
			
            			metadata["ShortPeriod"] = "Number:int";
            
            			metadata["LongPeriod"] = "Number:int";

        }

        /// <summary>
        /// Regisers a ChaikinOscillatorIndicatorDescription within the specified context
        /// </summary>
        /// <param name="context"></param>
        public static void Register(TypeDescriptionContext context)
        {
			// Fills the table on the first call only; later calls pass the same dictionary to the
			// context again.
			EnsureMetadata(context);
			context.RegisterDescriptionConstructor("ChaikinOscillatorIndicator", () => { return new ChaikinOscillatorIndicatorDescription(); });
			context.Register("ChaikinOscillatorIndicator", _metadata);
        }
    }
    
    // End Class: ChaikinOscillatorIndicatorDescriptionMetadata
}
