/*
 * WPF value converters that turn stored numeric codes into BelteFen.ColCombo entries from the
 * EnumColecciones lookup lists, plus one that turns a file path into a bitmap. In each code
 * converter, Convert finds the matching entry and ConvertBack returns that entry's code field, so
 * a binding goes from code to entry and back to code. A code with no matching entry becomes null.
 * The lookup converters expose a shared Instance created on first read; ImagePathConverter has no
 * such member and must be created by whoever uses it.
 */
using System;
using System.Dynamic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Media.Imaging;
using DocumentFormat.OpenXml.Wordprocessing;

namespace Globales
{
    /// <summary>
    /// Converts a short code to the first colTiposLiquidacion entry whose shortCodigo matches, and
    /// converts a selected entry back to its code.
    /// </summary>
    public class Tipo_liquidacionConverter : IValueConverter
    {
        private static Tipo_liquidacionConverter instance;
        /// <summary>
        /// Created on first read and reused afterwards; the converter holds no state, so every
        /// binding that shares it behaves the same.
        /// </summary>
        public static Tipo_liquidacionConverter Instance
        {
            get
            {
                return instance ?? (instance = new Tipo_liquidacionConverter());
            }
        }
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {

            // The value must be a boxed short, because unboxing with (short) throws
            // InvalidCastException for any other boxed type, such as an int. For a code of 3, the
            // result is the first entry whose shortCodigo is 3, or null if there is none.
            return (value != null)
             ? EnumColecciones.colTiposLiquidacion.FirstOrDefault(x => x.shortCodigo == (short)value)
              : null;

        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // The as cast yields null for anything that is not a ColCombo, so a cleared selection
            // writes null back instead of throwing.
            return (value as BelteFen.ColCombo)?.shortCodigo;
        }
    }
    public class Tipo_precio_liq_trans_Converter : IValueConverter
    {
        private static Tipo_precio_liq_trans_Converter instance;
        public static Tipo_precio_liq_trans_Converter Instance
        {
            get
            {
                return instance ?? (instance = new Tipo_precio_liq_trans_Converter());
            }
        }
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {

            // Does the same lookup by byteCodigo in ColTipoPrecioLiq, so here the value must be a
            // boxed byte.
            return (value != null)
             ? EnumColecciones.ColTipoPrecioLiq.FirstOrDefault(x => x.byteCodigo == (byte)value)
              : null;

        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            return (value as BelteFen.ColCombo)?.byteCodigo;
        }
    }

    public class TipoLiquidacionDescripcionConverter : IValueConverter
    {
        private static TipoLiquidacionDescripcionConverter instance;
        public static TipoLiquidacionDescripcionConverter Instance
        {
            get
            {
                return instance ?? (instance = new TipoLiquidacionDescripcionConverter());
            }
        }
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {

            // Returns only the Descripcion text, for display. The value goes through ToByte and is
            // compared as a byte widened to short; a code with no entry yields null through the ?.
            // operator.
            if (value != null) 
                return EnumColecciones.colTiposLiquidacion.FirstOrDefault(x => x.shortCodigo == value.ToByte())?.Descripcion;

            return null;
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // This is a hard cast, so a non-null value that is not a ColCombo throws
            // InvalidCastException, unlike the as-based converters above.
            return value != null ? ((BelteFen.ColCombo)value).shortCodigo : null;
        }
    }

    public class Clase_liquidacionConverter : IValueConverter
    {
        private static Clase_liquidacionConverter instance;
        public static Clase_liquidacionConverter Instance
        {
            get
            {
                return instance ?? (instance = new Clase_liquidacionConverter());
            }
        }
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {

            // Uses the same shortCodigo lookup as Tipo_liquidacionConverter, but against
            // colClasesLiquidacion.
            return (value != null)
             ? EnumColecciones.colClasesLiquidacion.FirstOrDefault(x => x.shortCodigo == (short)value)
              : null;

        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            return (value as BelteFen.ColCombo)?.shortCodigo;
        }
    }

    public class ImagePathConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter,
          System.Globalization.CultureInfo culture)
        {
            // The value must be a string. A null path makes new Uri throw, and Uri(string) rejects
            // relative text, so bound paths have to be absolute.
            var path = (string)value;
            var bi = new BitmapImage();
            // BitmapImage properties must be set between BeginInit and EndInit; setting them after
            // EndInit throws.
            bi.BeginInit();
            // OnLoad reads the whole image into memory during EndInit, so the source file is not
            // held open once loading ends.
            bi.CacheOption = BitmapCacheOption.OnLoad;
            bi.UriSource = new Uri(path);
            bi.EndInit();

            return bi;
        }

        public object ConvertBack(object value, Type targetType, object parameter,
          System.Globalization.CultureInfo culture)
        {
            // Only one-way bindings work; any write-back from the target throws.
            throw new NotImplementedException("The method or operation is not implemented.");
        }

    }
}
