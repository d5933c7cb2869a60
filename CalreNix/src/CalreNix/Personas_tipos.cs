/*
 * Models a person-type lookup row with an integer Codigo key, a description and the collection of
 * Persona objects of that type, tracked through an ObjectChangeTracker. Scalar setters skip
 * unchanged values, and otherwise mark the row Modified (unless Added or Deleted), notify and
 * clear PuedeCerrar. The Personas collection is created on first access and wired so that
 * FixupPersonas sets or clears each added or removed Persona's Personas_tipos reference and logs
 * the change with the tracker. The whole collection can be replaced only while tracking is off.
 * Deserialization suppresses the fixup and enables tracking at the end.
 */
namespace CalreNix
{
    using System;
    using Mapster;

    /// <summary>
    /// IsReference = true preserves identity, so a type and the Persona objects that refer back to
    /// it serialize as shared references.
    /// </summary>
    [Serializable]
    [System.Runtime.Serialization.DataContract(IsReference = true)]
    [System.Runtime.Serialization.KnownType(typeof(Persona))]
    public class Personas_tipos: IObjectWithChangeTracker, System.ComponentModel.INotifyPropertyChanged
    {
        /// <summary>
        /// True until the first real scalar change, when OnPropertyChanged sets it to false;
        /// collection changes do not affect it.
        /// </summary>
        public bool PuedeCerrar
        {
            get { return _PuedeCerrar; }
            set { _PuedeCerrar = value; }
        }
        private bool _PuedeCerrar = true;
		#region Primitive Properties
        /// <summary>
        /// The key: once tracking is on, changing it throws unless the row is Added.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Codigo
        {
            get { return _codigo; }
            set
            {
                if (_codigo != value)
                {
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new System.InvalidOperationException("The property 'Codigo' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    _codigo = value;
                    OnPropertyChanged("Codigo");                    
                }
            }
        }
        private int _codigo;
    
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Descripcion
        {
            get { return _descripcion; }
            set
            {
                // String comparison by value; an identical description causes no notification or
                // state change.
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
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlIgnore]
        public TrackableCollection<Persona> Personas
        {
            get
            {
                // Created lazily, with FixupPersonas attached before the collection is returned,
                // so no change to it goes unhandled.
                if (_personas == null)
                {
                    _personas = new TrackableCollection<Persona>();
                    _personas.CollectionChanged += FixupPersonas;
                }
                return _personas;
            }
            set
            {
                if (!ReferenceEquals(_personas, value))
                {
                    // Replacing the collection while tracking is enabled throws, so additions and
                    // removals on a tracked row must go through the existing collection.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
        
                    // The handler is moved from the old collection to the new one, so only the
                    // current collection drives the fixup.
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

        #region INotifyPropertyChanged Members
        protected virtual void OnPropertyChanged(String propertyName)
        {
            // Added and Deleted rows keep their state instead of becoming Modified.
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
        /// Raises the event without touching the tracker state or PuedeCerrar.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
        /// <summary>
        /// Accessible only through the INotifyPropertyChanged interface; the accessors forward to
        /// the private event.
        /// </summary>
        event System.ComponentModel.PropertyChangedEventHandler System.ComponentModel.INotifyPropertyChanged.PropertyChanged { 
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

        #endregion
        #region ChangeTracking

        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlIgnore]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                // Ensures a tracker exists on first use, with the handler that clears the
                // collection on deletion.
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            set
            {
                // Moves the Deleted handler to the new tracker, so a detached tracker no longer
                // affects this row.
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
            // On a transition to Deleted, the Personas collection is emptied.
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }

        /// <summary>
        /// Set only by the serialization callbacks below, so it is true only while deserialization
        /// runs.
        /// </summary>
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
            // After this, replacing Personas throws and collection changes are recorded as
            // additions and removals.
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        protected virtual void ClearNavigationProperties()
        {
            // Goes through the getter, so the collection is created first if it was still null.
            Personas.Clear();
        }


        #endregion


        #region Association Fixup
    
        private void FixupPersonas(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            // Items restored by the serializer already carry their references, so nothing is
            // rewritten.
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Persona item in e.NewItems)
                {
                    // Each added Persona points back to this type; with tracking on, an untracked
                    // item is started and the addition is recorded under Personas.
                    item.Personas_tipos = this;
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
                    // The back reference is cleared only if it still points here, so a Persona
                    // already moved to another type keeps its new type.
                    if (ReferenceEquals(item.Personas_tipos, this))
                    {
                        item.Personas_tipos = null;
                    }
                    // The removal is recorded whether or not the back reference was cleared.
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
