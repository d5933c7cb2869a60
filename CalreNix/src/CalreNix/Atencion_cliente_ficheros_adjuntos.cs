/*
 * Keeps one link object between an Atencion_cliente and a Ficheros_adjuntos in step with both
 * related objects and with its change tracker. Setting a navigation property runs its Fixup
 * method. That method moves this object between the related objects'
 * Atencion_cliente_ficheros_adjuntos collections, copies the related key into the matching
 * foreign-key property, and records the earlier reference in ChangeTracker.OriginalValues. Setting
 * a foreign key to a value that no longer matches the loaded related object clears that navigation
 * property. Every primitive change goes through OnPropertyChanged, and while deserialization runs,
 * IsDeserializing turns off all of this fixup.
 */
namespace CalreNix
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    [Serializable]
    [DataContract(IsReference=true)]
    [KnownType(typeof(Atencion_cliente))]
    [KnownType(typeof(Ficheros_adjuntos))]
    public partial class Atencion_cliente_ficheros_adjuntos : IObjectWithChangeTracker, INotifyPropertyChanged
    {
        /// <summary>
        /// Key of the object; the Id setter refuses new values once tracking is on, unless the
        /// object is still Added.
        /// </summary>
        private System.Guid _id;
        private decimal _fk_cod_atencioncliente;
        private short _fk_cod_ficherosadjuntos;
        private Atencion_cliente _atencion_cliente;
        private Ficheros_adjuntos _ficheros_adjuntos;
        /// <summary>
        /// Built lazily by the ChangeTracker getter; even after null is assigned, the next read
        /// creates a new tracker, so ChangeTracker never returns null.
        /// </summary>
        private ObjectChangeTracker _changeTracker;

        #region Primitive Properties

        [DataMember]
        public System.Guid Id
        {
            get
            {
                return _id;
            }
            set
            {
                if (_id != value)
                {
                    // A key may change only while tracking is off or the state is Added. For
                    // example, a tracked object in the Unchanged state throws here, while an Added
                    // one accepts a new Guid.
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property 'Id' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    _id = value;
                    OnPropertyChanged("Id");
                }
            }
        }

        [DataMember]
        public decimal Fk_cod_atencioncliente
        {
            get
            {
                return _fk_cod_atencioncliente;
            }
            set
            {
                if (_fk_cod_atencioncliente != value)
                {
                    // The key is handed to the tracker before the field is overwritten, so the
                    // value from before this assignment is the one passed as the original.
                    ChangeTracker.RecordOriginalValue("Fk_cod_atencioncliente", _fk_cod_atencioncliente);
                    // Skipped during deserialization, when keys and navigation objects are read in
                    // separately and must not clear each other.
                    if (!IsDeserializing)
                    {
                        // A loaded Atencion_cliente whose Cod differs from the new key no longer
                        // matches this object, so it is dropped. That runs FixupAtencion_cliente,
                        // which removes this object from that Atencion_cliente's collection.
                        if (this.Atencion_cliente != null && this.Atencion_cliente.Cod != value)
                        {
                            this.Atencion_cliente = null;
                        }
                    }
                    _fk_cod_atencioncliente = value;
                    OnPropertyChanged("Fk_cod_atencioncliente");
                }
            }
        }

        [DataMember]
        public short Fk_cod_ficherosadjuntos
        {
            get
            {
                return _fk_cod_ficherosadjuntos;
            }
            set
            {
                if (_fk_cod_ficherosadjuntos != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_cod_ficherosadjuntos", _fk_cod_ficherosadjuntos);
                    if (!IsDeserializing)
                    {
                        // Same rule as for Fk_cod_atencioncliente, checked against
                        // Ficheros_adjuntos.Codigo.
                        if (this.Ficheros_adjuntos != null && this.Ficheros_adjuntos.Codigo != value)
                        {
                            this.Ficheros_adjuntos = null;
                        }
                    }
                    _fk_cod_ficherosadjuntos = value;
                    OnPropertyChanged("Fk_cod_ficherosadjuntos");
                }
            }
        }

        #endregion

        #region Navigation Properties

        [DataMember]
        [XmlIgnore]
        public Atencion_cliente Atencion_cliente
        {
            get
            {
                return _atencion_cliente;
            }
            set
            {
                // Compares references, not values: assigning the same instance again runs no fixup
                // and raises no event.
                if (!ReferenceEquals(_atencion_cliente, value))
                {
                    var previousValue = _atencion_cliente;
                    _atencion_cliente = value;
                    // The fixup runs after the field holds the new value, because it reads
                    // this.Atencion_cliente for the new side and previousValue for the old side.
                    FixupAtencion_cliente(previousValue);
                    OnNavigationPropertyChanged("Atencion_cliente");
                }
            }
        }

        [DataMember]
        [XmlIgnore]
        public Ficheros_adjuntos Ficheros_adjuntos
        {
            get
            {
                return _ficheros_adjuntos;
            }
            set
            {
                if (!ReferenceEquals(_ficheros_adjuntos, value))
                {
                    var previousValue = _ficheros_adjuntos;
                    _ficheros_adjuntos = value;
                    FixupFicheros_adjuntos(previousValue);
                    OnNavigationPropertyChanged("Ficheros_adjuntos");
                }
            }
        }

        #endregion

        #region ChangeTracking
    
        #region INotifyPropertyChanged Members
        [field: NonSerialized]
        private event PropertyChangedEventHandler _propertyChanged;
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
        /// Runs for every primitive change. Added and Deleted states are left as they are, and any
        /// other state, such as Unchanged, becomes Modified. PuedeCerrar is then cleared whether or
        /// not any handler is attached.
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
            PuedeCerrar = false;
        }

        /// <summary>
        /// Unlike OnPropertyChanged, this leaves both the tracker state and PuedeCerrar alone. The
        /// Modified state for a relationship change comes from the foreign-key setter that the
        /// fixup calls.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        /// <summary>
        /// Starts true and is set to false by every OnPropertyChanged call; within this class, only
        /// the public setter can set it back.
        /// </summary>
        private bool _PuedeCerrar = true;

        public bool PuedeCerrar
        {
            get { return _PuedeCerrar; }
            set { _PuedeCerrar = value; }
        }
       
        #endregion

        #region ObjectState

        [DataMember]
        [XmlIgnore]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    // Subscribed here so that a tracker moving to Deleted clears this object's
                    // navigation properties.
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            set
            {
                // The handler is detached from the tracker being replaced, so that tracker no
                // longer drives this object.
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

        /// <summary>
        /// On deletion, both references are set to null. Through the fixups, this removes the
        /// object from the related collections.
        /// </summary>
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }

        #endregion

        #region Association Fixup

        private void FixupAtencion_cliente(Atencion_cliente previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            
            // Checking Contains before Remove lets the fixup run again without error when this
            // object has already left the old collection.
            if (previousValue != null && previousValue.Atencion_cliente_ficheros_adjuntos.Contains(this))
            {
                previousValue.Atencion_cliente_ficheros_adjuntos.Remove(this);
            }

            if (this.Atencion_cliente != null)
            {
                this.Atencion_cliente.Atencion_cliente_ficheros_adjuntos.Add(this);
                // The key is copied after the link is set, so the key setter sees a matching Cod
                // and keeps the navigation property.
                Fk_cod_atencioncliente = this.Atencion_cliente.Cod;
            }

            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // If the stored original reference is the one now set, the relationship is back
                // where it started and the entry is removed; otherwise previousValue is recorded.
                // Example: changing A to B records A, and changing back to A finds A stored and
                // removes the entry.
                if (ChangeTracker.OriginalValues.ContainsKey("Atencion_cliente")
                    && (ChangeTracker.OriginalValues["Atencion_cliente"] == this.Atencion_cliente))
                {
                    ChangeTracker.OriginalValues.Remove("Atencion_cliente");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Atencion_cliente", previousValue);
                }
                // A newly linked object that is not yet tracked is switched to tracking too.
                if (this.Atencion_cliente != null && !this.Atencion_cliente.ChangeTracker.ChangeTrackingEnabled)
                {
                    this.Atencion_cliente.StartTracking();
                }
            }
        }

        /// <summary>
        /// Same steps as FixupAtencion_cliente, for the Ficheros_adjuntos side and its Codigo key.
        /// </summary>
        private void FixupFicheros_adjuntos(Ficheros_adjuntos previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            
            if (previousValue != null && previousValue.Atencion_cliente_ficheros_adjuntos.Contains(this))
            {
                previousValue.Atencion_cliente_ficheros_adjuntos.Remove(this);
            }

            if (this.Ficheros_adjuntos != null)
            {
                this.Ficheros_adjuntos.Atencion_cliente_ficheros_adjuntos.Add(this);
                Fk_cod_ficherosadjuntos = this.Ficheros_adjuntos.Codigo;
            }

            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Ficheros_adjuntos")
                    && (ChangeTracker.OriginalValues["Ficheros_adjuntos"] == this.Ficheros_adjuntos))
                {
                    ChangeTracker.OriginalValues.Remove("Ficheros_adjuntos");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Ficheros_adjuntos", previousValue);
                }
                if (this.Ficheros_adjuntos != null && !this.Ficheros_adjuntos.ChangeTracker.ChangeTrackingEnabled)
                {
                    this.Ficheros_adjuntos.StartTracking();
                }
            }
        }

        #endregion

        #region Deserialization Methods
        
        /// <summary>
        /// Runs before members are read in. The flag makes the key setters and both fixup methods
        /// leave references and collections alone while the object graph is rebuilt.
        /// </summary>
        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            IsDeserializing = true;
        }
    
        /// <summary>
        /// Once all members are read in, the flag is cleared and tracking is turned on, so later
        /// changes are tracked.
        /// </summary>
        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        protected bool IsDeserializing { get; private set; }
    
        #endregion

        #region Misc

        /// <summary>
        /// These three methods only pass this object to ObjectStateManager, which handles the
        /// tracking state.
        /// </summary>
        public void StopTracking()
        {
            ObjectStateManager.StopTracking(this);
        }
    
        public void StartTracking()
        {
            ObjectStateManager.StartTracking(this);
        }

        public void AcceptChanges()
        {
            ObjectStateManager.ChangeObjectState(this, ObjectState.Unchanged);
        }

        /// <summary>
        /// True only for the two navigation property names; any other name, including the
        /// foreign-key names, gives false.
        /// </summary>
        public bool IsReferenceProperty(string propertyName)
        {
            return (propertyName == "Atencion_cliente") || (propertyName == "Ficheros_adjuntos");
        }

        /// <summary>
        /// Virtual, so a derived class can clear more references; each assignment here runs its
        /// fixup.
        /// </summary>
        protected virtual void ClearNavigationProperties()
        {
            this.Atencion_cliente = null;
            this.Ficheros_adjuntos = null;
        }

        #endregion

        #endregion
    }
}
