/*
 * Returns the bare description for a byte code found in EnumColecciones.ColIncidenciaOResolucion,
 * for use in WPF bindings. It maps a selected ColCombo back to its byteCodigo. One shared
 * converter is built on first use.
 */
using Globales;
using System;
using System.Globalization;
using System.Linq;
using System.Windows.Data;

namespace Aplicacion.Converters
{
    public class IncidenciaOResolucionDescConverter : IValueConverter
    {
        private static IncidenciaOResolucionDescConverter instance;

        public static IncidenciaOResolucionDescConverter Instance
        {
            get { return instance ?? (instance = new IncidenciaOResolucionDescConverter()); }
        }

        public Object Convert(Object value, Type targetType, Object parameter, CultureInfo culture)
        {
            if (value != null)
            {
                // value.ToByte() is matched against byteCodigo, and only the first hit is used.
                // The code itself is not included in the output. No match, or a null value,
                // returns null.
                BelteFen.ColCombo item = EnumColecciones.ColIncidenciaOResolucion.FirstOrDefault(x => x.byteCodigo == value.ToByte());
                if (item != null)
                    return item.Descripcion;
            }
            return null;
        }

        /// <summary>
        /// Takes the ColCombo item, not its text or code, and writes its byteCodigo back. Other
        /// types throw on the cast.
        /// </summary>
        public Object ConvertBack(Object value, Type targetType, Object parameter, CultureInfo culture)
        {
            if (value != null)
                return ((BelteFen.ColCombo)value).byteCodigo;
            return null;
        }
    }
}
