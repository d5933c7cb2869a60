/*
 * WPF binding converters that turn stored numeric or text codes into what a screen shows, mostly
 * by looking the code up in a list of ColCombo entries held by EnumColecciones and returning that
 * entry's Descripcion. Each Convert returns null for a null value and also, through the
 * null-conditional operator, when no entry has the code. Each ConvertBack except the day-name one
 * expects a ColCombo, such as an item picked from a list, and returns its code field. Most classes
 * expose a shared Instance, created on first read, so XAML can reference them statically without
 * declaring a resource.
 */
using BelteFen;
using System;
using System.Globalization;
using System.Linq;
using System.Windows.Data;

namespace Globales
{
    /// <summary>
    /// Shows the description for a copage state code.
    /// </summary>
    public class EstadoCopageDescripcionConverter : IValueConverter
    {
        /// <summary>
        /// The single object is built the first time Instance is read and then reused by every
        /// binding that references it; the converter holds no per-binding state.
        /// </summary>
        public static EstadoCopageDescripcionConverter Instance => instance ?? (instance = new EstadoCopageDescripcionConverter());
        private static EstadoCopageDescripcionConverter instance;
        /// <summary>
        /// Turns the bound value into a byte with ToByte and takes the first ColCombo in
        /// ColEstadosCopage whose byteCodigo matches, so if two entries share a code, the one
        /// earlier in the list wins.
        /// </summary>
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value != null)
            {
                // If no entry matches, FirstOrDefault yields null and ?. turns the whole result
                // into null instead of throwing.
                return EnumColecciones.ColEstadosCopage.FirstOrDefault(x => x.byteCodigo == value.ToByte())?.Descripcion;
            }
            else
            {
                return null;
            }
        }
        /// <summary>
        /// The value must be a ColCombo or the cast throws InvalidCastException, so a bound string
        /// or number cannot be passed back here.
        /// </summary>
        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value != null)
            {
                // Only the byte code is written to the source, so the rest of the chosen entry is
                // not stored.
                return ((ColCombo)value).byteCodigo;
            }
            else
            {
                return null;
            }
        }
    }
    /// <summary>
    /// Same lookup and reverse mapping as the copage converter, but against ColEstadoOp.
    /// </summary>
    public class EstadoOpConverter : IValueConverter
    {
        public static EstadoOpConverter Instance => instance ?? (instance = new EstadoOpConverter());
        private static EstadoOpConverter instance;
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value != null)
            {
                return EnumColecciones.ColEstadoOp.FirstOrDefault(x => x.byteCodigo == value.ToByte())?.Descripcion;
            }
            else
            {
                return null;
            }
        }
        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value != null)
            {
                return ((ColCombo)value).byteCodigo;
            }
            else
            {
                return null;
            }
        }
    }
    /// <summary>
    /// Same lookup and reverse mapping, over colEstadoSeccion.
    /// </summary>
    public class EstadoSeccionDescripcionConverter : IValueConverter
    {
        public static EstadoSeccionDescripcionConverter Instance => instance ?? (instance = new EstadoSeccionDescripcionConverter());
        private static EstadoSeccionDescripcionConverter instance;

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value != null)
            {
                return EnumColecciones.colEstadoSeccion.FirstOrDefault(x => x.byteCodigo == value.ToByte())?.Descripcion;
            }
            else
            {
                return null;
            }
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value != null)
            {
                return ((ColCombo)value).byteCodigo;
            }
            else
            {
                return null;
            }
        }
    }
    /// <summary>
    /// Shows a date as the name of its weekday and has no reverse mapping.
    /// </summary>
    public class DiaSemanaConverter : IValueConverter
    {
        public static DiaSemanaConverter Instance => instance ?? (instance = new DiaSemanaConverter());
        private static DiaSemanaConverter instance;
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // The pattern match only accepts a DateTime; a boxed nullable DateTime with a value
            // also matches, while null or any other type falls through to null.
            if (value is DateTime date)
            {
                // The name follows the culture the binding passes in; for example, under es-ES a
                // date that falls on a Monday gives lunes.
                return culture.DateTimeFormat.GetDayName(date.DayOfWeek);
            }
            return null;
        }
        /// <summary>
        /// Any edit sent back from the target yields null.
        /// </summary>
        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) => null;
    }
    /// <summary>
    /// Maps codes through ColEstadoSEPA with the same first-match rule and null on a miss.
    /// </summary>
    public class EstadoSEPAConverter : IValueConverter
    {
        public static EstadoSEPAConverter Instance => instance ?? (instance = new EstadoSEPAConverter());
        private static EstadoSEPAConverter instance;
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value != null)
            {
                return EnumColecciones.ColEstadoSEPA.FirstOrDefault(x => x.byteCodigo == value.ToByte())?.Descripcion;
            }
            else
            {
                return null;
            }
        }
        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value != null)
            {
                return ((ColCombo)value).byteCodigo;
            }
            else
            {
                return null;
            }
        }
    }
    /// <summary>
    /// Maps codes through ColEstadoTraspaso in the same way.
    /// </summary>
    public class EstadoTraspasoConverter : IValueConverter
    {
        public static EstadoTraspasoConverter Instance => instance ?? (instance = new EstadoTraspasoConverter());
        private static EstadoTraspasoConverter instance;
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value != null)
            {
                return EnumColecciones.ColEstadoTraspaso.FirstOrDefault(x => x.byteCodigo == value.ToByte())?.Descripcion;
            }
            else
            {
                return null;
            }
        }
        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value != null)
            {
                return ((ColCombo)value).byteCodigo;
            }
            else
            {
                return null;
            }
        }
    }
    /// <summary>
    /// Unlike the description converters, this one returns the whole entry, not its text.
    /// </summary>
    public class EstadoControlCargaConverter : IValueConverter
    {
        public static EstadoControlCargaConverter Instance => instance ?? (instance = new EstadoControlCargaConverter());
        private static EstadoControlCargaConverter instance;
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value != null)
            {
                // Returning the ColCombo itself means the result can be the selected item of a
                // list, and ConvertBack can read the code back from that same item.
                return EnumColecciones.ColEstadoControlCarga.FirstOrDefault(x => x.byteCodigo == value.ToByte());
            }
            else
            {
                return null;
            }
        }
        /// <summary>
        /// Paired with the Convert above, it maps a selected entry back to its byteCodigo, so the
        /// code round-trips from source to selection and back.
        /// </summary>
        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value != null)
            {
                return ((ColCombo)value).byteCodigo;
            }
            else
            {
                return null;
            }
        }
    }
    /// <summary>
    /// Uses the same ColEstadoControlCarga list as EstadoControlCargaConverter, but yields only the
    /// Descripcion for display.
    /// </summary>
    public class EstadoControlCargaDescripcionConverter : IValueConverter
    {
        public static EstadoControlCargaDescripcionConverter Instance => instance ?? (instance = new EstadoControlCargaDescripcionConverter());
        private static EstadoControlCargaDescripcionConverter instance;
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value != null)
            {
                return EnumColecciones.ColEstadoControlCarga.FirstOrDefault(x => x.byteCodigo == value.ToByte())?.Descripcion;
            }
            else
            {
                return null;
            }
        }
        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value != null)
            {
                return ((ColCombo)value).byteCodigo;
            }
            else
            {
                return null;
            }
        }
    }
    /// <summary>
    /// Maps codes through ColEstadoHojaCarga to their description.
    /// </summary>
    public class EstadoHojaCargaConverter : IValueConverter
    {
        public static EstadoHojaCargaConverter Instance => instance ?? (instance = new EstadoHojaCargaConverter());
        private static EstadoHojaCargaConverter instance;
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value != null)
            {
                return EnumColecciones.ColEstadoHojaCarga.FirstOrDefault(x => x.byteCodigo == value.ToByte())?.Descripcion;
            }
            else
            {
                return null;
            }
        }
        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value != null)
            {
                return ((ColCombo)value).byteCodigo;
            }
            else
            {
                return null;
            }
        }
    }
    /// <summary>
    /// Maps codes through ColPenalBonifLiq to their description.
    /// </summary>
    public class PenalBonifDescripcionConverter : IValueConverter
    {
        public static PenalBonifDescripcionConverter Instance => instance ?? (instance = new PenalBonifDescripcionConverter());
        private static PenalBonifDescripcionConverter instance;
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value != null)
            {
                return EnumColecciones.ColPenalBonifLiq.FirstOrDefault(x => x.byteCodigo == value.ToByte())?.Descripcion;
            }
            else
            {
                return null;
            }
        }
        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value != null)
            {
                return ((ColCombo)value).byteCodigo;
            }
            else
            {
                return null;
            }
        }
    }
    /// <summary>
    /// Shows a storage type as its code followed by its description.
    /// </summary>
    public class TipoAlmacenDescripcionConverter : IValueConverter
    {
        public static TipoAlmacenDescripcionConverter Instance => instance ?? (instance = new TipoAlmacenDescripcionConverter());
        private static TipoAlmacenDescripcionConverter instance;
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value != null)
            {
                // The match is kept in a local variable because both its code and its text are
                // needed to build the label.
                var dr = EnumColecciones.ColTipoAlmacen.FirstOrDefault(x => x.byteCodigo == value.ToByte());
                // A miss leaves dr null and control falls to the shared return null below. For
                // example, code 3 with description Central is shown as "3 - Central".
                if (dr != null)
                    return $"{dr.byteCodigo} - {dr.Descripcion}";
            }
            return null;
        }
        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value != null)
            {
                return ((ColCombo)value).byteCodigo;
            }
            else
            {
                return null;
            }
        }
    }
    /// <summary>
    /// Maps codes through ColTipoPenalizacionPlantillaLiq to their description.
    /// </summary>
    public class TipoPenalizacionPlantillaLiqDescripcionConverter : IValueConverter
    {
        public static TipoPenalizacionPlantillaLiqDescripcionConverter Instance => instance ?? (instance = new TipoPenalizacionPlantillaLiqDescripcionConverter());
        private static TipoPenalizacionPlantillaLiqDescripcionConverter instance;
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value != null)
            {
                return EnumColecciones.ColTipoPenalizacionPlantillaLiq.FirstOrDefault(x => x.byteCodigo == value.ToByte())?.Descripcion;
            }
            else
            {
                return null;
            }
        }
        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value != null)
            {
                return ((ColCombo)value).byteCodigo;
            }
            else
            {
                return null;
            }
        }
    }
    /// <summary>
    /// Maps codes through ColEstadoDocumentoAsociado to their description.
    /// </summary>
    public class EstadoDocumentoAsociadoConverter : IValueConverter
    {
        public static EstadoDocumentoAsociadoConverter Instance => instance ?? (instance = new EstadoDocumentoAsociadoConverter());
        private static EstadoDocumentoAsociadoConverter instance;
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value != null)
            {
                return EnumColecciones.ColEstadoDocumentoAsociado.FirstOrDefault(x => x.byteCodigo == value.ToByte())?.Descripcion;
            }
            else
            {
                return null;
            }
        }
        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value != null)
            {
                return ((ColCombo)value).byteCodigo;
            }
            else
            {
                return null;
            }
        }
    }
    /// <summary>
    /// Same behaviour as the other description converters, over ColEstadoProcesoTiquet.
    /// </summary>
    public class EstadoProcesoTiquetConverter : IValueConverter
    {
        public static EstadoProcesoTiquetConverter Instance => instance ?? (instance = new EstadoProcesoTiquetConverter());
        private static EstadoProcesoTiquetConverter instance;
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value != null)
            {
                // The entry is stored before ?.Descripcion is read, which gives the same
                // null-on-miss result as the one-line lookups.
                var estado = EnumColecciones.ColEstadoProcesoTiquet.FirstOrDefault(x => x.byteCodigo == value.ToByte());
                return estado?.Descripcion;
            }
            else
            {
                return null;
            }
        }
        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value != null)
            {
                return ((ColCombo)value).byteCodigo;
            }
            else
            {
                return null;
            }
        }
    }
    /// <summary>
    /// Price types are keyed by shortCodigo instead of byteCodigo.
    /// </summary>
    public class TipoPrecioConverter : IValueConverter
    {
        public static TipoPrecioConverter Instance => instance ?? (instance = new TipoPrecioConverter());
        private static TipoPrecioConverter instance;

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value != null)
            {
                // The bound value is still narrowed with ToByte and then compared with
                // shortCodigo; the two are widened to a common type for the == test, so code 5
                // matches an entry whose shortCodigo is 5.
                return EnumColecciones.colTiposPrecio.FirstOrDefault(x => x.shortCodigo == value.ToByte())?.Descripcion;
            }
            else
            {
                return null;
            }
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value != null)
            {
                // The reverse direction returns shortCodigo, the same field the lookup matched on.
                return ((ColCombo)value).shortCodigo;
            }
            else
            {
                return null;
            }
        }
    }
    /// <summary>
    /// Maps codes through ColEstadoCargaPedido to their description.
    /// </summary>
    public class EstadoCargaPedidoConverter : IValueConverter
    {
        public static EstadoCargaPedidoConverter Instance => instance ?? (instance = new EstadoCargaPedidoConverter());
        private static EstadoCargaPedidoConverter instance;
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value != null)
            {
                return EnumColecciones.ColEstadoCargaPedido.FirstOrDefault(x => x.byteCodigo == value.ToByte())?.Descripcion;
            }
            else
            {
                return null;
            }
        }
        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value != null)
            {
                return ((ColCombo)value).byteCodigo;
            }
            else
            {
                return null;
            }
        }
    }
    /// <summary>
    /// Keyed by text codes and returning the whole entry, so it can drive a selected item.
    /// </summary>
    public class ColTipoDoConverter : IValueConverter
    {
        public static ColTipoDoConverter Instance => instance ?? (instance = new ColTipoDoConverter());
        private static ColTipoDoConverter instance;
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value != null)
            {
                // Any non-null value is turned into text with ToString before it is compared with
                // strCodigo, so a number 7 and the string "7" find the same entry.
                return EnumColecciones.ColTipoDo.FirstOrDefault(x => x.strCodigo == value.ToString());
            }
            else
            {
                return null;
            }
        }
        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value != null)
            {
                // Gives back the strCodigo of the chosen entry, which is the form Convert matches
                // against.
                return ((ColCombo)value).strCodigo;
            }
            else
            {
                return null;
            }
        }
    }
    /// <summary>
    /// Has no Instance property, so XAML must create it, for example as a resource.
    /// </summary>
    public class CodigoEFacturaConverter : IValueConverter
    {
        /// <summary>
        /// Looks up the e-invoice standard entry for a text code and returns the entry itself.
        /// </summary>
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value != null)
            {
                // The explicit string cast needs the bound value to be a string; a non-null value
                // of any other type throws InvalidCastException instead of returning null.
                return EnumColecciones.ColEstandarEFactura.FirstOrDefault(x => x.strCodigo == (string)value);
            }
            else
            {
                return null;
            }
        }
        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value != null)
            {
                return ((ColCombo)value).strCodigo;
            }
            else
            {
                return null;
            }
        }
    }
    /// <summary>
    /// Returns the whole ColEstadoFT_articulo entry for a status byte and, like the e-invoice
    /// converter, has no shared Instance.
    /// </summary>
    public class StatusFT_ArticulosConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value != null)
            {
                // Unboxing with (byte)value succeeds only when the boxed value is exactly a byte;
                // an int or short holding the same number throws InvalidCastException.
                return EnumColecciones.ColEstadoFT_articulo.FirstOrDefault(x => x.byteCodigo == (byte)value);
            }
            else
            {
                return null;
            }
        }
        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value != null)
            {
                return ((ColCombo)value).byteCodigo;
            }
            else
            {
                return null;
            }
        }
    }
    /// <summary>
    /// Uses the same list as StatusFT_ArticulosConverter, but returns only the description and
    /// accepts any value that ToByte can handle.
    /// </summary>
    public class StatusFT_ToString_ArticulosConverter : IValueConverter
    {
        public static StatusFT_ToString_ArticulosConverter Instance => instance ?? (instance = new StatusFT_ToString_ArticulosConverter());
        private static StatusFT_ToString_ArticulosConverter instance;

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value != null)
            {
                // Using ToByte instead of a direct unbox lets values stored as other types reach
                // the lookup, and a miss gives null.
                return EnumColecciones.ColEstadoFT_articulo.FirstOrDefault(x => x.byteCodigo == value.ToByte())?.Descripcion;
            }
            else
            {
                return null;
            }
        }
        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value != null)
            {
                return ((ColCombo)value).byteCodigo;
            }
            else
            {
                return null;
            }
        }
    }
}
