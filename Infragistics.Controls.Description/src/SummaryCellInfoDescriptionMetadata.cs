/*
 * Builds a table that maps each SummaryCellInfo property name to a type tag, and registers it on a
 * TypeDescriptionContext together with a factory for SummaryCellInfoDescription. Register calls
 * EnsureMetadata first. On the first call, EnsureMetadata fills one static dictionary with the
 * CellInfo entries, then adds the summary label entries.
 */
namespace Infragistics.Controls.Description
{
    using System.Collections.Generic;
    using System.Runtime.CompilerServices;

    /// <summary>
    /// Metadata for a SummaryCellInfoDescription.
    /// </summary>
    public class SummaryCellInfoDescriptionMetadata
    {
        /// <summary>
        /// Shared by every context. It is filled once, and later Register calls pass this same
        /// instance.
        /// </summary>
        private static Dictionary<string, string> _metadata;

        private static void EnsureMetadata(TypeDescriptionContext context) {
            // Only the first call fills the table. With contexts A then B, B receives the table
            // that was built while A was passed.
            if (_metadata == null) {
                _metadata = new Dictionary<string, string>();
                FillMetadata(context, _metadata);
            }
        }

        internal static void FillMetadata(TypeDescriptionContext context, Dictionary<string, string> metadata) {
            // Inherited entries go in first, so an assignment below with the same key replaces the
            // CellInfo tag.
            CellInfoDescriptionMetadata.FillMetadata(context, metadata);

			metadata["ResolvedSummaryLabel"] = "String";
			metadata["ResolvedSummaryValue"] = "String";
			metadata["SummaryLabelTextColor"] = "Brush";
			metadata["SummaryLabelFontFamily"] = "(w:SummaryLabelFontFamily/FontFamilyTransform,wf:SummaryLabelFontFamily,web:font/FontFamilyTransform)String";
			metadata["SummaryLabelFontSize"] = "(w:SummaryLabelFontSize,wf:SummaryLabelFontSize,web:font/FontSizeTransform)Number:double";
			metadata["SummaryLabelFontStyle"] = "(w:SummaryLabelFontStyle/FontStyleTransform,wf:SummaryLabelFontFamily/FontStyleTransform,web:font/FontStyleTransform)String";
			metadata["SummaryLabelFontWeight"] = "(w:SummaryLabelFontWeight/FontWeightTransform,wf:SummaryLabelFontFamily/FontWeightTransform,web:font/FontWeightTransform)String";

        }

        /// <summary>
        /// Registers the element with the provided TypeDescriptionContext.
        /// </summary>
        /// <param name="context">The context.</param>
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            // "SummaryCellInfo" is the value returned by SummaryCellInfoDescription.Type, so the
            // factory and the table share one key.
            context.RegisterDescriptionConstructor("SummaryCellInfo", () => new SummaryCellInfoDescription());
			context.Register("SummaryCellInfo", _metadata);
        }
    }
}
