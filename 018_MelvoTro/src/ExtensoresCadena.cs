namespace MelvoTro
{
    /// <summary>
    /// Extensores de cadena que usan los tipos de los mensajes (duración del transporte "H07", "D02"...).
    /// </summary>
    internal static class ExtensoresCadena
    {
        /// <summary>
        /// Los primeros <paramref name="longitud"/> caracteres; la cadena entera si es más corta.
        /// </summary>
        public static string Left(this string valor, int longitud)
        {
            if (valor == null) return null;
            return valor.Length <= longitud ? valor : valor.Substring(0, longitud);
        }

        /// <summary>
        /// Los últimos <paramref name="longitud"/> caracteres; la cadena entera si es más corta.
        /// </summary>
        public static string Right(this string valor, int longitud)
        {
            if (valor == null) return null;
            return valor.Length <= longitud ? valor : valor.Substring(valor.Length - longitud);
        }

        /// <summary>
        /// El número que contiene la cadena, o null si no es un byte válido.
        /// </summary>
        public static byte? ToByteNullable(this string valor)
        {
            byte b;
            if (byte.TryParse(valor, out b)) return b;
            return null;
        }
    }
}
