/*
 * WPF value converter that turns a numeric operation-type code into the matching
 * EnumColecciones.ColTipoOp entry and back into its byte code, reached through one lazily created
 * shared instance.
 */
#pragma warning disable CS8618, CS8602, CS0472, CS8631, CS8625, CS8600, CS8603, CS8605, CS8618

using System;
using System.Linq;

namespace Globales
{
    public class TipoOpConverter : System.Windows.Data.IValueConverter
    {
        private static TipoOpConverter? _instance;
        public static TipoOpConverter Instance
        {
            get
            {
                return _instance ??= new TipoOpConverter();
            }
        }
        public object? Convert(object value, Type targetType, object? parameter, System.Globalization.CultureInfo culture)
        {
            // A code not below the collection count returns null without searching; otherwise the
            // first entry with an equal byteCodigo is returned, or null.
            if (value != null && Extensores.ToByte(value) < EnumColecciones.ColTipoOp.Count)
            {
                return EnumColecciones.ColTipoOp.FirstOrDefault(x => x.byteCodigo == Extensores.ToByte(value));
            }
            return null;
        }
        public object? ConvertBack(object value, Type targetType, object? parameter, System.Globalization.CultureInfo culture)
        {
            if (value != null)
            {
                // A non-null value must be a BelteFen.ColCombo, or this cast throws.
                return ((BelteFen.ColCombo)value).byteCodigo;
            }
            return null;
        }
    }
}
