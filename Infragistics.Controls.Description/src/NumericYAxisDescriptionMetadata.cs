using System.Collections.Generic;
using System.Linq;

namespace Infragistics.Controls.Description
{
    /// <summary>
    /// Provides models for building JS from <see cref="NumericYAxis"/> objects.
    /// </summary>
    public class NumericYAxisDescriptionMetadata
    {
        /// <summary>
        /// Cached across calls, so filling happens once regardless of how many contexts register.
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
			// No extra entries beyond the straight numeric axis base, which also supplies
			// PercentChangeYAxis through inheritance.
			StraightNumericAxisBaseDescriptionMetadata.FillMetadata(context, metadata);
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
			context.RegisterDescriptionConstructor("NumericYAxis", () => new NumericYAxisDescription() );
			context.Register("NumericYAxis", _metadata);
        }
    }
}
