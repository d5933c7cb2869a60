using System;

namespace Aplicacion.FichaArbol
{
    /// <summary>
    /// Como accede una opcion a su dato. En las fichas hechas por generador la fuente
    /// de cada opcion es algo concreto; aqui seria el propio objeto, y reflexion sobre
    /// el nombre como ocurre con Propiedad.
    /// </summary>
    public class AccesoFuente
    {
        /// <summary>Tipo de la fuente que espera.</summary>
        public Type TipoFuente { get; private set; }

        internal Func<object, object> Leer { get; private set; }
        internal Action<object, object> Escribir { get; private set; }

        /// <summary>
        /// Wraps a typed reader and writer so the option can call them with a plain object; a cast
        /// fails if the source is not a T.
        /// </summary>
        public static AccesoFuente De<T>(Func<T, object> leer, Action<T, object> escribir = null)
        {
            return new AccesoFuente
            {
                TipoFuente = typeof(T),
                Leer = fuente => leer((T)fuente),
                Escribir = escribir == null ? (Action<object, object>)null : (fuente, valor) => escribir((T)fuente, valor)
            };
        }

        /// <summary>Accion de fuente unica para un ActionOption.</summary>
        public static Action<object> Accion<T>(Action<T> accion)
        {
            return fuente =>
            {
                // Checks the type first so a wrong source gives a readable message instead of an
                // InvalidCastException.
                if (!(fuente is T)) throw new InvalidOperationException("La acción espera una fuente " + typeof(T).Name + " y ha recibido " + (fuente == null ? "null" : fuente.GetType().Name) + ".");
                accion((T)fuente);
            };
        }
    }
}
