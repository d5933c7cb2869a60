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

        /// <summary>
        /// El primer código libre de la lista: uno más que el mayor valor numérico de la propiedad
        /// dada (1 si la lista no tiene ninguno), en el tipo del código. Los valores que no son
        /// números (códigos de texto con letras) no cuentan.
        /// </summary>
        public TCodigo GetNumeroLibre<TCodigo>(string propiedad)
        {
            var info = typeof(T).GetProperty(propiedad);
            if (info == null)
            {
                throw new ArgumentException("La lista no tiene la propiedad " + propiedad, nameof(propiedad));
            }
            long mayor = 0;
            foreach (var elemento in this)
            {
                var valor = info.GetValue(elemento, null);
                long numero;
                if (valor != null && long.TryParse(Convert.ToString(valor, System.Globalization.CultureInfo.InvariantCulture), out numero) && numero > mayor)
                {
                    mayor = numero;
                }
            }
            var libre = mayor + 1;
            var destino = Nullable.GetUnderlyingType(typeof(TCodigo)) ?? typeof(TCodigo);
            if (destino == typeof(string))
            {
                return (TCodigo)(object)libre.ToString(System.Globalization.CultureInfo.InvariantCulture);
            }
            return (TCodigo)Convert.ChangeType(libre, destino, System.Globalization.CultureInfo.InvariantCulture);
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
