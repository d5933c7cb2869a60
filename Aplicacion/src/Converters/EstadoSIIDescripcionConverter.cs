/*
 * Formats an integer status code for display, searching EnumColeccionesAEAT.ColEstadosSII first
 * and then ColEstadosVerifactu. Unlike the byte-based converters, matching uses intCodigo.
 * ConvertBack maps a selected ColCombo back to its byteCodigo.
 */
using BelteFen;
using Globales;
using System;
using System.Globalization;
using System.Linq;
using System.Windows.Data;

namespace Aplicacion.Converters
{
    public class EstadoSIIDescripcionConverter : IValueConverter
    {
        private static EstadoSIIDescripcionConverter instance;

        public static EstadoSIIDescripcionConverter Instance
        {
            get { return instance ?? (instance = new EstadoSIIDescripcionConverter()); }
        }

        public Object Convert(Object value, Type targetType, Object parameter, CultureInfo culture)
        {
            int codigo;

            if (value == null) return null;
            try
            {
                // A value that System.Convert.ToInt32 cannot handle, such as non-numeric text, is
                // swallowed by the catch and yields null instead of an exception.
                codigo = System.Convert.ToInt32(value);
            }
            catch { return null; }

            // The SII list takes priority, so a code present in both lists is shown without the
            // Verifactu label.
            var item = EnumColeccionesAEAT.ColEstadosSII.FirstOrDefault(x => x.intCodigo == codigo);
            if (item != null)
                return codigo.ToString() + "-" + item.Descripcion;

            // The codigo >= 100 test means codes below 100 are never resolved from this list. For
            // example, 105 with Descripcion "Abc" becomes "105-Verifactu: Abc", and a code found
            // in neither list gives null.
            item = EnumColeccionesAEAT.ColEstadosVerifactu.FirstOrDefault(x => x.intCodigo == codigo && codigo >= 100);
            if (item != null)
                return codigo.ToString() + "-Verifactu: " + item.Descripcion;

            return null;
        }

        /// <summary>
        /// Expects a ColCombo and returns its byteCodigo. Any other non-null type makes the cast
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
