/*
 * Registers SummaryRowSection with a factory and a type-tag table that holds exactly the
 * SummaryRow entries and nothing extra.
 */
namespace Infragistics.Controls.Description
{
    using System.Collections.Generic;

    /// <summary>
    /// Metadata for a SummaryRowSectionDescription.
    /// </summary>
    public class SummaryRowSectionDescriptionMetadata
    {
        /// <summary>
        /// Its own dictionary, distinct from the SummaryRow and SummaryRowRoot tables, built once
        /// on first use.
        /// </summary>
        private static Dictionary<string, string> _metadata;

        private static void EnsureMetadata(TypeDescriptionContext context) {
            if (_metadata == null) {
                _metadata = new Dictionary<string, string>();
                FillMetadata(context, _metadata);
            }
        }

        internal static void FillMetadata(TypeDescriptionContext context, Dictionary<string, string> metadata) {
            // Pulls in the SummaryRow entries, and through them the DefinitionBase entries.
            SummaryRowDescriptionMetadata.FillMetadata(context, metadata);

        }

        /// <summary>
        /// Registers the element with the provided TypeDescriptionContext.
        /// </summary>
        /// <param name="context">The context.</param>
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            // The factory key matches SummaryRowSectionDescription.Type.
            context.RegisterDescriptionConstructor("SummaryRowSection", () => new SummaryRowSectionDescription());
			context.Register("SummaryRowSection", _metadata);
        }
    }
}
