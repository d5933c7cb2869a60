namespace Infragistics.Documents.RichText
{
	using System;
	using System.ComponentModel;
	using System.Globalization;
	using System.ComponentModel.Design.Serialization;
    using System.ComponentModel.Design;

	/// <summary>
	///  Converter to be used when serializing/deserializing a ColorInfo object. 
	/// </summary>
	public sealed class ColorInfoConverter : TypeConverter
	{
		#region Member Variable

		/// <summary>
		/// Compared case-insensitively when parsing but always written with this casing.
		/// </summary>
		internal const string AutomaticColorName = "Automatic";

		#endregion //Member Variable	

		#region Base Class Overrides

		#region CanConvertFrom

		/// <summary>
		/// Determines whether this converter can convert an object in the given source type to the native type of the converter using the context. (Overridden)
		/// </summary>
		/// <param name="context">An ITypeDescriptorContext that provides a format context.</param>
		/// <param name="sourceType">A Type that represents the type you wish to convert from.</param>
		/// <returns>trues if this converter can perform the conversion</returns>
		public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
		{
			if (sourceType == typeof(string))
			{
				return true;
			}

			return base.CanConvertFrom(context, sourceType);
		} 
		#endregion // CanConvertFrom

		#region CanConvertTo

		/// <summary>
		/// Determines whether this converter can convert the object to the specified type, using the specified context. (Overridden)
		/// </summary>
		/// <param name="context">An ITypeDescriptorContext that provides a format context.</param>
		/// <param name="destinationType">A Type that represents the type you wish to convert to.</param>
		/// <returns>trues if this converter can perform the conversion</returns>
		public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType)
		{
			if (destinationType == typeof(string))
			{
				return true;
			}

			return base.CanConvertTo(context, destinationType);
		} 
		#endregion // CanConvertTo

		#region ConvertFrom

		/// <summary>
		/// Converts the given value to the type of this converter. (Overridden)
		/// </summary>
		/// <param name="context">An ITypeDescriptorContext that provides a format context.</param>
		/// <param name="culture">The <see cref="T:System.Globalization.CultureInfo"/> to use as the current culture.</param>
		/// <param name="value">The System.Object to convert.</param>
		/// <returns>An System.Object that represents the converted value.</returns>
		public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
		{
			string stringValue = value as string;

			if (stringValue != null)
            {
                ColorInfo colorInfo;
				// A string that does not parse falls through to the base converter, which throws
				// NotSupportedException rather than returning null.
				if (ColorInfo.TryParse(stringValue, culture, out colorInfo))
                    return colorInfo;
            }

			return base.ConvertFrom(context, culture, value);
		} 
		#endregion // ConvertFrom

		#region ConvertTo

		/// <summary>
		/// Converts the given value object to the specified type, using the specified context and culture information. (Overridden)
		/// </summary>
		/// <param name="context">An ITypeDescriptorContext that provides a format context.</param>
		/// <param name="culture">The <see cref="T:System.Globalization.CultureInfo"/> to use as the current culture.</param>
		/// <param name="value">The System.Object to convert.</param>
		/// <param name="destinationType">The System.Type to convert the value parameter to.</param>
		/// <returns>An System.Object that represents the converted value.</returns>
		public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
		{
			if (value is ColorInfo && destinationType == typeof(string))
			{
				// A null culture is allowed; Serialize falls back to the current culture.
				return ((ColorInfo)value).Serialize(culture);
			}

			return base.ConvertTo(context, culture, value, destinationType);
		} 
		#endregion // ConvertTo

		#endregion // Base Class Overrides
	}


}
