/*
 * Holds a code and a description, and two separate collections of Proyecto: Proyectoes is paired
 * with each project's Estado reference and Proyectoes1 with its Estado1 reference. Scalar setters
 * call OnPropertyChanged, which marks the entity Modified and raises PropertyChanged. The
 * collection setters and the two fixup handlers keep each project's reference in step with
 * membership and record adds and removes on the ChangeTracker. The tracker is created lazily; when
 * it reports a move to Deleted, both collections are emptied. The deserialization callbacks
 * suppress fixup while the graph is read and then switch tracking on.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    // Entidad con seguimiento propio de la tabla o vista Estado: columnas de las vistas de
    // correspondencia del modelo y relaciones con las entidades que la nombran.
    [DataContract(IsReference = true)]
    [KnownType(typeof(Proyecto))]
    [Serializable]
    public partial class Estado : IObjectWithChangeTracker, INotifyPropertyChanged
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
                    // The previous Codigo is passed to RecordOriginalValue before it is
                    // overwritten, so the tracker receives the value from before the edit.
                    // Descripcion's setter skips this step and only goes through
                    // OnPropertyChanged.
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

        /// <summary>
        /// Holds the projects whose Estado points at this entity. Proyectoes1 is a separate
        /// collection, paired with Proyecto.Estado1, so the same project can appear in one, both or
        /// neither.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Proyecto> Proyectoes
        {
            get
            {
                if (_proyectoes == null)
                {
                    _proyectoes = new TrackableCollection<Proyecto>();
                    _proyectoes.CollectionChanged += FixupProyectoes;
                }
                return _proyectoes;
            }
            set
            {
                if (!ReferenceEquals(_proyectoes, value))
                {
                    // Replacing the collection is refused once tracking is on. Items in a new
                    // collection never pass through FixupProyectoes, so their additions would go
                    // unrecorded.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_proyectoes != null)
                    {
                        _proyectoes.CollectionChanged -= FixupProyectoes;
                    }
                    _proyectoes = value;
                    if (_proyectoes != null)
                    {
                        _proyectoes.CollectionChanged += FixupProyectoes;
                    }
                    OnNavigationPropertyChanged("Proyectoes");
                }
            }
        }
        private TrackableCollection<Proyecto> _proyectoes;

        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Proyecto> Proyectoes1
        {
            get
            {
                if (_proyectoes1 == null)
                {
                    _proyectoes1 = new TrackableCollection<Proyecto>();
                    _proyectoes1.CollectionChanged += FixupProyectoes1;
                }
                return _proyectoes1;
            }
            set
            {
                if (!ReferenceEquals(_proyectoes1, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_proyectoes1 != null)
                    {
                        _proyectoes1.CollectionChanged -= FixupProyectoes1;
                    }
                    _proyectoes1 = value;
                    if (_proyectoes1 != null)
                    {
                        _proyectoes1.CollectionChanged += FixupProyectoes1;
                    }
                    OnNavigationPropertyChanged("Proyectoes1");
                }
            }
        }
        private TrackableCollection<Proyecto> _proyectoes1;

        #endregion

        #region ChangeTracking

        protected virtual void OnPropertyChanged(String propertyName)
        {
            // Added and Deleted are kept as they are, so an unsaved new entity or one marked for
            // deletion is not turned into Modified. For example, editing Codigo on an Unchanged
            // Estado makes it Modified, while on an Added one it stays Added.
            if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
            {
                ChangeTracker.State = ObjectState.Modified;
            }
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Navigation changes only notify listeners and leave State untouched. Collection
        /// membership is recorded item by item in the fixup handlers.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// PropertyChanged is reachable only through the INotifyPropertyChanged interface. It
        /// forwards to the private event raised by both notification methods.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged { add { _propertyChanged += value; } remove { _propertyChanged -= value; } }
        private event PropertyChangedEventHandler _propertyChanged;
        private ObjectChangeTracker _changeTracker;

        [DataMember]
        [XmlIgnore]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                // The tracker is created on demand, and HandleObjectStateChanging is attached at
                // the same moment, so a later move to Deleted clears the collections.
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            set
            {
                // The handler is detached from the tracker being replaced and attached to the new
                // one, so only the current tracker's state changes clear this entity's
                // collections.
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
            // On a move to Deleted, both Proyecto collections are emptied, so the deleted Estado
            // no longer holds any projects.
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }

        /// <summary>
        /// True between the OnDeserializing and OnDeserialized callbacks. Both fixup handlers
        /// return early while it is set.
        /// </summary>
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
            // Tracking starts only after the whole graph is read, because the fixups ignored the
            // links restored during reading. From here on, assigning a new collection to
            // Proyectoes or Proyectoes1 throws.
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        // Se engancha al ObjectStateChanging de la entidad principal: al borrarla, se borra esta.
        internal void HandleCascadeDelete(object sender, ObjectStateChangingEventArgs e)
        {
            // Only a move to Deleted cascades; any other state reported by the principal leaves
            // this entity as it is.
            if (e.NewState == ObjectState.Deleted)
            {
                this.MarkAsDeleted();
            }
        }

        protected virtual void ClearNavigationProperties()
        {
            // Both collections are cleared in place rather than replaced; replacing them would
            // throw while tracking is on.
            Proyectoes.Clear();
            Proyectoes1.Clear();
        }

        #endregion

        #region Association Fixup

        /// <summary>
        /// Keeps Proyecto.Estado in step with Proyectoes. An added project gets Estado set to this
        /// entity, and a removed one loses it if it still points here.
        /// </summary>
        private void FixupProyectoes(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (e.NewItems != null)
            {
                foreach (Proyecto item in e.NewItems)
                {
                    item.Estado = this;
                    // A project added to a tracked Estado starts tracking too, then the addition
                    // is recorded under the name Proyectoes.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Proyectoes", item);
                    }
                }
            }

            if (e.OldItems != null)
            {
                foreach (Proyecto item in e.OldItems)
                {
                    // The reference check stops a project that was already moved to another Estado
                    // from having that newer link cleared.
                    if (ReferenceEquals(item.Estado, this))
                    {
                        item.Estado = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Proyectoes", item);
                    }
                }
            }
        }

        /// <summary>
        /// Same steps as FixupProyectoes, but this one drives Proyecto.Estado1 and records changes
        /// under the name Proyectoes1.
        /// </summary>
        private void FixupProyectoes1(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (e.NewItems != null)
            {
                foreach (Proyecto item in e.NewItems)
                {
                    item.Estado1 = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Proyectoes1", item);
                    }
                }
            }

            if (e.OldItems != null)
            {
                foreach (Proyecto item in e.OldItems)
                {
                    if (ReferenceEquals(item.Estado1, this))
                    {
                        item.Estado1 = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Proyectoes1", item);
                    }
                }
            }
        }

        #endregion
    }
}
