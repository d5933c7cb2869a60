namespace Infragistics.Controls.Description
{
    using System;
    using System.Windows;
    using Infragistics.Controls.Grids;
    using System.Runtime.CompilerServices;

    /// <summary>
    /// Describes a SummaryRow class.
    /// </summary>
    [DontObfuscate]
    [DontHide]
    public abstract class SummaryRowDescription : DefinitionBaseDescription
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="SummaryRowDescription" /> class.
        /// </summary>
        public SummaryRowDescription() {
        }

        /// <summary>
        /// Gets the type string of the description.
        /// </summary>
        public override string Type {
            get {
                // Abstract, so no constructor is registered for "SummaryRow". Only the Root and
                // Section subclasses can be instantiated from a description.
                return "SummaryRow";
            }
        }

        private string _selectedBackground;
        /// <summary>
        /// The Client proxy for the SelectedBackground on the server.
        /// </summary>
        [ClientName("selectedBackground")]
        public string SelectedBackground
        {
            get
            {
                return _selectedBackground;
            }
            set
            {
                _selectedBackground = value;
				// Selected* and Actual* properties are separate proxies; setting one does not
				// update the other.
				MarkDirty("SelectedBackground");
            }
        }

        private string _actualSelectedBackground;
        /// <summary>
        /// The Client proxy for the ActualSelectedBackground on the server.
        /// </summary>
        [ClientName("actualSelectedBackground")]
        public string ActualSelectedBackground
        {
            get
            {
                return _actualSelectedBackground;
            }
            set
            {
                _actualSelectedBackground = value;
				MarkDirty("ActualSelectedBackground");
            }
        }

        /// <summary>
        /// The same property name as in SummaryCellInfoDescription, but mapped in the metadata to
        /// web's summaryNameTextStyle instead of font.
        /// </summary>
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

        private string _actualSummaryLabelTextColor;
        /// <summary>
        /// The Client proxy for the ActualSummaryLabelTextColor on the server.
        /// </summary>
        [ClientName("actualSummaryLabelTextColor")]
        public string ActualSummaryLabelTextColor
        {
            get
            {
                return _actualSummaryLabelTextColor;
            }
            set
            {
                _actualSummaryLabelTextColor = value;
				MarkDirty("ActualSummaryLabelTextColor");
            }
        }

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

        /// <summary>
        /// The paddings are ints defaulting to 0, and negatives are not rejected. They map to
        /// Number:int in the metadata.
        /// </summary>
        private int _paddingLeft;
        /// <summary>
        /// The Client proxy for the PaddingLeft on the server.
        /// </summary>
        [ClientName("paddingLeft")]
        public int PaddingLeft
        {
            get
            {
                return _paddingLeft;
            }
            set
            {
                _paddingLeft = value;
				MarkDirty("PaddingLeft");
            }
        }

        private int _paddingTop;
        /// <summary>
        /// The Client proxy for the PaddingTop on the server.
        /// </summary>
        [ClientName("paddingTop")]
        public int PaddingTop
        {
            get
            {
                return _paddingTop;
            }
            set
            {
                _paddingTop = value;
				MarkDirty("PaddingTop");
            }
        }

        private int _paddingRight;
        /// <summary>
        /// The Client proxy for the PaddingRight on the server.
        /// </summary>
        [ClientName("paddingRight")]
        public int PaddingRight
        {
            get
            {
                return _paddingRight;
            }
            set
            {
                _paddingRight = value;
				MarkDirty("PaddingRight");
            }
        }

        private int _paddingBottom;
        /// <summary>
        /// The Client proxy for the PaddingBottom on the server.
        /// </summary>
        [ClientName("paddingBottom")]
        public int PaddingBottom
        {
            get
            {
                return _paddingBottom;
            }
            set
            {
                _paddingBottom = value;
				MarkDirty("PaddingBottom");
            }
        }
    }
}
