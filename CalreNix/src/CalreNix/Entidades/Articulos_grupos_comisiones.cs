/*
 * Holds one Articulos_grupos_comisiones row as the principal side of three links:
 * Comisiones_grupos_articulo_persona, and two separate Articulo collections, Articulos and
 * Articulos1. The two Articulo collections set different reference properties on each article.
 * Each collection is created lazily with a CollectionChanged handler. The handler points added
 * items back at this row, starts tracking them and logs the addition. For removed items it clears
 * the back-reference only if it still points here, and logs the removal. Scalar setters flag the
 * entity Modified, and Codigo also hands its old value to RecordOriginalValue. When the tracker is
 * about to enter Deleted, the three collections are cleared.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    // Entidad con seguimiento propio de la tabla o vista Articulos_grupos_comisiones: columnas de las vistas de
    // correspondencia del modelo y relaciones con las entidades que la nombran.
    [DataContract(IsReference = true)]
    [KnownType(typeof(Articulo))]
    [KnownType(typeof(Comisiones_grupos_articulo_persona))]
    [Serializable]
    public partial class Articulos_grupos_comisiones : IObjectWithChangeTracker, INotifyPropertyChanged
    {
        #region Primitive Properties

        /// <summary>
        /// Codigo is the only scalar here whose old value goes to RecordOriginalValue; a short
        /// compares by value, so 3 over 3 does nothing.
        /// </summary>
        [DataMember]
        public short Codigo
        {
            get { return _codigo; }
            set
            {
                if (_codigo != value)
                {
                    ChangeTracker.RecordOriginalValue("Codigo", _codigo);
                    _codigo = value;
                    OnPropertyChanged("Codigo");
                }
            }
        }
        private short _codigo;

        [DataMember]
        public string Descripcion
        {
            get { return _descripcion; }
            set
            {
                // Only the state changes on a new description; no original value is recorded.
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
        /// XmlIgnore keeps the collection out of XML serialization, while the data contract still
        /// carries it.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Comisiones_grupos_articulo_persona> Comisiones_grupos_articulo_persona
        {
            get
            {
                // Created on first read and wired to its fixup, so Add and Remove on the returned
                // collection always update the items' back-references.
                if (_comisiones_grupos_articulo_persona == null)
                {
                    _comisiones_grupos_articulo_persona = new TrackableCollection<Comisiones_grupos_articulo_persona>();
                    _comisiones_grupos_articulo_persona.CollectionChanged += FixupComisiones_grupos_articulo_persona;
                }
                return _comisiones_grupos_articulo_persona;
            }
            set
            {
                if (!ReferenceEquals(_comisiones_grupos_articulo_persona, value))
                {
                    // A swap bypasses the per-item fixups, since no CollectionChanged is raised
                    // for the items. It is therefore refused with an InvalidOperationException
                    // while tracking is on.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    // The handler moves from the old collection to the new one; items already in
                    // the new collection get no back-reference or tracker entries from this swap.
                    if (_comisiones_grupos_articulo_persona != null)
                    {
                        _comisiones_grupos_articulo_persona.CollectionChanged -= FixupComisiones_grupos_articulo_persona;
                    }
                    _comisiones_grupos_articulo_persona = value;
                    if (_comisiones_grupos_articulo_persona != null)
                    {
                        _comisiones_grupos_articulo_persona.CollectionChanged += FixupComisiones_grupos_articulo_persona;
                    }
                    OnNavigationPropertyChanged("Comisiones_grupos_articulo_persona");
                }
            }
        }
        private TrackableCollection<Comisiones_grupos_articulo_persona> _comisiones_grupos_articulo_persona;

        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Articulo> Articulos
        {
            get
            {
                // Same lazy creation and wiring as the collection above, with FixupArticulos as
                // handler.
                if (_articulos == null)
                {
                    _articulos = new TrackableCollection<Articulo>();
                    _articulos.CollectionChanged += FixupArticulos;
                }
                return _articulos;
            }
            set
            {
                if (!ReferenceEquals(_articulos, value))
                {
                    // Same rule: replacing Articulos is allowed only while ChangeTrackingEnabled
                    // is false.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_articulos != null)
                    {
                        _articulos.CollectionChanged -= FixupArticulos;
                    }
                    _articulos = value;
                    if (_articulos != null)
                    {
                        _articulos.CollectionChanged += FixupArticulos;
                    }
                    OnNavigationPropertyChanged("Articulos");
                }
            }
        }
        private TrackableCollection<Articulo> _articulos;

        /// <summary>
        /// Second Articulo collection: its fixup sets Articulos_grupos_comisiones1 rather than
        /// Articulos_grupos_comisiones, so an article can belong to one group through each link.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Articulo> Articulos1
        {
            get
            {
                if (_articulos1 == null)
                {
                    _articulos1 = new TrackableCollection<Articulo>();
                    _articulos1.CollectionChanged += FixupArticulos1;
                }
                return _articulos1;
            }
            set
            {
                if (!ReferenceEquals(_articulos1, value))
                {
                    // Replacing Articulos1 also throws while tracking is enabled.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_articulos1 != null)
                    {
                        _articulos1.CollectionChanged -= FixupArticulos1;
                    }
                    _articulos1 = value;
                    if (_articulos1 != null)
                    {
                        _articulos1.CollectionChanged += FixupArticulos1;
                    }
                    OnNavigationPropertyChanged("Articulos1");
                }
            }
        }
        private TrackableCollection<Articulo> _articulos1;

        #endregion

        #region ChangeTracking

        protected virtual void OnPropertyChanged(String propertyName)
        {
            // A scalar change leaves Added and Deleted alone and sets any other state to Modified.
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
            // Collection changes do not change the state; the fixups record them with
            // RecordAdditionToCollectionProperties and RecordRemovalFromCollectionProperties.
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Explicit implementation: subscribers go through INotifyPropertyChanged.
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
                // Lazily created with the Deleted handler attached, so tracker calls in the fixups
                // always have a tracker.
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            set
            {
                // Moving the Deleted handler with the tracker means a replaced tracker no longer
                // clears these collections.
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
                // Runs before the state becomes Deleted, emptying all three collections through
                // ClearNavigationProperties.
                ClearNavigationProperties();
            }
        }

        protected bool IsDeserializing { get; private set; }

        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            // While set, all three collection fixups return at once, so items read by the
            // serializer are not re-pointed or recorded.
            IsDeserializing = true;
        }

        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            // Tracking is enabled only after the object has been completely read.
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
        /// Clear goes through the getters, so a collection never read is created empty first. The
        /// fixups act only on NewItems and OldItems, so how far the items' back-references are
        /// cleared depends on the event the collection raises for Clear.
        /// </summary>
        protected virtual void ClearNavigationProperties()
        {
            Comisiones_grupos_articulo_persona.Clear();
            Articulos.Clear();
            Articulos1.Clear();
        }

        #endregion

        #region Association Fixup

        private void FixupComisiones_grupos_articulo_persona(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (e.NewItems != null)
            {
                // Each added item is pointed at this row whether or not tracking is on; only the
                // tracker calls depend on ChangeTrackingEnabled.
                foreach (Comisiones_grupos_articulo_persona item in e.NewItems)
                {
                    item.Articulos_grupos_comisiones = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        // The item starts tracking before its addition is recorded, so a tracked
                        // group never records an untracked item.
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Comisiones_grupos_articulo_persona", item);
                    }
                }
            }

            if (e.OldItems != null)
            {
                foreach (Comisiones_grupos_articulo_persona item in e.OldItems)
                {
                    // An item already moved elsewhere keeps its new back-reference. For example,
                    // if G2 set the item's reference before it left G1's collection, G1 does not
                    // null it.
                    if (ReferenceEquals(item.Articulos_grupos_comisiones, this))
                    {
                        item.Articulos_grupos_comisiones = null;
                    }
                    // The removal is recorded whether or not the back-reference was cleared.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Comisiones_grupos_articulo_persona", item);
                    }
                }
            }
        }

        private void FixupArticulos(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (e.NewItems != null)
            {
                foreach (Articulo item in e.NewItems)
                {
                    // Items added to Articulos get Articulos_grupos_comisiones; Articulos1 uses a
                    // separate property.
                    item.Articulos_grupos_comisiones = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        // Recorded under "Articulos", the property name, so additions to
                        // Articulos1 stay separate.
                        ChangeTracker.RecordAdditionToCollectionProperties("Articulos", item);
                    }
                }
            }

            if (e.OldItems != null)
            {
                foreach (Articulo item in e.OldItems)
                {
                    // Only a reference still pointing at this group is nulled, so an article
                    // reassigned to another group is left intact.
                    if (ReferenceEquals(item.Articulos_grupos_comisiones, this))
                    {
                        item.Articulos_grupos_comisiones = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Articulos", item);
                    }
                }
            }
        }

        private void FixupArticulos1(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (e.NewItems != null)
            {
                foreach (Articulo item in e.NewItems)
                {
                    // Articulos1 drives Articulos_grupos_comisiones1, leaving the article's
                    // Articulos_grupos_comisiones untouched.
                    item.Articulos_grupos_comisiones1 = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        // Untracked articles start tracking before the addition is logged under
                        // "Articulos1".
                        ChangeTracker.RecordAdditionToCollectionProperties("Articulos1", item);
                    }
                }
            }

            if (e.OldItems != null)
            {
                foreach (Articulo item in e.OldItems)
                {
                    // As in FixupArticulos, the reference is cleared only if it still points here,
                    // and the removal is logged either way.
                    if (ReferenceEquals(item.Articulos_grupos_comisiones1, this))
                    {
                        item.Articulos_grupos_comisiones1 = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Articulos1", item);
                    }
                }
            }
        }

        #endregion
    }
}
