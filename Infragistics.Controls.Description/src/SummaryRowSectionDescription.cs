namespace Infragistics.Controls.Description
{
    using System;
    using System.Windows;
    using System.Runtime.CompilerServices;

    /// <summary>
    /// Describes a SummaryRowSection class.
    /// </summary>
    [DontObfuscate]
    [DontHide]
    public class SummaryRowSectionDescription : SummaryRowDescription
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="SummaryRowSectionDescription" /> class.
        /// </summary>
        public SummaryRowSectionDescription() {
        }

        /// <summary>
        /// Gets the type string of the description.
        /// </summary>
        public override string Type {
            get {
                // Must stay in step with the keys in
                // SummaryRowSectionDescriptionMetadata.Register.
                return "SummaryRowSection";
            }
        }
    }
}
