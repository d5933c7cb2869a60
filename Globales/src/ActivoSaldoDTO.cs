/*
 * Holds one asset's balance, dates and valuation amounts, plus a check flag, as a serializable
 * object that tells listeners whenever a property changes. Every property follows the same
 * pattern: a private backing field, and a setter that stores the value and then calls
 * OnPropertyChanged with the property's name as a string literal. The event fires after the field
 * is written, so a handler that reads the property sees the new value. No setter validates or
 * compares values, so assigning the same value again still raises the event.
 */
using System;
using System.ComponentModel;

namespace Globales
{
    [Serializable()]
    public class ActivoSaldoDTO : INotifyPropertyChanged
    {
        /// <summary>
        /// Backs IsChecked, a per-row flag with no link to the other fields. The class never sets
        /// it itself.
        /// </summary>
        private bool _isChecked;
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsChecked
        {
            get { return _isChecked; }
            set
            {
                _isChecked = value;
                // Raised after the assignment, so listeners reading IsChecked inside the handler
                // get the new state.
                OnPropertyChanged("IsChecked");
            }
        }

        private string _Activo;
        public string Activo
        {
            get { return _Activo; }
            set
            {
                _Activo = value;
                OnPropertyChanged("Activo");
            }
        }

        private string _Descripcion;
        public string Descripcion
        {
            get { return _Descripcion; }
            set
            {
                _Descripcion = value;
                OnPropertyChanged("Descripcion");
            }
        }
        /// <summary>
        /// Saldo and the other decimal? amounts use null for "no value", which is distinct from
        /// zero, so code that displays or sums them must handle both cases.
        /// </summary>
        private decimal? _Saldo;
        public decimal? Saldo
        {
            get { return _Saldo; }
            set
            {
                _Saldo = value;
                OnPropertyChanged("Saldo");
            }
        }
        /// <summary>
        /// The date fields are nullable too, so an asset with no recorded amortization, movement,
        /// purchase, registration or removal keeps null rather than a default date.
        /// </summary>
        private DateTime? _FechaUltimaAmortizacion;
        public DateTime? FechaUltimaAmortizacion
        {
            get { return _FechaUltimaAmortizacion; }
            set
            {
                _FechaUltimaAmortizacion = value;
                OnPropertyChanged("FechaUltimaAmortizacion");
            }
        }
        private DateTime? _FechaUltimoMovimiento;
        public DateTime? FechaUltimoMovimiento
        {
            get { return _FechaUltimoMovimiento; }
            set
            {
                _FechaUltimoMovimiento = value;
                OnPropertyChanged("FechaUltimoMovimiento");
            }
        }

        private DateTime? _Fecha_compra;
        public DateTime? Fecha_compra
        {
            get { return _Fecha_compra; }
            set
            {
                _Fecha_compra = value;
                OnPropertyChanged("Fecha_compra");
            }
        }
        private DateTime? _Fecha_alta;
        public DateTime? Fecha_alta
        {
            get { return _Fecha_alta; }
            set
            {
                _Fecha_alta = value;
                OnPropertyChanged("Fecha_alta");
            }
        }
        private DateTime? _Fecha_baja;
        public DateTime? Fecha_baja
        {
            get { return _Fecha_baja; }
            set
            {
                _Fecha_baja = value;
                OnPropertyChanged("Fecha_baja");
            }
        }
        private bool? _En_curso;
        public bool? En_curso
        {
            get { return _En_curso; }
            set
            {
                _En_curso = value;
                OnPropertyChanged("En_curso");
            }
        }
        private decimal? _Valor_nominal;
        public decimal? Valor_nominal
        {
            get { return _Valor_nominal; }
            set
            {
                _Valor_nominal = value;
                OnPropertyChanged("Valor_nominal");
            }
        }
        private decimal? _Valor_compra;
        public decimal? Valor_compra
        {
            get { return _Valor_compra; }
            set
            {
                _Valor_compra = value;
                OnPropertyChanged("Valor_compra");
            }
        }
        private decimal? _Valor_regularizado;
        public decimal? Valor_regularizado
        {
            get { return _Valor_regularizado; }
            set
            {
                _Valor_regularizado = value;
                OnPropertyChanged("Valor_regularizado");
            }
        }
        private decimal? _Importe_amortizado;
        public decimal? Importe_amortizado
        {
            get { return _Importe_amortizado; }
            set
            {
                _Importe_amortizado = value;
                OnPropertyChanged("Importe_amortizado");
            }
        }
        private decimal? _Importe_rev96;
        public decimal? Importe_rev96
        {
            get { return _Importe_rev96; }
            set
            {
                _Importe_rev96 = value;
                OnPropertyChanged("Importe_rev96");
            }
        }
        private decimal? _Importe_amortizacion_rev96;
        public decimal? Importe_amortizacion_rev96
        {
            get { return _Importe_amortizacion_rev96; }
            set
            {
                _Importe_amortizacion_rev96 = value;
                OnPropertyChanged("Importe_amortizacion_rev96");
            }
        }
        private decimal? _Tasa_actual;
        public decimal? Tasa_actual
        {
            get { return _Tasa_actual; }
            set
            {
                _Tasa_actual = value;
                OnPropertyChanged("Tasa_actual");
            }
        }

        /// <summary>
        /// Stays null until something subscribes, which is why OnPropertyChanged checks it before
        /// invoking.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Invokes the event with this object as sender and the given name, and does nothing when
        /// there are no subscribers. The names are plain string literals, so renaming a property
        /// without updating its literal stops bound views from refreshing for that property.
        /// </summary>
        private void OnPropertyChanged(String prop) { if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs(prop)); }
      
    }
}
