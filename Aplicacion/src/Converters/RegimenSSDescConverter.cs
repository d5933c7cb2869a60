/*
 * Turns a byte code into its description from EnumColecciones.colRegimenSS, without a code prefix,
 * for WPF display. A selected ColCombo is mapped back to its byteCodigo. One shared converter is
 * exposed as Instance.
 */
using Globales;
using System;
using System.Globalization;
using System.Linq;
using System.Windows.Data;

namespace Aplicacion.Converters
{
    public class RegimenSSDescConverter : IValueConverter
    {
        private static RegimenSSDescConverter instance;

        public static RegimenSSDescConverter Instance
        {
            get { return instance ?? (instance = new RegimenSSDescConverter()); }
        }

        public Object Convert(Object value, Type targetType, Object parameter, CultureInfo culture)
        {
            if (value != null)
            {
                // Compares value.ToByte() with each byteCodigo and takes the first match. An
                // unknown code or a null value gives null, so the bound control shows nothing.
                BelteFen.ColCombo item = EnumColecciones.colRegimenSS.FirstOrDefault(x => x.byteCodigo == value.ToByte());
                if (item != null)
                    return item.Descripcion;
            }
            return null;
        }

        /// <summary>
        /// Only a ColCombo works here; a non-null value of any other type makes the cast throw.
        /// </summary>
        public Object ConvertBack(Object value, Type targetType, Object parameter, CultureInfo culture)
        {
            if (value != null)
                return ((BelteFen.ColCombo)value).byteCodigo;
            return null;
        }
    }
}
