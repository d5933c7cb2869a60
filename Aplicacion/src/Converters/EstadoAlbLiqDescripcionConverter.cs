/*
 * Formats a byte code from EnumColecciones.ColEstadoAlbLiq as "code-description" for display in
 * WPF bindings. ConvertBack maps a selected ColCombo back to its code. One lazily created instance
 * is shared through Instance.
 */
using BelteFen;
using Globales;
using System;
using System.Globalization;
using System.Linq;
using System.Windows.Data;

namespace Aplicacion.Converters
{
    public class EstadoAlbLiqDescripcionConverter : IValueConverter
    {
        private static EstadoAlbLiqDescripcionConverter instance;

        public static EstadoAlbLiqDescripcionConverter Instance
        {
            get { return instance ?? (instance = new EstadoAlbLiqDescripcionConverter()); }
        }

        public Object Convert(Object value, Type targetType, Object parameter, CultureInfo culture)
        {
            if (value != null)
            {
                // A value that converts to 2 matches the first entry with byteCodigo 2. With
                // Descripcion "Xyz", the result is "2-Xyz". A missing entry or a null value gives
                // null, so the target stays empty.
                BelteFen.ColCombo item = EnumColecciones.ColEstadoAlbLiq.FirstOrDefault(x => x.byteCodigo == value.ToByte());
                if (item != null)
                    return item.byteCodigo.ToString() + "-" + item.Descripcion;
            }
            return null;
        }

        /// <summary>
        /// Only a ColCombo is accepted here; its byteCodigo is handed back to the source. Null
        /// passes through as null.
        /// </summary>
        public Object ConvertBack(Object value, Type targetType, Object parameter, CultureInfo culture)
        {
            if (value != null)
                return ((BelteFen.ColCombo)value).byteCodigo;
            return null;
        }
    }
}
