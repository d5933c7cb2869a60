/*
 * Holds one row of person and card values as a bindable, change-tracked object exchanged through
 * data-contract serialization. Each property setter ignores an assignment equal to the current
 * value. Otherwise it stores the value and calls OnPropertyChanged, which moves the lazily created
 * ChangeTracker to Modified, raises PropertyChanged and clears PuedeCerrar. Codigo and
 * Numero_tarjeta act as key values and refuse to change while tracking is enabled, unless the
 * state is Added. The deserialization callbacks flag the in-progress period and switch tracking on
 * once the object has been read, so key edits after that need the Added state.
 */
using System;
using System.ComponentModel;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    /// <summary>
    /// IsReference = true makes the data-contract serializer write this instance once per graph and
    /// refer back to it, instead of copying it at every place it appears.
    /// </summary>
    [Serializable]
    [DataContract(IsReference = true)]
    public class V_PersonasTarjetas : IObjectWithChangeTracker, INotifyPropertyChanged
    {
        #region Primitive Properties

        
        
        /// <summary>
        /// Starts true and has no DataMember, so it is not part of the data contract. Inside this
        /// class only OnPropertyChanged writes it, and only to false. Any accepted change to a
        /// primitive property therefore leaves it false until outside code sets it again.
        /// </summary>
        public bool PuedeCerrar { get; set; } = true;


        /// <summary>
        /// Key value with a guarded setter. Example: a tracked object in state Modified that holds
        /// "A" throws on Codigo = "B". Assigning "A" again does nothing, because the equality test
        /// runs before the tracking check.
        /// </summary>
        [DataMember]
        public string Codigo
        {
            get { return _codigo; }
            set
            {
                if (_codigo != value)
                {
                    // Reading ChangeTracker here creates a tracker if none exists, so this check
                    // works on an object that was never given one.
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property 'Codigo' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    // The field is stored before notification, so PropertyChanged handlers read
                    // the new value.
                    _codigo = value;
                    OnPropertyChanged("Codigo");
                }
            }
        }
        private string _codigo;
    
        /// <summary>
        /// Non-key setters have the same shape without the tracking check, so they accept a new
        /// value in any tracker state, including Deleted.
        /// </summary>
        [DataMember]
        public string NombreCompleto
        {
            get { return _nombreCompleto; }
            set
            {
                // String != compares contents. Null and an empty string count as different, so
                // moving from one to the other is tracked as a change.
                if (_nombreCompleto != value)
                {
                    _nombreCompleto = value;
                    OnPropertyChanged("NombreCompleto");
                }
            }
        }
        private string _nombreCompleto;
    
        [DataMember]
        public string Tipo_identificacion
        {
            get { return _tipo_identificacion; }
            set
            {
                if (_tipo_identificacion != value)
                {
                    _tipo_identificacion = value;
                    OnPropertyChanged("Tipo_identificacion");
                }
            }
        }
        private string _tipo_identificacion;
    
        [DataMember]
        public string Identificacion
        {
            get { return _identificacion; }
            set
            {
                if (_identificacion != value)
                {
                    _identificacion = value;
                    OnPropertyChanged("Identificacion");
                }
            }
        }
        private string _identificacion;
    
        [DataMember]
        public string Telefono1
        {
            get { return _telefono1; }
            set
            {
                if (_telefono1 != value)
                {
                    _telefono1 = value;
                    OnPropertyChanged("Telefono1");
                }
            }
        }
        private string _telefono1;
    
        [DataMember]
        public string Email1
        {
            get { return _email1; }
            set
            {
                if (_email1 != value)
                {
                    _email1 = value;
                    OnPropertyChanged("Email1");
                }
            }
        }
        private string _email1;
    
        /// <summary>
        /// The Nullable comparison is lifted. Null to null is no change, while null to 0 counts as
        /// a change and marks the object Modified.
        /// </summary>
        [DataMember]
        public Nullable<byte> Tipo
        {
            get { return _tipo; }
            set
            {
                if (_tipo != value)
                {
                    _tipo = value;
                    OnPropertyChanged("Tipo");
                }
            }
        }
        private Nullable<byte> _tipo;
    
        /// <summary>
        /// Second key value, guarded like Codigo. Changing both key values on a tracked object
        /// therefore requires the Added state for each assignment.
        /// </summary>
        [DataMember]
        public string Numero_tarjeta
        {
            get { return _numero_tarjeta; }
            set
            {
                if (_numero_tarjeta != value)
                {
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property 'Numero_tarjeta' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    _numero_tarjeta = value;
                    OnPropertyChanged("Numero_tarjeta");
                }
            }
        }
        private string _numero_tarjeta;
    
        /// <summary>
        /// DateTime equality compares the full value including time of day. Re-assigning the same
        /// date with a different time is tracked as a change.
        /// </summary>
        [DataMember]
        public Nullable<System.DateTime> Fecha_alta
        {
            get { return _fecha_alta; }
            set
            {
                if (_fecha_alta != value)
                {
                    _fecha_alta = value;
                    OnPropertyChanged("Fecha_alta");
                }
            }
        }
        private Nullable<System.DateTime> _fecha_alta;
    
        [DataMember]
        public Nullable<System.DateTime> Fecha_baja
        {
            get { return _fecha_baja; }
            set
            {
                if (_fecha_baja != value)
                {
                    _fecha_baja = value;
                    OnPropertyChanged("Fecha_baja");
                }
            }
        }
        private Nullable<System.DateTime> _fecha_baja;
    
        [DataMember]
        public string Caducidad_MMAA
        {
            get { return _caducidad_MMAA; }
            set
            {
                if (_caducidad_MMAA != value)
                {
                    _caducidad_MMAA = value;
                    OnPropertyChanged("Caducidad_MMAA");
                }
            }
        }
        private string _caducidad_MMAA;
    
        [DataMember]
        public Nullable<bool> No_confidencial
        {
            get { return _no_confidencial; }
            set
            {
                if (_no_confidencial != value)
                {
                    _no_confidencial = value;
                    OnPropertyChanged("No_confidencial");
                }
            }
        }
        private Nullable<bool> _no_confidencial;
    
        [DataMember]
        public string Fk_representante1
        {
            get { return _fk_representante1; }
            set
            {
                if (_fk_representante1 != value)
                {
                    _fk_representante1 = value;
                    OnPropertyChanged("Fk_representante1");
                }
            }
        }
        private string _fk_representante1;
    
        /// <summary>
        /// Plain bool flags start false on a new object. Only a real flip from the current value
        /// reaches OnPropertyChanged.
        /// </summary>
        [DataMember]
        public bool Cliente
        {
            get { return _cliente; }
            set
            {
                if (_cliente != value)
                {
                    _cliente = value;
                    OnPropertyChanged("Cliente");
                }
            }
        }
        private bool _cliente;
    
        [DataMember]
        public bool Proveedor
        {
            get { return _proveedor; }
            set
            {
                if (_proveedor != value)
                {
                    _proveedor = value;
                    OnPropertyChanged("Proveedor");
                }
            }
        }
        private bool _proveedor;
    
        [DataMember]
        public bool Transportista
        {
            get { return _transportista; }
            set
            {
                if (_transportista != value)
                {
                    _transportista = value;
                    OnPropertyChanged("Transportista");
                }
            }
        }
        private bool _transportista;
    
        [DataMember]
        public bool Representante
        {
            get { return _representante; }
            set
            {
                if (_representante != value)
                {
                    _representante = value;
                    OnPropertyChanged("Representante");
                }
            }
        }
        private bool _representante;
    
        [DataMember]
        public bool Cliente_seccion_credito
        {
            get { return _cliente_seccion_credito; }
            set
            {
                if (_cliente_seccion_credito != value)
                {
                    _cliente_seccion_credito = value;
                    OnPropertyChanged("Cliente_seccion_credito");
                }
            }
        }
        private bool _cliente_seccion_credito;
    
        [DataMember]
        public bool Socio
        {
            get { return _socio; }
            set
            {
                if (_socio != value)
                {
                    _socio = value;
                    OnPropertyChanged("Socio");
                }
            }
        }
        private bool _socio;
    
        /// <summary>
        /// Unlike the plain flags, this one can also be null. Moving among null, false and true is
        /// tracked for each transition.
        /// </summary>
        [DataMember]
        public Nullable<bool> Tercero
        {
            get { return _tercero; }
            set
            {
                if (_tercero != value)
                {
                    _tercero = value;
                    OnPropertyChanged("Tercero");
                }
            }
        }
        private Nullable<bool> _tercero;
    
        [DataMember]
        public string Fiscal_municipio
        {
            get { return _fiscal_municipio; }
            set
            {
                if (_fiscal_municipio != value)
                {
                    _fiscal_municipio = value;
                    OnPropertyChanged("Fiscal_municipio");
                }
            }
        }
        private string _fiscal_municipio;
    
        [DataMember]
        public string Fiscal_direccion
        {
            get { return _fiscal_direccion; }
            set
            {
                if (_fiscal_direccion != value)
                {
                    _fiscal_direccion = value;
                    OnPropertyChanged("Fiscal_direccion");
                }
            }
        }
        private string _fiscal_direccion;

        #endregion

        #region Change Tracking
    
        #region ChangeTracking related Methods
    
        /// <summary>
        /// Shared path for every primitive setter. Any state other than Added or Deleted becomes
        /// Modified. An Added object keeps Added and a Deleted object keeps Deleted, so an edit
        /// does not reclassify either.
        /// </summary>
        protected virtual void OnPropertyChanged(String propertyName)
        {
            if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
            {
                ChangeTracker.State = ObjectState.Modified;
            }
            // The event is raised after the state update, so a listener already sees the new
            // tracker state.
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
    
            // PuedeCerrar is cleared after the listeners have run. A listener reading it during
            // the event still sees the value it had before this change.
            this.PuedeCerrar = false;
    
        }
    
        /// <summary>
        /// Only notifies listeners. Unlike OnPropertyChanged, it neither touches the tracker state
        /// nor clears PuedeCerrar.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    
        #endregion
    
        #region INotifyPropertyChanged

        /// <summary>
        /// The event is implemented explicitly, so callers subscribe through an
        /// INotifyPropertyChanged reference. Handlers land in the private _propertyChanged event
        /// that both notification methods raise.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add { _propertyChanged += value; }
            remove { _propertyChanged -= value; }
        }
        private event PropertyChangedEventHandler _propertyChanged;
    
        #endregion
        
        /// <summary>
        /// DataMember keeps the tracker in data-contract payloads, while XmlIgnore leaves it out of
        /// XmlSerializer output.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                // First read builds a tracker and hooks HandleObjectStateChanging. This way the
                // Deleted handling is wired even if no tracker was ever assigned.
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            set
            {
                // Unhooking the old tracker first stops it from calling back into this object
                // after replacement. Assigning null is allowed, and the next read then creates a
                // fresh tracker.
                if( _changeTracker != null )
                {
                    _changeTracker.ObjectStateChanging -= HandleObjectStateChanging;
                }
                _changeTracker = value;
                if( _changeTracker != null )
                {
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
            }
        }
        private ObjectChangeTracker _changeTracker;
    
        /// <summary>
        /// Acts only on a move into Deleted, by clearing navigation properties. Every other state
        /// change passes through untouched.
        /// </summary>
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }
    
        #endregion    
        #region Deserialization Methods

        /// <summary>
        /// True only between the OnDeserializing and OnDeserialized callbacks. Nothing else in this
        /// class sets it.
        /// </summary>
        protected bool IsDeserializing { get; private set; }
        [System.Runtime.Serialization.OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            IsDeserializing = true;
        }
    
        [System.Runtime.Serialization.OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            // Tracking is enabled once the object is fully read. From then on, Codigo and
            // Numero_tarjeta can change only in the Added state.
            ChangeTracker.ChangeTrackingEnabled = true;
        }
    
        #endregion
    
        #region Navigation Property Change Tracking

        /// <summary>
        /// Empty here because this class declares no navigation properties. Being virtual, it lets
        /// a derived class release related objects when the state moves to Deleted.
        /// </summary>
        protected virtual void ClearNavigationProperties()
        {
        }

        #endregion

    }
}
