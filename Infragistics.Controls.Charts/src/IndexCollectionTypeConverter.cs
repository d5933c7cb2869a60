using System;
using System.ComponentModel;
using System.Linq;

namespace Infragistics.Controls.Charts
{
    ///<summary>
    ///Provides a type converter to convert <see cref="IndexCollection"/> objects to and from other representations.
    ///</summary>
    public class IndexCollectionTypeConverter : TypeConverter
    {
        /// <summary>
        /// Returns whether this converter can convert an object of the given type to the type of this converter, using the specified context.
        /// </summary>
        /// <param name="context">An <see cref="T:System.ComponentModel.ITypeDescriptorContext"/> that provides a format context.</param>
        /// <param name="sourceType">A <see cref="T:System.Type"/> that represents the type you want to convert from.</param>
        /// <returns>
        /// true if this converter can perform the conversion; otherwise, false.
        /// </returns>
        public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
        {
            // Only strings are accepted as a source.
            return sourceType == typeof(string);
        }

        /// <summary>
        /// Converts the given value object to the type of this converter, using the specified context and culture information.
        /// </summary>
        /// <param name="context">An <see cref="T:System.ComponentModel.ITypeDescriptorContext"/> that provides a format context.</param>
        /// <param name="culture">The <see cref="T:System.Globalization.CultureInfo"/> to use as the current culture.</param>
        /// <param name="value">The <see cref="T:System.Object"/> to convert.</param>
        /// <returns>
        /// An <see cref="T:System.Object"/> that represents the converted value.
        /// </returns>
        /// <exception cref="T:System.NotSupportedException">The conversion cannot be performed.</exception>
        public override object ConvertFrom(ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value)
        {
            IndexCollection indices = new IndexCollection();
            // Spaces and commas both separate entries, and runs of them yield no empty entries.
            // For example, "1, 2 3" gives [1,2,3], and an empty string gives an empty collection.
            char[] separators = new char[] { ' ', ',' };
            foreach (var item in value.ToString().Split(separators, StringSplitOptions.RemoveEmptyEntries))
            {
                // Convert.ToInt32 throws a FormatException on non-integer text. Repeated numbers
                // are dropped by IndexCollection, so "1,1,2" gives [1,2].
                indices.Add(Convert.ToInt32(item.Trim()));
            }

            return indices;
        }
    }
}
