using System.Collections.Generic;
using System.Linq;

namespace Infragistics.Controls.Description
{
    /// <summary>
    /// Provides models for building JS from <see cref="NumericRadiusAxis"/> objects.
    /// </summary>
    public class NumericRadiusAxisDescriptionMetadata
    {
        /// <summary>
        /// Built once per process and shared by every context passed to Register, so the context
        /// used to fill it is only the first one seen.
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
            // Base axis entries go in first so the two radius entries below are added on top of
            // the inherited ones.
            NumericAxisBaseDescriptionMetadata.FillMetadata(context, metadata);

            metadata["RadiusExtentScale"] = "Number:double";
            metadata["InnerRadiusExtentScale"] = "Number:double";
        }

        /// <summary>
        /// Registers this component with the given context.
        /// </summary>
        /// <param name="context">The <see cref="TypeDescriptionContext"/> with which to register.</param>
        public static void Register(TypeDescriptionContext context)
        {
            // Metadata has to exist before the context receives it, or Register would pass a null
            // dictionary.
            EnsureMetadata(context);

            context.RegisterDescriptionConstructor("NumericRadiusAxis", () => new NumericRadiusAxisDescription() );
            context.Register("NumericRadiusAxis", _metadata);
        }
    }
}
