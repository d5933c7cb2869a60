/*
 * Holds a Ficheros_adjuntos row, with its short Codigo, and the collection of
 * Atencion_cliente_ficheros_adjuntos entities that refer to it. The collection is built on first
 * read and hooked to FixupAtencion_cliente_ficheros_adjuntos. That handler points each added item
 * at this object, unlinks removed items that still point here and, with tracking on, logs each
 * addition and removal in ChangeTracker. A change to Codigo records its old value and marks the
 * entity Modified. Going to Deleted empties the collection, and the serialization callbacks pause
 * the fixup until the object is fully read.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    // Entidad con seguimiento propio de la tabla o vista Ficheros_adjuntos: columnas de las vistas de
    // correspondencia del modelo y relaciones con las entidades que la nombran.
    [DataContract(IsReference = true)]
    [KnownType(typeof(Atencion_cliente_ficheros_adjuntos))]
    [Serializable]
    public partial class Ficheros_adjuntos : IObjectWithChangeTracker, INotifyPropertyChanged
    {
        #region Primitive Properties

        [DataMember]
        public short Codigo
        {
            get { return _codigo; }
            set
            {
                if (_codigo != value)
                {
                    // The old Codigo is stored in ChangeTracker before the new one is written,
                    // then OnPropertyChanged marks the entity Modified.
                    ChangeTracker.RecordOriginalValue("Codigo", _codigo);
                    _codigo = value;
                    OnPropertyChanged("Codigo");
                }
            }
        }
        private short _codigo;

        #endregion

        #region Navigation Properties

        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Atencion_cliente_ficheros_adjuntos> Atencion_cliente_ficheros_adjuntos
        {
            get
            {
                // The collection is never null when read, and the fixup handler is attached as
                // soon as it exists.
                if (_atencion_cliente_ficheros_adjuntos == null)
                {
                    _atencion_cliente_ficheros_adjuntos = new TrackableCollection<Atencion_cliente_ficheros_adjuntos>();
                    _atencion_cliente_ficheros_adjuntos.CollectionChanged += FixupAtencion_cliente_ficheros_adjuntos;
                }
                return _atencion_cliente_ficheros_adjuntos;
            }
            set
            {
                if (!ReferenceEquals(_atencion_cliente_ficheros_adjuntos, value))
                {
                    // Refused while tracking is on, because assigning a new collection wholesale
                    // would skip the per-item addition and removal records.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    // The handler is detached from the old collection and attached to the new one,
                    // so only the current collection drives fixups. A null value leaves the next
                    // read to build an empty collection.
                    if (_atencion_cliente_ficheros_adjuntos != null)
                    {
                        _atencion_cliente_ficheros_adjuntos.CollectionChanged -= FixupAtencion_cliente_ficheros_adjuntos;
                    }
                    _atencion_cliente_ficheros_adjuntos = value;
                    if (_atencion_cliente_ficheros_adjuntos != null)
                    {
                        _atencion_cliente_ficheros_adjuntos.CollectionChanged += FixupAtencion_cliente_ficheros_adjuntos;
                    }
                    OnNavigationPropertyChanged("Atencion_cliente_ficheros_adjuntos");
                }
            }
        }
        private TrackableCollection<Atencion_cliente_ficheros_adjuntos> _atencion_cliente_ficheros_adjuntos;

        #endregion

        #region ChangeTracking

        protected virtual void OnPropertyChanged(String propertyName)
        {
            // State moves to Modified unless it is Added or Deleted, which are kept as they are.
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
            // Deleting this entity empties Atencion_cliente_ficheros_adjuntos through its Clear.
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }

        protected bool IsDeserializing { get; private set; }

        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            // Raised before members are filled, so the collection fixup ignores items the
            // serializer adds.
            IsDeserializing = true;
        }

        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            // Tracking is turned on once the object is complete, so later changes are logged.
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
            Atencion_cliente_ficheros_adjuntos.Clear();
        }

        #endregion

        #region Association Fixup

        private void FixupAtencion_cliente_ficheros_adjuntos(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }

            // Each added item gets its Ficheros_adjuntos set to this object. With tracking on, an
            // untracked item is started and the addition is logged under the collection's name.
            if (e.NewItems != null)
            {
                foreach (Atencion_cliente_ficheros_adjuntos item in e.NewItems)
                {
                    item.Ficheros_adjuntos = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Atencion_cliente_ficheros_adjuntos", item);
                    }
                }
            }

            if (e.OldItems != null)
            {
                foreach (Atencion_cliente_ficheros_adjuntos item in e.OldItems)
                {
                    // The reference check leaves alone an item that has already been given a
                    // different Ficheros_adjuntos.
                    if (ReferenceEquals(item.Ficheros_adjuntos, this))
                    {
                        item.Ficheros_adjuntos = null;
                    }
                    // The removal is logged whether or not the item's reference still pointed
                    // here.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Atencion_cliente_ficheros_adjuntos", item);
                    }
                }
            }
        }

        #endregion
    }
}
