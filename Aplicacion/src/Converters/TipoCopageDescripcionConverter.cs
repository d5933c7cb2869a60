/*
 * Shows an entry of EnumColecciones.ColTipoProcesoCopage as "code-description" for WPF bindings.
 * ConvertBack maps a chosen ColCombo back to its byte code. The converter is shared through the
 * lazily built Instance.
 */
using BelteFen;
using Globales;
using System;
using System.Globalization;
using System.Linq;
using System.Windows.Data;

namespace Aplicacion.Converters
{
    public class TipoCopageDescripcionConverter : IValueConverter
    {
        private static TipoCopageDescripcionConverter instance;
        public static TipoCopageDescripcionConverter Instance
        {
            // On first access the ?? assignment creates the converter; from then on the same
            // object is handed out.
            get { return instance ?? (instance = new TipoCopageDescripcionConverter()); }
        }

        public Object Convert(Object value, Type targetType, Object parameter, CultureInfo culture)
        {
            if (value != null)
            {
                // The first entry whose byteCodigo equals value.ToByte() is used. Code 5 with
                // Descripcion "Abc" gives "5-Abc". Without a match, null is returned.
                BelteFen.ColCombo item = EnumColecciones.ColTipoProcesoCopage.FirstOrDefault(x => x.byteCodigo == value.ToByte());
                if (item != null)
                    return item.byteCodigo.ToString() + "-" + item.Descripcion;
            }
            return null;
        }

        /// <summary>
        /// Expects the ColCombo item and returns its byteCodigo. Other non-null types fail at the
        /// cast.
        /// </summary>
        public Object ConvertBack(Object value, Type targetType, Object parameter, CultureInfo culture)
        {
            if (value != null)
                return ((BelteFen.ColCombo)value).byteCodigo;
            return null;
        }
    }
}
