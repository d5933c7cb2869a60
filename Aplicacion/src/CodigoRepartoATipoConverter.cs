/*
 * Turns a bound reparto code into its tipo de reparto description by finding the code in
 * OAS.colCodigosReparto, then its fk_tipo_reparto in OAS.colTiposReparto.
 */
using BelteFen;
using Globales;
using System;
using System.Globalization;
using System.Linq;
using System.Windows.Data;

namespace Aplicacion
{
    public class CodigoRepartoATipoConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value == null)
                return null;

            var codigo = OAS.colCodigosReparto?.FirstOrDefault(x => x.codigo == value.ToShort());
            // A null collection, an unmatched code or a null fk_tipo_reparto all yield null, so
            // the target shows nothing.
            if (codigo == null || !codigo.fk_tipo_reparto.HasValue)
                return null;

            var tipo = OAS.colTiposReparto?.FirstOrDefault(t => t.codigo == codigo.fk_tipo_reparto.Value);
            return tipo?.descripcion;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Returning Binding.DoNothing leaves the source value untouched when the target
            // changes.
            return Binding.DoNothing; // No necesitamos hacer la conversión inversa
        }
    }
}
