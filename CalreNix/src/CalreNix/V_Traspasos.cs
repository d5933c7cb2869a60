/*
 * Holds one record's values as data-contract properties whose setters raise a change notification
 * only when the new value differs from the stored one. Every such change goes through
 * OnPropertyChanged, which moves the shared ObjectChangeTracker to Modified unless it is Added or
 * Deleted, notifies subscribers and clears PuedeCerrar. The tracker is created on first access and
 * is subscribed so that a move to Deleted calls ClearNavigationProperties. The deserialization
 * callbacks turn change tracking on once loading ends, and from then on Id can change only while
 * the tracker state is Added.
 */
namespace CalreNix
{
    using System;
    using System.ComponentModel;
    using System.Runtime.Serialization;
    
    
    /// <summary>
    /// IsReference=true makes the data-contract serializer write an instance that appears more than
    /// once in a graph only once and refer back to it. Only members marked DataMember are part of
    /// the contract, so PuedeCerrar is not serialized.
    /// </summary>
    [Serializable()]
    [DataContract(IsReference=true)]
    public class V_Traspasos : IObjectWithChangeTracker, INotifyPropertyChanged
    {
        /// <summary>
        /// Not a DataMember, so its value does not travel with the serialized object.
        /// </summary>
        private bool _PuedeCerrar;
    	/// <summary>
    	/// The data-contract serializer creates instances without running constructors, so a
    	/// deserialized object does not get this true and keeps the field's default of false.
    	/// </summary>
    	public V_Traspasos()
        {
    		_PuedeCerrar = true;
        }
    	
        /// <summary>
        /// The setter raises no notification and leaves the tracker state alone, so a caller can
        /// set it back to true without marking the object Modified. Any primitive property change
        /// sets it to false again through OnPropertyChanged.
        /// </summary>
        public bool PuedeCerrar
        {
    		get { return this._PuedeCerrar; }
    		set { this._PuedeCerrar = value; }
    	}
    
        #region Primitive Properties
    		
        [DataMember()]
        public System.Guid Id
        {
            get
            {
                return _id;
            }
            set
            {
    		    // Assigning the same Guid skips the whole block, so reassigning an unchanged Id
    		    // never throws, even on a tracked object.
    		    if (_id != value)
    		    {
    		        // With tracking enabled, the change is allowed only in the Added state. For
    		        // example, a tracked object in state Unchanged throws here, while one in state
    		        // Added, or any object with tracking disabled, takes the new Id and is
    		        // notified.
    		        if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
    		        {
    		            throw new InvalidOperationException("The property 'Id' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
    		        }
                    _id = value;
                    OnPropertyChanged("Id");
                }
            }
        }
        private System.Guid _id;
    		
        [DataMember()]
        public string Fk_serie
        {
            get
            {
                return _fk_serie;
            }
            set
            {
                // For strings, != compares content, so assigning an equal copy raises nothing.
                // Going from null to an empty string, or back, counts as a change.
                if (_fk_serie != value)
                {
                    _fk_serie = value;
                    OnPropertyChanged("Fk_serie");
                }
            }
        }
        private string _fk_serie;
    	
    	[DataMember()]
        public string Desc_serie
        {
            get
            {
                return _desc_serie;
            }
            set
            {
                if (_desc_serie != value)
                {
                    _desc_serie = value;
                    OnPropertyChanged("Desc_serie");
                }
            }
        }
        private string _desc_serie;
    		
        [DataMember()]
        public long Numero
        {
            get
            {
                return _numero;
            }
            set
            {
                // Only a real change in the number notifies. Setting 5 when 5 is stored leaves the
                // tracker state and PuedeCerrar untouched.
                if (_numero != value)
                {
                    _numero = value;
                    OnPropertyChanged("Numero");
                }
            }
        }
        private long _numero;
    		
        [DataMember()]
        public Nullable<System.DateTime> Fecha
        {
            get
            {
                return _fecha;
            }
            set
            {
                // Lifted comparison on Nullable: null to a date, or a date to null, counts as a
                // change, but null to null does not.
                if (_fecha != value)
                {
                    _fecha = value;
                    OnPropertyChanged("Fecha");
                }
            }
        }
        private Nullable<System.DateTime> _fecha;
    		
        [DataMember()]
        public Nullable<System.DateTime> Fecha_salida
        {
            get
            {
                return _fecha_salida;
            }
            set
            {
                if (_fecha_salida != value)
                {
                    _fecha_salida = value;
                    OnPropertyChanged("Fecha_salida");
                }
            }
        }
        private Nullable<System.DateTime> _fecha_salida;
    		
        [DataMember()]
        public Nullable<System.DateTime> Fecha_llegada
        {
            get
            {
                return _fecha_llegada;
            }
            set
            {
                if (_fecha_llegada != value)
                {
                    _fecha_llegada = value;
                    OnPropertyChanged("Fecha_llegada");
                }
            }
        }
        private Nullable<System.DateTime> _fecha_llegada;
    		
        [DataMember()]
        public string Observaciones
        {
            get
            {
                return _observaciones;
            }
            set
            {
                if (_observaciones != value)
                {
                    _observaciones = value;
                    OnPropertyChanged("Observaciones");
                }
            }
        }
        private string _observaciones;
    		
        [DataMember()]
        public int Fk_centro_origen
        {
            get
            {
                return _fk_centro_origen;
            }
            set
            {
                // Being an int, this defaults to 0 until set, so an unset origin cannot be told
                // apart from one set to 0.
                if (_fk_centro_origen != value)
                {
                    _fk_centro_origen = value;
                    OnPropertyChanged("Fk_centro_origen");
                }
            }
        }
        private int _fk_centro_origen;
    		
        [DataMember()]
        public string Desc_centro_origen
        {
            get
            {
                return _desc_centro_origen;
            }
            set
            {
                if (_desc_centro_origen != value)
                {
                    _desc_centro_origen = value;
                    OnPropertyChanged("Desc_centro_origen");
                }
            }
        }
        private string _desc_centro_origen;
    		
        [DataMember()]
        public int Fk_centro_destino
        {
            get
            {
                return _fk_centro_destino;
            }
            set
            {
                if (_fk_centro_destino != value)
                {
                    _fk_centro_destino = value;
                    OnPropertyChanged("Fk_centro_destino");
                }
            }
        }
        private int _fk_centro_destino;
    		
        [DataMember()]
        public string Desc_centro_destino
        {
            get
            {
                return _desc_centro_destino;
            }
            set
            {
                if (_desc_centro_destino != value)
                {
                    _desc_centro_destino = value;
                    OnPropertyChanged("Desc_centro_destino");
                }
            }
        }
        private string _desc_centro_destino;
    		
        [DataMember()]
        public byte Estado
        {
            get
            {
                return _estado;
            }
            set
            {
                // Being a byte, the value holds 0 to 255, and assigning a larger int needs an
                // explicit cast at the caller.
                if (_estado != value)
                {
                    _estado = value;
                    OnPropertyChanged("Estado");
                }
            }
        }
        private byte _estado;
    		
        [DataMember()]
        public Nullable<decimal> Peso_bruto
        {
            get
            {
                return _peso_bruto;
            }
            set
            {
                // Decimal equality ignores scale, so replacing 1.0m with 1.00m compares equal, and
                // neither the tracker nor PuedeCerrar changes.
                if (_peso_bruto != value)
                {
                    _peso_bruto = value;
                    OnPropertyChanged("Peso_bruto");
                }
            }
        }
        private Nullable<decimal> _peso_bruto;
    		
        [DataMember()]
        public Nullable<decimal> Peso_neto
        {
            get
            {
                return _peso_neto;
            }
            set
            {
                if (_peso_neto != value)
                {
                    _peso_neto = value;
                    OnPropertyChanged("Peso_neto");
                }
            }
        }
        private Nullable<decimal> _peso_neto;
    		
        [DataMember()]
        public string Usuario_creacion
        {
            get
            {
                return _usuario_creacion;
            }
            set
            {
                if (_usuario_creacion != value)
                {
                    _usuario_creacion = value;
                    OnPropertyChanged("Usuario_creacion");
                }
            }
        }
        private string _usuario_creacion;
    		
        [DataMember()]
        public Nullable<System.DateTime> Fecha_creacion
        {
            get
            {
                return _fecha_creacion;
            }
            set
            {
                if (_fecha_creacion != value)
                {
                    _fecha_creacion = value;
                    OnPropertyChanged("Fecha_creacion");
                }
            }
        }
        private Nullable<System.DateTime> _fecha_creacion;
    		
        [DataMember()]
        public string Usuario_envio
        {
            get
            {
                return _usuario_envio;
            }
            set
            {
                if (_usuario_envio != value)
                {
                    _usuario_envio = value;
                    OnPropertyChanged("Usuario_envio");
                }
            }
        }
        private string _usuario_envio;
    		
        [DataMember()]
        public string Hora_envio
        {
            get
            {
                return _hora_envio;
            }
            set
            {
                // The time is kept as text, so the guard compares characters. "9:05" and "09:05"
                // count as different values.
                if (_hora_envio != value)
                {
                    _hora_envio = value;
                    OnPropertyChanged("Hora_envio");
                }
            }
        }
        private string _hora_envio;
    		
        [DataMember()]
        public string Usuario_recepcion
        {
            get
            {
                return _usuario_recepcion;
            }
            set
            {
                if (_usuario_recepcion != value)
                {
                    _usuario_recepcion = value;
                    OnPropertyChanged("Usuario_recepcion");
                }
            }
        }
        private string _usuario_recepcion;
    		
        [DataMember()]
        public string Hora_recepcion
        {
            get
            {
                return _hora_recepcion;
            }
            set
            {
                if (_hora_recepcion != value)
                {
                    _hora_recepcion = value;
                    OnPropertyChanged("Hora_recepcion");
                }
            }
        }
        private string _hora_recepcion;
    		
        [DataMember()]
        public string Numero_EMCS
        {
            get
            {
                return _numero_EMCS;
            }
            set
            {
                if (_numero_EMCS != value)
                {
                    _numero_EMCS = value;
                    OnPropertyChanged("Numero_EMCS");
                }
            }
        }
        private string _numero_EMCS;
    		
        [DataMember()]
        public Nullable<System.DateTime> Fecha_presentacion_EMCS
        {
            get
            {
                return _fecha_presentacion_EMCS;
            }
            set
            {
                if (_fecha_presentacion_EMCS != value)
                {
                    _fecha_presentacion_EMCS = value;
                    OnPropertyChanged("Fecha_presentacion_EMCS");
                }
            }
        }
        private Nullable<System.DateTime> _fecha_presentacion_EMCS;
    		
        [DataMember()]
        public string Fk_transportista
        {
            get
            {
                return _fk_transportista;
            }
            set
            {
                if (_fk_transportista != value)
                {
                    _fk_transportista = value;
                    OnPropertyChanged("Fk_transportista");
                }
            }
        }
        private string _fk_transportista;
    		
        [DataMember()]
        public string Matricula1
        {
            get
            {
                return _matricula1;
            }
            set
            {
                if (_matricula1 != value)
                {
                    _matricula1 = value;
                    OnPropertyChanged("Matricula1");
                }
            }
        }
        private string _matricula1;
    		
        [DataMember()]
        public string Matricula2
        {
            get
            {
                return _matricula2;
            }
            set
            {
                if (_matricula2 != value)
                {
                    _matricula2 = value;
                    OnPropertyChanged("Matricula2");
                }
            }
        }
        private string _matricula2;
    		
        [DataMember()]
        public string Nombre_transportista
        {
            get
            {
                return _nombre_transportista;
            }
            set
            {
                if (_nombre_transportista != value)
                {
                    _nombre_transportista = value;
                    OnPropertyChanged("Nombre_transportista");
                }
            }
        }
        private string _nombre_transportista;
    		
        [DataMember()]
        public Nullable<System.DateTime> Fecha_interna_envio
        {
            get
            {
                return _fecha_interna_envio;
            }
            set
            {
                if (_fecha_interna_envio != value)
                {
                    _fecha_interna_envio = value;
                    OnPropertyChanged("Fecha_interna_envio");
                }
            }
        }
        private Nullable<System.DateTime> _fecha_interna_envio;
    		
        [DataMember()]
        public Nullable<System.DateTime> Fecha_interna_recepcion
        {
            get
            {
                return _fecha_interna_recepcion;
            }
            set
            {
                if (_fecha_interna_recepcion != value)
                {
                    _fecha_interna_recepcion = value;
                    OnPropertyChanged("Fecha_interna_recepcion");
                }
            }
        }
        private Nullable<System.DateTime> _fecha_interna_recepcion;

        #endregion

        #region INotifyPropertyChanged
    
        protected virtual void OnPropertyChanged(String propertyName)
        {
            // The state is moved even when ChangeTrackingEnabled is false. An Added object stays
            // Added and a Deleted one stays Deleted, so a pending insert or delete is not turned
            // into an update. For example, an Unchanged object becomes Modified here. Reading
            // ChangeTracker creates a tracker if none exists.
            if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
            {
    		    ChangeTracker.State = ObjectState.Modified;
            }
            // Subscribers run after the state update, so a handler that reads ChangeTracker.State
            // already sees Modified.
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
    		// This runs last, after the subscribers, so a handler that reads PuedeCerrar during
    		// the event still sees its previous value.
    		PuedeCerrar=false;
        }
    
        /// <summary>
        /// Unlike OnPropertyChanged, this only notifies. It leaves the tracker state and
        /// PuedeCerrar as they are.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    
        /// <summary>
        /// The event is implemented explicitly, so handlers can attach only through an
        /// INotifyPropertyChanged reference. They are stored in the private _propertyChanged
        /// delegate that both notification methods invoke.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add { _propertyChanged += value; }
            remove { _propertyChanged -= value; }
        }
        private event PropertyChangedEventHandler _propertyChanged;
    
        #endregion
    	#region ChangeTracking
        
        /// <summary>
        /// As a DataMember, the tracker and its state are serialized with the object. XmlIgnore
        /// leaves it out of XmlSerializer output.
        /// </summary>
        [DataMember()]
        [System.Xml.Serialization.XmlIgnore()]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                // Created on first read, so the getter never returns null, and every new tracker
                // is hooked to HandleObjectStateChanging before it is returned.
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += new EventHandler<ObjectStateChangingEventArgs>(HandleObjectStateChanging);
                }
                return _changeTracker;
            }
            set
            {
                // Unhooking the old tracker stops its later state changes from calling into this
                // object. Assigning null leaves no tracker, and the next read creates a fresh one.
                if (_changeTracker != null)
                {
                    _changeTracker.ObjectStateChanging -= HandleObjectStateChanging;
                }
                _changeTracker = value;
                // A replacement tracker is hooked just as a lazily created one is, so the move to
                // Deleted triggers cleanup whichever tracker is in place.
                if (_changeTracker != null)
                {
                    _changeTracker.ObjectStateChanging += new EventHandler<ObjectStateChangingEventArgs>(HandleObjectStateChanging);
                }
            }
        }
        private ObjectChangeTracker _changeTracker;
    	
        #endregion
    	 /// <summary>
    	 /// Reacts only to a move into Deleted. Every other transition passes through without
    	 /// effect.
    	 /// </summary>
    	 private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
         {
             // Runs while the tracker's state is changing, so navigation cleanup happens as part
             // of the transition to Deleted.
             if (e.NewState == ObjectState.Deleted)
             {
                 ClearNavigationProperties();
             }
         }
        
        #region Association Fixup
        
        /// <summary>
        /// Only the two serialization callbacks below set this. Derived classes can read it to tell
        /// whether a change happens during loading.
        /// </summary>
        protected bool IsDeserializing { get; private set; }
        
        /// <summary>
        /// Called before any member is populated, so the flag is already true while property
        /// setters run during deserialization.
        /// </summary>
        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            IsDeserializing = true;
        }
    
        /// <summary>
        /// Called after all members are set. Tracking is enabled only here, so changes made while
        /// loading do not hit the Id rule. Once this returns, Id changes throw unless the state is
        /// Added.
        /// </summary>
        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            ChangeTracker.ChangeTrackingEnabled = true;
        }
        
        /// <summary>
        /// Empty here. As a virtual hook, it lets derived classes drop related references when the
        /// object becomes Deleted, and it is called only from HandleObjectStateChanging.
        /// </summary>
        protected virtual void ClearNavigationProperties()
        {
        }
    
        #endregion
    }
}
