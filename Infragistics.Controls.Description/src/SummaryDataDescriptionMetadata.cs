/*
 * Builds a table mapping SummaryData property names to type tags, and registers it with a factory
 * that creates SummaryDataDescription. No base table is merged, so the dictionary holds only the
 * five entries set in FillMetadata.
 */
namespace Infragistics.Controls.Description
{
    using System.Collections.Generic;

    /// <summary>
    /// Metadata for a SummaryDataDescription.
    /// </summary>
    public class SummaryDataDescriptionMetadata
    {
        /// <summary>
        /// Built on the first Register and reused for every later context.
        /// </summary>
        private static Dictionary<string, string> _metadata;

        private static void EnsureMetadata(TypeDescriptionContext context) {
            if (_metadata == null) {
                _metadata = new Dictionary<string, string>();
                FillMetadata(context, _metadata);
            }
        }

        internal static void FillMetadata(TypeDescriptionContext context, Dictionary<string, string> metadata) {

			metadata["SummaryName"] = "String";
			// SummaryValueRef is a string property but is tagged DataRef, with w and wf entries
			// that name SummaryValue.
			metadata["SummaryValueRef"] = "(w:SummaryValue,wf:SummaryValue)DataRef";
			metadata["SummaryOperand"] = "ExportedType:string:SummaryOperand";
			metadata["FormattedText"] = "String";
			metadata["FormattedValue"] = "String";

        }

        /// <summary>
        /// Registers the element with the provided TypeDescriptionContext.
        /// </summary>
        /// <param name="context">The context.</param>
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("SummaryData", () => new SummaryDataDescription());
			context.Register("SummaryData", _metadata);
        }
    }
}
