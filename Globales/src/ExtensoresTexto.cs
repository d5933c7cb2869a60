using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;

namespace Globales
{
    /// <summary>
    /// Extensiones de textos y listas: formato, mensajes de error de SQL Server y copia de listas.
    /// </summary>
    public static partial class Extensores
    {
        /// <summary>
        /// string.Format sobre el texto: "(it.{0})".FormatString(condicion).
        /// </summary>
        public static string FormatString(this string formato, params object[] args)
        {
            return string.Format(formato, args);
        }

        /// <summary>
        /// Mensaje para el usuario a partir del texto de un error de SQL Server (en inglés o en
        /// castellano): dice en claras qué ha pasado y deja debajo el texto original. Un error que no
        /// se reconoce se devuelve tal cual; null da cadena vacía.
        /// </summary>
        public static string ParseSqlError(this string mensaje)
        {
            if (string.IsNullOrEmpty(mensaje)) return string.Empty;
            string explicacion = null;
            if (Contiene(mensaje, "REFERENCE constraint", "FOREIGN KEY constraint", "restricción REFERENCE", "restricción FOREIGN KEY"))
            {
                explicacion = "El registro está relacionado con otros datos: no se puede borrar ni modificar.";
            }
            else if (Contiene(mensaje, "duplicate key", "PRIMARY KEY constraint", "UNIQUE KEY constraint", "clave duplicada", "restricción PRIMARY KEY", "restricción UNIQUE KEY"))
            {
                explicacion = "Ya existe un registro con la misma clave.";
            }
            else if (Contiene(mensaje, "Cannot insert the value NULL", "No se puede insertar el valor NULL"))
            {
                var columna = Regex.Match(mensaje, @"(?:column|columna) '([^']+)'", RegexOptions.IgnoreCase);
                explicacion = columna.Success ? "Falta el valor del campo obligatorio " + columna.Groups[1].Value + "." : "Falta el valor de un campo obligatorio.";
            }
            else if (Contiene(mensaje, "would be truncated", "se truncarían"))
            {
                explicacion = "Un texto es más largo de lo que admite su campo en la base de datos.";
            }
            else if (Contiene(mensaje, "deadlock", "interbloqueo"))
            {
                explicacion = "La base de datos estaba ocupada por otro proceso: vuelva a intentarlo.";
            }
            else if (Contiene(mensaje, "Timeout expired", "tiempo de espera"))
            {
                explicacion = "La base de datos ha tardado demasiado en responder: vuelva a intentarlo.";
            }
            return explicacion == null ? mensaje : explicacion + Environment.NewLine + mensaje;
        }

        private static bool Contiene(string texto, params string[] partes)
        {
            return partes.Any(p => texto.IndexOf(p, StringComparison.OrdinalIgnoreCase) >= 0);
        }

        /// <summary>
        /// Una lista nueva con los mismos elementos: lo que se añada o quite de una no cambia la otra.
        /// </summary>
        public static List<T> Clone<T>(this List<T> lista)
        {
            return new List<T>(lista);
        }
    }
}
