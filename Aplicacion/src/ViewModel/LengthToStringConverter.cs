/*
 * A binding converter that shows how many characters remain out of 140, so an int length of 100
 * gives "40", formatted with the binding's culture.
 */
using System;
using System.Windows.Data;

namespace Aplicacion.ViewModel
{
    class LengthToStringConverter : IValueConverter
    {
        object IValueConverter.Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // Only string targets get a value; any other target type gets null.
            if (targetType != typeof(string))
            {
                return null;
            }
            return (140 - (int)value).ToString(culture);
        }

        object IValueConverter.ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // This converter works one way only.
            throw new NotSupportedException();
        }
    }
}
