using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Reflection;

namespace CalreNix
{
    public static class ExtensionesColecciones
    {
        /// <summary>
        /// Añade los elementos uno a uno, en orden, para que cada alta se avise como en Add.
        /// </summary>
        public static void AddRange<T>(this ObservableCollection<T> coleccion, IEnumerable<T> elementos)
        {
            foreach (var elemento in elementos)
            {
                coleccion.Add(elemento);
            }
        }

        /// <summary>
        /// Valores de las propiedades públicas de instancia que se pueden leer (sin indizadores), en
        /// el orden en que las da la reflexión.
        /// </summary>
        public static IEnumerable<object> GetProperties(this object obj)
        {
            return obj.GetType()
                .GetProperties(BindingFlags.Public | BindingFlags.Instance)
                .Where(p => p.CanRead && p.GetIndexParameters().Length == 0)
                .Select(p => p.GetValue(obj, null))
                .ToList();
        }
    }
}
