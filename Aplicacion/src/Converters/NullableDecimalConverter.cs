using System;
using System.Globalization;
using System.Windows.Data;

namespace Aplicacion.Converters
{
    /// <summary>
    /// Los editores numéricos trabajan con decimal: el número del documento (long, int, short, decimal,
    /// con o sin null) se muestra como decimal y vuelve al tipo de su propiedad. Un editor vacío deja null
    /// en las propiedades que lo admiten y no toca las que no.
    /// </summary>
    public class NullableDecimalConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value == null || value is string s && string.IsNullOrWhiteSpace(s)) return null;
            try
            {
                return System.Convert.ToDecimal(value, culture);
            }
            catch (Exception e) when (e is FormatException || e is InvalidCastException || e is OverflowException)
            {
                return null;
            }
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            Type tipo = Nullable.GetUnderlyingType(targetType);
            bool admiteNull = tipo != null || !targetType.IsValueType;
            tipo = tipo ?? targetType;
            if (value == null || value is string s && string.IsNullOrWhiteSpace(s))
                return admiteNull ? null : Binding.DoNothing;
            try
            {
                return tipo == typeof(object) ? value : System.Convert.ChangeType(value, tipo, culture);
            }
            catch (Exception e) when (e is FormatException || e is InvalidCastException || e is OverflowException)
            {
                return Binding.DoNothing;
            }
        }
    }
}
