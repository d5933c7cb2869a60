using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace Globales
{
    /// <summary>
    /// Extensores de colecciones.
    /// </summary>
    public static class ExtensoresColecciones
    {
        /// <summary>
        /// Los elementos de la secuencia en una ObservableCollection nueva, en el mismo orden.
        /// </summary>
        public static ObservableCollection<T> ToObservableCollection<T>(this IEnumerable<T> origen)
        {
            return new ObservableCollection<T>(origen);
        }
    }
}
