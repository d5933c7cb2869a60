/*
 * Builds the property-to-type-tag table for summary rows on top of the DefinitionBase table, and
 * registers it under "SummaryRow". The SummaryRowRoot and SummaryRowSection metadata call
 * FillMetadata here to copy the same entries into their own dictionaries.
 */
namespace Infragistics.Controls.Description
{
    using System.Collections.Generic;

    /// <summary>
    /// Metadata for a SummaryRowDescription.
    /// </summary>
    public class SummaryRowDescriptionMetadata
    {
        /// <summary>
        /// Filled on the first Register only. The root and section tables are separate
        /// dictionaries, not this one.
        /// </summary>
        private static Dictionary<string, string> _metadata;

        private static void EnsureMetadata(TypeDescriptionContext context) {
            if (_metadata == null) {
                _metadata = new Dictionary<string, string>();
                FillMetadata(context, _metadata);
            }
        }

        internal static void FillMetadata(TypeDescriptionContext context, Dictionary<string, string> metadata) {
            // Inherited entries come first, so any key set below overrides a DefinitionBase entry
            // of the same name.
            DefinitionBaseDescriptionMetadata.FillMetadata(context, metadata);

			metadata["SelectedBackground"] = "Brush";
			metadata["ActualSelectedBackground"] = "Brush";
			metadata["SummaryLabelTextColor"] = "Brush";
			metadata["ActualSummaryLabelTextColor"] = "Brush";
			metadata["SummaryLabelFontFamily"] = "(w:SummaryLabelFontFamily/FontFamilyTransform,wf:SummaryLabelFontFamily,web:summaryNameTextStyle/FontFamilyTransform)String";
			// The numeric tag follows the property's C# type: double here, and int for the four
			// padding keys.
			metadata["SummaryLabelFontSize"] = "(w:SummaryLabelFontSize,wf:SummaryLabelFontSize,web:summaryNameTextStyle/FontSizeTransform)Number:double";
			metadata["SummaryLabelFontStyle"] = "(w:SummaryLabelFontStyle/FontStyleTransform,wf:SummaryLabelFontFamily/FontStyleTransform,web:summaryNameTextStyle/FontStyleTransform)String";
			metadata["SummaryLabelFontWeight"] = "(w:SummaryLabelFontWeight/FontWeightTransform,wf:SummaryLabelFontFamily/FontWeightTransform,web:summaryNameTextStyle/FontWeightTransform)String";
			metadata["PaddingLeft"] = "Number:int";
			metadata["PaddingTop"] = "Number:int";
			metadata["PaddingRight"] = "Number:int";
			metadata["PaddingBottom"] = "Number:int";

        }

        /// <summary>
        /// Registers the element with the provided TypeDescriptionContext.
        /// </summary>
        /// <param name="context">The context.</param>
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
			// No constructor is registered here because SummaryRowDescription is abstract. Only
			// its subclasses register factories.
			context.Register("SummaryRow", _metadata);
        }
    }
}
