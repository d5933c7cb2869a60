using System;
using System.Globalization;

namespace Globales
{
    /// <summary>
    /// Métodos de extensión de uso general. Las conversiones básicas son las de
    /// ExtensoresDto.Extensores (BelteFen), que aquí se exponen en el espacio de nombres Globales.
    /// </summary>
    public static partial class Extensores
    {
        public static bool IsNullOrEmptyOrWhiteSpace(this string value)
        {
            return ExtensoresDto.Extensores.IsNullOrEmptyOrWhiteSpace(value);
        }

        /// <summary>string.IsNullOrEmpty, llamado sobre la cadena.</summary>
        public static bool IsNullOrEmpty(this string value)
        {
            return string.IsNullOrEmpty(value);
        }

        public static bool HasValue(this string stg)
        {
            return ExtensoresDto.Extensores.HasValue(stg);
        }

        public static byte ToByte(this object str)
        {
            return ExtensoresDto.Extensores.ToByte(str);
        }

        public static int ToInt(this object str)
        {
            return ExtensoresDto.Extensores.ToInt(str);
        }

        public static int ToInt(this int? value)
        {
            return value.GetValueOrDefault();
        }

        public static decimal ToDecimal(this object str)
        {
            return ExtensoresDto.Extensores.ToDecimal(str);
        }

        public static decimal ToDecimal(this decimal? value)
        {
            return value.GetValueOrDefault();
        }

        /// <summary>
        /// Devuelve null cuando el texto está vacío o no es un número en la cultura actual.
        /// </summary>
        public static decimal? ToDecimalNullable(this object str)
        {
            decimal aux;
            if (str != null && decimal.TryParse(str.ToString(), NumberStyles.Number, CultureInfo.CurrentCulture, out aux))
                return aux;
            return null;
        }

        public static DateTime ToDateTime(this object str)
        {
            return ExtensoresDto.Extensores.ToDateTime(str);
        }

        public static DateTime ToDateTime(this DateTime? str)
        {
            return ExtensoresDto.Extensores.ToDateTime(str);
        }

        /// <summary>
        /// Los primeros caracteres de la cadena; la cadena entera si es más corta. Null da cadena vacía.
        /// </summary>
        public static string Left(this string value, int length)
        {
            if (value == null) return string.Empty;
            return value.Length <= length ? value : value.Substring(0, length);
        }

        /// <summary>
        /// Los últimos caracteres de la cadena; la cadena entera si es más corta. Null da cadena vacía.
        /// </summary>
        public static string Right(this string value, int length)
        {
            if (value == null) return string.Empty;
            return value.Length <= length ? value : value.Substring(value.Length - length);
        }

        /// <summary>
        /// Quita los saltos de línea y los tabuladores y recorta los blancos de los extremos.
        /// Null da cadena vacía.
        /// </summary>
        public static string QuitarSaltosLineaYTabuladoresYTrimear(this string value)
        {
            if (value == null) return string.Empty;
            return value.Replace("\r", string.Empty).Replace("\n", string.Empty).Replace("\t", string.Empty).Trim();
        }

        public static bool HasProperty(this Type type, string propertyName)
        {
            return type.GetProperty(propertyName) != null;
        }

        /// <summary>
        /// Valor de la propiedad por nombre; null si el objeto no la tiene.
        /// </summary>
        public static object GetPropValue(this object obj, string propertyName)
        {
            return ExtensoresDto.Extensores.GetPropiedadReflex(obj, propertyName);
        }

        public static void SetPropertyValue(this object obj, string propertyName, object propertyValue)
        {
            ExtensoresDto.Extensores.SetPropertyValue(obj, propertyName, propertyValue);
        }
    }
}
