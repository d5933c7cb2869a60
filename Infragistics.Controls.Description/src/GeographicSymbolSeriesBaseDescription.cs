using System;
using System.Runtime.CompilerServices;
namespace Infragistics.Controls.Description
{
    /// <summary>
    /// Provides a means for constructing a series of symbols, to be placed on a map based on location.
    /// </summary>
    [DontObfuscateAttribute]
    [DontHideAttribute]
    public abstract class GeographicSymbolSeriesBaseDescription : GeographicMapSeriesHostDescription
    {
        /// <summary>
        /// Abstract type name; no constructor is registered for it.
        /// </summary>
        public override string Type
        {
            get
            {
                return "GeographicSymbolSeriesBase";
            }
        }

        /// <summary>
        /// Adds no state of its own.
        /// </summary>
        public GeographicSymbolSeriesBaseDescription()
        {
        }
    }
}
