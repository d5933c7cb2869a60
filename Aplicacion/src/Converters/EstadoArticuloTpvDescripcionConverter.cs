/*
 * Formats an entry of EnumColecciones.ColEstadosArticulosTpv as "code-description" for WPF
 * bindings. It maps a selected ColCombo back to its byte code. One shared converter is created on
 * demand and exposed as Instance.
 */
using BelteFen;
using Globales;
using System;
using System.Globalization;
using System.Linq;
using System.Windows.Data;

namespace Aplicacion.Converters
{
    public class EstadoArticuloTpvDescripcionConverter : IValueConverter
    {
        private static EstadoArticuloTpvDescripcionConverter instance;

        public static EstadoArticuloTpvDescripcionConverter Instance
        {
            // Lazy creation: the object is built on the first read of Instance, then reused by
            // every binding that references it.
            get { return instance ?? (instance = new EstadoArticuloTpvDescripcionConverter()); }
        }

        public Object Convert(Object value, Type targetType, Object parameter, CultureInfo culture)
        {
            if (value != null)
            {
                // The code is taken from item.byteCodigo, not from the raw value. A matched code 7
                // with Descripcion "Abc" gives "7-Abc". An unmatched code gives null.
                BelteFen.ColCombo item = EnumColecciones.ColEstadosArticulosTpv.FirstOrDefault(x => x.byteCodigo == value.ToByte());
                if (item != null)
                    return item.byteCodigo.ToString() + "-" + item.Descripcion;
            }
            return null;
        }

        /// <summary>
        /// The value must be the ColCombo itself; its byteCodigo is what is written back. Null
        /// stays null.
        /// </summary>
        public Object ConvertBack(Object value, Type targetType, Object parameter, CultureInfo culture)
        {
            if (value != null)
                return ((BelteFen.ColCombo)value).byteCodigo;
            return null;
        }
    }
}
