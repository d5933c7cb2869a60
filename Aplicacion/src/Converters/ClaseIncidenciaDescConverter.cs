/*
 * Turns a byte code into its plain description from EnumColecciones.ColTipoIncidenciaRegistro for
 * WPF bindings, and turns a selected ColCombo back into its code. Instance hands out one shared
 * converter.
 */
using Globales;
using System;
using System.Globalization;
using System.Linq;
using System.Windows.Data;

namespace Aplicacion.Converters
{
    public class ClaseIncidenciaDescConverter : IValueConverter
    {
        private static ClaseIncidenciaDescConverter instance;

        public static ClaseIncidenciaDescConverter Instance
        {
            // Created on first read and then reused. The class has no instance fields, so one
            // object can serve every binding.
            get { return instance ?? (instance = new ClaseIncidenciaDescConverter()); }
        }

        public Object Convert(Object value, Type targetType, Object parameter, CultureInfo culture)
        {
            if (value != null)
            {
                // The first entry whose byteCodigo equals value.ToByte() wins. No match returns
                // null, as a null value does.
                BelteFen.ColCombo item = EnumColecciones.ColTipoIncidenciaRegistro.FirstOrDefault(x => x.byteCodigo == value.ToByte());
                if (item != null)
                    return item.Descripcion;
            }
            return null;
        }

        /// <summary>
        /// Expects the ColCombo item itself, not a code. Any other non-null type makes the cast
        /// throw.
        /// </summary>
        public Object ConvertBack(Object value, Type targetType, Object parameter, CultureInfo culture)
        {
            if (value != null)
                return ((BelteFen.ColCombo)value).byteCodigo;
            return null;
        }
    }
}
