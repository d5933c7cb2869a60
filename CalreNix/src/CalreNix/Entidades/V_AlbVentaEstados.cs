/*
 * Carries one row of the V_AlbVentaEstados columns as plain properties, with no links to other
 * entities, and tracks its own state. A setter does nothing when the value is unchanged. Otherwise
 * it stores the value and calls OnPropertyChanged, which turns the state into Modified unless it
 * is Added or Deleted and then notifies listeners. Only Fk_centro also passes its previous value
 * to RecordOriginalValue. The tracker is built lazily on first read and is enabled after each
 * deserialization.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    // Entidad con seguimiento propio de la tabla o vista V_AlbVentaEstados: columnas de las vistas de
    // correspondencia del modelo y relaciones con las entidades que la nombran.
    [DataContract(IsReference = true)]
    [Serializable]
    public partial class V_AlbVentaEstados : IObjectWithChangeTracker, INotifyPropertyChanged
    {
        #region Primitive Properties

        /// <summary>
        /// Equal strings compare equal by content, so setting the same Serie text twice triggers
        /// one change at most.
        /// </summary>
        [DataMember]
        public string Serie
        {
            get { return _serie; }
            set
            {
                if (_serie != value)
                {
                    _serie = value;
                    OnPropertyChanged("Serie");
                }
            }
        }
        private string _serie;

        /// <summary>
        /// A non-nullable long: a freshly built object reports 0 here until Numero is assigned.
        /// </summary>
        [DataMember]
        public long Numero
        {
            get { return _numero; }
            set
            {
                if (_numero != value)
                {
                    _numero = value;
                    OnPropertyChanged("Numero");
                }
            }
        }
        private long _numero;

        /// <summary>
        /// Moving Fecha_hora from a value to null, or from null to a value, is a change; null to
        /// null is not.
        /// </summary>
        [DataMember]
        public DateTime? Fecha_hora
        {
            get { return _fecha_hora; }
            set
            {
                if (_fecha_hora != value)
                {
                    _fecha_hora = value;
                    OnPropertyChanged("Fecha_hora");
                }
            }
        }
        private DateTime? _fecha_hora;

        /// <summary>
        /// Codigo_cliente is stored as given; nothing in the class checks its format or links it to
        /// another entity.
        /// </summary>
        [DataMember]
        public string Codigo_cliente
        {
            get { return _codigo_cliente; }
            set
            {
                if (_codigo_cliente != value)
                {
                    _codigo_cliente = value;
                    OnPropertyChanged("Codigo_cliente");
                }
            }
        }
        private string _codigo_cliente;

        /// <summary>
        /// decimal? comparison treats null and 0 as different, so null to 0 raises the event and
        /// marks the row Modified.
        /// </summary>
        [DataMember]
        public decimal? Total_factura
        {
            get { return _total_factura; }
            set
            {
                if (_total_factura != value)
                {
                    _total_factura = value;
                    OnPropertyChanged("Total_factura");
                }
            }
        }
        private decimal? _total_factura;

        /// <summary>
        /// The old Fk_centro is recorded before the new one is stored; changing it from 2 to 7
        /// hands 2 to the tracker, while no other column here records its old value.
        /// </summary>
        [DataMember]
        public int Fk_centro
        {
            get { return _fk_centro; }
            set
            {
                if (_fk_centro != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_centro", _fk_centro);
                    _fk_centro = value;
                    OnPropertyChanged("Fk_centro");
                }
            }
        }
        private int _fk_centro;

        /// <summary>
        /// Cantidad, Cantidad_anulada, Cantidad_asociada and Cantidad_pendiente are separate
        /// nullable decimals; none of the setters recalculates the others.
        /// </summary>
        [DataMember]
        public decimal? Cantidad
        {
            get { return _cantidad; }
            set
            {
                if (_cantidad != value)
                {
                    _cantidad = value;
                    OnPropertyChanged("Cantidad");
                }
            }
        }
        private decimal? _cantidad;

        [DataMember]
        public decimal? Cantidad_anulada
        {
            get { return _cantidad_anulada; }
            set
            {
                if (_cantidad_anulada != value)
                {
                    _cantidad_anulada = value;
                    OnPropertyChanged("Cantidad_anulada");
                }
            }
        }
        private decimal? _cantidad_anulada;

        [DataMember]
        public decimal? Cantidad_asociada
        {
            get { return _cantidad_asociada; }
            set
            {
                if (_cantidad_asociada != value)
                {
                    _cantidad_asociada = value;
                    OnPropertyChanged("Cantidad_asociada");
                }
            }
        }
        private decimal? _cantidad_asociada;

        [DataMember]
        public decimal? Cantidad_pendiente
        {
            get { return _cantidad_pendiente; }
            set
            {
                if (_cantidad_pendiente != value)
                {
                    _cantidad_pendiente = value;
                    OnPropertyChanged("Cantidad_pendiente");
                }
            }
        }
        private decimal? _cantidad_pendiente;

        /// <summary>
        /// Importe_total_pendiente is likewise only stored; no setter here derives it from
        /// Total_factura or the quantities.
        /// </summary>
        [DataMember]
        public decimal? Importe_total_pendiente
        {
            get { return _importe_total_pendiente; }
            set
            {
                if (_importe_total_pendiente != value)
                {
                    _importe_total_pendiente = value;
                    OnPropertyChanged("Importe_total_pendiente");
                }
            }
        }
        private decimal? _importe_total_pendiente;

        [DataMember]
        public string NombreCompleto
        {
            get { return _nombreCompleto; }
            set
            {
                if (_nombreCompleto != value)
                {
                    _nombreCompleto = value;
                    OnPropertyChanged("NombreCompleto");
                }
            }
        }
        private string _nombreCompleto;

        /// <summary>
        /// Pendiente and AsociadoParcial are nullable ints; null counts as a distinct value from 0
        /// in their change checks.
        /// </summary>
        [DataMember]
        public int? Pendiente
        {
            get { return _pendiente; }
            set
            {
                if (_pendiente != value)
                {
                    _pendiente = value;
                    OnPropertyChanged("Pendiente");
                }
            }
        }
        private int? _pendiente;

        [DataMember]
        public int? AsociadoParcial
        {
            get { return _asociadoParcial; }
            set
            {
                if (_asociadoParcial != value)
                {
                    _asociadoParcial = value;
                    OnPropertyChanged("AsociadoParcial");
                }
            }
        }
        private int? _asociadoParcial;

        [DataMember]
        public string Su_referencia
        {
            get { return _su_referencia; }
            set
            {
                if (_su_referencia != value)
                {
                    _su_referencia = value;
                    OnPropertyChanged("Su_referencia");
                }
            }
        }
        private string _su_referencia;

        #endregion

        #region Navigation Properties

        #endregion

        #region ChangeTracking

        /// <summary>
        /// An Added row stays Added and a Deleted row stays Deleted when a column is edited;
        /// Unchanged and Modified rows become Modified.
        /// </summary>
        protected virtual void OnPropertyChanged(String propertyName)
        {
            if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
            {
                ChangeTracker.State = ObjectState.Modified;
            }
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Notifies listeners without touching the tracker state.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Handlers added through the INotifyPropertyChanged interface are stored in the private
        /// _propertyChanged event.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged { add { _propertyChanged += value; } remove { _propertyChanged -= value; } }
        private event PropertyChangedEventHandler _propertyChanged;
        private ObjectChangeTracker _changeTracker;

        [DataMember]
        [XmlIgnore]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                // The tracker is made on demand, and the subscription is added in the same step so
                // no state change is missed.
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            set
            {
                // The old tracker loses its subscription before being replaced; after assigning
                // null, the next read creates and subscribes a new one.
                if (_changeTracker != null)
                {
                    _changeTracker.ObjectStateChanging -= HandleObjectStateChanging;
                }
                _changeTracker = value;
                if (_changeTracker != null)
                {
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
            }
        }

        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            // With no navigation properties, the Deleted transition only runs the empty
            // ClearNavigationProperties.
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }

        /// <summary>
        /// Only the two deserialization callbacks change this flag.
        /// </summary>
        protected bool IsDeserializing { get; private set; }

        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            IsDeserializing = true;
        }

        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            // Every deserialization ends with tracking enabled.
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        // Se engancha al ObjectStateChanging de la entidad principal: al borrarla, se borra esta.
        internal void HandleCascadeDelete(object sender, ObjectStateChangingEventArgs e)
        {
            // Attached to another entity's ObjectStateChanging; once that entity moves to Deleted,
            // this row is marked deleted too, whatever the sender.
            if (e.NewState == ObjectState.Deleted)
            {
                this.MarkAsDeleted();
            }
        }

        /// <summary>
        /// There are no references to clear; derived classes may override this to clear their own.
        /// </summary>
        protected virtual void ClearNavigationProperties()
        {
        }

        #endregion

        #region Association Fixup

        #endregion
    }
}
