/*
 * Holds a cache collection and declares the reload and item-matching operations, while Crear picks
 * the concrete generic subclass for an element type known only at runtime.
 */
namespace Aplicacion.Controls
{
    internal abstract class ListaDesplegable
    {
        public System.Collections.IEnumerable Cache { get; private set; }

        protected ListaDesplegable(System.Collections.IEnumerable cache) { Cache = cache; }

        public abstract void Recargar(System.Collections.Generic.IEnumerable<object> elegidos, string rutaClave);

        public abstract object ElementoPropio(object externo, string rutaClave);

        /// <summary>
        /// MakeGenericType closes ListaDesplegable&lt;&gt; over tipoElemento and CreateInstance
        /// calls its constructor with the cache; the cast throws InvalidCastException unless that
        /// type derives from this class.
        /// </summary>
        public static ListaDesplegable Crear(System.Type tipoElemento, System.Collections.IEnumerable cache)
            => (ListaDesplegable)System.Activator.CreateInstance(
                   typeof(ListaDesplegable<>).MakeGenericType(tipoElemento), cache);
    }
}
