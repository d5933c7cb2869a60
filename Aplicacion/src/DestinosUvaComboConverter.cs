using System;
using System.Globalization;
using System.Windows.Data;
using BelteFen;

namespace Aplicacion
{
    /// <summary>
    /// Convierte el catálogo de <see cref="Destinos_uvaDto"/> en la lista elegible para el ColCombo de un
    /// campo Destino de uva: binding MultiValue cuyo segundo valor es el destino actual. La lista
    /// elegible la calcula <see cref="DestinosUva.Elegibles"/> (ámbito + destino actual).
    /// </summary>
    public class DestinosUvaComboConverter : IMultiValueConverter
    {
        public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
        {
            byte? actual = null;
            // The current code counts only if it is boxed as a byte; an int or a null leaves it
            // null, so a destination that has left the ámbito drops out of the list.
            if (values != null && values.Length > 1 && values[1] is byte b) actual = b;
            return DestinosUva.Elegibles(actual);
        }

        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture)
        {
            // The converter only supplies the list, so there is nothing to write back.
            throw new NotSupportedException();
        }
    }
}
