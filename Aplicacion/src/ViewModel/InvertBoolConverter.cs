/*
 * WPF value converter that negates a bool in both directions, for binding a property to the
 * opposite of a flag.
 */
using System;
using System.Globalization;
using System.Windows.Data;

namespace Aplicacion.ViewModel
{
    public class InvertBoolConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Any input that is not a bool, including null, yields false rather than an error.
            return value is bool ? !(bool)value : false;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return value is bool ? !(bool)value : false;
        }

        public static readonly InvertBoolConverter Instance = new InvertBoolConverter();
    }
}
