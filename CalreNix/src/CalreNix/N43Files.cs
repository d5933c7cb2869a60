/*
 * Keeps one record with an Id, a file name and a Sha256 string, plus a lazily created collection
 * of N43FilesRegs11 children, and reports edits through INotifyPropertyChanged and through an
 * ObjectChangeTracker. Primitive setters go through OnPropertyChanged, which updates the tracker
 * state, raises PropertyChanged and clears PuedeCerrar. Adding or removing children fires
 * FixupN43FilesRegs11. That handler sets or clears each child's back reference, records the change
 * when tracking is on, and subscribes the child's HandleCascadeDelete to this object's
 * ObjectStateChanging event. Fixup is skipped while deserializing, and tracking is switched on
 * once deserialization ends.
 */
using Globales;
using System;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Runtime.Serialization;

namespace CalreNix
{
    [Serializable]
    [DataContract(IsReference = true)]
    [KnownType(typeof(N43FilesRegs11))]
    public class N43Files : IObjectWithChangeTracker, INotifyPropertyChanged
    {
        /// <summary>
        /// Starts true and is set to false by every primitive property change; nothing in this
        /// class sets it back to true, and navigation changes leave it alone.
        /// </summary>
        public bool PuedeCerrar { get; set; } = true;

        #region Primitive Properties
        [DataMember]
        public long Id
        {
            get { return _id; }
            set
            {
                if (_id != value)
                {
                    // Key rule: once tracking is on, Id may change only in the Added state. For
                    // example, a tracked Modified record with Id 5 throws when given 6, while an
                    // untracked one accepts it.
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property 'Id' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    _id = value;
                    OnPropertyChanged("Id");
                }
            }
        }
        private long _id;
    
        [DataMember]
        public string FileName
        {
            get { return _fileName; }
            set
            {
                // Equal strings return early, so reassigning the same name neither marks the
                // object Modified nor clears PuedeCerrar.
                if (_fileName != value)
                {
                    _fileName = value;
                    OnPropertyChanged("FileName");
                }
            }
        }
        private string _fileName;
    
        [DataMember]
        public string Sha256
        {
            get { return _sha256; }
            set
            {
                if (_sha256 != value)
                {
                    _sha256 = value;
                    OnPropertyChanged("Sha256");
                }
            }
        }
        private string _sha256;

        #endregion
        #region Navigation Properties
    
        [DataMember]
        [System.Xml.Serialization.XmlIgnore]
        public TrackableCollection<N43FilesRegs11> N43FilesRegs11
        {
            // Created on first read with the fixup handler already attached, so adds made through
            // this getter are always fixed up.
            get
            {
                if (_n43FilesRegs11 == null)
                {
                    _n43FilesRegs11 = new TrackableCollection<N43FilesRegs11>();
                    _n43FilesRegs11.CollectionChanged += FixupN43FilesRegs11;
                }
                return _n43FilesRegs11;
            }
            set
            {
                if (!ReferenceEquals(_n43FilesRegs11, value))
                {
                    // Swapping the whole collection is not recorded by the tracker, so it is
                    // refused while tracking is on; assigning the same instance does nothing.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    // The old collection's fixup handler and each old child's cascade subscription
                    // are detached before the new collection gets the same wiring, so replaced
                    // children stop following this object into Deleted.
                    if (_n43FilesRegs11 != null)
                    {
                        _n43FilesRegs11.CollectionChanged -= FixupN43FilesRegs11;
                        foreach (var item in _n43FilesRegs11)
                        {
                            ChangeTracker.ObjectStateChanging -= item.HandleCascadeDelete;
                        }
                    }
                    _n43FilesRegs11 = value;
                    if (_n43FilesRegs11 != null)
                    {
                        _n43FilesRegs11.CollectionChanged += FixupN43FilesRegs11;
                        foreach (var item in _n43FilesRegs11)
                        {
                            ChangeTracker.ObjectStateChanging += item.HandleCascadeDelete;
                        }
                    }
                    OnNavigationPropertyChanged("N43FilesRegs11");
                }
            }
        }
        private TrackableCollection<N43FilesRegs11> _n43FilesRegs11;

        #endregion
        #region ChangeTracking
    
        protected virtual void OnPropertyChanged(string propertyName)
        {
            // Added and Deleted states are kept as they are; any other state becomes Modified.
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
        /// Raises PropertyChanged only, with no change to the tracker state or to PuedeCerrar.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(string propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    
        /// <summary>
        /// Explicit interface event that forwards subscriptions to the private _propertyChanged
        /// handler list.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add { _propertyChanged += value; }
            remove { _propertyChanged -= value; }
        }

        private event PropertyChangedEventHandler _propertyChanged;
        private ObjectChangeTracker _changeTracker;
    
        [DataMember]
        [System.Xml.Serialization.XmlIgnore]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                // The tracker is created lazily and gets HandleObjectStateChanging attached. The
                // setter moves that subscription to the new tracker. If the tracker is set to
                // null, the next read creates a fresh one.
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
    
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            // When this object is about to become Deleted, its children are cleared. Each removal
            // passes through FixupN43FilesRegs11, which nulls the child's back reference and
            // records the removal.
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }

        /// <summary>
        /// True only between the OnDeserializing and OnDeserialized callbacks; the fixup handler
        /// reads it to skip its wiring.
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
            // Tracking is turned on after every deserialization, whatever value arrived in the
            // stream.
            ChangeTracker.ChangeTrackingEnabled = true;
        }
			
        protected virtual void ClearNavigationProperties()
        {
            N43FilesRegs11.Clear();
        }
    
        private void FixupN43FilesRegs11(object sender, NotifyCollectionChangedEventArgs e)
        {
            // Adds made while deserializing get no back reference, tracker record or cascade
            // subscription from this handler.
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (N43FilesRegs11 item in e.NewItems)
                {
                    // Setting the back reference runs the child's own FixupN43Files, which also
                    // copies this Id into its Fk_id_cab.
                    item.N43Files = this;
                    
                    // The child is tracked and the addition recorded only when this parent is
                    // tracking.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("N43FilesRegs11", item);
                    }
                    // The cascade subscription is made whether or not tracking is on, so deleting
                    // this parent also reaches the child.
                    ChangeTracker.ObjectStateChanging += item.HandleCascadeDelete;
                }
            }
            if (e.OldItems != null)
            {
                foreach (N43FilesRegs11 item in e.OldItems)
                {
                    // A child already moved to another parent keeps its new parent; only a back
                    // reference still pointing here is cleared.
                    if (ReferenceEquals(item.N43Files, this))
                    {
                        item.N43Files = null;
                    }
                    
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("N43FilesRegs11", item);
                    }
                    ChangeTracker.ObjectStateChanging -= item.HandleCascadeDelete;
                }
            }
        }

        #endregion

    }
}
