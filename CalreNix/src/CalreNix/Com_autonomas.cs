/*
 * Holds a record keyed by Codigo with a Descripcion and a collection of Provincia items, and
 * tracks its own changes through an ObjectChangeTracker. Each primitive setter compares the value,
 * stores it and calls OnPropertyChanged, which marks the tracker Modified unless it is Added or
 * Deleted, raises PropertyChanged and clears PuedeCerrar. The Provincias collection is created on
 * first read and wired to FixupProvincias, which points each added Provincia back at this object
 * and records additions and removals with the tracker. Deserialization suspends that fixup and
 * then turns tracking on, and moving to the Deleted state empties Provincias.
 */
namespace CalreNix
{
    using System;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    [Serializable]
    [DataContract(IsReference=true)]
    [KnownType(typeof(Provincia))]
    public class Com_autonomas : IObjectWithChangeTracker, System.ComponentModel.INotifyPropertyChanged
    {
        /// <summary>
        /// Starts true and is set false by OnPropertyChanged after any primitive property change;
        /// nothing in this class sets it back to true.
        /// </summary>
        public bool PuedeCerrar { get { return _PuedeCerrar ; } set {  _PuedeCerrar = value;  } }
        private bool _PuedeCerrar = true;
    
        #region Primitive Properties
        [DataMember]
        public string Codigo
        {
            get { return _codigo; }
            set
            {
                // Assigning the current value does nothing, so it neither raises PropertyChanged
                // nor changes tracker state or PuedeCerrar.
                if (_codigo != value)
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        // Codigo is the key, so once tracking is enabled it may change only while
                        // the object is Added: an Unchanged or Modified object throws here, while
                        // an Added one accepts the new code.
                        if (ChangeTracker.State != ObjectState.Added)
                        {
                            throw new InvalidOperationException("The property 'Codigo' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                        }
                    }
                    _codigo = value;
                    OnPropertyChanged("Codigo");
                }
            }
        }
        private string _codigo;
    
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

        #endregion
    
        #region Navigation Properties
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Provincia> Provincias
        {
            get
            {
                // Because the collection is created on first read, Provincias never returns null,
                // and the fixup handler is attached as soon as the collection exists.
                if (_provincias == null)
                {
                    _provincias = new TrackableCollection<Provincia>();
                    _provincias.CollectionChanged += FixupProvincias;
                }
                return _provincias;
            }
            set
            {
                if (!ReferenceEquals(_provincias, value))
                {
                    // The whole collection can be replaced only while tracking is off, because the
                    // tracker learns of additions and removals through the events of the
                    // collection already in place.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    // The handler moves from the old collection to the new one, so fixup fires
                    // only for the collection this object currently holds.
                    if (_provincias != null)
                    {
                        _provincias.CollectionChanged -= FixupProvincias;
                    }
                    _provincias = value;
                    if (_provincias != null)
                    {
                        _provincias.CollectionChanged += FixupProvincias;
                    }
                    // Replacing the collection raises PropertyChanged but leaves the tracker state
                    // and PuedeCerrar alone.
                    OnNavigationPropertyChanged("Provincias");
                }
            }
        }
        private TrackableCollection<Provincia> _provincias;

        #endregion

        #region ChangeTracking
    
        protected virtual void OnPropertyChanged(String propertyName)
        {
            // Added and Deleted objects keep their state; any other state, Unchanged included,
            // becomes Modified on the first primitive change.
            if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
            {
                ChangeTracker.State = ObjectState.Modified;
            }
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        
   PuedeCerrar = false; }
    
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
        /// <summary>
        /// Explicit implementation: handlers attach only through an INotifyPropertyChanged
        /// reference and are stored in the private _propertyChanged event.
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
                // The tracker is created on first access, so ChangeTracker is non-null unless null
                // was assigned, and the state handler is subscribed once per tracker instance.
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            set
            {
                // Unhooking the old tracker before hooking the new one keeps
                // HandleObjectStateChanging subscribed to at most one tracker.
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
        private ObjectChangeTracker _changeTracker;
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            // Entering the Deleted state empties Provincias; the other state changes are ignored.
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }
        protected bool IsDeserializing { get; private set; }
        [System.Runtime.Serialization.OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            // While this flag is set, FixupProvincias ignores collection changes, so items filled
            // in by the serializer are not relinked or recorded as additions.
            IsDeserializing = true;
        }
        
        [System.Runtime.Serialization.OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            // Tracking is turned on only after deserialization completes, so values set by the
            // serializer are not recorded as edits.
            ChangeTracker.ChangeTrackingEnabled = true;
        }
        
        protected virtual void ClearNavigationProperties()
        {
            Provincias.Clear();
        }

        #endregion
    
        #region Association Fixup
    
        private void FixupProvincias(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Provincia item in e.NewItems)
                {
                    // Every added Provincia is pointed back at this object, so both ends of the
                    // link agree.
                    item.Com_autonomas = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        // An untracked item added to a tracked object starts tracking itself
                        // before the addition is recorded under "Provincias".
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Provincias", item);
                    }
                }
            }
            if (e.OldItems != null)
            {
                foreach (Provincia item in e.OldItems)
                {
                    // The back-reference is cleared only if it still points here, so a Provincia
                    // already moved to another Com_autonomas keeps its new owner.
                    if (ReferenceEquals(item.Com_autonomas, this))
                    {
                        item.Com_autonomas = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Provincias", item);
                    }
                }
            }
        }

        #endregion

    }
}
