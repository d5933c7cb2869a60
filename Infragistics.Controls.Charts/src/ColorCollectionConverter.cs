/*
 * Converts a text list of colors into an ObservableCollection of Color when a color collection
 * property is parsed from a string. The trimmed text is split on commas if it has any, otherwise
 * on spaces, and each trimmed token goes to Infragistics.ColorConverter.FromString; input that is
 * not a string is passed to the base TypeConverter.
 */
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Globalization;
using System.Windows.Media;

namespace Infragistics.Controls.Charts
{
	public class ColorCollectionConverter : TypeConverter
	{
		public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
		{
			return (sourceType == typeof(string) || base.CanConvertFrom(context, sourceType));
		}


		public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
		{
			var stringValue = value as string;
			if (stringValue == null)
				return base.ConvertFrom(context, culture, value);
			stringValue = stringValue.Trim();
			string[] tokens = new string[0];
			// Commas take precedence, so "Red, Blue" splits on the comma and the leftover space is
			// trimmed from each token; an empty or all-blank string yields an empty collection.
			if (stringValue.Contains(","))
				tokens = stringValue.Split(',');
			else if (stringValue.Contains(" "))
				tokens = stringValue.Split(' ');
			else if (stringValue.Length > 0)
				tokens = new[] { stringValue };
			
			ObservableCollection<Color> str = new ObservableCollection<Color>();
			foreach (var stringCol in tokens)
			{
				Color col = Infragistics.ColorConverter.FromString(stringCol.Trim());
				str.Add(col);
			}
			
			return str;
		}

		public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType)
		{
			return (destinationType == typeof(string) || base.CanConvertTo(context, destinationType));
		}
	}
}
