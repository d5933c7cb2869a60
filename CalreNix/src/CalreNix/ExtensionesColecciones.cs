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
        /// Añade los elementos de una vez y avisa un solo cambio (Reset) en lugar de uno por elemento,
        /// para listas grandes enlazadas a una rejilla.
        /// </summary>
        public static void OptimizedAddRange<T>(this ObservableCollection<T> coleccion, IEnumerable<T> elementos)
        {
            const BindingFlags noPublico = BindingFlags.NonPublic | BindingFlags.Instance;
            var items = (IList<T>)typeof(Collection<T>).GetProperty("Items", noPublico).GetValue(coleccion, null);
            foreach (var elemento in elementos)
            {
                items.Add(elemento);
            }
            var tipo = typeof(ObservableCollection<T>);
            tipo.GetMethod("OnPropertyChanged", noPublico, null, new[] { typeof(System.ComponentModel.PropertyChangedEventArgs) }, null)
                .Invoke(coleccion, new object[] { new System.ComponentModel.PropertyChangedEventArgs("Count") });
            tipo.GetMethod("OnPropertyChanged", noPublico, null, new[] { typeof(System.ComponentModel.PropertyChangedEventArgs) }, null)
                .Invoke(coleccion, new object[] { new System.ComponentModel.PropertyChangedEventArgs("Item[]") });
            tipo.GetMethod("OnCollectionChanged", noPublico, null, new[] { typeof(System.Collections.Specialized.NotifyCollectionChangedEventArgs) }, null)
                .Invoke(coleccion, new object[] { new System.Collections.Specialized.NotifyCollectionChangedEventArgs(System.Collections.Specialized.NotifyCollectionChangedAction.Reset) });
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
