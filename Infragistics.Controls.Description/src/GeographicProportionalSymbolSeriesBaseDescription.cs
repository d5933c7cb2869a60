using System;
using System.Runtime.CompilerServices;
namespace Infragistics.Controls.Description
{
    /// <summary>
    /// Provides a means for constucting a sequence of proportionally sized symbols, each scaled according to an indicated metric field.
    /// </summary>
    [DontObfuscateAttribute]
    [DontHideAttribute]
    public abstract class GeographicProportionalSymbolSeriesBaseDescription : GeographicMapSeriesHostDescription
    {
        /// <summary>
        /// Abstract base name; its metadata registers no constructor, so this name alone cannot
        /// create an instance.
        /// </summary>
        public override string Type
        {
            get
            {
                return "GeographicProportionalSymbolSeriesBase";
            }
        }

        /// <summary>
        /// Adds no state; the derived series classes supply the properties.
        /// </summary>
        public GeographicProportionalSymbolSeriesBaseDescription()
        {
        }
    }
}
