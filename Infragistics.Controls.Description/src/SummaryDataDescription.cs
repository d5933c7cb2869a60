namespace Infragistics.Controls.Description
{
    using System;
    using System.Windows;
    using System.Runtime.CompilerServices;

    /// <summary>
    /// Describes a SummaryData class.
    /// </summary>
    [DontObfuscate]
    [DontHide]
    public class SummaryDataDescription : Description
    {
        private string _summaryName;
        /// <summary>
        /// The Client proxy for the SummaryName on the server.
        /// </summary>
        [ClientName("summaryName")]
        public string SummaryName
        {
            get
            {
                return _summaryName;
            }
            set
            {
                _summaryName = value;
				// Setters never validate. Null and empty strings are stored and marked dirty as
				// given.
				MarkDirty("SummaryName");
            }
        }

        private string _summaryValueRef;
        /// <summary>
        /// The Client proxy for the SummaryValueRef on the server.
        /// </summary>
        [ClientName("summaryValueRef")]
        public string SummaryValueRef
        {
            get
            {
                return _summaryValueRef;
            }
            set
            {
                _summaryValueRef = value;
				MarkDirty("SummaryValueRef");
            }
        }

        private string _summaryOperand;
        /// <summary>
        /// The Client proxy for the SummaryOperand on the server.
        /// </summary>
        [ClientName("summaryOperand")]
        public string SummaryOperand
        {
            get
            {
                return _summaryOperand;
            }
            set
            {
                _summaryOperand = value;
				MarkDirty("SummaryOperand");
            }
        }

        private string _formattedText;
        /// <summary>
        /// The Client proxy for the FormattedText on the server.
        /// </summary>
        [ClientName("formattedText")]
        public string FormattedText
        {
            get
            {
                return _formattedText;
            }
            set
            {
                _formattedText = value;
				MarkDirty("FormattedText");
            }
        }

        private string _formattedValue;
        /// <summary>
        /// The Client proxy for the FormattedValue on the server.
        /// </summary>
        [ClientName("formattedValue")]
        public string FormattedValue
        {
            get
            {
                return _formattedValue;
            }
            set
            {
                _formattedValue = value;
				MarkDirty("FormattedValue");
            }
        }
        /// <summary>
        /// Initializes a new instance of the <see cref="SummaryDataDescription" /> class.
        /// </summary>
        public SummaryDataDescription() {
        }

        /// <summary>
        /// Gets the type string of the description.
        /// </summary>
        public virtual string Type {
            get {
                // Virtual rather than override, since Description here declares no Type to
                // override; subclasses can still redefine it.
                return "SummaryData";
            }
        }
    }
}
