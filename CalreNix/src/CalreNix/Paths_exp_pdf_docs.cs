using System;
using System.ComponentModel;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    /// <summary>
    /// Self-tracking entity keyed by Serie_tipo_doc that stores, in Ubicacion, the folder for one
    /// document series' exported PDFs. It has no navigation properties.
    /// </summary>
    [DataContract(IsReference = true)]
    [Serializable]
    public class Paths_exp_pdf_docs : IObjectWithChangeTracker, INotifyPropertyChanged
    {
        /// <summary>
        /// Starts true and is cleared by any change to Serie_tipo_doc or Ubicacion.
        /// </summary>
        private bool _PuedeCerrar = true;

        public bool PuedeCerrar
        {
            get { return _PuedeCerrar; }
            set
            {
                _PuedeCerrar = value;
            }
        }

        #region Primitive Properties
    
        [DataMember]
        public string Serie_tipo_doc
        {
            get { return _serie_tipo_doc; }
            set
            {
                if (_serie_tipo_doc != value)
                {
                    // The key may change only while untracked or Added. The comparison is ordinal,
                    // so a change in letter case alone counts and throws when tracked.
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property 'Serie_tipo_doc' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    _serie_tipo_doc = value;
                    OnPropertyChanged("Serie_tipo_doc");
                }
            }
        }
        private string _serie_tipo_doc;
    
        [DataMember]
        public string Ubicacion
        {
            get { return _ubicacion; }
            set
            {
                // No check is made on the folder text. Null and empty strings are stored as given.
                if (_ubicacion != value)
                {
                    _ubicacion = value;
                    OnPropertyChanged("Ubicacion");
                }
            }
        }
        private string _ubicacion;

        #endregion

        #region ChangeTracking
    
        /// <summary>
        /// Added and Deleted states are preserved. Otherwise the entity becomes Modified, then
        /// listeners are notified and PuedeCerrar is cleared.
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

        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        #region INotifyPropertyChanged Members
    
        /// <summary>
        /// This event is raised when a property on this object has been changed.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add { _propertyChanged += value; }
            remove { _propertyChanged -= value; }
        }
        private event PropertyChangedEventHandler _propertyChanged;

        #endregion
    
        /// <summary>
        /// Created lazily, so the getter never returns null.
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
                // Detaching from the old tracker keeps its state events from reaching this entity.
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

        /// <summary>
        /// True if this object is deserializing, otherwise false.
        /// </summary>
        protected bool IsDeserializing { get; private set; }

        /// <summary>
        /// This method is called when the object begins deserialization.  The
        /// IsDeserializing property is set to true.  Note that this method
        /// will not be invoked if a custom serialization constructor is used.
        /// </summary>
        /// <param name="context">Context for the serialization.</param>
        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            this.IsDeserializing = true;
        }

        /// <summary>
        /// This method is called when the object has been completely deserialized.
        /// The IsDeserializing property is set to false.  Note that this method
        /// will not be invoked if a custom serialization constructor is used.
        /// </summary>
        /// <param name="context">Context for the serialization.</param>
        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            // Tracking starts only after deserialization completes, so key checks during reading
            // do not throw.
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        /// <summary>
        /// Left empty because this entity has no related entities to detach when it is deleted.
        /// </summary>
        protected virtual void ClearNavigationProperties()
        {
        }

        #endregion
    }
}
