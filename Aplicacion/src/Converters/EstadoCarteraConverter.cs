/*
 * Turns a portfolio-state code into its display text for WPF bindings, one way only. The Cobro and
 * Pago instances choose which collection is searched, and the general state collection is used
 * when the chosen one is null.
 */
using BelteFen;
using Globales;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Windows.Data;

namespace Aplicacion.Converters
{
    /// <summary>
    /// Describe el estado de cartera de un documento (Estado_cartera) con los textos de cobro, para
    /// ventas, o de pago, para compras.
    /// </summary>
    public class EstadoCarteraConverter : IValueConverter
    {
        public static readonly EstadoCarteraConverter Cobro = new EstadoCarteraConverter(true);
        public static readonly EstadoCarteraConverter Pago = new EstadoCarteraConverter(false);

        private readonly bool _cobro;

        private EstadoCarteraConverter(bool cobro)
        {
            _cobro = cobro;
        }

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value == null) return null;
            int codigo;
            // Anything Convert.ToInt32 rejects, such as the text "abc" or a number too large for
            // an int, yields null instead of an exception inside the binding.
            try { codigo = System.Convert.ToInt32(value); }
            catch { return null; }
            IEnumerable<ColCombo> lista = (_cobro ? EnumColecciones.ColEstadoCarteraCobro : EnumColecciones.ColEstadoCarteraPago)
                                          ?? (IEnumerable<ColCombo>)EnumColecciones.ColEstadoCartera;
            // Matches on intCodigo, or on byteCodigo when intCodigo is null. With no match, or no
            // collection at all, the raw value's own text is shown: 7 shows "7".
            return lista?.FirstOrDefault(x => (x.intCodigo ?? x.byteCodigo) == codigo)?.DisplayValue ?? value.ToString();
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
