/*
 * Shows an entry of EnumColecciones.ColArticuloTipologia as "code-description" for WPF bindings,
 * found by byte code. ConvertBack maps a selected ColCombo back to that code. Bindings use the one
 * converter exposed by Instance.
 */
using BelteFen;
using Globales;
using System;
using System.Globalization;
using System.Linq;
using System.Windows.Data;

namespace Aplicacion.Converters
{
    public class TipologiaDescripcionConverter : IValueConverter
    {
        private static TipologiaDescripcionConverter instance;

        public static TipologiaDescripcionConverter Instance
        {
            get { return instance ?? (instance = new TipologiaDescripcionConverter()); }
        }

        public Object Convert(Object value, Type targetType, Object parameter, CultureInfo culture)
        {
            if (value != null)
            {
                // The first entry whose byteCodigo equals value.ToByte() supplies the text. Code 6
                // with Descripcion "Xyz" becomes "6-Xyz". No match leaves the result null.
                BelteFen.ColCombo item = EnumColecciones.ColArticuloTipologia.FirstOrDefault(x => x.byteCodigo == value.ToByte());
                if (item != null)
                    return item.byteCodigo.ToString() + "-" + item.Descripcion;
            }
            return null;
        }

        /// <summary>
        /// The value must be the ColCombo item; its byteCodigo goes back to the source, and other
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
