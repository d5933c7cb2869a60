/*
 * WPF value converters that turn stored numeric codes into entries of the code lists in
 * Globales.EnumColecciones and back again. Each class exposes a lazily created shared Instance and
 * holds no other state. Convert turns the bound value into a byte with Extensores (an int for the
 * non-conformity type) and finds the first list item with that code. It then returns that item's
 * text or the item itself. ConvertBack casts the incoming value to ColCombo and returns its code,
 * and a null input or an unmatched code yields null. One converter instead maps a boolean to a
 * fixed running or stopped label and has no way back.
 */
using System;
using System.Linq;
using System.Windows.Data;
using System.Globalization;
using Globales;
using BelteFen;

namespace Aplicacion.Converters
{

    public class TipoArticuloLibrosDescripcionConverter : IValueConverter
    {
        /// <summary>
        /// Backing field for the shared converter; it stays null until Instance is first read.
        /// </summary>
        private static TipoArticuloLibrosDescripcionConverter instance;

        /// <summary>
        /// Builds the converter on first access and returns that same object afterwards, so every
        /// binding that uses Instance shares one converter.
        /// </summary>
        public static TipoArticuloLibrosDescripcionConverter Instance
        {
            get
            {
                return instance ?? (instance = new TipoArticuloLibrosDescripcionConverter());
            }
        }

        /// <summary>
        /// Maps a stored code to its description. If the value converts to byte 3, the first item
        /// in ColTipoArticuloLibros whose byteCodigo is 3 supplies its Descripcion. A null value or
        /// a code absent from the list gives null, so the bound element shows nothing rather than
        /// failing.
        /// </summary>
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value != null)
            {
                // ToByte sits inside the lambda, so it runs again for each item until one matches.
                // FirstOrDefault stops at the first equal code, so if the list repeats a code,
                // only the earliest entry is ever shown.
                var ColCombo = Globales.EnumColecciones.ColTipoArticuloLibros.FirstOrDefault(x => x.byteCodigo == Extensores.ToByte(value));

                if (ColCombo != null)
                    return ColCombo.Descripcion;
            }

            return null;
        }

        /// <summary>
        /// Expects a ColCombo item, such as a selected list entry, not the description string that
        /// Convert produced. Any other non-null type throws InvalidCastException at the cast, and a
        /// valid item sends its byteCodigo back to the source.
        /// </summary>
        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value != null)
            {
                var modelo = (ColCombo)value;

                return modelo.byteCodigo;
            }

            return null;
        }

    }
    public class EstadoDesgloseAlbaranesDescripcionConverter : IValueConverter
    {
        private static EstadoDesgloseAlbaranesDescripcionConverter instance;

        public static EstadoDesgloseAlbaranesDescripcionConverter Instance
        {
            get
            {
                return instance ?? (instance = new EstadoDesgloseAlbaranesDescripcionConverter());
            }
        }

        /// <summary>
        /// Same code lookup as the other list converters, but over ColEstadoDesgloseAlbaranes, and
        /// it returns the match's DisplayValue instead of Descripcion.
        /// </summary>
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value != null)
            {
                var ColCombo = Globales.EnumColecciones.ColEstadoDesgloseAlbaranes.FirstOrDefault(x => x.byteCodigo == Extensores.ToByte(value));

                if (ColCombo != null)
                    return ColCombo.DisplayValue;
            }

            return null;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value != null)
            {
                // The cast needs a ColCombo; the byteCodigo it carries becomes the source value.
                var modelo = (ColCombo)value;

                return modelo.byteCodigo;
            }

            return null;
        }

    }
    public class EnCursoTrueParadaFalseDescripcionConverter : IValueConverter
    {
        private static EnCursoTrueParadaFalseDescripcionConverter instance;

        public static EnCursoTrueParadaFalseDescripcionConverter Instance
        {
            get
            {
                return instance ?? (instance = new EnCursoTrueParadaFalseDescripcionConverter());
            }
        }

        /// <summary>
        /// Any non-null value is read as a boolean through Extensores.ToBool. True shows "En
        /// curso", false shows "Parada", and null stays null.
        /// </summary>
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value != null)
            {
                if (Extensores.ToBool(value))
                    return "En curso";
                else
                    return "Parada";
            }

            return null;
        }

        /// <summary>
        /// Works one way only: it always returns null, so nothing entered in the target is
        /// converted back to the source.
        /// </summary>
        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return null;
        }
    }
    public class ClasificacionCosteDescripcionConverter : IValueConverter
    {
        private static ClasificacionCosteDescripcionConverter instance;

        public static ClasificacionCosteDescripcionConverter Instance
        {
            get
            {
                return instance ?? (instance = new ClasificacionCosteDescripcionConverter());
            }
        }

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value != null)
            {
                // Looks the code up in ColClasificacionCoste and shows the matching Descripcion,
                // or null when no item has that code.
                var ColCombo = Globales.EnumColecciones.ColClasificacionCoste.FirstOrDefault(x => x.byteCodigo == Extensores.ToByte(value));

                if (ColCombo != null)
                    return ColCombo.Descripcion;
            }

            return null;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value != null)
            {
                // Turns the chosen ColCombo back into its byte code for the source.
                var modelo = (ColCombo)value;

                return modelo.byteCodigo;
            }

            return null;
        }
    }
    public class SeleccionTipoCodigoBarrasConverter : IValueConverter
    {
        private static SeleccionTipoCodigoBarrasConverter instance;

        public static SeleccionTipoCodigoBarrasConverter Instance
        {
            get
            {
                return instance ?? (instance = new SeleccionTipoCodigoBarrasConverter());
            }
        }

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value != null)
            {
                // Looks the code up in ColSeleccionCodigoBarras; an unmatched code gives null.
                var ColCombo = Globales.EnumColecciones.ColSeleccionCodigoBarras.FirstOrDefault(x => x.byteCodigo == Extensores.ToByte(value));

                if (ColCombo != null)
                    return ColCombo.Descripcion;
            }

            return null;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value != null)
            {
                // Turns the chosen ColCombo back into its byte code for the source.
                var modelo = (ColCombo)value;

                return modelo.byteCodigo;
            }

            return null;
        }
    }

    public class ClaseRetencionConverter : IValueConverter
    {
        private static ClaseRetencionConverter instance;

        public static ClaseRetencionConverter Instance
        {
            get
            {
                return instance ?? (instance = new ClaseRetencionConverter());
            }
        }

        /// <summary>
        /// Returns the matching ColCombo object itself rather than its text, so the result can
        /// match an item of a list built from ColClaseRetencion. ConvertBack turns that same item
        /// back into its byteCodigo, which makes the round trip symmetric.
        /// </summary>
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value != null)
            {
                var ColCombo = Globales.EnumColecciones.ColClaseRetencion.FirstOrDefault(x => x.byteCodigo == Extensores.ToByte(value));

                if (ColCombo != null)
                    return ColCombo;
            }

            return null;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value != null)
            {
                // Reverses Convert: the ColCombo it returned comes back here and yields its byte
                // code.
                var modelo = (ColCombo)value;

                return modelo.byteCodigo;
            }

            return null;
        }
    }
    public class AplicacionRetencionConverter : IValueConverter
    {
        private static AplicacionRetencionConverter instance;

        public static AplicacionRetencionConverter Instance
        {
            get
            {
                return instance ?? (instance = new AplicacionRetencionConverter());
            }
        }

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value != null)
            {
                // Returns the whole matching item from ColAplicacionRetencion, like
                // ClaseRetencionConverter, so ConvertBack receives the same kind of object it
                // produced.
                var ColCombo = Globales.EnumColecciones.ColAplicacionRetencion.FirstOrDefault(x => x.byteCodigo == Extensores.ToByte(value));

                if (ColCombo != null)
                    return ColCombo;
            }

            return null;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value != null)
            {
                // Turns the ColCombo item back into its byte code.
                var modelo = (ColCombo)value;

                return modelo.byteCodigo;
            }

            return null;
        }

    }
    public class ClaseIvaConverter : IValueConverter
    {
        private static ClaseIvaConverter instance;

        public static ClaseIvaConverter Instance
        {
            get
            {
                return instance ?? (instance = new ClaseIvaConverter());
            }
        }

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value != null)
            {
                // Returns the whole ColClaseIva item whose byteCodigo equals the converted value,
                // or null when none matches.
                var ColCombo = Globales.EnumColecciones.ColClaseIva.FirstOrDefault(x => x.byteCodigo == Extensores.ToByte(value));

                if (ColCombo != null)
                    return ColCombo;
            }

            return null;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value != null)
            {
                // Turns the ColCombo item back into its byte code.
                var modelo = (ColCombo)value;

                return modelo.byteCodigo;
            }

            return null;
        }
    }
    public class SubClaseIvaConverter : IValueConverter
    {
        private static SubClaseIvaConverter instance;

        public static SubClaseIvaConverter Instance
        {
            get
            {
                return instance ?? (instance = new SubClaseIvaConverter());
            }
        }

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value != null)
            {
                // Returns the whole ColSubClaseIva item for the code, keeping Convert and
                // ConvertBack symmetric.
                var ColCombo = Globales.EnumColecciones.ColSubClaseIva.FirstOrDefault(x => x.byteCodigo == Extensores.ToByte(value));

                if (ColCombo != null)
                    return ColCombo;
            }

            return null;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value != null)
            {
                // Turns the ColCombo item back into its byte code.
                var modelo = (ColCombo)value;

                return modelo.byteCodigo;
            }

            return null;
        }
    }

    public class TipoNoConformidadValueConverter : IValueConverter
    {
        private static TipoNoConformidadValueConverter instance;

        public static TipoNoConformidadValueConverter Instance
        {
            get
            {
                return instance ?? (instance = new TipoNoConformidadValueConverter());
            }
        }

        /// <summary>
        /// Unlike the other lookups, this one compares intCodigo against Extensores.ToInt, so codes
        /// outside the byte range can still match. It returns the Descripcion of the first matching
        /// item in ColTipoNoConformidad.
        /// </summary>
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value != null)
            {
                var ColCombo = EnumColecciones.ColTipoNoConformidad.FirstOrDefault(x => x.intCodigo == Extensores.ToInt(value));

                if (ColCombo != null)
                    return ColCombo.Descripcion;
            }

            return null;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value != null)
            {
                var modelo = (ColCombo)value;

                // Returns the int code, matching the int comparison used in Convert, rather than a
                // byte.
                return modelo.intCodigo;
            }

            return null;
        }
    }
}
