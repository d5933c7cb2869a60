using System.Collections.Generic;
using System.Linq;

namespace Globales
{
    public static partial class Funciones
    {
        /// <summary>
        /// True si el texto contiene alguna de las cadenas de la lista (distingue mayúsculas). Un
        /// texto null o una lista vacía dan false; las cadenas vacías de la lista no cuentan.
        /// </summary>
        public static bool ContieneAlgunStringDeLaLista(this string texto, List<string> lista)
        {
            if (texto == null || lista == null)
                return false;
            return lista.Any(x => !string.IsNullOrEmpty(x) && texto.Contains(x));
        }
    }
}
