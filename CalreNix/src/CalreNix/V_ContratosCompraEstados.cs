/*
 * Holds one record keyed by Serie and Numero, with a date, a person code, a total and several
 * nullable quantities. It is a self-tracking object built on the same pattern as V_Contactos. Each
 * setter stores a value only when it differs, then OnPropertyChanged marks the lazily created
 * ObjectChangeTracker Modified unless the object is Added or Deleted, notifies listeners and
 * clears PuedeCerrar. Serie and Numero together form the key and both reject changes while
 * tracking is on outside the Added state. The deserialization callbacks toggle IsDeserializing and
 * enable tracking when loading finishes.
 */
namespace CalreNix
{
    using System;
    using System.ComponentModel;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    using System.Runtime.CompilerServices;
    
    
    /// <summary>
    /// IsReference=true lets a repeated reference to one instance serialize once. Only [DataMember]
    /// members are carried, so PuedeCerrar and IsDeserializing are not.
    /// </summary>
    [Serializable]
    [DataContract(IsReference=true)]
    public class V_ContratosCompraEstados: object, IObjectWithChangeTracker, INotifyPropertyChanged
    {
        private string _serie;

        /// <summary>
        /// A long compared by value; it is 0 on a new object until assigned.
        /// </summary>
        private long _numero;

        private string _su_referencia;

        private Nullable<System.DateTime> _fecha_hora;

        private string _codigo_persona;

        private Nullable<decimal> _total_factura;

        private int _fk_centro;

        /// <summary>
        /// Nullable&lt;int&gt; values compared with lifted !=, so null to 0 notifies while 0 to 0
        /// does not.
        /// </summary>
        private Nullable<int> _pendiente;

        private Nullable<int> _asociadoParcial;

        /// <summary>
        /// The four quantities are stored independently; setting Cantidad does not change
        /// Cantidad_anulada, Cantidad_asociada or Cantidad_pendiente.
        /// </summary>
        private Nullable<decimal> _cantidad;

        private Nullable<decimal> _cantidad_anulada;

        private Nullable<decimal> _cantidad_asociada;

        private Nullable<decimal> _cantidad_pendiente;

        private string _nombreCompleto;

        /// <summary>
        /// Starts true and becomes false on any tracked property change; only callers can set it
        /// back through the public setter.
        /// </summary>
        private bool _PuedeCerrar = true;

        public bool PuedeCerrar { get => _PuedeCerrar; set => _PuedeCerrar = value; }

        [DataMember]
        public string Serie
        {
            get
            {
                return _serie;
            }
            set
            {
                if ((_serie != value))
                {
                    // First half of the composite key. Because the inequality check comes first,
                    // reassigning the same Serie skips the guard. A real change on a tracked
                    // object that is not Added throws and keeps the old value.
                    if ((ChangeTracker.ChangeTrackingEnabled && (ChangeTracker.State != ObjectState.Added)))
                    {
                        throw new InvalidOperationException("The property \'Serie\' is part of the object\'s key and cannot be changed. Changes to key proper" +
                                "ties can only be made when the object is not being tracked or is in the Added stat" +
                                "e.");
                    }
                    _serie = value;
                    OnPropertyChanged("Serie");
                }
            }
        }
        
        /// <summary>
        /// Second half of the key. With tracking enabled on an Unchanged object, setting Numero
        /// from 100 to 101 throws and leaves 100 in place; the same assignment on an Added object
        /// succeeds and notifies.
        /// </summary>
        [DataMember]
        public long Numero
        {
            get
            {
                return _numero;
            }
            set
            {
                if ((_numero != value))
                {
                    if ((ChangeTracker.ChangeTrackingEnabled && (ChangeTracker.State != ObjectState.Added)))
                    {
                        throw new InvalidOperationException("The property \'Numero\' is part of the object\'s key and cannot be changed. Changes to key " +
                                "properties can only be made when the object is not being tracked or is in the Add" +
                                "ed state.");
                    }
                    _numero = value;
                    OnPropertyChanged("Numero");
                }
            }
        }
        
        [DataMember]
        public string Su_referencia
        {
            get
            {
                return _su_referencia;
            }
            set
            {
                if ((_su_referencia != value))
                {
                    _su_referencia = value;
                    OnPropertyChanged("Su_referencia");
                }
            }
        }
        
        [DataMember]
        public Nullable<System.DateTime> Fecha_hora
        {
            get
            {
                return _fecha_hora;
            }
            set
            {
                if ((_fecha_hora != value))
                {
                    _fecha_hora = value;
                    OnPropertyChanged("Fecha_hora");
                }
            }
        }
        
        [DataMember]
        public string Codigo_persona
        {
            get
            {
                return _codigo_persona;
            }
            set
            {
                if ((_codigo_persona != value))
                {
                    _codigo_persona = value;
                    OnPropertyChanged("Codigo_persona");
                }
            }
        }
        
        /// <summary>
        /// Decimal equality ignores scale, so replacing 10.5 with 10.50 counts as no change and
        /// raises nothing. Null to 0 does notify.
        /// </summary>
        [DataMember]
        public Nullable<decimal> Total_factura
        {
            get
            {
                return _total_factura;
            }
            set
            {
                if ((_total_factura != value))
                {
                    _total_factura = value;
                    OnPropertyChanged("Total_factura");
                }
            }
        }
        
        /// <summary>
        /// A plain int, not guarded as a key, so it may change in any tracking state.
        /// </summary>
        [DataMember]
        public int Fk_centro
        {
            get
            {
                return _fk_centro;
            }
            set
            {
                if ((_fk_centro != value))
                {
                    _fk_centro = value;
                    OnPropertyChanged("Fk_centro");
                }
            }
        }
        
        [DataMember]
        public Nullable<int> Pendiente
        {
            get
            {
                return _pendiente;
            }
            set
            {
                if ((_pendiente != value))
                {
                    _pendiente = value;
                    OnPropertyChanged("Pendiente");
                }
            }
        }
        
        [DataMember]
        public Nullable<int> AsociadoParcial
        {
            get
            {
                return _asociadoParcial;
            }
            set
            {
                if ((_asociadoParcial != value))
                {
                    _asociadoParcial = value;
                    OnPropertyChanged("AsociadoParcial");
                }
            }
        }
        
        [DataMember]
        public Nullable<decimal> Cantidad
        {
            get
            {
                return _cantidad;
            }
            set
            {
                if ((_cantidad != value))
                {
                    _cantidad = value;
                    OnPropertyChanged("Cantidad");
                }
            }
        }
        
        [DataMember]
        public Nullable<decimal> Cantidad_anulada
        {
            get
            {
                return _cantidad_anulada;
            }
            set
            {
                if ((_cantidad_anulada != value))
                {
                    _cantidad_anulada = value;
                    OnPropertyChanged("Cantidad_anulada");
                }
            }
        }
        
        [DataMember]
        public Nullable<decimal> Cantidad_asociada
        {
            get
            {
                return _cantidad_asociada;
            }
            set
            {
                if ((_cantidad_asociada != value))
                {
                    _cantidad_asociada = value;
                    OnPropertyChanged("Cantidad_asociada");
                }
            }
        }
        
        [DataMember]
        public Nullable<decimal> Cantidad_pendiente
        {
            get
            {
                return _cantidad_pendiente;
            }
            set
            {
                if ((_cantidad_pendiente != value))
                {
                    _cantidad_pendiente = value;
                    OnPropertyChanged("Cantidad_pendiente");
                }
            }
        }
        
        [DataMember]
        public string NombreCompleto
        {
            get
            {
                return _nombreCompleto;
            }
            set
            {
                if ((_nombreCompleto != value))
                {
                    _nombreCompleto = value;
                    OnPropertyChanged("NombreCompleto");
                }
            }
        }

        /// <summary>
        /// Updates the state first, unless it is Added or Deleted, then raises the event, then
        /// clears PuedeCerrar. A handler therefore sees the object as Modified but PuedeCerrar
        /// still at its earlier value.
        /// </summary>
        protected virtual void OnPropertyChanged(string propertyName)
        {
            if ((ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted))
            {
                ChangeTracker.State = ObjectState.Modified;
            }
            if ((_propertyChanged != null))
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }

            PuedeCerrar = false;
        }

        /// <summary>
        /// Notifies without touching the tracker state or PuedeCerrar.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if ((_propertyChanged != null))
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Explicit implementation: subscribe through an INotifyPropertyChanged reference; the
        /// accessors forward to _propertyChanged.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add
            {
                _propertyChanged += value;
            }
            remove
            {
                _propertyChanged -= value;
            }
        }

        private event PropertyChangedEventHandler _propertyChanged;

        private ObjectChangeTracker _changeTracker;

        /// <summary>
        /// Serialized with the data contract but skipped by XmlSerializer. The getter creates a
        /// tracker on first read and subscribes the state handler.
        /// </summary>
        [DataMember()]
        [XmlIgnore()]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                if ((_changeTracker == null))
                {
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            set
            {
                // Moves the handler from the old tracker to the new one. After a null assignment,
                // the next read builds a fresh tracker.
                if ((_changeTracker != null))
                {
                    _changeTracker.ObjectStateChanging -= HandleObjectStateChanging;
                }
                _changeTracker = value;
                if ((_changeTracker != null))
                {
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
            }
        }
        
        /// <summary>
        /// Only a transition to Deleted triggers ClearNavigationProperties.
        /// </summary>
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            if ((e.NewState == ObjectState.Deleted))
            {
                this.ClearNavigationProperties();
            }
        }

        /// <summary>
        /// Set only by the two serialization callbacks below; protected so derived classes can
        /// check it.
        /// </summary>
        protected bool IsDeserializing { get; private set; }

        [OnDeserializing()]
        public void OnDeserializingMethod(StreamingContext context)
        {
            IsDeserializing = true;
        }
        
        /// <summary>
        /// After loading completes, tracking is switched on, so from then on Serie and Numero
        /// refuse changes unless the state is Added.
        /// </summary>
        [OnDeserialized()]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            ChangeTracker.ChangeTrackingEnabled = true;
        }
        
        /// <summary>
        /// Empty here; virtual so a derived class can clear related objects on deletion.
        /// </summary>
        protected virtual void ClearNavigationProperties()
        {
        }
    }
}
