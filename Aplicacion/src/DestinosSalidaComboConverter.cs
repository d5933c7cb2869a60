using System;
using System.Globalization;
using System.Windows.Data;
using BelteFen;

namespace Aplicacion
{
    /// <summary>
    /// Convierte el catálogo de <see cref="Destinos_salidaDto"/> en lista elegible para un ColCombo de
    /// destino de salida: <see cref="Compras"/> → <see cref="DestinosSalida.Compras"/>;
    /// <see cref="Ventas"/> → <see cref="DestinosSalida.Ventas"/>; <see cref="PorTipoDoc"/> (valor
    /// <b>TipoDoc</b>) → <see cref="DestinosSalida.De"/>, o Ventas si el valor no es un TipoDoc.
    /// </summary>
    public class DestinosSalidaComboConverter : IValueConverter
    {
        public static readonly DestinosSalidaComboConverter Ventas = new DestinosSalidaComboConverter(false, false);
        public static readonly DestinosSalidaComboConverter Compras = new DestinosSalidaComboConverter(true, false);
        public static readonly DestinosSalidaComboConverter PorTipoDoc = new DestinosSalidaComboConverter(false, true);

        private readonly bool compras;
        private readonly bool porTipoDoc;

        private DestinosSalidaComboConverter(bool compras, bool porTipoDoc)
        {
            this.compras = compras;
            this.porTipoDoc = porTipoDoc;
        }

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // A null or non-TipoDoc value, for example before the binding resolves, falls back to
            // Ventas.
            if (porTipoDoc) return value is TipoDoc tipo ? DestinosSalida.De(tipo) : DestinosSalida.Ventas;
            return compras ? DestinosSalida.Compras : DestinosSalida.Ventas;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // One-way only: the converter returns the item source, never a bound value.
            throw new NotSupportedException();
        }
    }
}
