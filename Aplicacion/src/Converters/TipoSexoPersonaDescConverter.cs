/*
 * Returns the description for a byte code found in EnumColecciones.colSexoPersona, for WPF
 * bindings, with no code prefix. A selected ColCombo is mapped back to its byteCodigo. One
 * converter is shared via Instance.
 */
using Globales;
using System;
using System.Globalization;
using System.Linq;
using System.Windows.Data;

namespace Aplicacion.Converters
{
    public class TipoSexoPersonaDescConverter : IValueConverter
    {
        private static TipoSexoPersonaDescConverter instance;

        public static TipoSexoPersonaDescConverter Instance
        {
            // Built on the first read of Instance and reused afterwards; the converter holds no
            // per-binding state.
            get { return instance ?? (instance = new TipoSexoPersonaDescConverter()); }
        }

        public Object Convert(Object value, Type targetType, Object parameter, CultureInfo culture)
        {
            if (value != null)
            {
                // value.ToByte() is compared with byteCodigo, and the first match supplies
                // Descripcion. An unmatched code or a null value yields null.
                BelteFen.ColCombo item = EnumColecciones.colSexoPersona.FirstOrDefault(x => x.byteCodigo == value.ToByte());
                if (item != null)
                    return item.Descripcion;
            }
            return null;
        }

        /// <summary>
        /// Needs the ColCombo item; other types throw on the cast.
        /// </summary>
        public Object ConvertBack(Object value, Type targetType, Object parameter, CultureInfo culture)
        {
            if (value != null)
                return ((BelteFen.ColCombo)value).byteCodigo;
            return null;
        }
    }
}
