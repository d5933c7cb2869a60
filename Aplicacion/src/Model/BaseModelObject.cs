using System.ComponentModel;

namespace Aplicacion.Model
{
    /// <summary>
    /// Base de los modelos de una entidad: la entidad con que trabaja el modelo (Entitat) y el
    /// aviso de cambio de sus propiedades.
    /// </summary>
    public abstract class BaseModelObject<T> : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>La entidad del modelo.</summary>
        public abstract T Entitat { get; set; }

        protected void RaisePropertyChanged(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
