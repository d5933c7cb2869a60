/*
 * Maps a byte code to its description from EnumColecciones.ColTipoIva for display, without
 * prefixing the code. ConvertBack returns the byteCodigo of a selected ColCombo. Bindings share
 * the single Instance.
 */
using Globales;
using System;
using System.Globalization;
using System.Linq;
using System.Windows.Data;

namespace Aplicacion.Converters
{
    public class TipoIvaDescripcionConverter : IValueConverter
    {
        private static TipoIvaDescripcionConverter instance;

        public static TipoIvaDescripcionConverter Instance
        {
            get { return instance ?? (instance = new TipoIvaDescripcionConverter()); }
        }

        public Object Convert(Object value, Type targetType, Object parameter, CultureInfo culture)
        {
            if (value != null)
            {
                // Takes the first entry with byteCodigo equal to value.ToByte(). Only Descripcion
                // is shown, so two entries with the same text look alike. No match gives null.
                BelteFen.ColCombo item = EnumColecciones.ColTipoIva.FirstOrDefault(x => x.byteCodigo == value.ToByte());
                if (item != null)
                    return item.Descripcion;
            }
            return null;
        }

        /// <summary>
        /// Accepts only a ColCombo; a non-null value of another type makes the cast throw.
        /// </summary>
        public Object ConvertBack(Object value, Type targetType, Object parameter, CultureInfo culture)
        {
            if (value != null)
                return ((BelteFen.ColCombo)value).byteCodigo;
            return null;
        }
    }
}
