/*
 * Implements INotifyPropertyChanged for one pending-state document line. Each property setter
 * stores the new value into its private field and then raises PropertyChanged with that property's
 * name, so bound views refresh on every assignment. No property is computed from another, and
 * nothing validates quantities or keys.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace Globales
{

    public class DTO_LineaDocEstadoPendiente : INotifyPropertyChanged
    {
        /// <summary>
        /// Null until a listener subscribes. OnPropertyChanged uses the null-conditional call, so
        /// setting a property with no subscribers does nothing extra.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// CallerMemberName would supply the calling member's name if no argument were given. Every
        /// setter here passes nameof explicitly, which keeps the raised name tied to the property
        /// even if refactored.
        /// </summary>
        protected virtual void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        #region Private Fields

        private System.Guid? _Id;
        private System.Guid? _Id_linea;
        private string _Codigo_cliente;
        private System.DateTime? _Fecha_hora;
        private string _Serie;
        /// <summary>
        /// Numero and Linea are non-nullable, so an unset instance reports 0 for both instead of
        /// null.
        /// </summary>
        private long _Numero;
        private short _Linea;
        private decimal? _Cantidad;
        private decimal? _Cantidad_anulada;
        private decimal? _Cantidad_facturada;
        private decimal? _Cantidad_pendiente;

        #endregion

        #region Public Properties

        public System.Guid? Id
        {
            get
            {
                return _Id;
            }
            set
            {
                // The field is written before the event is raised, so a handler reading Id inside
                // the callback sees the new value. The event fires even when the value is
                // unchanged, as in every setter here.
                _Id = value;
                OnPropertyChanged(nameof(Id));
            }
        }

        public System.Guid? Id_linea
        {
            get
            {
                return _Id_linea;
            }
            set
            {
                _Id_linea = value;
                OnPropertyChanged(nameof(Id_linea));
            }
        }

        public string Codigo_cliente
        {
            get
            {
                return _Codigo_cliente;
            }
            set
            {
                _Codigo_cliente = value;
                OnPropertyChanged(nameof(Codigo_cliente));
            }
        }

        public System.DateTime? Fecha_hora
        {
            get
            {
                return _Fecha_hora;
            }
            set
            {
                _Fecha_hora = value;
                OnPropertyChanged(nameof(Fecha_hora));
            }
        }

        public string Serie
        {
            get
            {
                return _Serie;
            }
            set
            {
                _Serie = value;
                OnPropertyChanged(nameof(Serie));
            }
        }
 
        public long Numero
        {
            get
            {
                return _Numero;
            }
            set
            {
                _Numero = value;
                OnPropertyChanged(nameof(Numero));
            }
        }

        public short Linea
        {
            get
            {
                return _Linea;
            }
            set
            {
                _Linea = value;
                OnPropertyChanged(nameof(Linea));
            }
        }

        public decimal? Cantidad
        {
            get
            {
                return _Cantidad;
            }
            set
            {
                _Cantidad = value;
                OnPropertyChanged(nameof(Cantidad));
            }
        }

        public decimal? Cantidad_anulada
        {
            get
            {
                return _Cantidad_anulada;
            }
            set
            {
                _Cantidad_anulada = value;
                OnPropertyChanged(nameof(Cantidad_anulada));
            }
        }

        public decimal? Cantidad_facturada
        {
            get
            {
                return _Cantidad_facturada;
            }
            set
            {
                _Cantidad_facturada = value;
                OnPropertyChanged(nameof(Cantidad_facturada));
            }
        }

        /// <summary>
        /// Stored as given, not calculated from Cantidad, Cantidad_anulada or Cantidad_facturada.
        /// Whoever updates those must also set this value to keep them consistent.
        /// </summary>
        public decimal? Cantidad_pendiente
        {
            get
            {
                return _Cantidad_pendiente;
            }
            set
            {
                _Cantidad_pendiente = value;
                OnPropertyChanged(nameof(Cantidad_pendiente));
            }
        }


        #endregion

    }
}
