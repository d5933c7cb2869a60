/*
 * Shows an entry of EnumColecciones.colFormatoFrutaSeca as "code-description" for WPF bindings,
 * looked up by byte code. ConvertBack reads the code from a selected ColCombo. A single shared
 * converter is reached through Instance.
 */
using BelteFen;
using Globales;
using System;
using System.Globalization;
using System.Linq;
using System.Windows.Data;

namespace Aplicacion.Converters
{
    public class FormatoFrutaSecaDescripcionConverter : IValueConverter
    {
        private static FormatoFrutaSecaDescripcionConverter instance;

        public static FormatoFrutaSecaDescripcionConverter Instance
        {
            get { return instance ?? (instance = new FormatoFrutaSecaDescripcionConverter()); }
        }

        public Object Convert(Object value, Type targetType, Object parameter, CultureInfo culture)
        {
            if (value != null)
            {
                // Only the first entry with byteCodigo equal to value.ToByte() counts. Code 3 with
                // Descripcion "Abc" gives "3-Abc", while an unknown code gives null and the target
                // shows nothing.
                BelteFen.ColCombo item = EnumColecciones.colFormatoFrutaSeca.FirstOrDefault(x => x.byteCodigo == value.ToByte());
                if (item != null)
                    return item.byteCodigo.ToString() + "-" + item.Descripcion;
            }
            return null;
        }

        /// <summary>
        /// The incoming value has to be a ColCombo; a value of any other type throws on the cast.
        /// Null is returned as null.
        /// </summary>
        public Object ConvertBack(Object value, Type targetType, Object parameter, CultureInfo culture)
        {
            if (value != null)
                return ((BelteFen.ColCombo)value).byteCodigo;
            return null;
        }
    }
}
