/*
 * Formats an entry of EnumColecciones.ColTipoPropuestaLoteCopage as "code-description" for
 * display. ConvertBack turns a selected ColCombo back into its byte code. Bindings share the one
 * converter exposed as Instance.
 */
using BelteFen;
using Globales;
using System;
using System.Globalization;
using System.Linq;
using System.Windows.Data;

namespace Aplicacion.Converters
{
    public class PropuestaLoteCopageDescripcionConverter : IValueConverter
    {
        private static PropuestaLoteCopageDescripcionConverter instance;
        public static PropuestaLoteCopageDescripcionConverter Instance
        {
            // The instance is built lazily on the first read; every later read returns that same
            // object.
            get { return instance ?? (instance = new PropuestaLoteCopageDescripcionConverter()); }
        }

        public Object Convert(Object value, Type targetType, Object parameter, CultureInfo culture)
        {
            if (value != null)
            {
                // The first entry with a matching byteCodigo supplies both parts of the text. For
                // code 2 with Descripcion "Xyz", the result is "2-Xyz". No match yields null.
                BelteFen.ColCombo item = EnumColecciones.ColTipoPropuestaLoteCopage.FirstOrDefault(x => x.byteCodigo == value.ToByte());
                if (item != null)
                    return item.byteCodigo.ToString() + "-" + item.Descripcion;
            }
            return null;
        }

        /// <summary>
        /// Casts to ColCombo and returns its byteCodigo, so the value must be the selected item
        /// itself. Any other type throws.
        /// </summary>
        public Object ConvertBack(Object value, Type targetType, Object parameter, CultureInfo culture)
        {
            if (value != null)
                return ((BelteFen.ColCombo)value).byteCodigo;
            return null;
        }
    }
}
