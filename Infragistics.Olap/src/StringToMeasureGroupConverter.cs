using System;
namespace Infragistics.Olap
{
    /// <summary>
    /// A TypeConverter class that converts string to an IMeasureGroup object.
    /// </summary>
    public class StringToMeasureGroupConverter : System.ComponentModel.TypeConverter
    {

        #region Convert To and From Strings-needed for sylemasker
        /// <summary>
        /// Determines if it can convert from a string.
        /// </summary>
        /// <param name="context">The context.</param>
        /// <param name="sourceType">Source Type</param>
        /// <returns>bool, if the conversion if possible.</returns>
        public override bool CanConvertFrom(System.ComponentModel.ITypeDescriptorContext context, Type sourceType)
        {
            return sourceType == typeof(string);
        }

        /// <summary>
        /// Converts the string to the IMeasureGroup.
        /// </summary>
        /// <param name="context">The context.</param>
        /// <param name="culture">The culture.</param>
        /// <param name="value">The value.</param>
        public override object ConvertFrom(System.ComponentModel.ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value)
        {
            // Unlike StringToCubeConverter, null is rejected here, while any other object is
            // accepted through ToString.
            if (value == null)
                throw new ArgumentNullException("value");

            String val = value.ToString();

            // The same text is used as the name, the caption and the description.
            return new StringMeasureGroup(val, val, val);
        }
        #endregion //Convert To and From Strings-needed for sylemasker
    }
}
