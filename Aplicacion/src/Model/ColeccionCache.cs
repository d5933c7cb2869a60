using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace Aplicacion.Model
{
    /// <summary>
    /// Lista de una tabla maestra guardada en la sesión (personas, artículos, provincias...). Se
    /// lee del servicio la primera vez que se usa y se vuelve a leer con Refresh.
    /// </summary>
    public class ColeccionCache<T> : IEnumerable<T>
    {
        private readonly Func<IEnumerable<T>> _carga;
        private List<T> _datos;
        private readonly object _bloqueo = new object();

        public ColeccionCache(Func<IEnumerable<T>> carga)
        {
            _carga = carga ?? throw new ArgumentNullException(nameof(carga));
        }

        private List<T> Datos
        {
            get
            {
                lock (_bloqueo)
                {
                    return _datos ?? (_datos = Leer());
                }
            }
        }

        private List<T> Leer()
        {
            return (_carga() ?? Enumerable.Empty<T>()).ToList();
        }

        /// <summary>Vuelve a leer la lista del servicio.</summary>
        public void Refresh()
        {
            var nuevos = Leer();
            lock (_bloqueo)
            {
                _datos = nuevos;
            }
        }

        /// <summary>Vuelve a leer la lista del servicio en segundo plano.</summary>
        public Task RefreshAsync()
        {
            return Task.Run(() => Refresh());
        }

        public int Count
        {
            get { return Datos.Count; }
        }

        public void Add(T elemento)
        {
            lock (_bloqueo)
            {
                Datos.Add(elemento);
            }
        }

        public bool Remove(T elemento)
        {
            lock (_bloqueo)
            {
                return Datos.Remove(elemento);
            }
        }

        public bool Exists(Predicate<T> condicion)
        {
            return Datos.Exists(condicion);
        }

        public IEnumerator<T> GetEnumerator()
        {
            // Se recorre una copia, para que un Refresh a la vez no corte el recorrido.
            List<T> copia;
            lock (_bloqueo)
            {
                copia = new List<T>(Datos);
            }
            return copia.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }
}
