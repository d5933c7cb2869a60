/*
 * Describes the cell info of a section header, adding resolved text, resolved summary text and a
 * summary display mode to the cell info description. Each setter stores its value and marks the
 * property dirty under its own name, which matches the key in
 * SectionHeaderCellInfoDescriptionMetadata.
 */
namespace Infragistics.Controls.Description
{
    using System;
    using System.Runtime.CompilerServices;
    
    
    [DontObfuscate()]
    [DontHide()]
    public class SectionHeaderCellInfoDescription : CellInfoDescription
    {
        private string _resolvedText;
        private string _resolvedSummaryText;
        /// <summary>
        /// Held as a string, even though the metadata tags it with the exported type
        /// GroupSummaryDisplayMode.
        /// </summary>
        private string _summaryDisplayMode;

        [DontObfuscate()]
        private static bool __marshalByValue = true;
        [DontObfuscate()]
        private static string __marshalByValueAlias = "SectionHeaderCellModel";

        /// <summary>
        /// Matches the name used for the registered constructor and the metadata.
        /// </summary>
        public override string Type
        {
            get
            {
                return "SectionHeaderCellInfo";
            }
        }

        [ClientName("resolvedText")]
        public string ResolvedText
        {
            get
            {
                return _resolvedText;
            }
            set
            {
                _resolvedText = value;
                MarkDirty("ResolvedText");
            }
        }

        [ClientName("resolvedSummaryText")]
        public string ResolvedSummaryText
        {
            get
            {
                return _resolvedSummaryText;
            }
            set
            {
                _resolvedSummaryText = value;
                MarkDirty("ResolvedSummaryText");
            }
        }

        [ClientName("summaryDisplayMode")]
        public string SummaryDisplayMode
        {
            get
            {
                return _summaryDisplayMode;
            }
            set
            {
                _summaryDisplayMode = value;
                MarkDirty("SummaryDisplayMode");
            }
        }
    }
}
