/*
 * Ivas_grupos_articulos is a serializable entity with a short key (Codigo), two text fields and
 * six related collections: one of Ivas_personas_articulos, three of Articulo and two of Impuesto.
 * Each collection is created on first read and wired to its own fixup handler, which points each
 * added item back at this instance and clears that link on removal. While the ObjectChangeTracker
 * has tracking enabled, the handler also records each addition and removal with it. Scalar setters
 * go through OnPropertyChanged, which updates the tracker state and clears PuedeCerrar.
 * Deserialization suppresses all fixups until it finishes and then turns tracking on. From then on
 * the collections cannot be replaced and the key is locked unless the state is Added.
 */
namespace CalreNix
{
    using System;
    using System.Collections.Specialized;
    using System.ComponentModel;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    #region Entities
    /// <summary>
    /// IsReference=true makes the serializer keep object identity, so the two-way links between
    /// this group and its items serialize as references instead of recursing; the KnownType entries
    /// let the three related types appear in the graph.
    /// </summary>
    [DataContract(IsReference=true)]
    [KnownType(typeof(Ivas_personas_articulos))]
    [KnownType(typeof(Articulo))]
    [KnownType(typeof(Impuesto))]
    [Serializable()]
    public class Ivas_grupos_articulos: IObjectWithChangeTracker, INotifyPropertyChanged
    {
        #region Primitive Properties

        /// <summary>
        /// Key property: once tracking is enabled, a change is allowed only while the state is
        /// Added. Example: on a tracked Unchanged instance with Codigo 5, assigning 6 throws
        /// InvalidOperationException.
        /// </summary>
        [DataMember]
        public short Codigo
        {
            get
            {
                return _codigo;
            }
            set
            {
                // Equality is tested before the tracking check, so assigning the current value (5
                // to 5) neither throws nor marks the object Modified.
                if (_codigo != value)
                {
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property 'Codigo' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    _codigo = value;
                    OnPropertyChanged("Codigo");
                }
            }
        }
        private short _codigo;
    
        /// <summary>
        /// The string != operator compares text, so reassigning equal text, or null over null,
        /// raises no notification and leaves the state alone.
        /// </summary>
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
    
        /// <summary>
        /// Same pattern as Descripcion: only a real change in text marks the object Modified and
        /// clears PuedeCerrar.
        /// </summary>
        [DataMember]
        public string Aux_codigo
        {
            get
            {
                return _aux_codigo;
            }
            set
            {
                if (_aux_codigo != value)
                {
                    _aux_codigo = value;
                    OnPropertyChanged("Aux_codigo");
                }
            }
        }
        private string _aux_codigo;

        #endregion

        #region Navigation Properties

        /// <summary>
        /// Reading never yields null, because an empty collection is created and hooked to its
        /// fixup on first access. This is the only collection whose items also subscribe
        /// HandleCascadeDelete to this instance's ObjectStateChanging event.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Ivas_personas_articulos> Ivas_personas_articulos
        {
            get
            {
                if (_ivas_personas_articulos == null)
                {
                    _ivas_personas_articulos = new TrackableCollection<Ivas_personas_articulos>();
                    _ivas_personas_articulos.CollectionChanged += FixupIvas_personas_articulos;
                }
                return _ivas_personas_articulos;
            }
            set
            {
                // Assigning the instance already held is a no-op; any other assignment is refused
                // while tracking is enabled, so swaps are possible only before tracking starts.
                if (!ReferenceEquals(_ivas_personas_articulos, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }

                    // The old collection is unhooked and its items' cascade handlers removed
                    // before the swap, so it stops driving fixups for this instance.
                    if (_ivas_personas_articulos != null)
                    {
                        _ivas_personas_articulos.CollectionChanged -= FixupIvas_personas_articulos;
                        foreach (var item in _ivas_personas_articulos)
                        {
                            ChangeTracker.ObjectStateChanging -= item.HandleCascadeDelete;
                        }
                    }
                    _ivas_personas_articulos = value;
                    // Items already in the new collection only get their cascade handler; the
                    // fixup runs solely on later collection changes, so their back references are
                    // not set here. Assigning null is allowed, and the next read creates a fresh
                    // empty collection.
                    if (_ivas_personas_articulos != null)
                    {
                        _ivas_personas_articulos.CollectionChanged += FixupIvas_personas_articulos;
                        foreach (var item in _ivas_personas_articulos)
                        {
                            ChangeTracker.ObjectStateChanging += item.HandleCascadeDelete;
                        }
                    }
                    // Navigation changes raise PropertyChanged but do not alter the tracker state
                    // or PuedeCerrar.
                    OnNavigationPropertyChanged("Ivas_personas_articulos");
                }
            }
        }
        private TrackableCollection<Ivas_personas_articulos> _ivas_personas_articulos;
    
        /// <summary>
        /// Its fixup writes Articulo.Ivas_grupos_articulos. Unlike Ivas_personas_articulos, removal
        /// only unlinks and records; it never marks the item deleted.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Articulo> Articulos
        {
            get
            {
                if (_articulos == null)
                {
                    _articulos = new TrackableCollection<Articulo>();
                    _articulos.CollectionChanged += FixupArticulos;
                }
                return _articulos;
            }
            set
            {
                if (!ReferenceEquals(_articulos, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }

                    if (_articulos != null)
                    {
                        _articulos.CollectionChanged -= FixupArticulos;
                    }
                    _articulos = value;
                    if (_articulos != null)
                    {
                        _articulos.CollectionChanged += FixupArticulos;
                    }
                    OnNavigationPropertyChanged("Articulos");
                }
            }
        }
        private TrackableCollection<Articulo> _articulos;
    
        /// <summary>
        /// Same pattern as Articulos, but the fixup writes Articulo.Ivas_grupos_articulos1. That
        /// separate back reference is what keeps the three Articulo collections apart.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Articulo> Articulos1
        {
            get
            {
                if (_articulos1 == null)
                {
                    _articulos1 = new TrackableCollection<Articulo>();
                    _articulos1.CollectionChanged += FixupArticulos1;
                }
                return _articulos1;
            }
            set
            {
                if (!ReferenceEquals(_articulos1, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }

                    if (_articulos1 != null)
                    {
                        _articulos1.CollectionChanged -= FixupArticulos1;
                    }
                    _articulos1 = value;
                    if (_articulos1 != null)
                    {
                        _articulos1.CollectionChanged += FixupArticulos1;
                    }
                    OnNavigationPropertyChanged("Articulos1");
                }
            }
        }
        private TrackableCollection<Articulo> _articulos1;
    
        /// <summary>
        /// Same pattern as Articulos, bound to Articulo.Ivas_grupos_articulos2.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Articulo> Articulos2
        {
            get
            {
                if (_articulos2 == null)
                {
                    _articulos2 = new TrackableCollection<Articulo>();
                    _articulos2.CollectionChanged += FixupArticulos2;
                }
                return _articulos2;
            }
            set
            {
                if (!ReferenceEquals(_articulos2, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }

                    if (_articulos2 != null)
                    {
                        _articulos2.CollectionChanged -= FixupArticulos2;
                    }
                    _articulos2 = value;
                    if (_articulos2 != null)
                    {
                        _articulos2.CollectionChanged += FixupArticulos2;
                    }
                    OnNavigationPropertyChanged("Articulos2");
                }
            }
        }
        private TrackableCollection<Articulo> _articulos2;
    
        /// <summary>
        /// Same pattern as Articulos, bound to Impuesto.Ivas_grupos_articulos.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Impuesto> Impuestos
        {
            get
            {
                if (_impuestos == null)
                {
                    _impuestos = new TrackableCollection<Impuesto>();
                    _impuestos.CollectionChanged += FixupImpuestos;
                }
                return _impuestos;
            }
            set
            {
                if (!ReferenceEquals(_impuestos, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }

                    if (_impuestos != null)
                    {
                        _impuestos.CollectionChanged -= FixupImpuestos;
                    }
                    _impuestos = value;
                    if (_impuestos != null)
                    {
                        _impuestos.CollectionChanged += FixupImpuestos;
                    }
                    OnNavigationPropertyChanged("Impuestos");
                }
            }
        }
        private TrackableCollection<Impuesto> _impuestos;
    
        /// <summary>
        /// Same pattern as Impuestos, bound to Impuesto.Ivas_grupos_articulos1.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Impuesto> Impuestos1
        {
            get
            {
                if (_impuestos1 == null)
                {
                    _impuestos1 = new TrackableCollection<Impuesto>();
                    _impuestos1.CollectionChanged += FixupImpuestos1;
                }
                return _impuestos1;
            }
            set
            {
                if (!ReferenceEquals(_impuestos1, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }

                    if (_impuestos1 != null)
                    {
                        _impuestos1.CollectionChanged -= FixupImpuestos1;
                    }
                    _impuestos1 = value;
                    if (_impuestos1 != null)
                    {
                        _impuestos1.CollectionChanged += FixupImpuestos1;
                    }
                    OnNavigationPropertyChanged("Impuestos1");
                }
            }
        }
        private TrackableCollection<Impuesto> _impuestos1;

        #endregion
        #region ChangeTracking
    
        /// <summary>
        /// The Added and Deleted states are kept, so a new entity stays Added and a deleted one
        /// stays Deleted; any other state becomes Modified. The check reads only State, not
        /// ChangeTrackingEnabled.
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
            // Any scalar change marks the entity as not closable; navigation changes go through
            // OnNavigationPropertyChanged and leave this flag as it is.
            PuedeCerrar = false;
        }
    
        /// <summary>
        /// Only notifies listeners; it does not touch the tracker, so collection swaps do not by
        /// themselves make the entity Modified.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// The event is implemented explicitly, so subscribers must reach it through an
        /// INotifyPropertyChanged reference; it forwards to the private _propertyChanged delegate.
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
        /// Null while nobody is subscribed, hence the null checks before each raise.
        /// </summary>
        private event PropertyChangedEventHandler _propertyChanged;
        private ObjectChangeTracker _changeTracker;
    
        /// <summary>
        /// Created on first read, with HandleObjectStateChanging attached. The setter moves that
        /// subscription from the old tracker to the new one, so delete handling follows whichever
        /// tracker is attached; assigning null just detaches.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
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

        /// <summary>
        /// When a transition to Deleted is announced, all six collections are emptied so this group
        /// stops holding related items.
        /// </summary>
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            if(e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }
        /// <summary>
        /// True only between the OnDeserializing and OnDeserialized callbacks; every fixup handler
        /// returns at once while it is set.
        /// </summary>
        protected bool IsDeserializing { get; private set; }	
        
        [OnDeserializing()]
        public void OnDeserializingMethod(StreamingContext context)
        {
            // Set before members are filled in, so items the serializer adds to the collections
            // are not relinked or recorded as additions.
            IsDeserializing = true;
        }
        
        [OnDeserialized()]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            // A deserialized instance is tracked right away; after this the collection setters
            // throw and Codigo is locked unless the state is Added.
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        /// <summary>
        /// Clearing goes through the getters, so a collection that was never read is first created
        /// empty rather than failing on null.
        /// </summary>
        protected virtual void ClearNavigationProperties()
        {
            Ivas_personas_articulos.Clear();
            Articulos.Clear();
            Articulos1.Clear();
            Articulos2.Clear();
            Impuestos.Clear();
            Impuestos1.Clear();
        }
        #endregion
        #region Association Fixup
    
        /// <summary>
        /// New items are pointed back at this group. When tracking is on, any item not yet tracking
        /// gets StartTracking before the addition is recorded. The cascade handler is subscribed
        /// whether or not tracking is on, matching the unsubscribe at the end of the removal loop.
        /// </summary>
        private void FixupIvas_personas_articulos(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Ivas_personas_articulos item in e.NewItems)
                {
                    // The back reference is set even when tracking is off, so both sides stay
                    // consistent in untracked use too.
                    item.Ivas_grupos_articulos = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Ivas_personas_articulos", item);
                    }
                    ChangeTracker.ObjectStateChanging += item.HandleCascadeDelete;
                }
            }
    
            // Removed items are only unlinked if they still point here, so an item already moved
            // to another group keeps its new owner.
            if (e.OldItems != null)
            {
                foreach (Ivas_personas_articulos item in e.OldItems)
                {
                    if (ReferenceEquals(item.Ivas_grupos_articulos, this))
                    {
                        item.Ivas_grupos_articulos = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Ivas_personas_articulos", item);
                        // Under tracking, removing an item that was not newly Added marks it
                        // deleted; a removed Added item is only recorded as removed. Example: a
                        // tracked Unchanged item taken out gets MarkAsDeleted, while one added in
                        // this session does not.
                        if (item.ChangeTracker.State != ObjectState.Added)
                        {
                            item.MarkAsDeleted();
                        }
                    }
                    ChangeTracker.ObjectStateChanging -= item.HandleCascadeDelete;
                }
            }
        }
    
        /// <summary>
        /// Mirrors the Ivas_personas_articulos fixup, but without cascade subscription or deletion:
        /// a removed Articulo is only unlinked and, under tracking, recorded as removed.
        /// </summary>
        private void FixupArticulos(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Articulo item in e.NewItems)
                {
                    item.Ivas_grupos_articulos = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Articulos", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Articulo item in e.OldItems)
                {
                    // Guard against clearing a link that another group has already taken over.
                    if (ReferenceEquals(item.Ivas_grupos_articulos, this))
                    {
                        item.Ivas_grupos_articulos = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Articulos", item);
                    }
                }
            }
        }
    
        /// <summary>
        /// Same as FixupArticulos, but uses the Ivas_grupos_articulos1 back reference and the
        /// "Articulos1" name in the tracker records.
        /// </summary>
        private void FixupArticulos1(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Articulo item in e.NewItems)
                {
                    item.Ivas_grupos_articulos1 = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Articulos1", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Articulo item in e.OldItems)
                {
                    if (ReferenceEquals(item.Ivas_grupos_articulos1, this))
                    {
                        item.Ivas_grupos_articulos1 = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Articulos1", item);
                    }
                }
            }
        }
    
        /// <summary>
        /// Same as FixupArticulos, but with Ivas_grupos_articulos2 and "Articulos2".
        /// </summary>
        private void FixupArticulos2(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Articulo item in e.NewItems)
                {
                    item.Ivas_grupos_articulos2 = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Articulos2", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Articulo item in e.OldItems)
                {
                    if (ReferenceEquals(item.Ivas_grupos_articulos2, this))
                    {
                        item.Ivas_grupos_articulos2 = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Articulos2", item);
                    }
                }
            }
        }
    
        /// <summary>
        /// Same shape for Impuesto, linking through Impuesto.Ivas_grupos_articulos and recording
        /// under "Impuestos".
        /// </summary>
        private void FixupImpuestos(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Impuesto item in e.NewItems)
                {
                    item.Ivas_grupos_articulos = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Impuestos", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Impuesto item in e.OldItems)
                {
                    if (ReferenceEquals(item.Ivas_grupos_articulos, this))
                    {
                        item.Ivas_grupos_articulos = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Impuestos", item);
                    }
                }
            }
        }
    
        /// <summary>
        /// Same as FixupImpuestos, but uses Ivas_grupos_articulos1 and "Impuestos1".
        /// </summary>
        private void FixupImpuestos1(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Impuesto item in e.NewItems)
                {
                    item.Ivas_grupos_articulos1 = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Impuestos1", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Impuesto item in e.OldItems)
                {
                    if (ReferenceEquals(item.Ivas_grupos_articulos1, this))
                    {
                        item.Ivas_grupos_articulos1 = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Impuestos1", item);
                    }
                }
            }
        }

        #endregion

        /// <summary>
        /// Starts true and is set false by every scalar change through OnPropertyChanged; within
        /// this class only external assignment sets it back to true.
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
        /// <summary>
        /// Initialized to true, so a fresh or just-deserialized instance reports closable until a
        /// scalar property actually changes.
        /// </summary>
        private bool _PuedeCerrar = true;
    }
    #endregion
    
}
