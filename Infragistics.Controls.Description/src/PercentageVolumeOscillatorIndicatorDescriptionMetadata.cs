using System.Collections.Generic;
using System.Linq;

namespace Infragistics.Controls.Description
{
    /// <summary>
    /// Provides models for building JS from <see cref="PercentageVolumeOscillatorIndicator"/> objects.
    /// </summary>
    public class PercentageVolumeOscillatorIndicatorDescriptionMetadata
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
            // Base indicator entries first, then the two integer periods.
            StrategyBasedIndicatorDescriptionMetadata.FillMetadata(context, metadata);

            // Declared as int so the periods are described as whole numbers, matching the int
            // properties.
            metadata["ShortPeriod"] = "Number:int";
            metadata["LongPeriod"] = "Number:int";
        }

        /// <summary>
        /// Registers this component with the given context.
        /// </summary>
        /// <param name="context">The <see cref="TypeDescriptionContext"/> with which to register.</param>
        public static void Register(TypeDescriptionContext context)
        {
            // Ensures the cached map is built before it is handed to the context.
            EnsureMetadata(context);

            context.RegisterDescriptionConstructor("PercentageVolumeOscillatorIndicator", () => new PercentageVolumeOscillatorIndicatorDescription() );
            context.Register("PercentageVolumeOscillatorIndicator", _metadata);
        }
    }
}
