/*
 * Holds one presence-control concept (a key code, a description and two optional flags) together
 * with its collections of Fichaje and Visita items, and keeps both sides of those links consistent
 * while feeding changes to an ObjectChangeTracker. Scalar setters act only when the value really
 * differs, then call OnPropertyChanged, which marks the object Modified, raises PropertyChanged
 * and clears PuedeCerrar. The collections are created on first read and wired to fixup handlers
 * that set or clear each item's back-reference and, while tracking is on, record additions and
 * removals. Deserialization suspends that fixup through IsDeserializing and then switches tracking
 * on; a pending move to the Deleted state empties both collections.
 */
namespace CalreNix
{
    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    /// <summary>
    /// Representa entidad de negocio para ConceptosControlPresencia
    /// </summary>
    [DataContract(IsReference = true)]
    [KnownType(typeof(Fichaje))]
    [KnownType(typeof(Visita))]
    [Serializable()]
    public class Conceptos_control_presencia: IObjectWithChangeTracker, System.ComponentModel.INotifyPropertyChanged
    {
        #region Primitive Properties
        /// <summary>
        /// Key value: once tracking is on it may only change while the object is in the Added state
        /// (see the Codigo setter).
        /// </summary>
        private string _codigo;
        private string _descripcion;
        private Nullable<bool> _por_defecto;
        private Nullable<bool> _no_suma_a_horas_laborables;
        private TrackableCollection<Fichaje> _fichajes;
        private TrackableCollection<Visita> _visitas;
        private ObjectChangeTracker _changeTracker;

        private bool _PuedeCerrar = true; /// hack para grid que no coja final de edicion

        /// <summary>
        /// Starts true and OnPropertyChanged sets it false on every scalar change; inside this
        /// class only this setter sets it back, so a caller can reset it and later read it to learn
        /// whether any scalar property was edited since.
        /// </summary>
        public bool PuedeCerrar
        {
            get
            {
                return _PuedeCerrar;
            }
            set
            {
                _PuedeCerrar = value;
            }
        }

        [DataMember]
        public string Codigo
        {
            get
            {
                return _codigo;
            }
            set
            {
                // Plain string equality, so assigning the same text raises no event and leaves the
                // tracker state untouched.
                if (_codigo != value)
                {
                   // Example: a tracked object in state Unchanged throws here before the field is
                   // written, so both the key and the state stay as they were; with tracking off,
                   // or in state Added, the key changes normally.
                   if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property 'Codigo' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    _codigo = value;
                    OnPropertyChanged("Codigo");
                }
            }
        }
        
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
        
        [DataMember]
        public Nullable<bool> Por_defecto
        {
            get
            {
                return _por_defecto;
            }
            set
            {
                // Lifted comparison on nullable bools: null and false count as different, so going
                // from null to false still raises a change and marks the object Modified.
                if (_por_defecto != value)
                {
                    _por_defecto = value;
                    OnPropertyChanged("Por_defecto");
                }
            }
        }
        
        [DataMember]
        public Nullable<bool> No_suma_a_horas_laborables
        {
            get
            {
                return _no_suma_a_horas_laborables;
            }
            set
            {
                if (_no_suma_a_horas_laborables != value)
                {
                    _no_suma_a_horas_laborables = value;
                    OnPropertyChanged("No_suma_a_horas_laborables");
                }
            }
        }

    	#endregion
    	#region Navigation Properties
        
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Fichaje> Fichajes
        {
            get
            {
                // The first read creates an empty collection and subscribes FixupFichajes, so
                // items added through this getter always get their back-reference set.
                if (_fichajes == null)
                {
                    _fichajes = new TrackableCollection<Fichaje>();

                    _fichajes.CollectionChanged += FixupFichajes;

                }
                return _fichajes;
            }
            set
            {
                // Assigning the same instance does nothing; a different one is accepted only while
                // tracking is off, and the old collection is unsubscribed so its later edits no
                // longer reach this object. Items already in the assigned collection raise no
                // CollectionChanged, so no fixup runs for them.
                if (!ReferenceEquals(_fichajes, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_fichajes != null)
                    {
                        _fichajes.CollectionChanged -= FixupFichajes;
                    }
                    _fichajes = value;
                    if (_fichajes != null)
                    {
                        _fichajes.CollectionChanged += FixupFichajes;
                    }
                    // Goes through OnNavigationPropertyChanged, so replacing the collection raises
                    // PropertyChanged but neither marks the object Modified nor clears
                    // PuedeCerrar.
                    OnNavigationPropertyChanged("Fichajes");
                }
            }
        }
        
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Visita> Visitas
        {
            get
            {
                if (_visitas == null)
                {
                    _visitas = new TrackableCollection<Visita>();

                    _visitas.CollectionChanged += FixupVisitas;

                }
                return _visitas;
            }
            set
            {
                // Same rules as the Fichajes setter, applied to the Visitas collection and
                // FixupVisitas.
                if (!ReferenceEquals(_visitas, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_visitas != null)
                    {
                        _visitas.CollectionChanged -= FixupVisitas;
                    }
                    _visitas = value;
                    if (_visitas != null)
                    {
                        _visitas.CollectionChanged += FixupVisitas;
                    }
                    OnNavigationPropertyChanged("Visitas");
                }
            }
        }

        #endregion
        #region ChangeTracking
        
        protected virtual void OnPropertyChanged(String propertyName)
        {
            // Added and Deleted are kept so an edit cannot downgrade a new object or bring back a
            // deleted one; Unchanged and Modified both end up Modified.
            if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
            {
                ChangeTracker.State = ObjectState.Modified;
            }
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
            // Runs after the handlers have been notified, so during the PropertyChanged callback
            // PuedeCerrar still has its earlier value.
            PuedeCerrar = false;
        }
        
        protected virtual void OnNavigationPropertyChanged(string propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
        
        /// <summary>
        /// Explicit interface implementation: subscribers must reach the event through an
        /// INotifyPropertyChanged reference.
        /// </summary>
        event System.ComponentModel.PropertyChangedEventHandler System.ComponentModel.INotifyPropertyChanged.PropertyChanged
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

        private event System.ComponentModel.PropertyChangedEventHandler _propertyChanged;
        [DataMember]
        [XmlIgnore]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                // Created lazily and subscribed to HandleObjectStateChanging, so reading
                // ChangeTracker never returns null.
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            set
            {
                // Moves the state-changing subscription to the new tracker; setting null is
                // allowed, and the next read then creates a fresh tracker.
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
        
       private void HandleObjectStateChanging(object sender , ObjectStateChangingEventArgs e)
        {
            // Only a requested change to Deleted clears the relationships; every other new state
            // is ignored.
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }       

    	#endregion
    	#region Association Fixup

        [OnDeserializing()]
        public void OnDeserializingMethod(StreamingContext context)
        {
            // While true, both fixup handlers return at once, so items the serializer puts into
            // the collections neither get back-references rewritten nor are recorded as additions.
            IsDeserializing = true;
        }
         
        [OnDeserialized()]
        public void OnDeserializedMethod(StreamingContext context)
        {
            // Turns the flag off before enabling tracking, so after deserialization further
            // collection edits are fixed up and recorded.
            IsDeserializing = false;
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        protected bool IsDeserializing { get; private set; }

        /// <summary>
        /// Clears out the navigation properties.  When this object is deleted, it should no longer be part of any relationships
        /// </summary>
        protected virtual void ClearNavigationProperties()
        {
            // Reading through the properties creates empty collections when none exist, so Clear
            // is never called on null.
            Fichajes.Clear();
            Visitas.Clear();
        }

        private void FixupFichajes(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (e.NewItems != null)
            {
                // Each new item is pointed at this concept; when tracking is on, an untracked item
                // is started first so it records its own changes, and the addition is then logged
                // under the property name "Fichajes".
                foreach (Fichaje item in e.NewItems)
                {
                    item.Conceptos_control_presencia = this;
                    
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                              item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Fichajes", item);
                    }
                }
            }            
            if (e.OldItems != null)
            {
                foreach (Fichaje item in e.OldItems)
                {
                    // The back-reference is cleared only while it still points here; if the item
                    // was already assigned to another concept, that link is kept.
                    if (ReferenceEquals(item.Conceptos_control_presencia, this))
                    {
                        item.Conceptos_control_presencia = null;
                    
                    }
                    
                    // The removal is recorded whether or not the item's back-reference pointed to
                    // this object.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Fichajes", item);
                    }
                }
            }
        }

        private void FixupVisitas(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (e.NewItems != null)
            {
                foreach (Visita item in e.NewItems)
                {
                    // Same steps as FixupFichajes: set the back-reference, start tracking the item
                    // if needed, and log the addition under "Visitas".
                    item.Conceptos_control_presencia = this;
                    
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                              item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Visitas", item);
                    }
                }
            }            
            if (e.OldItems != null)
            {
                foreach (Visita item in e.OldItems)
                {
                    // As with Fichajes, an item already moved to another concept keeps its new
                    // link; only a reference to this object is set to null.
                    if (ReferenceEquals(item.Conceptos_control_presencia, this))
                    {
                        item.Conceptos_control_presencia = null;
                    
                    }
                    
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Visitas", item);
                    }
                }
            }
        }

        #endregion
    
    }
}
