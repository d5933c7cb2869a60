/*
 * Turns stored codes into display text for WPF bindings, with one IValueConverter per code list.
 * Most converters find the ColCombo in an EnumColecciones collection whose byteCodigo matches the
 * bound value, and return its Descripcion, or its strCodigo for the two Alralia converters. A null
 * value or an unmatched code makes them return null. Two converters instead pass the value's text
 * to a description helper. ConvertBack either expects the ColCombo back and returns its
 * byteCodigo, or, in three converters, always returns null. The only state kept is each class's
 * own cached instance.
 */
using System;
using System.Linq;
using System.Windows.Data;
using System.Globalization;
using BelteFen;

namespace Globales
{
    #region TipoRecuperacionPrecio
    /// <summary>
    /// Shows the description of a price-recovery code taken from ColTipoRecuperacionPrecio. It is
    /// the only converter here that unboxes the value directly instead of calling ToByte().
    /// </summary>
    public class TipoRecuperacionPrecioDescripcionConverter : IValueConverter
    {
        /// <summary>
        /// Cached converter, null until Instance is first read. From then on every read returns
        /// this same object.
        /// </summary>
        static TipoRecuperacionPrecioDescripcionConverter instance;

        /// <summary>
        /// Shared entry point, so callers reuse one converter instead of constructing new ones.
        /// </summary>
        public static TipoRecuperacionPrecioDescripcionConverter Instance
        {
            get
            {
                // The ?? assignment creates the converter only while instance is still null and
                // stores it in the same expression, so later reads skip construction.
                return instance ?? (instance = new TipoRecuperacionPrecioDescripcionConverter());
            }
        }
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value != null)
            {
                // (byte)value is an unboxing cast, so the value must be a boxed byte exactly. A
                // boxed int holding 2 throws InvalidCastException instead of matching the entry
                // with code 2.
                ColCombo TipoRecuperacionPrecio = EnumColecciones.ColTipoRecuperacionPrecio.FirstOrDefault(x => x.byteCodigo == (byte)value);
                if (TipoRecuperacionPrecio != null)
                {
                    return TipoRecuperacionPrecio.Descripcion;
                }
            }
            // Reached for a null value and for a code with no entry alike, so the target receives
            // null in both cases.
            return null;
        }

        /// <summary>
        /// Reverses the mapping only when the target hands back the selected ColCombo itself, not
        /// the description string Convert produced.
        /// </summary>
        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // A null value gives null. Any non-null value that is not a ColCombo throws
            // InvalidCastException at this cast, so the target must supply ColCombo items.
            if (value != null)
                return ((ColCombo)value).byteCodigo;
            else
                return null;
        }
    }
    #endregion

    #region TipoFacCompra
    /// <summary>
    /// Shows the description of a purchase-invoice type from ColTipoFacturaCompra. Only codes below
    /// the list's size are looked up.
    /// </summary>
    public class TipoFacCompraDescripcionConverter : IValueConverter
    {
        static TipoFacCompraDescripcionConverter instance;

        public static TipoFacCompraDescripcionConverter Instance
        {
            get
            {
                return instance ?? (instance = new TipoFacCompraDescripcionConverter());
            }
        }
        /// <summary>
        /// The bound value passes through ToByte() twice: once for the range test and once inside
        /// the search predicate.
        /// </summary>
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Codes at or above Count are turned away before the search. This assumes the entries
            // number from zero up. With three entries, code 2 is searched, but code 3 returns null
            // even if some entry carried byteCodigo 3.
            if ((value != null) && (value.ToByte() < EnumColecciones.ColTipoFacturaCompra.Count))
            {
                // The predicate calls value.ToByte() again for every element it visits until a
                // match is found.
                ColCombo TipoFacCompra = EnumColecciones.ColTipoFacturaCompra.FirstOrDefault(x => x.byteCodigo == value.ToByte());
                if (TipoFacCompra != null)
                    return TipoFacCompra.Descripcion;
            }
            return null;
        }

        /// <summary>
        /// Same contract as the other byte-code converters: the ColCombo comes in and its
        /// byteCodigo goes out, and null maps to null.
        /// </summary>
        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value != null)
                return ((ColCombo)value).byteCodigo;
            else
                return null;
        }
    }
    #endregion

    #region TipoCompraVenta
    /// <summary>
    /// Shows the description of a sale or purchase type from ColTipoVentaCompra. The code's
    /// presence is checked before the lookup.
    /// </summary>
    public class TipoCompraVentaDescripcionConverter : IValueConverter
    {
        static TipoCompraVentaDescripcionConverter instance;

        public static TipoCompraVentaDescripcionConverter Instance
        {
            get
            {
                return instance ?? (instance = new TipoCompraVentaDescripcionConverter());
            }
        }
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Any makes a first pass over the list to confirm that some entry has the code. An
            // unknown code therefore skips straight to the null return, and a known code is
            // searched a second time below.
            if ((value != null) && (EnumColecciones.ColTipoVentaCompra.Any(x => x.byteCodigo == value.ToByte())))
            {
                // Second pass over the same list. It finds the entry Any already confirmed, so the
                // null test after it only matters if the list changes between the two calls.
                ColCombo TipoCompraVenta = EnumColecciones.ColTipoVentaCompra.FirstOrDefault(x => x.byteCodigo == value.ToByte());
                if (TipoCompraVenta != null)
                    return TipoCompraVenta.Descripcion;
            }
            return null;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value != null)
                return ((ColCombo)value).byteCodigo;
            else
                return null;
        }
    }
    #endregion

    #region Tipo Tiempo
    /// <summary>
    /// Shows the description of a time-type code from ColTipoTiempo, using the same two-pass
    /// presence check as TipoCompraVentaDescripcionConverter.
    /// </summary>
    public class TipoTiempoDescripcionConverter : IValueConverter
    {
        static TipoTiempoDescripcionConverter instance;

        public static TipoTiempoDescripcionConverter Instance
        {
            get
            {
                return instance ?? (instance = new TipoTiempoDescripcionConverter());
            }
        }
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // As in TipoCompraVentaDescripcionConverter, an unmatched code never reaches
            // FirstOrDefault and falls through to null.
            if ((value != null) && (EnumColecciones.ColTipoTiempo.Any(x => x.byteCodigo == value.ToByte())))
            {
                ColCombo TipoTiempo = EnumColecciones.ColTipoTiempo.FirstOrDefault(x => x.byteCodigo == value.ToByte());
                if (TipoTiempo != null)
                    return TipoTiempo.Descripcion;
            }
            return null;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value != null)
                return ((ColCombo)value).byteCodigo;
            else
                return null;
        }
    }
    #endregion
    
    #region SubClaseIvaDescripcionConverter
    /// <summary>
    /// Shows the description of a VAT subclass from ColSubClaseIva. It uses the same size bound as
    /// TipoFacCompraDescripcionConverter.
    /// </summary>
    public class SubClaseIvaDescripcionConverter : IValueConverter
    {
        static SubClaseIvaDescripcionConverter instance;

        public static SubClaseIvaDescripcionConverter Instance
        {
            get
            {
                return instance ?? (instance = new SubClaseIvaDescripcionConverter());
            }
        }
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // With five entries, codes 0 to 4 are searched and code 5 or above returns null
            // without a lookup.
            if ((value != null) && (value.ToByte() < EnumColecciones.ColSubClaseIva.Count))
            {
                ColCombo SubClaseIva = EnumColecciones.ColSubClaseIva.FirstOrDefault(x => x.byteCodigo == value.ToByte());
                if (SubClaseIva != null)
                    return SubClaseIva.Descripcion;
            }
            return null;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value != null)
                return ((ColCombo)value).byteCodigo;
            else
                return null;
        }
    }
    #endregion

    #region ClaseIvaDescripcionConverter
    /// <summary>
    /// Shows the description of a VAT class from ColClaseIva. There is no range check, so any byte
    /// code present in the list is found.
    /// </summary>
    public class ClaseIvaDescripcionConverter : IValueConverter
    {
        static ClaseIvaDescripcionConverter instance;

        public static ClaseIvaDescripcionConverter Instance
        {
            get
            {
                return instance ?? (instance = new ClaseIvaDescripcionConverter());
            }
        }
        /// <summary>
        /// Null input and unmatched codes both return null.
        /// </summary>
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value != null)
            {
                ColCombo ClaseIva = EnumColecciones.ColClaseIva.FirstOrDefault(x => x.byteCodigo == value.ToByte());
                if (ClaseIva != null)
                    return ClaseIva.Descripcion;
            }
            return null;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value != null)
                return ((ColCombo)value).byteCodigo;
            else
                return null;
        }
    }
    #endregion

    #region ClaseIvaAlraliaDescripcionConverter
    /// <summary>
    /// Reads the same ColClaseIva list as ClaseIvaDescripcionConverter but shows the entry's string
    /// code instead of its description.
    /// </summary>
    public class ClaseIvaAlraliaDescripcionConverter : IValueConverter
    {
        static ClaseIvaAlraliaDescripcionConverter instance;

        public static ClaseIvaAlraliaDescripcionConverter Instance
        {
            get
            {
                return instance ?? (instance = new ClaseIvaAlraliaDescripcionConverter());
            }
        }
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value != null)
            {
                ColCombo ClaseIva = EnumColecciones.ColClaseIva.FirstOrDefault(x => x.byteCodigo == value.ToByte());
                // Returns strCodigo rather than Descripcion. ConvertBack still produces the byte
                // code, so the two directions use different fields of the entry.
                if (ClaseIva != null)
                    return ClaseIva.strCodigo;
            }
            return null;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value != null)
                return ((ColCombo)value).byteCodigo;
            else
                return null;
        }
    }
    #endregion
    
    #region ClaseRetencionDescripcionConverter
    /// <summary>
    /// Shows the description of a withholding class from ColClaseRetencion by matching byteCodigo,
    /// with no range check.
    /// </summary>
    public class ClaseRetencionDescripcionConverter : IValueConverter
    {
        static ClaseRetencionDescripcionConverter instance;

        public static ClaseRetencionDescripcionConverter Instance
        {
            get
            {
                return instance ?? (instance = new ClaseRetencionDescripcionConverter());
            }
        }
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value != null)
            {
                ColCombo ClaseRetencion = EnumColecciones.ColClaseRetencion.FirstOrDefault(x => x.byteCodigo == value.ToByte());
                if (ClaseRetencion != null)
                    return ClaseRetencion.Descripcion;
            }
            return null;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value != null)
                return ((ColCombo)value).byteCodigo;
            else
                return null;
        }
    }
    #endregion

    #region TipoJornadaDescripcionConverter
    /// <summary>
    /// Shows the description of a working-day type from colTipoJornada. Null or an unmatched code
    /// gives null.
    /// </summary>
    public class TipoJornadaDescripcionConverter : IValueConverter
    {
        static TipoJornadaDescripcionConverter instance;

        public static TipoJornadaDescripcionConverter Instance
        {
            get
            {
                return instance ?? (instance = new TipoJornadaDescripcionConverter());
            }
        }
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value != null)
            {
                ColCombo TipoJornada = EnumColecciones.colTipoJornada.FirstOrDefault(x => x.byteCodigo == value.ToByte());
                if (TipoJornada != null)
                    return TipoJornada.Descripcion;
            }
            return null;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value != null)
                return ((ColCombo)value).byteCodigo;
            else
                return null;
        }
    }
    #endregion

    #region TipoTarjetaPersonaDescripcionConverter
    /// <summary>
    /// Shows the description of a person-card type from colTipoTarjetaPersona, found by byte code.
    /// </summary>
    public class TipoTarjetaPersonaDescripcionConverter : IValueConverter
    {
        static TipoTarjetaPersonaDescripcionConverter instance;

        public static TipoTarjetaPersonaDescripcionConverter Instance
        {
            get
            {
                return instance ?? (instance = new TipoTarjetaPersonaDescripcionConverter());
            }
        }
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value != null)
            {
                ColCombo TipoTarjetaPersona = EnumColecciones.colTipoTarjetaPersona.FirstOrDefault(x => x.byteCodigo == value.ToByte());
                if (TipoTarjetaPersona != null)
                    return TipoTarjetaPersona.Descripcion;
            }
            return null;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value != null)
                return ((ColCombo)value).byteCodigo;
            else
                return null;
        }
    }
    #endregion

    #region SerieTipoDocDescripcionConverter
    /// <summary>
    /// Shows the description of a document series. The value's text goes to
    /// Funciones.SerieTipoDocGetDescripcion, and whatever that helper returns is passed on
    /// unchanged.
    /// </summary>
    public class SerieTipoDocDescripcionConverter : IValueConverter
    {
        static SerieTipoDocDescripcionConverter instance;

        public static SerieTipoDocDescripcionConverter Instance
        {
            get
            {
                return instance ?? (instance = new SerieTipoDocDescripcionConverter());
            }
        }
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // ToString() accepts a non-null value of any type, and the helper receives its text
            // form. Only null short-circuits to null here.
            if (value != null)
                return Funciones.SerieTipoDocGetDescripcion(value.ToString());
            return null;
        }

        /// <summary>
        /// Always returns null, whatever the target holds. No mapping from a description back to a
        /// series is provided.
        /// </summary>
        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return null;
        }
    }
    #endregion

    #region OrigenPortal_WebLogDescripcionConverter
    /// <summary>
    /// Shows the description of a web-log origin from colTipoOrigenPortal_WebLog. It has no reverse
    /// mapping.
    /// </summary>
    public class OrigenPortal_WebLogDescripcionConverter : IValueConverter
    {
        static OrigenPortal_WebLogDescripcionConverter instance;

        public static OrigenPortal_WebLogDescripcionConverter Instance
        {
            get
            {
                return instance ?? (instance = new OrigenPortal_WebLogDescripcionConverter());
            }
        }
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // The ?. operator turns a missing entry into null instead of reading Descripcion from
            // a null reference, which collapses the usual null test into one expression.
            if (value != null)
                return EnumColecciones.colTipoOrigenPortal_WebLog.FirstOrDefault(x => x.byteCodigo == value.ToByte())?.Descripcion;
             return null;
        }

        /// <summary>
        /// One-way like the series converters: the result is null whatever the input.
        /// </summary>
        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return null;
        }
    }
    #endregion

    #region SerieTipoDocInmovilizadoDescripcionConverter
    /// <summary>
    /// Shows the description of a fixed-asset document series by passing the value's text to
    /// ActivoSerieTipoDoc.GetDescripcion.
    /// </summary>
    public class SerieTipoDocInmovilizadoDescripcionConverter : IValueConverter
    {
        static SerieTipoDocInmovilizadoDescripcionConverter instance;

        public static SerieTipoDocInmovilizadoDescripcionConverter Instance
        {
            get
            {
                return instance ?? (instance = new SerieTipoDocInmovilizadoDescripcionConverter());
            }
        }


        /// <summary>
        /// Null input returns null. Any other value is converted with ToString() before being
        /// handed to the helper.
        /// </summary>
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value != null)
                return ActivoSerieTipoDoc.GetDescripcion(value.ToString());
            return null;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return null;
        }
    }
    #endregion

    #region ClaseRetencionAlraliaDescripcionConverter
    /// <summary>
    /// Reads ColClaseRetencion like ClaseRetencionDescripcionConverter but shows the entry's
    /// strCodigo, which pairs it with ClaseIvaAlraliaDescripcionConverter.
    /// </summary>
    public class ClaseRetencionAlraliaDescripcionConverter : IValueConverter
    {
        static ClaseRetencionAlraliaDescripcionConverter instance;

        public static ClaseRetencionAlraliaDescripcionConverter Instance
        {
            get
            {
                return instance ?? (instance = new ClaseRetencionAlraliaDescripcionConverter());
            }
        }
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Null input and a code absent from the list both give null.
            if (value != null)
            {
                ColCombo ClaseRetencion = EnumColecciones.ColClaseRetencion.FirstOrDefault(x => x.byteCodigo == value.ToByte());
                if (ClaseRetencion != null)
                    return ClaseRetencion.strCodigo;
            }
            return null;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value != null)
                return ((ColCombo)value).byteCodigo;
            else
                return null;
        }
    }
    #endregion

    #region DestinoSalidaAceite
    /// <summary>
    /// Shows the description of an oil-output destination, looked up by byte code in
    /// colDestinoSalidaAceite.
    /// </summary>
    public class DestinoSalidaAceiteConverter : IValueConverter
    {
        static DestinoSalidaAceiteConverter instance;

        public static DestinoSalidaAceiteConverter Instance
        {
            get
            {
                return instance ?? (instance = new DestinoSalidaAceiteConverter());
            }
        }
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if ((value != null) && (value.ToByte() < EnumColecciones.ColTipoArticuloLibros.Count))
            {
                // The text comes from colDestinoSalidaAceite. When no entry carries the code, the
                // method returns null.
                ColCombo DestinosSalidaAceite = EnumColecciones.colDestinoSalidaAceite.FirstOrDefault(x => x.byteCodigo == value.ToByte());
                if (DestinosSalidaAceite != null)
                    return DestinosSalidaAceite.Descripcion;
            }
            return null;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value != null)
                return ((ColCombo)value).byteCodigo;
            else
                return null;
        }
    }
    #endregion

    #region OrigenAceite
    /// <summary>
    /// Shows the description of an oil origin, looked up by byte code in ColOrigenAceite.
    /// </summary>
    public class OrigenAceiteConverter : IValueConverter
    {
        static OrigenAceiteConverter instance;

        public static OrigenAceiteConverter Instance
        {
            get
            {
                return instance ?? (instance = new OrigenAceiteConverter());
            }
        }
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if ((value != null) && (value.ToByte() < EnumColecciones.ColTipoArticuloLibros.Count))
            {
                // The text comes from ColOrigenAceite. When no entry carries the code, the method
                // returns null.
                ColCombo OrigenAceite = EnumColecciones.ColOrigenAceite.FirstOrDefault(x => x.byteCodigo == value.ToByte());
                if (OrigenAceite != null)
                    return OrigenAceite.Descripcion;
            }
            return null;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value != null)
                return ((ColCombo)value).byteCodigo;
            else
                return null;
        }
    }
    #endregion

    #region OpcionesSeleccionLotes
    /// <summary>
    /// Shows the description of a batch-selection option from ColOpcionesSeleccionLotes, found by
    /// byte code with no range check.
    /// </summary>
    public class OpcionesSeleccionLotesConverter : IValueConverter
    {
        static OpcionesSeleccionLotesConverter instance;

        public static OpcionesSeleccionLotesConverter Instance
        {
            get
            {
                return instance ?? (instance = new OpcionesSeleccionLotesConverter());
            }
        }
        /// <summary>
        /// Null input and unmatched codes return null.
        /// </summary>
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value != null)
            {
                ColCombo OpcionesSeleccionLotes = EnumColecciones.ColOpcionesSeleccionLotes.FirstOrDefault(x => x.byteCodigo == value.ToByte());
                if (OpcionesSeleccionLotes != null)
                    return OpcionesSeleccionLotes.Descripcion;
            }
            return null;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value != null)
                return ((ColCombo)value).byteCodigo;
            else
                return null;
        }
    }
    #endregion

    #region RedondeoDescripcionConverter
    /// <summary>
    /// Shows the description of a rounding code from colRedondeo, found by byte code.
    /// </summary>
    public class RedondeoDescripcionConverter : IValueConverter
    {
        static RedondeoDescripcionConverter instance;

        public static RedondeoDescripcionConverter Instance
        {
            get
            {
                return instance ?? (instance = new RedondeoDescripcionConverter());
            }
        }
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value != null)
            {
                // The lookup runs against colRedondeo, and the first entry whose byteCodigo
                // matches supplies the description.
                ColCombo ClaseIva = EnumColecciones.colRedondeo.FirstOrDefault(x => x.byteCodigo == value.ToByte());
                if (ClaseIva != null)
                    return ClaseIva.Descripcion;
            }
            return null;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value != null)
                return ((ColCombo)value).byteCodigo;
            else
                return null;
        }
    }
    #endregion

}
