/*
 * Holds one buzon_tipo_documento row as a self-tracking entity that owns a collection of
 * buzon_documento items. Each primitive setter acts only on a real change and updates the state
 * through OnPropertyChanged; the id setter also stores the old value. Changes to the
 * buzon_documento collection raise CollectionChanged, which Fixupbuzon_documento handles. It
 * points each added item back at this entity, releases removed ones and records both kinds of
 * change in the tracker. The tracker is created on first use and empties the collection when the
 * entity moves to Deleted; deserialization callbacks suspend fixup and enable tracking afterwards.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    // Entidad con seguimiento propio de la tabla o vista buzon_tipo_documento: columnas de las vistas de
    // correspondencia del modelo y relaciones con las entidades que la nombran.
    [DataContract(IsReference = true)]
    [KnownType(typeof(buzon_documento))]
    [Serializable]
    public partial class buzon_tipo_documento : IObjectWithChangeTracker, INotifyPropertyChanged
    {
        #region Primitive Properties

        [DataMember]
        public int id
        {
            get { return _id; }
            set
            {
                if (_id != value)
                {
                    // Of the primitives here, only id records its original value; changes to
                    // codigo or descripcion only update the state.
                    ChangeTracker.RecordOriginalValue("id", _id);
                    _id = value;
                    OnPropertyChanged("id");
                }
            }
        }
        private int _id;

        [DataMember]
        public string codigo
        {
            get { return _codigo; }
            set
            {
                // Strings compare by value, so assigning an equal string held in another object
                // counts as no change.
                if (_codigo != value)
                {
                    _codigo = value;
                    OnPropertyChanged("codigo");
                }
            }
        }
        private string _codigo;

        [DataMember]
        public string descripcion
        {
            get { return _descripcion; }
            set
            {
                if (_descripcion != value)
                {
                    _descripcion = value;
                    OnPropertyChanged("descripcion");
                }
            }
        }
        private string _descripcion;

        #endregion

        #region Navigation Properties

        [DataMember]
        [XmlIgnore]
        public TrackableCollection<buzon_documento> buzon_documento
        {
            get
            {
                // The collection is created on first read with Fixupbuzon_documento already
                // attached, so items added to it are wired back to this entity.
                if (_buzon_documento == null)
                {
                    _buzon_documento = new TrackableCollection<buzon_documento>();
                    _buzon_documento.CollectionChanged += Fixupbuzon_documento;
                }
                return _buzon_documento;
            }
            set
            {
                if (!ReferenceEquals(_buzon_documento, value))
                {
                    // The whole collection can only be swapped while tracking is off; once
                    // tracking is on this throws InvalidOperationException, and the existing
                    // collection has to be edited in place.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_buzon_documento != null)
                    {
                        // The handler moves with the collection. It is detached from the old one
                        // so that later edits there no longer touch this entity, and attached to
                        // the new one.
                        _buzon_documento.CollectionChanged -= Fixupbuzon_documento;
                    }
                    _buzon_documento = value;
                    if (_buzon_documento != null)
                    {
                        _buzon_documento.CollectionChanged += Fixupbuzon_documento;
                    }
                    OnNavigationPropertyChanged("buzon_documento");
                }
            }
        }
        private TrackableCollection<buzon_documento> _buzon_documento;

        #endregion

        #region ChangeTracking

        protected virtual void OnPropertyChanged(String propertyName)
        {
            // Added and Deleted states are kept as they are; any other state becomes Modified. For
            // example, editing codigo on a new row leaves it Added.
            if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
            {
                ChangeTracker.State = ObjectState.Modified;
            }
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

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
            IsDeserializing = false;
            // Tracking is switched on when deserialization ends, which also makes the
            // buzon_documento setter throw from then on.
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

        /// <summary>
        /// Clear goes through the collection, so what each removed document gets back depends on
        /// the items its change event passes to Fixupbuzon_documento.
        /// </summary>
        protected virtual void ClearNavigationProperties()
        {
            buzon_documento.Clear();
        }

        #endregion

        #region Association Fixup

        private void Fixupbuzon_documento(object sender, NotifyCollectionChangedEventArgs e)
        {
            // During deserialization nothing is rewired or recorded.
            if (IsDeserializing)
            {
                return;
            }

            // A Replace change carries both NewItems and OldItems, so both loops below can run for
            // a single event.
            if (e.NewItems != null)
            {
                foreach (buzon_documento item in e.NewItems)
                {
                    // Each added document is pointed at this entity, which keeps the reference
                    // side in step with the collection.
                    item.buzon_tipo_documento = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        // An untracked document is started before the addition is recorded, so its
                        // own changes count from the moment it joins.
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("buzon_documento", item);
                    }
                }
            }

            if (e.OldItems != null)
            {
                foreach (buzon_documento item in e.OldItems)
                {
                    // The back-reference is cleared only if it still points here. For example, a
                    // document that was already set to another type B before leaving this
                    // collection keeps B.
                    if (ReferenceEquals(item.buzon_tipo_documento, this))
                    {
                        item.buzon_tipo_documento = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        // Removals are recorded only while tracking is enabled, in the same way as
                        // the additions above.
                        ChangeTracker.RecordRemovalFromCollectionProperties("buzon_documento", item);
                    }
                }
            }
        }

        #endregion
    }
}
