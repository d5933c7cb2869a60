/*
 * Holds one set of nullable tax codes, rates and amounts as bindable properties that announce
 * every assignment through PropertyChanged. Each setter stores its value and then calls
 * OnPropertyChanged with its own property name. That method notifies subscribers and then clears
 * PuedeCerrar, so any change to another property cancels an earlier true. No setter compares the
 * old and new values. No amount is computed from another, so every figure stays exactly as
 * assigned until it is set again.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using Globales.Annotations;

namespace Globales
{
    public class ObjLinImpuestos : INotifyPropertyChanged
    {
        /// <summary>
        /// Starts false, and a true value lasts only until another property is assigned, because
        /// OnPropertyChanged resets it after each such notification.
        /// </summary>
        private bool _PuedeCerrar = false;
        public bool PuedeCerrar
        {
            get { return _PuedeCerrar; }
            set
            {
                _PuedeCerrar = value;
                // The literal name must stay exactly "PuedeCerrar": OnPropertyChanged compares
                // strings to decide whether to reset the flag, so a different name here would
                // clear the value just set.
                OnPropertyChanged("PuedeCerrar");
            }
        }
        /// <summary>
        /// An explicit backing delegate for the event. Serializers that honor NonSerialized skip
        /// it, so subscribers are not stored with the data and come back null after such a round
        /// trip.
        /// </summary>
        [NonSerialized] private PropertyChangedEventHandler _PropertyChanged;
        public event PropertyChangedEventHandler PropertyChanged
        {
            add { _PropertyChanged += value; }
            remove { _PropertyChanged -= value; }
        }

        /// <summary>
        /// Notifies subscribers first and only then clears PuedeCerrar. That assignment re-enters
        /// this method once with "PuedeCerrar" and stops there. Example: if PuedeCerrar is true and
        /// Cantidad is set to 5, the "Cantidad" event fires while the flag is still true, then the
        /// flag becomes false and "PuedeCerrar" fires. A handler that sets PuedeCerrar to true
        /// during the first event is overwritten when the call returns. With no subscribers nothing
        /// is raised, but the reset still happens, and a null name also resets it.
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

        private Guid? _fk_Id_linea;

        public Guid? fk_Id_linea
        {
            get { return _fk_Id_linea; }
            set
            {
                _fk_Id_linea = value;
                OnPropertyChanged("fk_Id_linea");
            }
        }

        /// <summary>
        /// Like every value here, null is allowed and means not set. A setter does not reject a
        /// negative or zero figure.
        /// </summary>
        private decimal? _Cantidad;
        public decimal? Cantidad
        {
            get { return _Cantidad; }
            set
            {
                _Cantidad = value;
                OnPropertyChanged("Cantidad");
            }
        }

        /// <summary>
        /// A nullable short, so codes outside -32768 to 32767 cannot be held. Nothing here checks
        /// the code against Codigo_iva or any list.
        /// </summary>
        private short? _Codigo_impuesto;

        public short? Codigo_impuesto
        {
            get { return _Codigo_impuesto; }
            set
            {
                _Codigo_impuesto = value;
                OnPropertyChanged("Codigo_impuesto");
            }
        }

        /// <summary>
        /// A nullable byte, limited to 0 through 255. The meaning of each value is not defined in
        /// this class.
        /// </summary>
        private byte? _Tipo_valor;
        public byte? Tipo_valor
        {
            get { return _Tipo_valor; }
            set
            {
                _Tipo_valor = value;
                OnPropertyChanged("Tipo_valor");
            }
        }

        private decimal? _Valor_impuesto;

        public decimal? Valor_impuesto
        {
            get { return _Valor_impuesto; }
            set
            {
                _Valor_impuesto = value;
                OnPropertyChanged("Valor_impuesto");
            }
        }

        private decimal? _Importe_base;

        public decimal? Importe_base
        {
            get { return _Importe_base; }
            set
            {
                _Importe_base = value;
                OnPropertyChanged("Importe_base");
            }
        }

        private short? _Codigo_iva;

        public short? Codigo_iva
        {
            get { return _Codigo_iva; }
            set
            {
                _Codigo_iva = value;
                OnPropertyChanged("Codigo_iva");
            }
        }

        private decimal? _Valor_iva;

        public decimal? Valor_iva
        {
            get { return _Valor_iva; }
            set
            {
                _Valor_iva = value;
                OnPropertyChanged("Valor_iva");
            }
        }

        private decimal? _Importe_iva;

        public decimal? Importe_iva
        {
            get { return _Importe_iva; }
            set
            {
                _Importe_iva = value;
                OnPropertyChanged("Importe_iva");
            }
        }

        private decimal? _Valor_recargo;

        public decimal? Valor_recargo
        {
            get { return _Valor_recargo; }
            set
            {
                _Valor_recargo = value;
                OnPropertyChanged("Valor_recargo");
            }
        }

        private decimal? _Importe_recargo;

        public decimal? Importe_recargo
        {
            get { return _Importe_recargo; }
            set
            {
                _Importe_recargo = value;
                OnPropertyChanged("Importe_recargo");
            }
        }

        private decimal? _Valor_irpf;
        public decimal? Valor_irpf
        {
            get { return _Valor_irpf; }
            set
            {
                _Valor_irpf = value;
                OnPropertyChanged("Valor_irpf");
            }
        }

        private decimal? _Importe_irpf;

        public decimal? Importe_irpf
        {
            get { return _Importe_irpf; }
            set
            {
                _Importe_irpf = value;
                OnPropertyChanged("Importe_irpf");
            }
        }

        private byte? _Aplicacion_irpf;

        public byte? Aplicacion_irpf
        {
            get { return _Aplicacion_irpf; }
            set
            {
                _Aplicacion_irpf = value;
                OnPropertyChanged("Aplicacion_irpf");
            }
        }

        /// <summary>
        /// Stored as assigned. Changing Importe_base, Importe_iva, Importe_recargo or Importe_irpf
        /// does not update it.
        /// </summary>
        private decimal? _Importe_total;

        public decimal? Importe_total
        {
            get { return _Importe_total; }
            set
            {
                _Importe_total = value;
                OnPropertyChanged("Importe_total");
            }
        }
    }
}
