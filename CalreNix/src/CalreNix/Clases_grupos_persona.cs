/*
 * Holds a record keyed by a string Codigo, with a Descripcion and a Personas_grupos child
 * collection, as a self-tracking entity. Primitive setters call OnPropertyChanged, which marks the
 * ChangeTracker Modified unless it is Added or Deleted, raises PropertyChanged and clears
 * PuedeCerrar. FixupPersonas_grupos watches the collection. It sets each added child's
 * Clases_grupos_persona to this object, starts that child's tracking and records the addition. It
 * unlinks each removed child and records the removal. A switch to Deleted empties the collection,
 * and the deserialization callbacks suspend fixup during rebuilding and then turn tracking on.
 */
using System;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Runtime.Serialization;

namespace CalreNix
{
    /// <summary>
    /// IsReference preserves object identity across the parent-child cycle, and KnownType admits
    /// Personas_grupos items in the serialized collection.
    /// </summary>
    [Serializable]
    [DataContract(IsReference=true)]
    [KnownType(typeof(Personas_grupos))]
    public class Clases_grupos_persona: IObjectWithChangeTracker, INotifyPropertyChanged
    {
        #region CriteriaApply
        private string _codigo;
        private string _descripcion;
        private TrackableCollection<Personas_grupos> _personas_grupos;
 
        /// <summary>
        /// True on construction. The only change made inside this class is setting it to false in
        /// OnPropertyChanged.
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
        public global::System.String Codigo
        {
            get
            {
                return _codigo;
            }
            set
            {
                if (_codigo != value)
                {
                    // Rejects a code change while tracking is on and the state is anything but
                    // Added. For example, a tracked Modified object throws on a new Codigo, while
                    // an untracked object accepts it.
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
        public global::System.String Descripcion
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
        [XmlIgnore]
        public TrackableCollection<Personas_grupos> Personas_grupos
        {
            get
            {
                // Lazily created and attached to FixupPersonas_grupos, so reads never see null and
                // every addition goes through fixup.
                if (_personas_grupos == null)
                {
                    _personas_grupos = new TrackableCollection<Personas_grupos>();
                    _personas_grupos.CollectionChanged += FixupPersonas_grupos;
                }
                return _personas_grupos;
            }
            set
            {
                // The same instance is ignored. A different collection is accepted only while
                // tracking is off, with the old collection unhooked and the new one hooked before
                // the notification.
                if (!ReferenceEquals(_personas_grupos, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_personas_grupos != null)
                    {
                        _personas_grupos.CollectionChanged -= FixupPersonas_grupos;
                    }
                    _personas_grupos = value;
                    if (_personas_grupos != null)
                    {
                        _personas_grupos.CollectionChanged += FixupPersonas_grupos;
                    }
                    // Navigation notification only: State and PuedeCerrar are left as they were.
                    OnNavigationPropertyChanged("Personas_grupos");
                }
            }
        }

        protected virtual void OnPropertyChanged(String propertyName)
        {
            // Added and Deleted are preserved and other states become Modified. This check does
            // not look at ChangeTrackingEnabled.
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

        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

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
        private ObjectChangeTracker _changeTracker;

        /// <summary>
        /// Only a transition to Deleted clears the child collection; other transitions do nothing
        /// here.
        /// </summary>
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }

        #endregion
    
        #region Association Fixup
    
        private void FixupPersonas_grupos(object sender, NotifyCollectionChangedEventArgs e)
        {
            // Skipped during deserialization, because the children arrive with their links and
            // tracking state already set.
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Personas_grupos item in e.NewItems)
                {
                    // Sets the child's Clases_grupos_persona to this object, so the child side of
                    // the link matches the collection.
                    item.Clases_grupos_persona = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        // Untracked children start tracking when added to a tracked parent, then
                        // the addition is recorded under "Personas_grupos".
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Personas_grupos", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Personas_grupos item in e.OldItems)
                {
                    // A removed child is unlinked only while it still refers to this parent, so a
                    // move to another parent is not undone.
                    if (ReferenceEquals(item.Clases_grupos_persona, this))
                    {
                        item.Clases_grupos_persona = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Personas_grupos", item);
                    }
                }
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
            // From this point on, key edits are checked and collection changes are recorded.
            ChangeTracker.ChangeTrackingEnabled = true;
        }
        #endregion

        #region Navigation Property Change Tracking (EntityState: 'Deleted' or 'Modified')

        /// <summary>
        /// Reads through the getter, so this creates and hooks an empty collection if needed before
        /// clearing it.
        /// </summary>
        protected virtual void ClearNavigationProperties()
        {
            this.Personas_grupos.Clear();
        }

        #endregion
    }
}
