/*
 * Holds a link record (a Guid key, a description, a URL string and a byte type) that tracks its
 * own changes so it can be serialized with the DataContract serializer and reconciled later. Every
 * scalar setter goes through OnPropertyChanged, which moves the shared ObjectChangeTracker to
 * Modified, raises PropertyChanged and clears PuedeCerrar. The tracker is created lazily and
 * watched for a move to Deleted, and tracking is switched on once deserialization finishes.
 */
using System;
using System.Text.Json.Serialization;

namespace CalreNix
{
    [Serializable()]
    [System.Runtime.Serialization.DataContractAttribute(IsReference = true)]
    public  class URL :  IObjectWithChangeTracker, System.ComponentModel.INotifyPropertyChanged
    {
        

        /// <summary>
        /// Starts as true and is set to false by OnPropertyChanged after any scalar change; nothing
        /// in this class sets it back to true, so a caller that resets it can later read it to
        /// learn whether an edit has happened since.
        /// </summary>
        public bool PuedeCerrar
        {
            get { return _PuedeCerrar; }
            set { _PuedeCerrar = value; }
        }
        private bool _PuedeCerrar = true;
        #region Scalar Properties
        private System.Guid _id;
        [System.Runtime.Serialization.DataMember()]
        public System.Guid Id
        {
            get { return _id; }
            set
            {
                // Part of the key: once tracking is on, Id may change only while the object is
                // Added, so a tracked Unchanged or Modified entity throws instead of taking a new
                // key.
                if (_id != value)
                {
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new System.InvalidOperationException("The property 'Id' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    _id = value;
                    OnPropertyChanged("Id");
                }
            }
        }

        private string _descripcion;
        [System.Runtime.Serialization.DataMember()]
        public string Descripcion
        {
            get { return _descripcion; }
            set
            {
                // Assigning the same string is a no-op, so it neither raises PropertyChanged nor
                // marks the object Modified.
                if (_descripcion != value)
                {
                    _descripcion = value;
                    OnPropertyChanged("Descripcion");
                }
            }
        }

        private string _uRL1;
        [System.Runtime.Serialization.DataMember()]
        public string URL1
        {
            get { return _uRL1; }
            set
            {
                if (_uRL1 != value)
                {
                    _uRL1 = value;
                    OnPropertyChanged("URL1");
                }
            }
        }

        private byte _tipo_link;
        [System.Runtime.Serialization.DataMember()]
        public byte Tipo_link
        {
            get { return _tipo_link; }
            set
            {
                if (_tipo_link != value)
                {
                    _tipo_link = value;
                    OnPropertyChanged("Tipo_link");
                }
            }
        }

        #endregion



        #region ChangeTracking
    
        /// <summary>
        /// Added and Deleted are kept as they are, because an unsaved new row or a row already
        /// marked for deletion must not drop back to a plain update; any other state becomes
        /// Modified.
        /// </summary>
        protected virtual void OnPropertyChanged(String propertyName)
        {
            if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
            {
                ChangeTracker.State = ObjectState.Modified;
            }
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
            PuedeCerrar = false;
        }

        /// <summary>
        /// Reference and collection changes only notify listeners; they do not touch the tracker
        /// state or PuedeCerrar.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }

        event System.ComponentModel.PropertyChangedEventHandler System.ComponentModel.INotifyPropertyChanged.PropertyChanged
        {
            add { _propertyChanged += value; }
            remove { _propertyChanged -= value; }
        }
        private event System.ComponentModel.PropertyChangedEventHandler _propertyChanged;
        private ObjectChangeTracker _changeTracker;
        [System.Runtime.Serialization.DataMember()]
        [System.Xml.Serialization.XmlIgnore]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                // Created on first read, so reading ChangeTracker is enough to ensure a tracker
                // exists and has the delete handler attached.
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            set
            {
                // Moves the ObjectStateChanging subscription from the old tracker to the new one,
                // so a tracker assigned by the serializer still drives HandleObjectStateChanging.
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
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }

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
            // Deserialized objects come back with tracking on, so the first edit after arrival is
            // recorded and key changes are refused.
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        protected virtual void ClearNavigationProperties()
        {
        }
        #endregion

    }
}
