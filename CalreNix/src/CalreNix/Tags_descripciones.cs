/*
 * Holds a numeric key and a description, and reports each change both as a PropertyChanged
 * notification and as a move to Modified on its ObjectChangeTracker. The tracker is created on
 * first access and its state-change event is wired to HandleObjectStateChanging, which reacts only
 * to Deleted and here has no links to clear. IsDeserializing is true between the two serialization
 * callbacks, and tracking is switched on at the end, after which Codigo can no longer change
 * unless the object is Added.
 */
using System;
using System.ComponentModel;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;
using System.Xml.Serialization;

namespace CalreNix
{
    [Serializable()]
    [DataContract(IsReference = true)]
    public partial class Tags_descripciones: IObjectWithChangeTracker, INotifyPropertyChanged
    {
        #region Primitive Properties
    
        /// <summary>
        /// Key property: while tracking is enabled, any change is refused with an exception unless
        /// the state is Added. Assigning the value it already holds does nothing.
        /// </summary>
        [DataMember]
        public long Codigo
        {
            get { return _codigo; }
            set
            {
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
        private long _codigo;
    
        [DataMember]
        public string Descripcion
        {
            get { return _descripcion; }
            set
            {
                // Plain string comparison, so null to empty, or empty to null, counts as a change
                // and marks the object Modified.
                if (_descripcion != value)
                {
                    _descripcion = value;
                    OnPropertyChanged("Descripcion");
                }
            }
        }
        private string _descripcion;

        #endregion

        #region DUMMY PROPERTY MODIFICACION ANGULAR 
        /// <summary>
        /// Starts true and is set to false by every call to OnPropertyChanged, so any change to
        /// Codigo or Descripcion clears it. Nothing in this type sets it back.
        /// </summary>
        public bool PuedeCerrar { get; set; } = true;
        #endregion

        #region ChangeTracking
        #region INotifyPropertyChanged Members

        /// <summary>
        /// Any state except Added or Deleted becomes Modified, so a new object keeps Added and a
        /// deleted one is not brought back by a late edit.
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
            #region DUMMY PROPERTY MODIFICACION ANGULAR
            PuedeCerrar = false;
            #endregion
        }
    
        /// <summary>
        /// Only notifies; unlike OnPropertyChanged it leaves the tracker state and PuedeCerrar
        /// untouched. This type has no navigation property that calls it.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Implemented explicitly, so listeners must subscribe through an INotifyPropertyChanged
        /// reference.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add { _propertyChanged += value; }
            remove { _propertyChanged -= value; }
        }
        private event PropertyChangedEventHandler _propertyChanged;
        #endregion

        #region IObjectWithChangeTracker Members
    
        [DataMember]
        [XmlIgnore]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                // Created on first read so the state-change handler is attached once for each
                // tracker instance.
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            set
            {
                // Detaching first stops a replaced tracker from still calling into this object.
                // Null may be assigned; the next read then creates a new tracker.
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
    
        #endregion

        #region ComplexType Change Tracking
    
        /// <summary>
        /// Handles the event that gets fired when an object on this instance is changing state
        /// </summary>
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }
        #endregion
        #endregion

        protected bool IsDeserializing { get; private set; }

        [OnDeserializing()]
        public void OnDeserializingMethod(StreamingContext context)
        {
            IsDeserializing = true;
        }

        [OnDeserialized()]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            // Tracking is switched on only after the serializer has assigned every member.
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        /// <summary>
        /// Empty because this type has no navigation properties, although the Deleted handler still
        /// calls it.
        /// </summary>
        protected virtual void ClearNavigationProperties()
        {
        }
    }
}
