/*
 * Formats an entry of EnumColecciones.ColTipoValorNumericoPorcentaje as "code-description" for
 * display in WPF bindings. ConvertBack returns the byte code of a selected ColCombo. The converter
 * is created once and shared through Instance.
 */
using BelteFen;
using Globales;
using System;
using System.Globalization;
using System.Linq;
using System.Windows.Data;

namespace Aplicacion.Converters
{
    public class TipoValorCantidadPorcentajeDescripcionConverter : IValueConverter
    {
        private static TipoValorCantidadPorcentajeDescripcionConverter instance;

        public static TipoValorCantidadPorcentajeDescripcionConverter Instance
        {
            get { return instance ?? (instance = new TipoValorCantidadPorcentajeDescripcionConverter()); }
        }

        public Object Convert(Object value, Type targetType, Object parameter, CultureInfo culture)
        {
            if (value != null)
            {
                // Only the first entry with a matching byteCodigo is used, and its code and
                // description are joined with a hyphen. Code 1 with Descripcion "Abc" gives
                // "1-Abc". A code not in the list, or a null value, gives null.
                BelteFen.ColCombo item = EnumColecciones.ColTipoValorNumericoPorcentaje.FirstOrDefault(x => x.byteCodigo == value.ToByte());
                if (item != null)
                    return item.byteCodigo.ToString() + "-" + item.Descripcion;
            }
            return null;
        }

        /// <summary>
        /// Casts the value to ColCombo and hands back its byteCodigo. A non-null value of any other
        /// type throws.
        /// </summary>
        public Object ConvertBack(Object value, Type targetType, Object parameter, CultureInfo culture)
        {
            if (value != null)
                return ((BelteFen.ColCombo)value).byteCodigo;
            return null;
        }
    }
}
