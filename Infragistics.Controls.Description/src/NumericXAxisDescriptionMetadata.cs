using System.Collections.Generic;
using System.Linq;

namespace Infragistics.Controls.Description
{
    /// <summary>
    /// Provides models for building JS from <see cref="NumericXAxis"/> objects.
    /// </summary>
    public class NumericXAxisDescriptionMetadata
    {
        /// <summary>
        /// Lazily created and cached for the process; later contexts reuse the dictionary filled on
        /// first registration.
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
			// Adds no entries of its own, so this type exposes exactly the straight numeric axis
			// base properties.
			StraightNumericAxisBaseDescriptionMetadata.FillMetadata(context, metadata);
        }

        /// <summary>
        /// Registers this component with the given context.
        /// </summary>
        /// <param name="context">The <see cref="TypeDescriptionContext"/> with which to register.</param>
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);

			// The factory and the metadata are registered under the same key, which must equal the
			// Type string.
			context.RegisterDescriptionConstructor("NumericXAxis", () => new NumericXAxisDescription() );
			context.Register("NumericXAxis", _metadata);
        }
    }
}
