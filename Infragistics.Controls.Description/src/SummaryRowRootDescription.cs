namespace Infragistics.Controls.Description
{
    using System;
    using System.Windows;
    using System.Runtime.CompilerServices;

    /// <summary>
    /// Describes a SummaryRowRoot class.
    /// </summary>
    [DontObfuscate]
    [DontHide]
    public class SummaryRowRootDescription : SummaryRowDescription
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="SummaryRowRootDescription" /> class.
        /// </summary>
        public SummaryRowRootDescription() {
        }

        /// <summary>
        /// Gets the type string of the description.
        /// </summary>
        public override string Type {
            get {
                // This string is the key for both the factory and the metadata registration.
                return "SummaryRowRoot";
            }
        }
    }
}
