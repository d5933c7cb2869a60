/*
 * Shows an entry of EnumColecciones.ColEntradaSalida as "code-description" for WPF bindings,
 * matching on the string code. ConvertBack turns a selected ColCombo back into its byte code.
 */
using BelteFen;
using Globales;
using System;
using System.Globalization;
using System.Linq;
using System.Windows.Data;

namespace Aplicacion.Converters
{
    public class EntradaSalidaDescripcionConverter : IValueConverter
    {
        private static EntradaSalidaDescripcionConverter instance;

        public static EntradaSalidaDescripcionConverter Instance
        {
            get { return instance ?? (instance = new EntradaSalidaDescripcionConverter()); }
        }

        public Object Convert(Object value, Type targetType, Object parameter, CultureInfo culture)
        {
            if (value != null)
            {
                // Matching is by text: value.ToString() is compared with strCodigo. So a bound "A"
                // finds the entry whose strCodigo is "A" and yields "A-" plus its Descripcion. If
                // no entry matches, the result is null.
                BelteFen.ColCombo item = EnumColecciones.ColEntradaSalida.FirstOrDefault(x => x.strCodigo == value.ToString());
                if (item != null)
                    return item.strCodigo + "-" + item.Descripcion;
            }
            return null;
        }

        /// <summary>
        /// Returns byteCodigo, not the strCodigo that Convert matched on. The value must be a
        /// ColCombo, or the cast throws.
        /// </summary>
        public Object ConvertBack(Object value, Type targetType, Object parameter, CultureInfo culture)
        {
            if (value != null)
                return ((BelteFen.ColCombo)value).byteCodigo;
            return null;
        }
    }
}
