/*
 * Converts a byte code to "code-description" using EnumColecciones.ColEstadoLiqAlbaran for display
 * in bindings. ConvertBack reads the byteCodigo from a selected ColCombo. Access goes through the
 * single shared Instance.
 */
using BelteFen;
using Globales;
using System;
using System.Globalization;
using System.Linq;
using System.Windows.Data;

namespace Aplicacion.Converters
{
    public class EstadoLiqAlbaranDescripcionConverter : IValueConverter
    {
        private static EstadoLiqAlbaranDescripcionConverter instance;

        public static EstadoLiqAlbaranDescripcionConverter Instance
        {
            get { return instance ?? (instance = new EstadoLiqAlbaranDescripcionConverter()); }
        }

        public Object Convert(Object value, Type targetType, Object parameter, CultureInfo culture)
        {
            if (value != null)
            {
                // Searches the list in order, taking the first byteCodigo equal to value.ToByte().
                // For code 1 with Descripcion "Xyz", the result is "1-Xyz". No match, or a null
                // value, returns null.
                BelteFen.ColCombo item = EnumColecciones.ColEstadoLiqAlbaran.FirstOrDefault(x => x.byteCodigo == value.ToByte());
                if (item != null)
                    return item.byteCodigo.ToString() + "-" + item.Descripcion;
            }
            return null;
        }

        /// <summary>
        /// Any non-null value that is not a ColCombo throws on the cast instead of returning null.
        /// </summary>
        public Object ConvertBack(Object value, Type targetType, Object parameter, CultureInfo culture)
        {
            if (value != null)
                return ((BelteFen.ColCombo)value).byteCodigo;
            return null;
        }
    }
}
