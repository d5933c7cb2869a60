using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace BelteFen
{
    /// <summary>
    /// Base de los Dto que avisan de sus cambios a la vista (INotifyPropertyChanged).
    /// Los setters pasan por SetField, que solo avisa cuando el valor cambia.
    /// </summary>
    public abstract class DtoBase : INotifyPropertyChanged
    {
        /// <summary>Registro aún no guardado (alta).</summary>
        public bool EsNuevo { get; set; }

        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        /// Guarda el valor en el campo y avisa del cambio; devuelve false si el valor era el mismo.
        /// </summary>
        protected bool SetField<T>(ref T field, T value, [CallerMemberName] string propertyName = null)
        {
            if (EqualityComparer<T>.Default.Equals(field, value))
                return false;
            field = value;
            OnPropertyChanged(propertyName);
            return true;
        }

        /// <summary>
        /// Devuelve la colección como ObservableCollection: la misma si ya lo es, una copia si no, null si es null.
        /// </summary>
        protected static ObservableCollection<T> AsObs<T>(IEnumerable<T> coleccion)
        {
            if (coleccion == null)
                return null;
            return coleccion as ObservableCollection<T> ?? new ObservableCollection<T>(coleccion);
        }
    }
}
