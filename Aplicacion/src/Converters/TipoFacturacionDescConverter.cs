/*
 * Looks up a byte code in EnumColecciones.colTipoFacturacion and returns only its description for
 * WPF bindings. It turns a selected ColCombo back into its byteCodigo. One shared converter is
 * reached through Instance.
 */
using Globales;
using System;
using System.Globalization;
using System.Linq;
using System.Windows.Data;

namespace Aplicacion.Converters
{
    public class TipoFacturacionDescConverter : IValueConverter
    {
        private static TipoFacturacionDescConverter instance;

        public static TipoFacturacionDescConverter Instance
        {
            get { return instance ?? (instance = new TipoFacturacionDescConverter()); }
        }

        public Object Convert(Object value, Type targetType, Object parameter, CultureInfo culture)
        {
            if (value != null)
            {
                // Matching is on value.ToByte() against byteCodigo, and the first hit wins. If no
                // entry matches, or the value is null, the result is null rather than an
                // exception.
                BelteFen.ColCombo item = EnumColecciones.colTipoFacturacion.FirstOrDefault(x => x.byteCodigo == value.ToByte());
                if (item != null)
                    return item.Descripcion;
            }
            return null;
        }

        /// <summary>
        /// The value must be the ColCombo item itself; any other non-null type throws on the cast.
        /// </summary>
        public Object ConvertBack(Object value, Type targetType, Object parameter, CultureInfo culture)
        {
            if (value != null)
                return ((BelteFen.ColCombo)value).byteCodigo;
            return null;
        }
    }
}
