using System.Collections.Generic;
using System.ComponentModel;

namespace Globales
{
    /// <summary>
    /// Una fila de columnas que se deciden al construirla (los periodos de un informe, las fichas
    /// de una comparativa): cada valor va bajo su nombre y las rejillas lo enlazan por el indizador
    /// ("[nombre]"). Un nombre que la fila no tiene da null.
    /// </summary>
    public class ObjectWithProperties : INotifyPropertyChanged
    {
        private readonly Dictionary<string, object> _valores = new Dictionary<string, object>();

        public event PropertyChangedEventHandler PropertyChanged;

        public object this[string nombre]
        {
            get { return nombre != null && _valores.TryGetValue(nombre, out object valor) ? valor : null; }
            set
            {
                _valores[nombre] = value;
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Item[]"));
            }
        }
    }
}
