using System;
using System.Globalization;
using System.Windows.Data;

namespace Aplicacion.Converters
{
    /// <summary>
    /// Texto largo (notas del documento) en un editor de texto: cualquier valor se muestra como texto sin
    /// lanzar nunca, y un texto vacío vuelve como null para que no se guarde una nota en blanco.
    /// </summary>
    public class JsonNoThrowLongTextConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return value == null ? string.Empty : System.Convert.ToString(value, culture);
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            string texto = value == null ? null : System.Convert.ToString(value, culture);
            return string.IsNullOrEmpty(texto) ? null : texto;
        }
    }
}
