using System.Collections.Generic;
using System.Linq;

namespace Infragistics.Controls.Description
{
    /// <summary>
    /// Provides models for building JS from <see cref="OnBalanceVolumeIndicator"/> objects.
    /// </summary>
    public class OnBalanceVolumeIndicatorDescriptionMetadata
    {
        /// <summary>
        /// Filled once on first Register call and then reused for every later context.
        /// </summary>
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
            // Only the strategy-based indicator base entries are exposed; this indicator adds no
            // properties.
            StrategyBasedIndicatorDescriptionMetadata.FillMetadata(context, metadata);
        }

        /// <summary>
        /// Registers this component with the given context.
        /// </summary>
        /// <param name="context">The <see cref="TypeDescriptionContext"/> with which to register.</param>
        public static void Register(TypeDescriptionContext context)
        {
            // Ensures the cached map is built before it is handed to the context.
            EnsureMetadata(context);

            context.RegisterDescriptionConstructor("OnBalanceVolumeIndicator", () => new OnBalanceVolumeIndicatorDescription() );
            context.Register("OnBalanceVolumeIndicator", _metadata);
        }
    }
}
