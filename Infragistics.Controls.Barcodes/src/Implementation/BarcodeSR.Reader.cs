using System.Text;
using System.Resources;

namespace Infragistics.Controls.Barcodes.Implementation {
    /// <summary>
    /// A helper class to access resources in ResourceStrings.resx file in this assembly.
    /// </summary>
    /// <see cref="ResourceStrings"/>
    internal class BarcodeSR {

        /// <summary>
        /// A default constructor
        /// </summary>
        public BarcodeSR() : base() {
        }

        /// <summary>Gets a resource string.<see cref="ResourceStrings"/>
        /// </summary>
        /// <param name="resourceName">Name of the resource to extract</param>
        public string GetString(string resourceName) {
            // Passes the name through unchanged to the assembly-wide SR lookup, so the name must
            // match a key in ResourceStrings.
            return global::SR.GetString(resourceName);
        }
    }
}
