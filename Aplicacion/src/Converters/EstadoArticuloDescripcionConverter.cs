/*
 * Displays an item state held as a byte code. It looks the code up in
 * EnumColecciones.ColEstadosArticulo and returns "code-description", and reverses a chosen
 * ColCombo into its byteCodigo. Bindings reach it through the shared Instance.
 */
using BelteFen;
using Globales;
using System;
using System.Globalization;
using System.Linq;
using System.Windows.Data;

namespace Aplicacion.Converters
{
    public class EstadoArticuloDescripcionConverter : IValueConverter
    {
        private static EstadoArticuloDescripcionConverter instance;

        public static EstadoArticuloDescripcionConverter Instance
        {
            // The ?? assignment builds the converter on the first read only; later reads return
            // that same object.
            get { return instance ?? (instance = new EstadoArticuloDescripcionConverter()); }
        }

        public Object Convert(Object value, Type targetType, Object parameter, CultureInfo culture)
        {
            if (value != null)
            {
                // The first entry in list order with a matching byteCodigo is used. For code 4
                // with Descripcion "Abc", the result is "4-Abc". Without a match, null is
                // returned.
                BelteFen.ColCombo item = EnumColecciones.ColEstadosArticulo.FirstOrDefault(x => x.byteCodigo == value.ToByte());
                if (item != null)
                    return item.byteCodigo.ToString() + "-" + item.Descripcion;
            }
            return null;
        }

        /// <summary>
        /// Casts to ColCombo, so a value of another type throws rather than returning null.
        /// </summary>
        public Object ConvertBack(Object value, Type targetType, Object parameter, CultureInfo culture)
        {
            if (value != null)
                return ((BelteFen.ColCombo)value).byteCodigo;
            return null;
        }
    }
}
