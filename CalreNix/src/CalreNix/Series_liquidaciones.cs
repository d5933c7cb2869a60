/*
 * Holds a Series_liquidaciones record as a self-tracking entity: its primitive properties, the
 * Liquidaciones and Personas collections, and an ObjectChangeTracker that records what changed for
 * later persistence. Property setters raise PropertyChanged through OnPropertyChanged, which also
 * moves the tracker to Modified and clears PuedeCerrar. Collection change handlers keep each
 * child's Series_liquidaciones reference in step with its collection and record additions and
 * removals while tracking is on. Data contract deserialization switches tracking on at the end,
 * and marking the entity Deleted empties both collections.
 */
namespace CalreNix
{
    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    using System.Collections.Specialized;
    using System.ComponentModel;
    
    [Serializable]
    [DataContract(IsReference = true)]
    [KnownType(typeof(Liquidacione))]
    [KnownType(typeof(Persona))]
    public class Series_liquidaciones : IObjectWithChangeTracker, INotifyPropertyChanged
    {
        #region User code
        /// <summary>
        /// Starts true for a new instance, and OnPropertyChanged sets it to false after any
        /// primitive property change. It is not a data member, so it does not travel with
        /// serialized copies.
        /// </summary>
        private bool _PuedeCerrar = true;
        #endregion

        #region Primitive Properties
        [DataMember]
        public string DisplayValue
        {
            get 
            {
                // Computed on every read from Serie and Descripcion, so Serie "A" with Descripcion
                // "Mensual" gives "A - Mensual"; a null part becomes an empty string.
                return Serie + " - " + Descripcion;
            }
            set
            {
                // The getter never reads the stored value back, but the set still runs
                // OnPropertyChanged, which marks the entity Modified and clears PuedeCerrar.
                _displayValue = value;
                OnPropertyChanged("DisplayValue");
            }
        }
        private string _displayValue;
        public bool PuedeCerrar
        {
        	get 
        	{
        		return _PuedeCerrar;
        	}
        	set{_PuedeCerrar=value;}
        }
        [DataMember]
        public string Serie
        {
            get
            {
                return _serie;
            }
            set
            {
                if (_serie != value)
                {
                    // Serie is part of the key: once tracking is on, it may change only while the
                    // entity is Added, so changing it on a deserialized entity that is still
                    // Unchanged throws here.
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property 'Serie' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    _serie = value;
                    OnPropertyChanged("Serie");
                }
            }
        }
        private string _serie;

        [DataMember]
        public string Descripcion
        {
            get
            {
                return _descripcion;
            }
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
        public byte Regimen_ss
        {
            get
            {
                return _regimen_ss;
            }
            set
            {
                if (_regimen_ss != value)
                {
                    _regimen_ss = value;
                    OnPropertyChanged("Regimen_ss");
                }
            }
        }
        private byte _regimen_ss;

        [DataMember]
        public bool No_integrar
        {
            get
            {
                return _no_integrar;
            }
            set
            {
                if (_no_integrar != value)
                {
                    _no_integrar = value;
                    OnPropertyChanged("No_integrar");
                }
            }
        }
        private bool _no_integrar;

        [DataMember]
        public Nullable<bool> Cerrada
        {
            get
            {
                return _cerrada;
            }
            set
            {
                // This is a lifted nullable comparison, so going from null to false, or from null
                // to true, counts as a change.
                if (_cerrada != value)
                {
                    _cerrada = value;
                    OnPropertyChanged("Cerrada");
                }
            }
        }
        private Nullable<bool> _cerrada;

        #endregion
        #region Navigation Properties

        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Liquidacione> Liquidaciones
        {
            get
            {
                // The collection is created on first read with the fixup handler attached, so
                // callers never receive null.
                if (_liquidaciones == null)
                {
                    _liquidaciones = new TrackableCollection<Liquidacione>();
                    _liquidaciones.CollectionChanged += FixupLiquidaciones;
                }
                return _liquidaciones;
            }
            set
            {
                if (!ReferenceEquals(_liquidaciones, value))
                {
                    // Replacing the whole collection is allowed only while tracking is off; with
                    // tracking on, changes must go through the collection itself so the fixup
                    // handler records them.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_liquidaciones != null)
                    {
                        // The handler moves from the old collection to the new one, so only the
                        // current collection updates the children's back-references.
                        _liquidaciones.CollectionChanged -= FixupLiquidaciones;
                    }
                    _liquidaciones = value;
                    if (_liquidaciones != null)
                    {
                        _liquidaciones.CollectionChanged += FixupLiquidaciones;
                    }
                    // Raises PropertyChanged without touching the tracker state or PuedeCerrar.
                    OnNavigationPropertyChanged("Liquidaciones");
                }
            }
        }
        private TrackableCollection<Liquidacione> _liquidaciones;

        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Persona> Personas
        {
            get
            {
                if (_personas == null)
                {
                    _personas = new TrackableCollection<Persona>();
                    // The fixup handler for Personas is attached at creation, just as it is for
                    // Liquidaciones.
                    _personas.CollectionChanged += FixupPersonas;
                }
                return _personas;
            }
            set
            {
                if (!ReferenceEquals(_personas, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_personas != null)
                    {
                        _personas.CollectionChanged -= FixupPersonas;
                    }
                    _personas = value;
                    if (_personas != null)
                    {
                        _personas.CollectionChanged += FixupPersonas;
                    }
                    OnNavigationPropertyChanged("Personas");
                }
            }
        }
        private TrackableCollection<Persona> _personas;

        #endregion

        #region ChangeTracking
    
        protected virtual void OnPropertyChanged(String propertyName)
        {
            // Added and Deleted are kept so that a new entity is still inserted and a deleted one
            // still removed; any other state, including Unchanged, becomes Modified.
            if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
            {
                ChangeTracker.State = ObjectState.Modified;
            }
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
		// This runs after the listeners have been notified, so a handler that reads PuedeCerrar
		// during the event still sees the value from before this change.
		this.PuedeCerrar=false;
        }
    
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add { _propertyChanged += value; }
            remove { _propertyChanged -= value; }
        }
        private event PropertyChangedEventHandler _propertyChanged;
        private ObjectChangeTracker _changeTracker;
    
        [DataMember]
        [XmlIgnore]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    // The handler is attached as soon as the tracker exists, so a move to Deleted
                    // clears the collections.
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            set
            {
                // A replaced tracker loses the handler and the new tracker gains it, so only the
                // current tracker can trigger the clearing.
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
    
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                // Clearing both collections fires the fixup handlers, which detach each child and,
                // while tracking is on, record its removal.
                ClearNavigationProperties();
            }
        }
        protected bool IsDeserializing { get; private set; }

        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            // While this flag is set, the fixup handlers return at once, so the collections filled
            // by the serializer are neither re-parented nor recorded as additions.
            IsDeserializing = true;
        }

        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            // Every deserialized instance ends up tracked, which from then on locks Serie outside
            // the Added state and blocks the collection setters.
            ChangeTracker.ChangeTrackingEnabled = true;
        }
    
        protected virtual void ClearNavigationProperties()
        {
            Liquidaciones.Clear();
            Personas.Clear();
        }


        private void FixupLiquidaciones(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (e.NewItems != null)
            {
                foreach (Liquidacione item in e.NewItems)
                {
                    // Each added child gets its back-reference set to this entity; if this entity
                    // is tracked, any untracked child starts tracking too, so that its own changes
                    // are recorded.
                    item.Series_liquidaciones = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Liquidaciones", item);
                    }
                }
            }
            if (e.OldItems != null)
            {
                foreach (Liquidacione item in e.OldItems)
                {
                    // The back-reference is cleared only while it still points here, so a child
                    // that has already moved to another series keeps its new parent.
                    if (ReferenceEquals(item.Series_liquidaciones, this))
                    {
                        item.Series_liquidaciones = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Liquidaciones", item);
                    }
                }
            }
        }
    
        private void FixupPersonas(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (e.NewItems != null)
            {
                foreach (Persona item in e.NewItems)
                {
                    // Applies the same fixup as for Liquidaciones to the Persona children,
                    // recorded under the property name Personas.
                    item.Series_liquidaciones = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Personas", item);
                    }
                }
            }
            if (e.OldItems != null)
            {
                foreach (Persona item in e.OldItems)
                {
                    if (ReferenceEquals(item.Series_liquidaciones, this))
                    {
                        item.Series_liquidaciones = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Personas", item);
                    }
                }
            }
        }

        #endregion
    }
}
