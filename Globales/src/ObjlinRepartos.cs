/*
 * Holds one share of an amount, with its own identifier, two Guid links, an amount and a
 * percentage, as properties that raise change notifications. Each setter stores its value and
 * calls OnPropertyChanged with its own name. That method notifies subscribers and then clears
 * PuedeCerrar, so the flag is true only until another property is assigned. No values are checked
 * against each other.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using Globales.Annotations;

namespace Globales
{
    public class ObjlinRepartos : INotifyPropertyChanged
    {
        private bool _PuedeCerrar = false;
        public bool PuedeCerrar
        {
            get { return _PuedeCerrar; }
            set
            {
                _PuedeCerrar = value;
                OnPropertyChanged("PuedeCerrar");
            }
        }
        /// <summary>
        /// Skipped by serializers that honor NonSerialized, so a restored copy has no subscribers.
        /// </summary>
        [NonSerialized] private PropertyChangedEventHandler _PropertyChanged;
        public event PropertyChangedEventHandler PropertyChanged
        {
            add { _PropertyChanged += value; }
            remove { _PropertyChanged -= value; }
        }

        /// <summary>
        /// Raises the event and then resets PuedeCerrar for any other name. The reset re-enters
        /// once with "PuedeCerrar" and stops, so setting Porcentaje raises "Porcentaje" and then
        /// "PuedeCerrar".
        /// </summary>
        [NotifyPropertyChangedInvocator]
        protected virtual void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            _PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
            if (propertyName != "PuedeCerrar") PuedeCerrar = false;
        }

        private Guid? _Id;

        public Guid? Id
        {
            get { return _Id; }
            set
            {
                _Id = value;
                OnPropertyChanged("Id");
            }
        }

        private Guid? _fk_codigo_reparto;

        public Guid? fk_codigo_reparto
        {
            get { return _fk_codigo_reparto; }
            set
            {
                _fk_codigo_reparto = value;
                OnPropertyChanged("fk_codigo_reparto");
            }
        }

        private Guid? _fk_linea;

        public Guid? fk_linea
        {
            get { return _fk_linea; }
            set
            {
                _fk_linea = value;
                OnPropertyChanged("fk_linea");
            }
        }

        /// <summary>
        /// Stored apart from Porcentaje: with importe 50, setting Porcentaje to 25 leaves importe
        /// at 50, and neither value is range-checked.
        /// </summary>
        private decimal? _importe;

        public decimal? importe
        {
            get { return _importe; }
            set
            {
                _importe = value;
                OnPropertyChanged("importe");
            }
        }

        private decimal? _Porcentaje;

        public decimal? Porcentaje
        {
            get { return _Porcentaje; }
            set
            {
                _Porcentaje = value;
                OnPropertyChanged("Porcentaje");
            }
        }
    }
}
