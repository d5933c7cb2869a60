/*
 * Registers SummaryRowRoot with a factory and a type-tag table that copies every SummaryRow entry
 * and adds none of its own.
 */
namespace Infragistics.Controls.Description
{
    using System.Collections.Generic;

    /// <summary>
    /// Metadata for a SummaryRowRootDescription.
    /// </summary>
    public class SummaryRowRootDescriptionMetadata
    {
        /// <summary>
        /// A dictionary separate from the SummaryRow one, filled on the first Register and reused
        /// afterwards.
        /// </summary>
        private static Dictionary<string, string> _metadata;

        private static void EnsureMetadata(TypeDescriptionContext context) {
            if (_metadata == null) {
                _metadata = new Dictionary<string, string>();
                FillMetadata(context, _metadata);
            }
        }

        internal static void FillMetadata(TypeDescriptionContext context, Dictionary<string, string> metadata) {
            // Runs the SummaryRow fill, which first runs the DefinitionBase fill, into this
            // dictionary.
            SummaryRowDescriptionMetadata.FillMetadata(context, metadata);

        }

        /// <summary>
        /// Registers the element with the provided TypeDescriptionContext.
        /// </summary>
        /// <param name="context">The context.</param>
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("SummaryRowRoot", () => new SummaryRowRootDescription());
			// Both registrations use the string returned by SummaryRowRootDescription.Type.
			context.Register("SummaryRowRoot", _metadata);
        }
    }
}
