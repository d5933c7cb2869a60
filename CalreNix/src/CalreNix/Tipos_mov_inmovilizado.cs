/*
 * Holds an entity with a string key Codigo, a description and a reference to another instance of
 * the same type, and keeps both ends of each of its relationships in step. Setting the single
 * reference Tipos_mov_inmovilizado2, or adding to or removing from any of its seven collections,
 * runs a fixup method. That method writes or clears the back-reference on the other object, starts
 * tracking on it, and records the change in the ObjectChangeTracker. Scalar setters go through
 * OnPropertyChanged, which marks the object Modified and sets PuedeCerrar to false. During
 * deserialization IsDeserializing keeps the fixups idle until OnDeserializedMethod switches
 * tracking on.
 */
namespace CalreNix
{
    using System;
    using System.Collections.Specialized;
    using System.ComponentModel;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    [Serializable]
    [DataContract(IsReference = true)]
    [KnownType(typeof(Movs_inmovilizado))]
    [KnownType(typeof(Tipos_mov_inmovilizado))]
    [KnownType(typeof(Parametro))]
    public class Tipos_mov_inmovilizado : IObjectWithChangeTracker, INotifyPropertyChanged
    {
        private string _codigo;
        private string _descripcion;
        /// <summary>
        /// Foreign key holding the Codigo of the instance in _tipos_mov_inmovilizado2. The
        /// Fk_tipo_mov_amortizacion setter and FixupTipos_mov_inmovilizado2 keep the two in
        /// agreement.
        /// </summary>
        private string _fk_tipo_mov_amortizacion;
        private TrackableCollection<Movs_inmovilizado> _movs_inmovilizado;
        /// <summary>
        /// Inverse side of _tipos_mov_inmovilizado2: the instances whose Tipos_mov_inmovilizado2
        /// points at this one.
        /// </summary>
        private TrackableCollection<Tipos_mov_inmovilizado> _tipos_mov_inmovilizado1;
        private Tipos_mov_inmovilizado _tipos_mov_inmovilizado2;
        /// <summary>
        /// Each of the five Parametro collections pairs with a different back-reference on
        /// Parametro. Parametros pairs with Tipos_mov_inmovilizado, Parametros1 with
        /// Tipos_mov_inmovilizado1, and so on up to Parametros4 with Tipos_mov_inmovilizado4.
        /// </summary>
        private TrackableCollection<Parametro> _parametros;
        private TrackableCollection<Parametro> _parametros1;
        private TrackableCollection<Parametro> _parametros2;
        private TrackableCollection<Parametro> _parametros3;
        private TrackableCollection<Parametro> _parametros4;
        /// <summary>
        /// Created lazily by the ChangeTracker getter. Every use in this class goes through that
        /// getter, so this field is never read while null.
        /// </summary>
        private ObjectChangeTracker _changeTracker;

        

        #region Primitive Properties

        [DataMember]
        public string Codigo
        {
            get
            {
                return _codigo;
            }
            set
            {
                // An unchanged value skips the key guard, so reassigning the same Codigo never
                // throws. Once tracking is on, a different value is accepted only while the object
                // is in the Added state.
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
        public string Fk_tipo_mov_amortizacion
        {
            get
            {
                return _fk_tipo_mov_amortizacion;
            }
            set
            {
                if (_fk_tipo_mov_amortizacion != value)
                {
                    // The old key goes to the tracker first, so it is captured before the
                    // navigation below is cleared and before the field is overwritten.
                    ChangeTracker.RecordOriginalValue("Fk_tipo_mov_amortizacion", _fk_tipo_mov_amortizacion);
                    // A linked parent whose Codigo no longer matches the new key is dropped.
                    // Clearing it runs FixupTipos_mov_inmovilizado2, which removes this from the
                    // old parent's Tipos_mov_inmovilizado1 and re-enters this setter with null.
                    // The assignment below then overwrites that null. Example: setting "B" while
                    // linked to a parent with Codigo "A" ends with key "B" and no parent. While
                    // deserializing, the reference read from the stream is left alone.
                    if (!IsDeserializing && Tipos_mov_inmovilizado2 != null && Tipos_mov_inmovilizado2.Codigo != value)
                    {
                        Tipos_mov_inmovilizado2 = null;
                    }
                    _fk_tipo_mov_amortizacion = value;
                    OnPropertyChanged("Fk_tipo_mov_amortizacion");
                }
            }
        }

        #endregion

        #region Navigation Properties

        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Movs_inmovilizado> Movs_inmovilizado
        {
            get
            {
                if (_movs_inmovilizado == null)
                {
                    // Created on first read with its fixup handler attached. The getter never
                    // returns null, and items added to the collection get their back-reference
                    // set.
                    _movs_inmovilizado = new TrackableCollection<Movs_inmovilizado>();
                    _movs_inmovilizado.CollectionChanged += FixupMovs_inmovilizado;
                }
                return _movs_inmovilizado;
            }
            set
            {
                // Swapping in a different collection instance is allowed only while tracking is
                // off; the same instance is a no-op.
                if (!ReferenceEquals(_movs_inmovilizado, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    // Previous value needs to be detached when replace the collection
                    if (_movs_inmovilizado != null)
                    {
                        _movs_inmovilizado.CollectionChanged -= FixupMovs_inmovilizado;
                    }
                    // Items already inside the new collection do not pass through
                    // FixupMovs_inmovilizado; only later additions and removals do.
                    _movs_inmovilizado = value;
                    if (_movs_inmovilizado != null)
                    {
                        _movs_inmovilizado.CollectionChanged += FixupMovs_inmovilizado;
                    }
                    OnNavigationPropertyChanged("Movs_inmovilizado");
                }
            }
        }

        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Tipos_mov_inmovilizado> Tipos_mov_inmovilizado1
        {
            get
            {
                if (_tipos_mov_inmovilizado1 == null)
                {
                    // Lazily created like Movs_inmovilizado. Its handler makes each added instance
                    // point back at this one through Tipos_mov_inmovilizado2.
                    _tipos_mov_inmovilizado1 = new TrackableCollection<Tipos_mov_inmovilizado>();
                    _tipos_mov_inmovilizado1.CollectionChanged += FixupTipos_mov_inmovilizado1;
                }
                return _tipos_mov_inmovilizado1;
            }
            set
            {
                if (!ReferenceEquals(_tipos_mov_inmovilizado1, value))
                {
                    // Same rule as the other collection setters: replacement only while tracking
                    // is off, and the old collection loses its handler.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    // Previous value needs to be detached when replace the collection
                    if (_tipos_mov_inmovilizado1 != null)
                    {
                        _tipos_mov_inmovilizado1.CollectionChanged -= FixupTipos_mov_inmovilizado1;
                    }
                    _tipos_mov_inmovilizado1 = value;
                    if (_tipos_mov_inmovilizado1 != null)
                    {
                        _tipos_mov_inmovilizado1.CollectionChanged += FixupTipos_mov_inmovilizado1;
                    }
                    OnNavigationPropertyChanged("Tipos_mov_inmovilizado1");
                }
            }
        }

        [DataMember]
        [XmlIgnore]
        public Tipos_mov_inmovilizado Tipos_mov_inmovilizado2
        {
            get
            {
                return _tipos_mov_inmovilizado2;
            }
            set
            {
                if(!ReferenceEquals(_tipos_mov_inmovilizado2, value))
                {
                    // The field is assigned before the fixup runs. The fixup adds this to the new
                    // parent's Tipos_mov_inmovilizado1, and that collection's handler sets this
                    // property back to the same parent. Because the field already holds that
                    // parent, the ReferenceEquals check stops the re-entry.
                    var previousValue = _tipos_mov_inmovilizado2;
                    _tipos_mov_inmovilizado2 = value;
                    FixupTipos_mov_inmovilizado2(previousValue);
                    OnNavigationPropertyChanged("Tipos_mov_inmovilizado2");
                }
            }
        }

        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Parametro> Parametros
        {
            get
            {
                if (_parametros == null)
                {
                    // Getter and setter for each Parametro collection follow the Movs_inmovilizado
                    // pattern, each with its own fixup handler.
                    _parametros = new TrackableCollection<Parametro>();
                    _parametros.CollectionChanged += FixupParametros;
                }
                return _parametros;
            }
            set
            {
                if (!ReferenceEquals(_parametros, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    // Previous value needs to be detached when replace the collection
                    if (_parametros != null)
                    {
                        _parametros.CollectionChanged -= FixupParametros;
                    }
                    _parametros = value;
                    if (_parametros != null)
                    {
                        _parametros.CollectionChanged += FixupParametros;
                    }
                    OnNavigationPropertyChanged("Parametros");
                }
            }
        }

        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Parametro> Parametros1
        {
            get
            {
                if (_parametros1 == null)
                {
                    _parametros1 = new TrackableCollection<Parametro>();
                    _parametros1.CollectionChanged += FixupParametros1;
                }
                return _parametros1;
            }
            set
            {
                if (!ReferenceEquals(_parametros1, value))
                {
                    // Each collection setter unhooks its handler from the old instance, so edits
                    // to a discarded collection no longer touch back-references on this object.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    // Previous value needs to be detached when replace the collection
                    if (_parametros1 != null)
                    {
                        _parametros1.CollectionChanged -= FixupParametros1;
                    }
                    _parametros1 = value;
                    if (_parametros1 != null)
                    {
                        _parametros1.CollectionChanged += FixupParametros1;
                    }
                    OnNavigationPropertyChanged("Parametros1");
                }
            }
        }

        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Parametro> Parametros2
        {
            get
            {
                if (_parametros2 == null)
                {
                    _parametros2 = new TrackableCollection<Parametro>();
                    _parametros2.CollectionChanged += FixupParametros2;
                }
                return _parametros2;
            }
            set
            {
                if (!ReferenceEquals(_parametros2, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    // Previous value needs to be detached when replace the collection
                    if (_parametros2 != null)
                    {
                        _parametros2.CollectionChanged -= FixupParametros2;
                    }
                    _parametros2 = value;
                    if (_parametros2 != null)
                    {
                        _parametros2.CollectionChanged += FixupParametros2;
                    }
                    OnNavigationPropertyChanged("Parametros2");
                }
            }
        }

        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Parametro> Parametros3
        {
            get
            {
                if (_parametros3 == null)
                {
                    _parametros3 = new TrackableCollection<Parametro>();
                    _parametros3.CollectionChanged += FixupParametros3;
                }
                return _parametros3;
            }
            set
            {
                if (!ReferenceEquals(_parametros3, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    // Previous value needs to be detached when replace the collection
                    if (_parametros3 != null)
                    {
                        _parametros3.CollectionChanged -= FixupParametros3;
                    }
                    _parametros3 = value;
                    if (_parametros3 != null)
                    {
                        _parametros3.CollectionChanged += FixupParametros3;
                    }
                    OnNavigationPropertyChanged("Parametros3");
                }
            }
        }

        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Parametro> Parametros4
        {
            get
            {
                if (_parametros4 == null)
                {
                    _parametros4 = new TrackableCollection<Parametro>();
                    _parametros4.CollectionChanged += FixupParametros4;
                }
                return _parametros4;
            }
            set
            {
                if (!ReferenceEquals(_parametros4, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    // Previous value needs to be detached when replace the collection
                    if (_parametros4 != null)
                    {
                        _parametros4.CollectionChanged -= FixupParametros4;
                    }
                    _parametros4 = value;
                    if (_parametros4 != null)
                    {
                        _parametros4.CollectionChanged += FixupParametros4;
                    }
                    OnNavigationPropertyChanged("Parametros4");
                }
            }
        }

        #endregion

        #region ChangeTracking

        protected virtual void OnPropertyChanged(String propertyName)
        {
            // Added and Deleted are kept as they are, so a new object still saves as an insert and
            // a deleted one is not brought back. Any other state becomes Modified.
            if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
            {
                ChangeTracker.State = ObjectState.Modified;
            }
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }

            // Runs on every effective scalar change, including the key written by
            // FixupTipos_mov_inmovilizado2, so relinking a parent also sets PuedeCerrar to false.
            PuedeCerrar = false;
        }

        /// <summary>
        /// Raises PropertyChanged only. The tracker state and PuedeCerrar are untouched, so
        /// replacing a collection or reference does not by itself mark the object Modified.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Explicit interface event: subscribers attach through INotifyPropertyChanged, and the
        /// private _propertyChanged delegate carries them.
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

        [DataMember]
        [XmlIgnore]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                // Lazily created tracker, subscribed at once so a later move to Deleted reaches
                // HandleObjectStateChanging.
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            set
            {
                // Swapping trackers moves the state-change subscription, so only the current
                // tracker can trigger ClearNavigationProperties.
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
            // Only a move to Deleted reacts, detaching the object from every relationship through
            // ClearNavigationProperties.
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }

        /// <summary>
        /// True only between the OnDeserializing and OnDeserialized callbacks. Every fixup and the
        /// parent check in Fk_tipo_mov_amortizacion test it.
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
            // Tracking is switched on after the whole graph has been read. An object received
            // through serialization therefore records later edits, while one built in code stays
            // untracked until something enables tracking.
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        protected virtual void ClearNavigationProperties()
        {
            // Collections keep their instances and are emptied, so their handlers stay attached.
            // Setting the reference to null runs FixupTipos_mov_inmovilizado2, which also clears
            // the foreign key.
            Movs_inmovilizado.Clear();
            Tipos_mov_inmovilizado1.Clear();
            Tipos_mov_inmovilizado2 = null;
            Parametros.Clear();
            Parametros1.Clear();
            Parametros2.Clear();
            Parametros3.Clear();
            Parametros4.Clear();
        }

        #endregion

        #region Association Fixup

        /// <summary>
        /// Called by the Tipos_mov_inmovilizado2 setter with the replaced value. With skipKeys
        /// true, a null reference leaves the foreign key as it is; the default clears it.
        /// </summary>
        private void FixupTipos_mov_inmovilizado2(Tipos_mov_inmovilizado previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }

            // Contains guards the removal, so a previous parent that no longer lists this one is
            // left unchanged.
            if (previousValue != null && previousValue.Tipos_mov_inmovilizado1.Contains(this))
            {
                previousValue.Tipos_mov_inmovilizado1.Remove(this);
            }

            if (Tipos_mov_inmovilizado2 != null)
            {
                Tipos_mov_inmovilizado2.Tipos_mov_inmovilizado1.Add(this);
                // The key follows the new parent's Codigo through the Fk setter. That setter finds
                // the parent's Codigo equal to the new value and keeps the reference.
                Fk_tipo_mov_amortizacion = Tipos_mov_inmovilizado2.Codigo;
            }
            else if (!skipKeys)
            {
                Fk_tipo_mov_amortizacion = null;
            }

            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // A stored original equal to the current reference means the change was undone, so
                // the entry is dropped. Example: A to B stores A; then B back to A finds A and
                // removes it. Otherwise previousValue is passed to RecordOriginalValue.
                if (ChangeTracker.OriginalValues.ContainsKey("Tipos_mov_inmovilizado2")
                    && ChangeTracker.OriginalValues["Tipos_mov_inmovilizado2"] == Tipos_mov_inmovilizado2)
                {
                    ChangeTracker.OriginalValues.Remove("Tipos_mov_inmovilizado2");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Tipos_mov_inmovilizado2", previousValue);
                }
                // A newly linked parent starts tracking when this object is tracked, so it joins
                // the tracked graph.
                if (Tipos_mov_inmovilizado2 != null && !Tipos_mov_inmovilizado2.ChangeTracker.ChangeTrackingEnabled)
                {
                    Tipos_mov_inmovilizado2.StartTracking();
                }
            }
        }

        private void FixupMovs_inmovilizado(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (e.NewItems != null)
            {
                foreach (Movs_inmovilizado item in e.NewItems)
                {
                    // An added item points back at this. When this object is tracked, the item
                    // starts tracking too and the addition is recorded under "Movs_inmovilizado".
                    item.Tipos_mov_inmovilizado = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Movs_inmovilizado", item);
                    }
                }
            }

            if (e.OldItems != null)
            {
                foreach (Movs_inmovilizado item in e.OldItems)
                {
                    // The back-reference is cleared only if it still names this object, so an item
                    // already moved to another parent keeps its new one. The removal is recorded
                    // either way while tracking.
                    if (ReferenceEquals(item.Tipos_mov_inmovilizado, this))
                    {
                        item.Tipos_mov_inmovilizado = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Movs_inmovilizado", item);
                    }
                }
            }
        }

        private void FixupTipos_mov_inmovilizado1(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (e.NewItems != null)
            {
                foreach (Tipos_mov_inmovilizado item in e.NewItems)
                {
                    // Setting the child's Tipos_mov_inmovilizado2 runs that child's fixup, which
                    // also sets its Fk_tipo_mov_amortizacion to this object's Codigo.
                    item.Tipos_mov_inmovilizado2 = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Tipos_mov_inmovilizado1", item);
                    }
                }
            }

            if (e.OldItems != null)
            {
                foreach (Tipos_mov_inmovilizado item in e.OldItems)
                {
                    // Nulling the child's reference through its setter also clears its foreign
                    // key, since its fixup runs with skipKeys false.
                    if (ReferenceEquals(item.Tipos_mov_inmovilizado2, this))
                    {
                        item.Tipos_mov_inmovilizado2 = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Tipos_mov_inmovilizado1", item);
                    }
                }
            }
        }

        private void FixupParametros(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (e.NewItems != null)
            {
                foreach (Parametro item in e.NewItems)
                {
                    // Parametros writes the Parametro back-reference Tipos_mov_inmovilizado, with
                    // the same tracking steps as FixupMovs_inmovilizado.
                    item.Tipos_mov_inmovilizado = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Parametros", item);
                    }
                }
            }

            if (e.OldItems != null)
            {
                foreach (Parametro item in e.OldItems)
                {
                    if (ReferenceEquals(item.Tipos_mov_inmovilizado, this))
                    {
                        item.Tipos_mov_inmovilizado = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Parametros", item);
                    }
                }
            }
        }

        private void FixupParametros1(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (e.NewItems != null)
            {
                foreach (Parametro item in e.NewItems)
                {
                    // Parametros1 is paired with Parametro.Tipos_mov_inmovilizado1; mixing up the
                    // numbered pairs would link items to the wrong relationship.
                    item.Tipos_mov_inmovilizado1 = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Parametros1", item);
                    }
                }
            }

            if (e.OldItems != null)
            {
                foreach (Parametro item in e.OldItems)
                {
                    if (ReferenceEquals(item.Tipos_mov_inmovilizado1, this))
                    {
                        item.Tipos_mov_inmovilizado1 = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Parametros1", item);
                    }
                }
            }
        }

        private void FixupParametros2(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (e.NewItems != null)
            {
                foreach (Parametro item in e.NewItems)
                {
                    // Parametros2 is paired with Parametro.Tipos_mov_inmovilizado2.
                    item.Tipos_mov_inmovilizado2 = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Parametros2", item);
                    }
                }
            }

            if (e.OldItems != null)
            {
                foreach (Parametro item in e.OldItems)
                {
                    if (ReferenceEquals(item.Tipos_mov_inmovilizado2, this))
                    {
                        item.Tipos_mov_inmovilizado2 = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Parametros2", item);
                    }
                }
            }
        }

        private void FixupParametros3(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (e.NewItems != null)
            {
                foreach (Parametro item in e.NewItems)
                {
                    // Parametros3 is paired with Parametro.Tipos_mov_inmovilizado3.
                    item.Tipos_mov_inmovilizado3 = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Parametros3", item);
                    }
                }
            }

            if (e.OldItems != null)
            {
                foreach (Parametro item in e.OldItems)
                {
                    if (ReferenceEquals(item.Tipos_mov_inmovilizado3, this))
                    {
                        item.Tipos_mov_inmovilizado3 = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Parametros3", item);
                    }
                }
            }
        }

        private void FixupParametros4(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (e.NewItems != null)
            {
                foreach (Parametro item in e.NewItems)
                {
                    // Parametros4 is paired with Parametro.Tipos_mov_inmovilizado4.
                    item.Tipos_mov_inmovilizado4 = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Parametros4", item);
                    }
                }
            }

            if (e.OldItems != null)
            {
                foreach (Parametro item in e.OldItems)
                {
                    if (ReferenceEquals(item.Tipos_mov_inmovilizado4, this))
                    {
                        item.Tipos_mov_inmovilizado4 = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Parametros4", item);
                    }
                }
            }
        }
        /// <summary>
        /// Starts true. OnPropertyChanged sets it to false on each effective scalar change, and
        /// nothing in this class sets it back to true.
        /// </summary>
        private bool _PuedeCerrar = true;
        #endregion

        /// <summary>
        /// Plain flag: setting it raises no PropertyChanged and does not touch the tracker.
        /// </summary>
        public bool PuedeCerrar
        {
            get { return _PuedeCerrar; }
            set
            {
                _PuedeCerrar = value;
            }
        }
    }
}
