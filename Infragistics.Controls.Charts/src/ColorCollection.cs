/*
 * A list of colors that can be set from a single string through the nested type converter, for
 * example in markup.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Media;

namespace Infragistics.Controls.Charts
{
    [TypeConverter(typeof(ColorCollection.ColorCollectionConverter))]
    public class ColorCollection : List<Color>
    {
        private class ColorCollectionConverter : TypeConverter
        {
            public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
            {
                return sourceType == typeof(string);
            }

            public override object ConvertFrom(ITypeDescriptorContext context,
                System.Globalization.CultureInfo culture, object value)
            {
                // Commas and spaces both separate entries and empty entries are dropped, so "Red,
                // Blue" yields two colors; each entry is parsed by ColorConverter.
                var strs = (value as string).Split(new[] { ',', ' ' }, StringSplitOptions.RemoveEmptyEntries);
                var cc = new ColorCollection();
                foreach (var s in strs)
                {

                    cc.Add((Color)ColorConverter.ConvertFromString(s.Trim()));
                }

                return cc;
            }
        }
    }
}
