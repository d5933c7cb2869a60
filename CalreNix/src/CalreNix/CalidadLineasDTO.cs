/*
 * Holds one editable value for a quality line and its type byte. Valor and MyProperty raise
 * PropertyChanged when set, so data-bound views can refresh; TipoValor does not.
 */
using Globales;
using Mapster;
using System.ComponentModel;
using System.Data.Objects;
using System.Linq.Expressions;
using System.Runtime.CompilerServices;

namespace CalreNix
{
    public class CalidadLineasDTO : INotifyPropertyChanged
    {
        private string _Valor;
        private byte _TipoValor;
        private int _MyProperty;
        public string Valor
        {
            get { return _Valor; }
            set
            {
                _Valor = value;
                OnPropertyChanged(nameof(Valor));
            }
        }
        public byte TipoValor
        {
            get { return _TipoValor; }
            set
            {
                // Unlike the other two setters, this one raises no PropertyChanged event, so
                // listeners are not told when TipoValor changes.
                _TipoValor = value;
            }
        }
        public event PropertyChangedEventHandler PropertyChanged;

        public int MyProperty
        {
            get { return _MyProperty; }
            set
            {
                _MyProperty = value;
                OnPropertyChanged(nameof(MyProperty));
            }
        }

        private void OnPropertyChanged(string info)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(info));
        }
    }
}
