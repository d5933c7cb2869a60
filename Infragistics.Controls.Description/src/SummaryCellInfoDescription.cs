namespace Infragistics.Controls.Description
{
    using System.Runtime.CompilerServices;

    /// <summary>
    /// Describes a SummaryCellInfo class.
    /// </summary>
    [DontObfuscate]
    [DontHide]
    public class SummaryCellInfoDescription : CellInfoDescription
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="SummaryCellInfoDescription" /> class.
        /// </summary>
        public SummaryCellInfoDescription() {
        }

        /// <summary>
        /// Private static and read only by name: the marshalling layer is expected to find this
        /// flag by reflection, so renaming it would silently change how the type is marshalled.
        /// </summary>
        [DontObfuscate]
        private static bool __marshalByValue = true;

        /// <summary>
        /// Alias under which values of this type are marshalled. It differs from the Type string
        /// "SummaryCellInfo", so the two must not be unified.
        /// </summary>
        [DontObfuscate]
        private static string __marshalByValueAlias = "SummaryCellModel";

        /// <summary>
        /// Gets the type string of the description.
        /// </summary>
        public override string Type {
            get {
                // Key used in the registration calls in SummaryCellInfoDescriptionMetadata; the
                // two must stay identical or the factory lookup fails.
                return "SummaryCellInfo";
            }
        }

        private string _resolvedSummaryLabel;
        /// <summary>
        /// The Client proxy for the ResolvedSummaryLabel on the server.
        /// </summary>
        [ClientName("resolvedSummaryLabel")]
        public string ResolvedSummaryLabel
        {
            get
            {
                return _resolvedSummaryLabel;
            }
            set
            {
                _resolvedSummaryLabel = value;
				// Every setter records the property name with MarkDirty, even when the value is
				// unchanged, so assigning the same value still marks it for sync.
				MarkDirty("ResolvedSummaryLabel");
            }
        }

        private string _resolvedSummaryValue;
        /// <summary>
        /// The Client proxy for the ResolvedSummaryValue on the server.
        /// </summary>
        [ClientName("resolvedSummaryValue")]
        public string ResolvedSummaryValue
        {
            get
            {
                return _resolvedSummaryValue;
            }
            set
            {
                _resolvedSummaryValue = value;
				MarkDirty("ResolvedSummaryValue");
            }
        }

        private string _summaryLabelTextColor;
        /// <summary>
        /// The Client proxy for the SummaryLabelTextColor on the server.
        /// </summary>
        [ClientName("summaryLabelTextColor")]
        public string SummaryLabelTextColor
        {
            get
            {
                return _summaryLabelTextColor;
            }
            set
            {
                _summaryLabelTextColor = value;
				MarkDirty("SummaryLabelTextColor");
            }
        }

        /// <summary>
        /// NativeProperty font members map to platform-specific targets given in the metadata
        /// strings, not to a single like-named property.
        /// </summary>
        private string _summaryLabelFontFamily;
        /// <summary>
        /// The Client proxy for the SummaryLabelFontFamily on the server.
        /// </summary>
        [NativeProperty]
        [ClientName("summaryLabelFontFamily")]
        public string SummaryLabelFontFamily
        {
            get
            {
                return _summaryLabelFontFamily;
            }
            set
            {
                _summaryLabelFontFamily = value;
				MarkDirty("SummaryLabelFontFamily");
            }
        }

        /// <summary>
        /// A double defaults to 0 until set. Zero is stored and marked dirty like any other value.
        /// </summary>
        private double _summaryLabelFontSize;
        /// <summary>
        /// The Client proxy for the SummaryLabelFontSize on the server.
        /// </summary>
        [NativeProperty]
        [ClientName("summaryLabelFontSize")]
        public double SummaryLabelFontSize
        {
            get
            {
                return _summaryLabelFontSize;
            }
            set
            {
                _summaryLabelFontSize = value;
				MarkDirty("SummaryLabelFontSize");
            }
        }

        private string _summaryLabelFontStyle;
        /// <summary>
        /// The Client proxy for the SummaryLabelFontStyle on the server.
        /// </summary>
        [NativeProperty]
        [ClientName("summaryLabelFontStyle")]
        public string SummaryLabelFontStyle
        {
            get
            {
                return _summaryLabelFontStyle;
            }
            set
            {
                _summaryLabelFontStyle = value;
				MarkDirty("SummaryLabelFontStyle");
            }
        }

        private string _summaryLabelFontWeight;
        /// <summary>
        /// The Client proxy for the SummaryLabelFontWeight on the server.
        /// </summary>
        [NativeProperty]
        [ClientName("summaryLabelFontWeight")]
        public string SummaryLabelFontWeight
        {
            get
            {
                return _summaryLabelFontWeight;
            }
            set
            {
                _summaryLabelFontWeight = value;
				MarkDirty("SummaryLabelFontWeight");
            }
        }
    }
}
