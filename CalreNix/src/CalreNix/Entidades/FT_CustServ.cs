/*
 * Holds one FT_CustServ row as a self-tracking entity with a Codigo, a Descripcion and a
 * collection of FT_articulo_custServ children. Each change to the child collection runs
 * FixupFT_articulo_custServ. That handler points added children back at this entity, clears the
 * back-reference of removed ones, and records both while tracking is on. Scalar setters mark the
 * tracker Modified; the collection setter only notifies and is refused once tracking is enabled. A
 * move to Deleted empties the children through ClearNavigationProperties, and deserialization
 * suspends fixup until the graph is complete.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    // Entidad con seguimiento propio de la tabla o vista FT_CustServ: columnas de las vistas de
    // correspondencia del modelo y relaciones con las entidades que la nombran.
    [DataContract(IsReference = true)]
    [KnownType(typeof(FT_articulo_custServ))]
    [Serializable]
    public partial class FT_CustServ : IObjectWithChangeTracker, INotifyPropertyChanged
    {
        #region Primitive Properties

        [DataMember]
        public string Codigo
        {
            get { return _codigo; }
            set
            {
                if (_codigo != value)
                {
                    // Codigo passes its old value to RecordOriginalValue; Descripcion only
                    // notifies.
                    ChangeTracker.RecordOriginalValue("Codigo", _codigo);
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
        public TrackableCollection<FT_articulo_custServ> FT_articulo_custServ
        {
            get
            {
                // The collection is built on first read and subscribed to the fixup handler, so
                // callers can add children without ever assigning the property.
                if (_fT_articulo_custServ == null)
                {
                    _fT_articulo_custServ = new TrackableCollection<FT_articulo_custServ>();
                    _fT_articulo_custServ.CollectionChanged += FixupFT_articulo_custServ;
                }
                return _fT_articulo_custServ;
            }
            set
            {
                if (!ReferenceEquals(_fT_articulo_custServ, value))
                {
                    // Replacing the whole collection raises no CollectionChanged, so nothing would
                    // be recorded for the children it adds or drops; the swap is therefore only
                    // allowed before tracking starts.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_fT_articulo_custServ != null)
                    {
                        // The old collection is unsubscribed so that its later changes no longer
                        // fix up this entity; the handler follows the new collection.
                        _fT_articulo_custServ.CollectionChanged -= FixupFT_articulo_custServ;
                    }
                    _fT_articulo_custServ = value;
                    if (_fT_articulo_custServ != null)
                    {
                        _fT_articulo_custServ.CollectionChanged += FixupFT_articulo_custServ;
                    }
                    OnNavigationPropertyChanged("FT_articulo_custServ");
                }
            }
        }
        private TrackableCollection<FT_articulo_custServ> _fT_articulo_custServ;

        #endregion

        #region ChangeTracking

        protected virtual void OnPropertyChanged(String propertyName)
        {
            if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
            {
                // As in every entity here, Added and Deleted survive an edit and any other state
                // becomes Modified.
                ChangeTracker.State = ObjectState.Modified;
            }
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Navigation changes notify listeners without touching ChangeTracker.State.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged { add { _propertyChanged += value; } remove { _propertyChanged -= value; } }
        private event PropertyChangedEventHandler _propertyChanged;
        private ObjectChangeTracker _changeTracker;

        [DataMember]
        [XmlIgnore]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                if (_changeTracker == null)
                {
                    // First read creates the tracker and hooks the delete handler; the setter
                    // below moves that hook when the tracker is replaced.
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            set
            {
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
            // Other state changes leave the children alone.
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }

        protected bool IsDeserializing { get; private set; }

        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            IsDeserializing = true;
        }

        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            // Tracking is switched on only after IsDeserializing is cleared, so no fixup is
            // skipped once the entity is live.
            IsDeserializing = false;
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        // Se engancha al ObjectStateChanging de la entidad principal: al borrarla, se borra esta.
        internal void HandleCascadeDelete(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                this.MarkAsDeleted();
            }
        }

        protected virtual void ClearNavigationProperties()
        {
            // Clear goes through the collection, so any change notice it raises reaches
            // FixupFT_articulo_custServ and detaches the children from this entity.
            FT_articulo_custServ.Clear();
        }

        #endregion

        #region Association Fixup

        private void FixupFT_articulo_custServ(object sender, NotifyCollectionChangedEventArgs e)
        {
            // Skipped while deserializing, so children placed by the serializer are neither
            // reassigned nor recorded as additions.
            if (IsDeserializing)
            {
                return;
            }

            if (e.NewItems != null)
            {
                foreach (FT_articulo_custServ item in e.NewItems)
                {
                    // Every added child is pointed at this entity, even if it named another
                    // FT_CustServ before.
                    item.FT_CustServ = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        // Untracked children are started before the addition is recorded, so
                        // parent and child both have tracking on.
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("FT_articulo_custServ", item);
                    }
                }
            }

            if (e.OldItems != null)
            {
                foreach (FT_articulo_custServ item in e.OldItems)
                {
                    // The back-reference is cleared only if it still names this entity. Example:
                    // if item.FT_CustServ already names P2 when P1 drops it, it still names P2
                    // afterwards.
                    if (ReferenceEquals(item.FT_CustServ, this))
                    {
                        item.FT_CustServ = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        // The removal is recorded even when the child had already moved on to
                        // another parent.
                        ChangeTracker.RecordRemovalFromCollectionProperties("FT_articulo_custServ", item);
                    }
                }
            }
        }

        #endregion
    }
}
