/*
 * Holds a record keyed by a string Codigo, with a Descripcion and a collection of Articulos_grupos
 * children, as a self-tracking entity. Primitive setters call OnPropertyChanged, which marks the
 * ChangeTracker Modified unless it is Added or Deleted, raises PropertyChanged and clears
 * PuedeCerrar. FixupArticulos_grupos listens to the collection. When a child is added, it points
 * the child back at this object, starts the child's tracking and records the addition. When a
 * child is removed, it unlinks the child and records the removal. A switch to Deleted empties the
 * collection, and the deserialization callbacks hold fixup off until the graph is rebuilt and then
 * enable tracking.
 */
using System;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Runtime.Serialization;

namespace CalreNix
{
    /// <summary>
    /// KnownType lets the data-contract serializer accept Articulos_grupos instances in the
    /// collection. IsReference keeps the child-to-parent back-references from duplicating this
    /// object.
    /// </summary>
    [Serializable]
    [DataContract(IsReference=true)]
    [KnownType(typeof(Articulos_grupos))]
    public class Clases_grupos_articulos: IObjectWithChangeTracker, INotifyPropertyChanged
    {
        #region CriteriaApply
        private string _codigo;
        private string _descripcion;
        private TrackableCollection<Articulos_grupos> _articulos_grupos;
 
        /// <summary>
        /// Defaults to true. Inside this class only OnPropertyChanged changes it, always to false.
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
                    // Once tracking is on, Codigo can change only while the object is Added. With
                    // tracking enabled and any other state, assigning a different code throws, and
                    // the field stays as it was.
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
        public TrackableCollection<Articulos_grupos> Articulos_grupos
        {
            get
            {
                // Created and hooked to FixupArticulos_grupos on first read, so the getter never
                // returns null and additions are always fixed up.
                if (_articulos_grupos == null)
                {
                    _articulos_grupos = new TrackableCollection<Articulos_grupos>();
                    _articulos_grupos.CollectionChanged += FixupArticulos_grupos;
                }
                return _articulos_grupos;
            }
            set
            {
                // Assigning the same instance is a no-op. Replacing the collection is refused
                // while tracking is on, because items in the new collection would bypass fixup.
                // When tracking is off, the old collection is unhooked and the new one hooked.
                if (!ReferenceEquals(_articulos_grupos, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_articulos_grupos != null)
                    {
                        _articulos_grupos.CollectionChanged -= FixupArticulos_grupos;
                    }
                    _articulos_grupos = value;
                    if (_articulos_grupos != null)
                    {
                        _articulos_grupos.CollectionChanged += FixupArticulos_grupos;
                    }
                    // Swapping the collection only raises PropertyChanged; it neither marks the
                    // object Modified nor clears PuedeCerrar.
                    OnNavigationPropertyChanged("Articulos_grupos");
                }
            }
        }

        protected virtual void OnPropertyChanged(String propertyName)
        {
            // Added and Deleted stay as they are, and any other state becomes Modified, whether or
            // not tracking is enabled.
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
        /// Runs before the tracker's state changes. Only a move to Deleted triggers the clearing of
        /// children.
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
    
        /// <summary>
        /// Handles both sides of each collection change, new items first and then old items.
        /// </summary>
        private void FixupArticulos_grupos(object sender, NotifyCollectionChangedEventArgs e)
        {
            // While the serializer fills the collection, each child already carries its own
            // back-reference and tracker state, so fixup is skipped.
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Articulos_grupos item in e.NewItems)
                {
                    // Sets the child's back-reference to this object, so the link is kept from
                    // both sides.
                    item.Clases_grupos_articulos = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        // A child joining a tracked parent starts its own tracking if it is not
                        // already tracked. The addition is then recorded under the name
                        // "Articulos_grupos".
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Articulos_grupos", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Articulos_grupos item in e.OldItems)
                {
                    // The back-reference is cleared only if it still points here. A child already
                    // reassigned to another parent keeps that parent.
                    if (ReferenceEquals(item.Clases_grupos_articulos, this))
                    {
                        item.Clases_grupos_articulos = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Articulos_grupos", item);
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
            // Tracking is switched on after deserialization, so later key edits are checked and
            // collection changes are recorded.
            ChangeTracker.ChangeTrackingEnabled = true;
        }
        #endregion

        #region Navigation Property Change Tracking (EntityState: 'Deleted' or 'Modified')

        /// <summary>
        /// Goes through the getter, so an empty hooked collection is created first if none existed,
        /// and the collection is then emptied.
        /// </summary>
        protected virtual void ClearNavigationProperties()
        {
            this.Articulos_grupos.Clear();
        }

        #endregion
    }
}
