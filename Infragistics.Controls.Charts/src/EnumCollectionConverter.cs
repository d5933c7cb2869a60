/*
 * Parses a comma- or space-separated string into a TCollection of TEnum values. Commas become
 * spaces, runs of two or more whitespace characters collapse to one space, and each
 * space-separated token goes through Enum.Parse; input that is not a string is passed to the base
 * TypeConverter.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Globalization;
using System.Text.RegularExpressions;

namespace Infragistics.Controls.Charts
{
	public class EnumCollectionConverter<TEnum, TCollection> : TypeConverter where TEnum : struct, IConvertible
																				where TCollection : IList,new()
	{
		public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
		{
			return (base.CanConvertFrom(context, sourceType) || sourceType == typeof(string));
		}

		public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
		{
			string s = value as string;
			if (s == null)
				return base.ConvertFrom(context, culture, value);

			var ret = new TCollection();
			s = Regex.Replace(s.Replace(',', ' '), "\\s\\s+", " "); // replace commas with spaces and token them
			foreach (string item in s.Split(' '))
			{
				// Enum.Parse here is case-sensitive and accepts member names or numeric strings,
				// and the result is unboxed to TEnum before it is added.
				TEnum val = (TEnum)Enum.Parse(typeof(TEnum), item);
				ret.Add(val);
			}
			return ret;
		}
	}
}
