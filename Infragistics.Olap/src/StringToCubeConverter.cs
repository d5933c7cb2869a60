using System;


using System.ComponentModel;
using System.Globalization;
using Infragistics.Olap.Data;
using System.ComponentModel.Design.Serialization;
using System.ComponentModel.Design;

namespace Infragistics.Olap
{
    /// <summary>
    /// A TypeConverter class that converts string to an ICube object.
    /// </summary>
    public class StringToCubeConverter : TypeConverter
    {

        #region CanConvertFrom

        /// <summary>
        /// Determines if it can convert from a string.
        /// </summary>
        /// <param name="context">The context.</param>
        /// <param name="sourceType">Source Type</param>
        /// <returns>bool, if the conversion if possible.</returns>
        public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
        {
            return sourceType == typeof(string);
        }
        #endregion CanConvertFrom

        #region ConvertFrom

        /// <summary>
        /// Converts the string to the ICube.
        /// </summary>
        /// <param name="context">The context.</param>
        /// <param name="culture">The culture.</param>
        /// <param name="value">The value.</param>
        public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
        {
            // A value that is not a string becomes a cube with a null name; no exception is
            // thrown.
            return new StringCube(value as string);
        }
        #endregion ConvertFrom
    }
}
