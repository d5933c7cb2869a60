/*
 * Keeps a read-only, typed snapshot of the base cache and merges objects chosen elsewhere into it.
 * Recargar matches each chosen object to a cached one through a named key property. On a match it
 * copies the cached object's simple values onto the chosen one, puts the chosen instance in its
 * place and raises a Reset notification. ElementoPropio maps an outside object to the instance the
 * list holds, first by identity and then by the same key. Every IList<T> mutator throws, so the
 * list only changes by being replaced.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;

namespace Aplicacion.Controls
{
    internal sealed class ListaDesplegable<T> : ListaDesplegable, IList<T>, INotifyCollectionChanged where T : class
    {
        /// <summary>
        /// Replaced as a whole by Recargar and never edited in place; every IList&lt;T&gt; read
        /// goes through whichever list it currently holds.
        /// </summary>
        private List<T> _elementos;

        public ListaDesplegable(IEnumerable cache) : base(cache)
        {
            // ToList forces Cast<T>, so a cache item that isn't a T throws InvalidCastException
            // here; null entries pass through.
            _elementos = cache.Cast<T>().ToList();
        }

        public event NotifyCollectionChangedEventHandler CollectionChanged;
        /// <summary>
        /// Example with rutaClave "Id": Cache holds A(Id=1) and B(Id=2), and elegidos holds X(Id=2)
        /// and Y(Id=5). X takes B's simple values and replaces it, and Y is appended, giving [A, X,
        /// Y].
        /// </summary>
        public override void Recargar(IEnumerable<object> elegidos, string rutaClave)
        {
            var lista = Cache.Cast<T>().ToList();
            HashSet<T> existentes = null;
            PropertyInfo clave = null;
            bool claveResuelta = false;

            // OfType drops nulls and objects that aren't T.
            foreach (var elemento in elegidos.OfType<T>())
            {
                if (existentes == null)
                {
                    existentes = new HashSet<T>(lista, PorReferencia.Instancia);
                }
                // Compared by identity, so a chosen object that is already in the cache, or
                // repeated in elegidos, is skipped.
                if (!existentes.Add(elemento))
                {
                    continue;
                }
                // The key is looked up once per call; a null result turns off matching, so every
                // new object is appended.
                if (!claveResuelta)
                {
                    clave = PropiedadClave(rutaClave);
                    claveResuelta = true;
                }
                int posicion = clave != null ? PosicionPorClave(lista, clave, clave.GetValue(elemento, null)) : -1;
                if (posicion >= 0)
                {
                    // Values are copied before the swap. existentes still holds the old entry, so
                    // a later chosen object with the same key matches this one and replaces it in
                    // turn.
                    CopiarDatos(lista[posicion], elemento);
                    lista[posicion] = elemento;
                }
                else
                {
                    lista.Add(elemento);
                }
            }

            _elementos = lista;
            // Reset, because the whole list was swapped rather than edited item by item.
            CollectionChanged?.Invoke(this, new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Reset));
        }

        public override object ElementoPropio(object externo, string rutaClave)
        {
            if (!(externo is T propio))
            {
                return externo;
            }
            // The field is read once, so both scans below use the same list even if Recargar swaps
            // it meanwhile.
            var lista = _elementos;
            for (int i = 0; i < lista.Count; i++)
            {
                if (ReferenceEquals(lista[i], propio))
                {
                    return externo;
                }
            }
            var clave = PropiedadClave(rutaClave);
            if (clave == null)
            {
                return externo;
            }
            int posicion = PosicionPorClave(lista, clave, clave.GetValue(propio, null));
            if (posicion < 0)
            {
                return externo;
            }
            // The caller gets the list's own instance instead of the equal-keyed copy it passed
            // in.
            return lista[posicion];
        }

        /// <summary>
        /// Only a public instance property with exactly this name (case-sensitive), a getter and no
        /// index parameters qualifies; anything else, or an empty path, gives null.
        /// </summary>
        private static PropertyInfo PropiedadClave(string rutaClave)
        {
            if (string.IsNullOrEmpty(rutaClave))
            {
                return null;
            }
            var propiedad = typeof(T).GetProperty(rutaClave, BindingFlags.Public | BindingFlags.Instance);
            if (propiedad == null || !propiedad.CanRead || propiedad.GetIndexParameters().Length > 0)
            {
                return null;
            }
            return propiedad;
        }

        /// <summary>
        /// Linear scan that returns the first match, or -1. The comparison is valor.Equals on boxed
        /// values, so an int 2 and a long 2 don't match; a null key never matches, and null
        /// elements are skipped.
        /// </summary>
        private static int PosicionPorClave(List<T> elementos, PropertyInfo clave, object valor)
        {
            if (valor == null)
            {
                return -1;
            }
            for (int i = 0; i < elementos.Count; i++)
            {
                if (elementos[i] != null && valor.Equals(clave.GetValue(elementos[i], null)))
                {
                    return i;
                }
            }
            return -1;
        }

        /// <summary>
        /// RuntimeHelpers.GetHashCode ignores any GetHashCode override on T, so distinct objects
        /// that T's own Equals calls equal stay separate here.
        /// </summary>
        private sealed class PorReferencia : IEqualityComparer<T>
        {
            public static readonly PorReferencia Instancia = new PorReferencia();

            public bool Equals(T a, T b)
            {
                return ReferenceEquals(a, b);
            }

            public int GetHashCode(T elemento)
            {
                return RuntimeHelpers.GetHashCode(elemento);
            }
        }

        /// <summary>
        /// Built once per closed type T, keeping only non-indexed properties with a public getter
        /// and setter and a type EsSimple accepts; these are the only values CopiarDatos transfers.
        /// </summary>
        private static readonly PropertyInfo[] _datos =
            typeof(T).GetProperties(BindingFlags.Public | BindingFlags.Instance)
                     .Where(p => p.GetIndexParameters().Length == 0
                                 && p.GetGetMethod() != null && p.GetSetMethod() != null
                                 && EsSimple(p.PropertyType))
                     .ToArray();

        private static bool EsSimple(Type tipo)
        {
            // Nullable types are unwrapped, so int? counts like int. byte[] counts too, and
            // copying one leaves both objects sharing the same array.
            tipo = Nullable.GetUnderlyingType(tipo) ?? tipo;
            return tipo.IsPrimitive || tipo.IsEnum || tipo == typeof(string) || tipo == typeof(decimal) ||
                   tipo == typeof(DateTime) || tipo == typeof(DateTimeOffset) || tipo == typeof(TimeSpan) ||
                   tipo == typeof(Guid) || tipo == typeof(byte[]);
        }

        private static void CopiarDatos(T origen, T destino)
        {
            foreach (var propiedad in _datos)
            {
                try
                {
                    var valor = propiedad.GetValue(origen, null);
                    // The static Equals handles nulls, and the setter runs only when the values
                    // differ.
                    if (!Equals(valor, propiedad.GetValue(destino, null)))
                    {
                        propiedad.SetValue(destino, valor, null);
                    }
                }
                catch (Exception e)
                {
                    // A failing property is logged and skipped; the remaining properties are still
                    // copied.
                    OAS.LogMessageToFile("[ListaDesplegable<" + typeof(T).Name + ">] No se ha podido copiar " + propiedad.Name + ": " + e.Message);
                }
            }
        }

        #region IList<T> implementation
        public T this[int index]
        {
            get { return _elementos[index]; }
            set { throw new NotSupportedException("La lista de un desplegable no se modifica: se cambia la caché de maestros."); }
        }
        public int Count
        {
            get { return _elementos.Count; }
        }
        public bool IsReadOnly
        {
            get { return true; }
        }
        /// <summary>
        /// Uses T's default equality, not the identity comparison that Recargar and ElementoPropio
        /// use.
        /// </summary>
        public bool Contains(T item)
        {
            return _elementos.Contains(item);
        }
        public void CopyTo(T[] array, int arrayIndex)
        {
            _elementos.CopyTo(array, arrayIndex);
        }
        public int IndexOf(T item)
        {
            return _elementos.IndexOf(item);
        }
        /// <summary>
        /// The enumerator stays bound to the list held at call time, so a Recargar during
        /// enumeration doesn't affect it.
        /// </summary>
        public IEnumerator<T> GetEnumerator()
        {
            return _elementos.GetEnumerator();
        }
        IEnumerator IEnumerable.GetEnumerator()
        {
            return _elementos.GetEnumerator();
        }
        public void Add(T item)
        {
            throw new NotSupportedException("La lista de un desplegable no se modifica: se cambia la caché de maestros.");
        }
        public void Clear()
        {
            throw new NotSupportedException("La lista de un desplegable no se modifica: se cambia la caché de maestros.");
        }
        public void Insert(int index, T item)
        {
            throw new NotSupportedException("La lista de un desplegable no se modifica: se cambia la caché de maestros.");
        }
        public bool Remove(T item)
        {
            throw new NotSupportedException("La lista de un desplegable no se modifica: se cambia la caché de maestros.");
        }
        public void RemoveAt(int index)
        {
            throw new NotSupportedException("La lista de un desplegable no se modifica: se cambia la caché de maestros.");
        }
        #endregion
    }
}
