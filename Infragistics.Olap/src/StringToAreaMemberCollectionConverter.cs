using System;


using System.ComponentModel;
using System.Globalization;
using System.ComponentModel.Design.Serialization;
using System.ComponentModel.Design;

namespace Infragistics.Olap
{
    /// <summary>
    /// A TypeConverter class that converts string to an AreaMemberCollection object.
    /// </summary>
    public class StringToAreaMemberCollectionConverter : TypeConverter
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
        /// Converts the string to the AreaMemberCollection.
        /// </summary>
        /// <param name="context">The context.</param>
        /// <param name="culture">The culture.</param>
        /// <param name="value">The value.</param>
        public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
        {
            if (value == null)
                throw new ArgumentNullException("value");
            // The collection is created with an empty, newly made group and only carries the raw
            // text in InitialValue; nothing is resolved here.
            return new AreaItemsCollection(new UniqueItemsCollectionsGroup<AreaItemsCollection>())
            {
                InitialValue = value.ToString()
            };
        }
        #endregion ConvertFrom
    }
}
