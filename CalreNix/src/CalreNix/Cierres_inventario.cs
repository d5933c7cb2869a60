/*
 * Holds a record with a Guid key, an optional closing date and free-text notes as a self-tracking
 * entity that can be serialized by data contract or as [Serializable]. Each primitive setter
 * compares the new value, stores it and calls OnPropertyChanged. That call moves the shared
 * ChangeTracker to Modified unless it is Added or Deleted, raises PropertyChanged and clears
 * PuedeCerrar. The tracker is created on first use with HandleObjectStateChanging attached. The
 * deserialization callbacks switch tracking on once the object is rebuilt, and from then on the
 * key can change only while the object is Added.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Runtime.Serialization;

namespace CalreNix
{
    /// <summary>
    /// IsReference=true makes the data-contract serializer write object references, so one instance
    /// reached twice in a graph is rebuilt as a single object.
    /// </summary>
    [Serializable]
    [DataContract(IsReference=true)]
    public class Cierres_inventario: IObjectWithChangeTracker, INotifyPropertyChanged
    {
        #region CriteriaApply
        private System.Guid _id;
        private System.Nullable<System.DateTime> _fecha_cierre_inv;
        private string _observaciones;
       
        /// <summary>
        /// Starts true, and within this class it is only ever set to false, by OnPropertyChanged on
        /// any primitive property change. Callers can set it back through this setter.
        /// </summary>
        public bool PuedeCerrar
        {
            get { return _PuedeCerrar; }
            set { _PuedeCerrar = value; }
        }
        private bool _PuedeCerrar = true;
        #endregion
        #region Primitive Properties
    
        [DataMember]
        public global::System.Guid Id
        {
            get
            {
                return _id;
            }
            set
            {
                if (_id != value)
                {
                    // Once tracking is on, a key change is rejected unless the object is Added.
                    // For example, with tracking enabled and State Modified, assigning a new Guid
                    // throws. The same assignment on an Added object, or with tracking off,
                    // succeeds and raises "Id".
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
        public Nullable<global::System.DateTime> Fecha_cierre_inv
        {
            get
            {
                return _fecha_cierre_inv;
            }
            set
            {
                // Nullable comparison is lifted, so null against null counts as equal and null
                // against a date counts as different; only a real change marks the object.
                if (_fecha_cierre_inv != value)
                {
                    _fecha_cierre_inv = value;
                    OnPropertyChanged("Fecha_cierre_inv");
                }
            }
        }
    
        [DataMember]
        public string Observaciones
        {
            get
            {
                return _observaciones;
            }
            set
            {
                // String != compares contents, so assigning an equal string held in another
                // instance raises nothing.
                if (_observaciones != value)
                {
                    _observaciones = value;
                    OnPropertyChanged("Observaciones");
                }
            }
        }

        protected virtual void OnPropertyChanged(String propertyName)
        {
            // Added and Deleted are kept as they are, and any other state becomes Modified. This
            // assignment does not check ChangeTrackingEnabled.
            if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
            {
                ChangeTracker.State = ObjectState.Modified;
            }
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
            this.PuedeCerrar = false;
        }

        /// <summary>
        /// Raises the event only: unlike OnPropertyChanged, it leaves State and PuedeCerrar
        /// untouched.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Handlers attach through the interface to the private event. That event stays null until
        /// the first subscriber, which is why it is null-checked before raising.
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

        #endregion

        #region ChangeTracking
    
        [DataMember]
        [XmlIgnore]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                // Lazy creation means every caller of this getter, OnPropertyChanged included,
                // receives a tracker already wired to HandleObjectStateChanging.
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            set
            {
                // The old tracker is unhooked before the swap, so it no longer triggers this
                // object's deletion handling. Assigning null leaves no tracker until the getter
                // next creates one.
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

        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }

        #endregion
    
        #region Serialization/Deserialization Notification
    

        protected bool IsDeserializing { get; private set; }
        
        [System.Runtime.Serialization.OnDeserializing]
        public void OnDeserializingMethod(System.Runtime.Serialization.StreamingContext context)
        {
            IsDeserializing = true;
        }
        [System.Runtime.Serialization.OnDeserialized]
        public void OnDeserializedMethod(System.Runtime.Serialization.StreamingContext context)
        {
            IsDeserializing = false;
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        #endregion

        #region Navigation Property Change Tracking (EntityState: 'Deleted' or 'Modified')

        /// <summary>
        /// This class has no navigation properties, so a switch to Deleted has nothing to clear.
        /// </summary>
        protected virtual void ClearNavigationProperties()
        {
        }

        #endregion
    }
}
