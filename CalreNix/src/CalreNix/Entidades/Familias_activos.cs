/*
 * Holds a Familias_activos row, with its Codigo, Descripcion and Tipo_inmovilizado values, and the
 * collection of Activo entities that point to it. The collection is created on first read and
 * wired to FixupActivos. That handler sets or clears each item's Familias_activos reference as
 * items come and go and, while tracking is on, records those additions and removals in
 * ChangeTracker. Scalar setters mark the entity Modified through OnPropertyChanged, and a move to
 * Deleted empties Activos. Serialization callbacks suspend the fixup during deserialization and
 * switch tracking on afterwards.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    // Entidad con seguimiento propio de la tabla o vista Familias_activos: columnas de las vistas de
    // correspondencia del modelo y relaciones con las entidades que la nombran.
    [DataContract(IsReference = true)]
    [KnownType(typeof(Activo))]
    [Serializable]
    public partial class Familias_activos : IObjectWithChangeTracker, INotifyPropertyChanged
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
                    // Codigo is the only scalar here that stores its previous value in
                    // ChangeTracker before the change.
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

        [DataMember]
        public byte? Tipo_inmovilizado
        {
            get { return _tipo_inmovilizado; }
            set
            {
                // Nullable comparison: null and 0 differ, so going from null to 0 raises a change.
                if (_tipo_inmovilizado != value)
                {
                    _tipo_inmovilizado = value;
                    OnPropertyChanged("Tipo_inmovilizado");
                }
            }
        }
        private byte? _tipo_inmovilizado;

        #endregion

        #region Navigation Properties

        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Activo> Activos
        {
            get
            {
                // Lazy creation means Activos never returns null, and attaching the handler at
                // creation sends every later add or remove through FixupActivos.
                if (_activos == null)
                {
                    _activos = new TrackableCollection<Activo>();
                    _activos.CollectionChanged += FixupActivos;
                }
                return _activos;
            }
            set
            {
                if (!ReferenceEquals(_activos, value))
                {
                    // Replacing the whole collection would bypass the per-item records
                    // FixupActivos writes, so it is refused while ChangeTrackingEnabled is true.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    // The handler moves with the collection, so changes to the discarded
                    // collection no longer reach this family. Null is accepted, and the next read
                    // then builds an empty collection.
                    if (_activos != null)
                    {
                        _activos.CollectionChanged -= FixupActivos;
                    }
                    _activos = value;
                    if (_activos != null)
                    {
                        _activos.CollectionChanged += FixupActivos;
                    }
                    OnNavigationPropertyChanged("Activos");
                }
            }
        }
        private TrackableCollection<Activo> _activos;

        #endregion

        #region ChangeTracking

        protected virtual void OnPropertyChanged(String propertyName)
        {
            // Added or Deleted entities keep their state; any other state becomes Modified on a
            // scalar change.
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
            // On the move to Deleted, ClearNavigationProperties empties Activos through its Clear.
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }

        protected bool IsDeserializing { get; private set; }

        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            // Marks the deserialization phase, so FixupActivos returns at once while the
            // serializer fills Activos.
            IsDeserializing = true;
        }

        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            // Tracking starts as soon as the object is complete, so edits after deserialization
            // are recorded.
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
            Activos.Clear();
        }

        #endregion

        #region Association Fixup

        private void FixupActivos(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }

            // Example: adding an Activo whose Familias_activos is another family reassigns it to
            // this one. When tracking is on, the item is started if needed and the addition is
            // recorded under the Activos key.
            if (e.NewItems != null)
            {
                foreach (Activo item in e.NewItems)
                {
                    item.Familias_activos = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Activos", item);
                    }
                }
            }

            if (e.OldItems != null)
            {
                foreach (Activo item in e.OldItems)
                {
                    // The back-reference is cleared only if the item still points here; an item
                    // already assigned to another family keeps that link.
                    if (ReferenceEquals(item.Familias_activos, this))
                    {
                        item.Familias_activos = null;
                    }
                    // The removal is recorded even when the item's reference had already moved
                    // elsewhere.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Activos", item);
                    }
                }
            }
        }

        #endregion
    }
}
