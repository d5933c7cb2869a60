using System.ComponentModel;

namespace Globales.ViewModel
{
    /// <summary>
    /// Base de los modelos de vista: avisa de los cambios de sus propiedades.
    /// </summary>
    public abstract class ViewModelBase : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged(string propertyName)
        {
            var handler = PropertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>El mismo aviso, con el nombre con que lo llaman los modelos.</summary>
        protected void NotifyPropertyChanged(string propertyName)
        {
            OnPropertyChanged(propertyName);
        }
    }
}
