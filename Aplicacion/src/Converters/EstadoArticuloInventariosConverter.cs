/*
 * Looks up a byte code in EnumColecciones.ColEstadoArticuloInventarios and returns only the
 * description, without the code prefix, for WPF display. A chosen ColCombo goes back as its
 * byteCodigo.
 */
using Globales;
using System;
using System.Globalization;
using System.Linq;
using System.Windows.Data;

namespace Aplicacion.Converters
{
    public class EstadoArticuloInventariosConverter : IValueConverter
    {
        private static EstadoArticuloInventariosConverter instance;

        public static EstadoArticuloInventariosConverter Instance
        {
            get { return instance ?? (instance = new EstadoArticuloInventariosConverter()); }
        }

        public Object Convert(Object value, Type targetType, Object parameter, CultureInfo culture)
        {
            if (value != null)
            {
                // value.ToByte() is compared against each byteCodigo, and the first hit wins. An
                // unknown code or a null value leaves the binding showing nothing.
                BelteFen.ColCombo item = EnumColecciones.ColEstadoArticuloInventarios.FirstOrDefault(x => x.byteCodigo == value.ToByte());
                if (item != null)
                    return item.Descripcion;
            }
            return null;
        }

        /// <summary>
        /// Unlike Convert, this side takes a ColCombo, not a raw code. A non-null value of another
        /// type makes the cast fail.
        /// </summary>
        public Object ConvertBack(Object value, Type targetType, Object parameter, CultureInfo culture)
        {
            if (value != null)
                return ((BelteFen.ColCombo)value).byteCodigo;
            return null;
        }
    }
}
