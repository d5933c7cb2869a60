using System.Collections.Generic;
using System.Linq;

namespace Infragistics.Controls.Description
{
    /// <summary>
    /// Provides models for building JS from <see cref="PercentChangeYAxis"/> objects.
    /// </summary>
    public class PercentChangeYAxisDescriptionMetadata
    {
        /// <summary>
        /// Cached separately from the numeric Y axis map, although the contents are the same.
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
			// Copies the numeric Y axis entries unchanged; this axis adds no properties of its
			// own.
			NumericYAxisDescriptionMetadata.FillMetadata(context, metadata);
        }

        /// <summary>
        /// Registers this component with the given context.
        /// </summary>
        /// <param name="context">The <see cref="TypeDescriptionContext"/> with which to register.</param>
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);

			// Constructor and metadata share one key, which must match the Type property of the
			// description.
			context.RegisterDescriptionConstructor("PercentChangeYAxis", () => new PercentChangeYAxisDescription() );
			context.Register("PercentChangeYAxis", _metadata);
        }
    }
}
