using System;
using System.Collections;
using System.Globalization;

namespace Aplicacion
{
    /// <summary>
    /// El primer código libre de una lista maestra, para proponerlo al dar de alta un registro.
    /// </summary>
    public static class ColeccionNumeroLibre
    {
        /// <summary>
        /// El mayor valor numérico de la propiedad dada en los elementos de la lista, más uno (1 si
        /// no hay ninguno). Los códigos de texto que no son números no cuentan. Se devuelve en el
        /// tipo pedido: un número (short, int...) o su texto.
        /// </summary>
        public static T GetNumeroLibre<T>(this IEnumerable lista, string propiedad)
        {
            decimal maximo = 0;
            if (lista != null)
            {
                foreach (var elemento in lista)
                {
                    var valor = elemento?.GetType().GetProperty(propiedad)?.GetValue(elemento);
                    if (valor == null) continue;
                    decimal numero;
                    if (decimal.TryParse(Convert.ToString(valor, CultureInfo.InvariantCulture), NumberStyles.Number,
                            CultureInfo.InvariantCulture, out numero) && numero > maximo)
                    {
                        maximo = numero;
                    }
                }
            }

            var libre = decimal.Truncate(maximo) + 1;
            if (typeof(T) == typeof(string))
            {
                return (T)(object)libre.ToString(CultureInfo.InvariantCulture);
            }
            var tipo = Nullable.GetUnderlyingType(typeof(T)) ?? typeof(T);
            return (T)Convert.ChangeType(libre, tipo, CultureInfo.InvariantCulture);
        }
    }
}
