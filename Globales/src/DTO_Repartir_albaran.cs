/*
 * Defines a bindable row object whose every setter first stores the value and then raises
 * PropertyChanged with the property's name. A bound view or an observing collection therefore sees
 * every assignment. The event fires even when the new value equals the old one, because no setter
 * compares values before raising it. Serie, Numero and Linea identify a line, which also holds two
 * article code/description pairs, a quantity, a price and a Km0 flag.
 */
using System.ComponentModel;

namespace Globales
{
    public class DTO_Repartir_albaran : INotifyPropertyChanged
    {

        #region Events
        /// <summary>
        /// Null until some code subscribes; OnPropertyChanged checks for that before raising the
        /// event.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// It is protected virtual, so a subclass can intercept or extend the notification. The
        /// name passed must match the property name exactly, because bindings match on that string.
        /// </summary>
        protected virtual void OnPropertyChanged(string propertyName)
        {
            // The delegate is copied to a local first. A subscriber that unsubscribes on another
            // thread between the null check and the call then cannot cause a
            // NullReferenceException.
            PropertyChangedEventHandler handler = this.PropertyChanged;
            if (handler != null)
            {
                var e = new PropertyChangedEventArgs(propertyName);
                handler(this, e);
            }
        }
        #endregion

        #region Properties
        private string _Serie;
        public string Serie
        {
            get
            {
                return _Serie;
            }
            set
            {
                _Serie = value;
                // The event is raised after the field is assigned, so handlers that read Serie see
                // the new value.
                this.OnPropertyChanged("Serie");
            }
        }

        /// <summary>
        /// Unlike Linea, this is a non-nullable long, so a new object starts with 0 rather than
        /// null.
        /// </summary>
        private long _Numero;
        public long Numero
        {
            get
            {
                return _Numero;
            }
            set
            {
                _Numero = value;
                this.OnPropertyChanged("Numero");
            }
        }

        private short? _Linea;
        public short? Linea
        {
            get
            {
                return _Linea;
            }
            set
            {
                _Linea = value;
                this.OnPropertyChanged("Linea");
            }
        }

        private string _Articulo;
        public string Articulo
        {
            get
            {
                return _Articulo;
            }
            set
            {
                _Articulo = value;
                this.OnPropertyChanged("Articulo");
            }
        }

        private string _Desc_articulo;
        public string Desc_articulo
        {
            get
            {
                return _Desc_articulo;
            }
            set
            {
                _Desc_articulo = value;
                this.OnPropertyChanged("Desc_articulo");
            }
        }

        private string _Articulo_cambio;
        public string Articulo_cambio
        {
            get
            {
                return _Articulo_cambio;
            }
            set
            {
                _Articulo_cambio = value;
                this.OnPropertyChanged("Articulo_cambio");
            }
        }

        private string _Desc_articulo_cambio;
        public string Desc_articulo_cambio
        {
            get
            {
                return _Desc_articulo_cambio;
            }
            set
            {
                _Desc_articulo_cambio = value;
                this.OnPropertyChanged("Desc_articulo_cambio");
            }
        }

        private decimal? _Cantidad;
        public decimal? Cantidad
        {
            get
            {
                return _Cantidad;
            }
            set
            {
                _Cantidad = value;
                this.OnPropertyChanged("Cantidad");
            }
        }

        private decimal? _Precio;
        public decimal? Precio
        {
            get
            {
                return _Precio;
            }
            set
            {
                _Precio = value;
                this.OnPropertyChanged("Precio");
            }
        }
        /// <summary>
        /// A nullable bool has three states: true, false and unset.
        /// </summary>
        private bool? _Km0;
        public bool? Km0
        {
            get
            {
                return _Km0;
            }
            set
            {
                _Km0 = value;
                this.OnPropertyChanged("Km0");
            }
        }



        #endregion


    }
}
