using System;
using System.Globalization;
using System.Windows.Data;
using Infragistics.Windows.DataPresenter;

namespace Aplicacion.Converters
{
    /// <summary>
    /// El elemento activo de una rejilla como dato: de un registro se toma su DataItem; un dato ya es el dato.
    /// </summary>
    public class XamDataTreeToCommonDataConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return value is DataRecord registro ? registro.DataItem : value;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return Binding.DoNothing;
        }
    }
}
