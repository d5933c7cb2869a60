/*
 * A serializable data-contract entity that holds one flat row of strings, bytes, nullable
 * decimals, dates and flags, and records its own edits. Each primitive setter compares the new
 * value with the stored one and, only on a real change, stores it and calls OnPropertyChanged.
 * That call moves the attached ObjectChangeTracker to Modified unless it is Added or Deleted,
 * raises PropertyChanged and clears PuedeCerrar. Tipo_seccion, Fk_persona and Codigo are key
 * properties that refuse changes once tracking is enabled and the state is not Added. The tracker
 * is created lazily and subscribed so that a move to Deleted clears navigation properties, and the
 * deserialization callbacks switch tracking on after the object is rebuilt.
 */
namespace CalreNix
{
    using System;
    using System.ComponentModel;
    using System.Runtime.Serialization;
    
    /// <summary>
    /// IsReference=true makes the DataContractSerializer keep object identity, so an instance
    /// reached twice in one graph is written once and referred to by id, and cycles do not recurse
    /// forever.
    /// </summary>
    [Serializable]
    [DataContract(IsReference=true)]
    public class V_Productores : IObjectWithChangeTracker, INotifyPropertyChanged
    {
        #region Primitive properties
        /// <summary>
        /// First of three key properties, with Fk_persona and Codigo; all three use the same
        /// guarded setter.
        /// </summary>
        [DataMember]
        public string Tipo_seccion
        {
            get { return _tipo_seccion; }
            set
            {
                // The key check sits inside the inequality test, so assigning the current value is
                // a silent no-op even on a tracked, Unchanged object. For example, with tracking
                // enabled and state Unchanged, setting "A" over "A" does nothing, while setting
                // "B" over "A" throws.
                if (_tipo_seccion != value)
                {
                    // Reading ChangeTracker here creates a tracker if none exists yet, so even the
                    // first assignment on a fresh object goes through the tracker. Changes are
                    // allowed only when tracking is off or the object is still Added, because the
                    // key is then not yet bound to a stored row.
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property 'Tipo_seccion' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    // The field is written only after the check passes, so a rejected change
                    // leaves the old key and raises no notification.
                    _tipo_seccion = value;
                    OnPropertyChanged("Tipo_seccion");
                }
            }
        }
        private string _tipo_seccion;
    
        [DataMember]
        public string Desc_tipo_seccion
        {
            get { return _desc_tipo_seccion; }
            set
            {
                // String != compares contents ordinally, and null differs from the empty string.
                // Setting "" over null therefore counts as a change and marks the object Modified.
                if (_desc_tipo_seccion != value)
                {
                    _desc_tipo_seccion = value;
                    OnPropertyChanged("Desc_tipo_seccion");
                }
            }
        }
        private string _desc_tipo_seccion;
    
        [DataMember]
        public string Fk_persona
        {
            get { return _fk_persona; }
            set
            {
                if (_fk_persona != value)
                {
                    // Same key guard as Tipo_seccion: once the object is tracked and not Added,
                    // Fk_persona can only be set to the value it already has.
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property 'Fk_persona' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    _fk_persona = value;
                    OnPropertyChanged("Fk_persona");
                }
            }
        }
        private string _fk_persona;
    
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
        public string Id_finca
        {
            get { return _id_finca; }
            set
            {
                if (_id_finca != value)
                {
                    _id_finca = value;
                    OnPropertyChanged("Id_finca");
                }
            }
        }
        private string _id_finca;
    
        /// <summary>
        /// Integer key with a default of 0, so setting 0 on a new object is no change and raises
        /// nothing. Any other value goes through the same tracking guard as the string keys.
        /// </summary>
        [DataMember]
        public int Codigo
        {
            get { return _codigo; }
            set
            {
                if (_codigo != value)
                {
                    // Unlike the string keys, there is no null state here, so the guard fires for
                    // any differing number, including a move back to 0.
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property 'Codigo' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    _codigo = value;
                    OnPropertyChanged("Codigo");
                }
            }
        }
        private int _codigo;
    
        [DataMember]
        public string Descripcion
        {
            get { return _descripcion; }
            set
            {
                if (_descripcion != value)
                {
                    _descripcion = value;
                    OnPropertyChanged("Descripcion");
                }
            }
        }
        private string _descripcion;
    
        [DataMember]
        public string Paraje
        {
            get { return _paraje; }
            set
            {
                if (_paraje != value)
                {
                    _paraje = value;
                    OnPropertyChanged("Paraje");
                }
            }
        }
        private string _paraje;
    
        /// <summary>
        /// The lifted != on Nullable&lt;DateTime&gt; treats two nulls as equal and null against a
        /// date as unequal. Clearing a set date to null, or setting one on a null field, both count
        /// as changes.
        /// </summary>
        [DataMember]
        public Nullable<System.DateTime> Fecha_baja
        {
            get { return _fecha_baja; }
            set
            {
                // DateTime equality compares ticks only, so two values with the same ticks but
                // different Kind are equal and raise no change.
                if (_fecha_baja != value)
                {
                    _fecha_baja = value;
                    OnPropertyChanged("Fecha_baja");
                }
            }
        }
        private Nullable<System.DateTime> _fecha_baja;
    
        [DataMember]
        public string Codigo_postal
        {
            get { return _codigo_postal; }
            set
            {
                if (_codigo_postal != value)
                {
                    _codigo_postal = value;
                    OnPropertyChanged("Codigo_postal");
                }
            }
        }
        private string _codigo_postal;
    
        [DataMember]
        public string DescMunicipio
        {
            get { return _descMunicipio; }
            set
            {
                if (_descMunicipio != value)
                {
                    _descMunicipio = value;
                    OnPropertyChanged("DescMunicipio");
                }
            }
        }
        private string _descMunicipio;
    
        [DataMember]
        public string Poligono
        {
            get { return _poligono; }
            set
            {
                if (_poligono != value)
                {
                    _poligono = value;
                    OnPropertyChanged("Poligono");
                }
            }
        }
        private string _poligono;
    
        [DataMember]
        public string Parcela
        {
            get { return _parcela; }
            set
            {
                if (_parcela != value)
                {
                    _parcela = value;
                    OnPropertyChanged("Parcela");
                }
            }
        }
        private string _parcela;
    
        /// <summary>
        /// Non-nullable byte, so it always holds 0 to 255 and starts at 0 on a new instance.
        /// </summary>
        [DataMember]
        public byte Estado
        {
            get { return _estado; }
            set
            {
                if (_estado != value)
                {
                    _estado = value;
                    OnPropertyChanged("Estado");
                }
            }
        }
        private byte _estado;
    
        /// <summary>
        /// Decimal equality is numeric and ignores scale. Setting 1.00m over 1.0m is not a change,
        /// so the stored value keeps its old scale and no event fires.
        /// </summary>
        [DataMember]
        public Nullable<decimal> Sup_catastro
        {
            get { return _sup_catastro; }
            set
            {
                // Null against null is equal, null against 0m is not, so setting 0m on an empty
                // field is a real change.
                if (_sup_catastro != value)
                {
                    _sup_catastro = value;
                    OnPropertyChanged("Sup_catastro");
                }
            }
        }
        private Nullable<decimal> _sup_catastro;
    
        [DataMember]
        public string Secano_regadio
        {
            get { return _secano_regadio; }
            set
            {
                if (_secano_regadio != value)
                {
                    _secano_regadio = value;
                    OnPropertyChanged("Secano_regadio");
                }
            }
        }
        private string _secano_regadio;
    
        [DataMember]
        public string Codigo_pv_rvc
        {
            get { return _codigo_pv_rvc; }
            set
            {
                if (_codigo_pv_rvc != value)
                {
                    _codigo_pv_rvc = value;
                    OnPropertyChanged("Codigo_pv_rvc");
                }
            }
        }
        private string _codigo_pv_rvc;
    
        /// <summary>
        /// Three-state flag: null, true and false are all distinct values, and moving between any
        /// two of them raises a change.
        /// </summary>
        [DataMember]
        public Nullable<bool> Cava_guarda_superior
        {
            get { return _cava_guarda_superior; }
            set
            {
                if (_cava_guarda_superior != value)
                {
                    _cava_guarda_superior = value;
                    OnPropertyChanged("Cava_guarda_superior");
                }
            }
        }
        private Nullable<bool> _cava_guarda_superior;
    
        /// <summary>
        /// Nullable byte: null is a separate state from 0, and setting 0 over null counts as a
        /// change.
        /// </summary>
        [DataMember]
        public Nullable<byte> Regimen_tenencia
        {
            get { return _regimen_tenencia; }
            set
            {
                if (_regimen_tenencia != value)
                {
                    _regimen_tenencia = value;
                    OnPropertyChanged("Regimen_tenencia");
                }
            }
        }
        private Nullable<byte> _regimen_tenencia;
    
        [DataMember]
        public Nullable<decimal> SuperficiePersona
        {
            get { return _superficiePersona; }
            set
            {
                if (_superficiePersona != value)
                {
                    _superficiePersona = value;
                    OnPropertyChanged("SuperficiePersona");
                }
            }
        }
        private Nullable<decimal> _superficiePersona;
    
        /// <summary>
        /// Same nullable-decimal rules as Sup_catastro: a value equal in number but different in
        /// scale is not treated as a change.
        /// </summary>
        [DataMember]
        public Nullable<decimal> Particion
        {
            get { return _particion; }
            set
            {
                if (_particion != value)
                {
                    _particion = value;
                    OnPropertyChanged("Particion");
                }
            }
        }
        private Nullable<decimal> _particion;
    
        [DataMember]
        public string Direccion_sigpac
        {
            get { return _direccion_sigpac; }
            set
            {
                if (_direccion_sigpac != value)
                {
                    _direccion_sigpac = value;
                    OnPropertyChanged("Direccion_sigpac");
                }
            }
        }
        private string _direccion_sigpac;
    
        [DataMember]
        public string Fk_entidad
        {
            get { return _fk_entidad; }
            set
            {
                if (_fk_entidad != value)
                {
                    _fk_entidad = value;
                    OnPropertyChanged("Fk_entidad");
                }
            }
        }
        private string _fk_entidad;
    
        [DataMember]
        public string NombreCompletoEntidad
        {
            get { return _nombreCompletoEntidad; }
            set
            {
                if (_nombreCompletoEntidad != value)
                {
                    _nombreCompletoEntidad = value;
                    OnPropertyChanged("NombreCompletoEntidad");
                }
            }
        }
        private string _nombreCompletoEntidad;
    
        /// <summary>
        /// Nullable byte like Regimen_tenencia; it is compared and stored on its own, with no link
        /// in this class to Desc_estado_persona.
        /// </summary>
        [DataMember]
        public Nullable<byte> Estado_persona
        {
            get { return _estado_persona; }
            set
            {
                if (_estado_persona != value)
                {
                    _estado_persona = value;
                    OnPropertyChanged("Estado_persona");
                }
            }
        }
        private Nullable<byte> _estado_persona;
    
        [DataMember]
        public string Desc_estado_persona
        {
            get { return _desc_estado_persona; }
            set
            {
                if (_desc_estado_persona != value)
                {
                    _desc_estado_persona = value;
                    OnPropertyChanged("Desc_estado_persona");
                }
            }
        }
        private string _desc_estado_persona;
    
        [DataMember]
        public string Recinto
        {
            get { return _recinto; }
            set
            {
                if (_recinto != value)
                {
                    _recinto = value;
                    OnPropertyChanged("Recinto");
                }
            }
        }
        private string _recinto;
    
        /// <summary>
        /// Sup_secano and Sup_regadio are set on their own; this class does not check them against
        /// each other or against any other surface value.
        /// </summary>
        [DataMember]
        public Nullable<decimal> Sup_secano
        {
            get { return _sup_secano; }
            set
            {
                if (_sup_secano != value)
                {
                    _sup_secano = value;
                    OnPropertyChanged("Sup_secano");
                }
            }
        }
        private Nullable<decimal> _sup_secano;
    
        [DataMember]
        public Nullable<decimal> Sup_regadio
        {
            get { return _sup_regadio; }
            set
            {
                if (_sup_regadio != value)
                {
                    _sup_regadio = value;
                    OnPropertyChanged("Sup_regadio");
                }
            }
        }
        private Nullable<decimal> _sup_regadio;
    
        /// <summary>
        /// Tipo_riego and Tarifa_riego are plain nullable bytes with no range check beyond the byte
        /// type, so any value from 0 to 255 or null is accepted.
        /// </summary>
        [DataMember]
        public Nullable<byte> Tipo_riego
        {
            get { return _tipo_riego; }
            set
            {
                if (_tipo_riego != value)
                {
                    _tipo_riego = value;
                    OnPropertyChanged("Tipo_riego");
                }
            }
        }
        private Nullable<byte> _tipo_riego;
    
        [DataMember]
        public Nullable<byte> Tarifa_riego
        {
            get { return _tarifa_riego; }
            set
            {
                if (_tarifa_riego != value)
                {
                    _tarifa_riego = value;
                    OnPropertyChanged("Tarifa_riego");
                }
            }
        }
        private Nullable<byte> _tarifa_riego;
    
        [DataMember]
        public string TipoIdentificacionEntidad
        {
            get { return _tipoIdentificacionEntidad; }
            set
            {
                if (_tipoIdentificacionEntidad != value)
                {
                    _tipoIdentificacionEntidad = value;
                    OnPropertyChanged("TipoIdentificacionEntidad");
                }
            }
        }
        private string _tipoIdentificacionEntidad;
    
        [DataMember]
        public string IdentificacionEntidad
        {
            get { return _identificacionEntidad; }
            set
            {
                if (_identificacionEntidad != value)
                {
                    _identificacionEntidad = value;
                    OnPropertyChanged("IdentificacionEntidad");
                }
            }
        }
        private string _identificacionEntidad;
    
        #endregion
        /// <summary>
        /// Starts true and is set to false by every OnPropertyChanged call, including edits on
        /// Added objects. Nothing in this class sets it back to true, so only an outside assignment
        /// restores it. Its setter raises no notification and does not mark the object Modified.
        /// </summary>
        public bool PuedeCerrar
        {
            get { return _PuedeCerrar; }
            set { _PuedeCerrar = value; }
        }
        /// <summary>
        /// The initializer gives a newly constructed object the value true before any property has
        /// changed.
        /// </summary>
        private bool _PuedeCerrar = true;

        #region ChangeTracking
    
	    #region INotifyPropertyChanged Members
    
        /// <summary>
        /// This event is from the INotifyPropertyChanged interface and is used to notify that a property value has changed
        /// </summary>
        [field: NonSerialized]
        private event PropertyChangedEventHandler _propertyChanged;
        /// <summary>
        /// Explicit interface implementation: the event can only be subscribed through an
        /// INotifyPropertyChanged reference, which is how binding code reaches it. The backing
        /// event is NonSerialized, so subscribers are never written out and the event is null after
        /// deserialization.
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
        /// <summary>
        /// State is updated before the event fires, so handlers already see Modified. Added stays
        /// Added so the pending insert is kept, and Deleted stays Deleted so an edit cannot revive
        /// a removed object. Unchanged becomes Modified.
        /// </summary>
        protected virtual void OnPropertyChanged(String propertyName)
        {
            if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
            {
                ChangeTracker.State = ObjectState.Modified;
            }
            // Needed because the event has no subscribers on a new or just-deserialized object.
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
            // Runs after the handlers, so a handler that reads PuedeCerrar during the event still
            // sees the value from before this change.
            PuedeCerrar = false;
        }
    
        /// <summary>
        /// Raises the same event as OnPropertyChanged but leaves the tracker state and PuedeCerrar
        /// alone, so a change reported through it neither marks the object Modified nor clears
        /// PuedeCerrar.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
	    #endregion
    
        #region IObjectWithChangeTracker Members
        /// <summary>
        /// This property provides access to the ObjectChangeTracker instance for this object.
        /// Note: This property will never return null, because an object that does not have
        /// a change tracker attached cannot track changes.
        /// </summary>
        [DataMember]
		[System.Xml.Serialization.XmlIgnore]
        public ObjectChangeTracker ChangeTracker
        {
            // The getter never returns null: a missing tracker, including one cleared by assigning
            // null, is replaced by a new one on the next read. The new tracker is also hooked up,
            // so Deleted transitions are always seen.
            get
            {
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            // Unsubscribing from the old tracker first means its later state changes no longer
            // reach this object, and it prevents a double subscription when a tracker is replaced.
            // Null is accepted here, but the getter will create a fresh tracker on the next read.
            set
            {
                if(_changeTracker != null)
                {
                    _changeTracker.ObjectStateChanging -= HandleObjectStateChanging;
                }
                _changeTracker = value;
                if(_changeTracker != null)
                {
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
            }
        }
        private ObjectChangeTracker _changeTracker;
    
        /// <summary>
        /// Reacts only to a move to Deleted; every other transition is ignored. What actually gets
        /// cleared depends on ClearNavigationProperties, which is empty here unless a subclass
        /// overrides it.
        /// </summary>
        void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }

	    #endregion
    
	    #region Informacion extra
        /// <summary>
        /// Method called during deserialization to initialize the object after deserialization
        /// </summary>
        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            // The serializer calls this after every member has been filled. Turning tracking on
            // only now means later edits are tracked and key properties become fixed unless the
            // state is Added.
            IsDeserializing = false;
            // If a tracker was deserialized with the object it is reused here; otherwise the
            // getter creates one first, so this line cannot hit a null.
            ChangeTracker.ChangeTrackingEnabled = true;
        }
    
        /// <summary>
        /// Method called during deserialization to initialize the object before deserialization
        /// </summary>
        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            // Runs before any member is read, so IsDeserializing is true for the whole time the
            // serializer is filling in values.
            IsDeserializing = true;
        }
    
        /// <summary>
        /// Only the two serialization callbacks in this class can change it; derived classes can
        /// read it but not set it.
        /// </summary>
        protected Boolean IsDeserializing { get; private set; }
    	#endregion
	
        #region Navigation Properties
    
        /// <summary>
        /// Empty virtual hook called when the object is about to be marked Deleted. A subclass with
        /// navigation properties overrides it to drop those references.
        /// </summary>
        protected virtual void ClearNavigationProperties()
        {
        }

        #endregion
        #endregion
    }
}
