/*
 * Holds one practice-type record with a string key and a description, plus one collection of
 * Libros_movimientos whose items point back at it through Libros_tipos_practicas. Scalar changes
 * mark the tracker Modified unless it is Added or Deleted, raise PropertyChanged and clear
 * PuedeCerrar. Collection changes set or clear back-references and, while tracking is on, start
 * tracking the child and record the addition or removal. Deserialization suspends the fixup and
 * then turns tracking on, and a move to Deleted empties the collection.
 */
namespace CalreNix
{
    using System;
    using System.Collections.Specialized;
    using System.ComponentModel;
    using System.Data.Entity.Core.Objects.DataClasses;
    using System.Runtime.Serialization;
    
    /// <summary>
    /// IsReference=true keeps object identity, so the items' back-references to this object do not
    /// cause endless recursion when serialized.
    /// </summary>
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    [KnownType(typeof(Libros_movimientos))]
    public class Libros_tipos_practicas: IObjectWithChangeTracker, INotifyPropertyChanged
    {
        private string _codigo;
        private string _descripcion;
    
        /// <summary>
        /// Cleared by any real change to Codigo or Descripcion; collection edits leave it
        /// untouched.
        /// </summary>
        public bool PuedeCerrar { get; set; } = true;
        [DataMember()]
        public string Codigo
        {
            get
            {
                return _codigo;
            }
            // Assigning an equal key does nothing. A different key throws while tracking is on
            // unless the object is Added. Since deserialization turns tracking on, a loaded
            // Unchanged record cannot be given a new key.
            set
            {
                if (_codigo != value)
                {
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property '" + "Codigo" + "' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    _codigo = value;
                    OnPropertyChanged("Codigo");
                }
            }
        }
        [DataMember()]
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
        [DataMember()]
        [System.Xml.Serialization.XmlIgnore]
        public TrackableCollection<Libros_movimientos> Libros_movimientos
        {
            // Created on first access and hooked to FixupLibros_movimientos, so every later
            // addition sets the item's back-reference.
            get
            {
                if (_libros_movimientos == null)
                {
                    _libros_movimientos = new TrackableCollection<Libros_movimientos>();
                    _libros_movimientos.CollectionChanged += FixupLibros_movimientos;
                }
                return _libros_movimientos;
            }
            // Refused under tracking. When allowed, the handler moves to the new collection, but
            // items already in it keep whatever back-reference they had.
            set
            {
                if (!ReferenceEquals(_libros_movimientos, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_libros_movimientos != null)
                    {
                        _libros_movimientos.CollectionChanged -= FixupLibros_movimientos;
                    }
                    _libros_movimientos = value;
                    if (_libros_movimientos != null)
                    {
                        _libros_movimientos.CollectionChanged += FixupLibros_movimientos;
                    }
                    OnNavigationPropertyChanged("Libros_movimientos");
                }
            }
        }
        private TrackableCollection<Libros_movimientos> _libros_movimientos;

        #region INotifyPropertyChanged
        /// <summary>
        /// Added and Deleted stay as they are; other states become Modified before the event fires
        /// and PuedeCerrar is cleared.
        /// </summary>
        protected virtual void OnPropertyChanged(string propertyName)
        {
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
        /// Used only for collection replacement; it leaves the state and PuedeCerrar alone.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(string propertyName)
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
        
        #region ChangeTracker
        
        private ObjectChangeTracker _changeTracker;
        [DataMember()]
        [System.Xml.Serialization.XmlIgnore]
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
        
        /// <summary>
        /// On a move to Deleted, the collection is emptied through its fixup, detaching the items
        /// it reports.
        /// </summary>
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }
        protected bool IsDeserializing { get; private set; }
        [OnDeserializing()]
        public void OnDeserializingMethod(StreamingContext context)
        {
            IsDeserializing=true;
        }
        /// <summary>
        /// Tracking is turned on after loading, which activates both the key guard and the
        /// collection-replacement guard.
        /// </summary>
        [OnDeserialized()]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing=false;
            ChangeTracker.ChangeTrackingEnabled = true;
        }
        
        protected virtual void ClearNavigationProperties()
        {
            Libros_movimientos.Clear();
        }
        #endregion
        #region Association Fixup
        
        /// <summary>
        /// Skipped during deserialization. Otherwise each new item is pointed at this object,
        /// started if untracked, and recorded under "Libros_movimientos" while tracking is on.
        /// </summary>
        private void FixupLibros_movimientos(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (e.NewItems != null)
            {
                foreach(Libros_movimientos item in e.NewItems)
                {
                    item.Libros_tipos_practicas = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            ((IObjectWithChangeTracker)item).StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Libros_movimientos", item);
                    }
                }
            }
            if (e.OldItems != null)
            {
                // A removed item is unlinked only if it still points here, so a link to another
                // parent survives. The removal is recorded whenever tracking is on.
                foreach (Libros_movimientos item in e.OldItems)
                {
                    if (ReferenceEquals(item.Libros_tipos_practicas, this))
                    {
                        item.Libros_tipos_practicas = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Libros_movimientos", item);
                    }
                }
            }
        }
        
        #endregion
        #endregion
    }
}
