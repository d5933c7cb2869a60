using System;

namespace Aplicacion
{
    /// <summary>
    /// Comparación de números de versión (p. ej. 1.2.10.0) parte a parte y por su valor, de modo
    /// que 1.2.10 es posterior a 1.2.9. Una parte que no es un número se compara como texto.
    /// </summary>
    public static class Versiones
    {
        /// <summary>
        /// Menor que cero si a es anterior a b, cero si son la misma versión y mayor que cero si a
        /// es posterior. Una versión nula o vacía es anterior a cualquier otra; las partes que le
        /// faltan a una versión cuentan como 0 (1.2 es igual a 1.2.0.0).
        /// </summary>
        public static int Compara(string a, string b)
        {
            bool vaciaA = string.IsNullOrWhiteSpace(a), vaciaB = string.IsNullOrWhiteSpace(b);
            if (vaciaA || vaciaB) return vaciaA == vaciaB ? 0 : (vaciaA ? -1 : 1);

            var partesA = a.Trim().Split('.');
            var partesB = b.Trim().Split('.');
            for (int i = 0; i < Math.Max(partesA.Length, partesB.Length); i++)
            {
                var parteA = i < partesA.Length ? partesA[i] : "0";
                var parteB = i < partesB.Length ? partesB[i] : "0";
                int resultado = long.TryParse(parteA, out var numA) && long.TryParse(parteB, out var numB)
                    ? numA.CompareTo(numB)
                    : string.CompareOrdinal(parteA, parteB);
                if (resultado != 0) return Math.Sign(resultado);
            }
            return 0;
        }
    }
}
