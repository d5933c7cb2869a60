/*
 * Self-tracking entity with four navigation collections, two of Centro and two of
 * Asientos_cuentas_contables, that keep each member's back reference pointed at this template.
 * Each collection is created lazily with a CollectionChanged handler. That handler sets the
 * matching Plantilla_repartos or Plantilla_repartos1 reference on added items, clears it on
 * removed items that still point here, and records additions and removals while tracking is
 * enabled. Scalar setters mark the entity Modified, and Codigo and Fk_tipo_reparto also store
 * their previous values. When the tracker reports a change to Deleted, all four collections are
 * cleared, and fixups are suspended while deserialization is in progress.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    // Entidad con seguimiento propio de la tabla o vista Plantilla_repartos: columnas de las vistas de
    // correspondencia del modelo y relaciones con las entidades que la nombran.
    [DataContract(IsReference = true)]
    [KnownType(typeof(Asientos_cuentas_contables))]
    [KnownType(typeof(Centro))]
    [Serializable]
    public partial class Plantilla_repartos : IObjectWithChangeTracker, INotifyPropertyChanged
    {
        #region Primitive Properties

        [DataMember]
        public string TipoRepartoDescripcion
        {
            get { return _tipoRepartoDescripcion; }
            set
            {
                // A description change marks the entity Modified but leaves no original value in
                // the tracker.
                if (_tipoRepartoDescripcion != value)
                {
                    _tipoRepartoDescripcion = value;
                    OnPropertyChanged("TipoRepartoDescripcion");
                }
            }
        }
        private string _tipoRepartoDescripcion;

        [DataMember]
        public short Codigo
        {
            get { return _codigo; }
            set
            {
                if (_codigo != value)
                {
                    // The previous code goes to the tracker before assignment; short compares by
                    // value, so entering the same code again records nothing.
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
                if (_descripcion != value)
                {
                    _descripcion = value;
                    OnPropertyChanged("Descripcion");
                }
            }
        }
        private string _descripcion;

        [DataMember]
        public short Fk_tipo_reparto
        {
            get { return _fk_tipo_reparto; }
            set
            {
                if (_fk_tipo_reparto != value)
                {
                    // As with Codigo, the old value is recorded first, so the tracker gets it
                    // before it is overwritten.
                    ChangeTracker.RecordOriginalValue("Fk_tipo_reparto", _fk_tipo_reparto);
                    _fk_tipo_reparto = value;
                    OnPropertyChanged("Fk_tipo_reparto");
                }
            }
        }
        private short _fk_tipo_reparto;

        #endregion

        #region Navigation Properties

        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Centro> Centros
        {
            get
            {
                // The collection is created on first read and wired to its fixup handler at once,
                // so items added through the getter are always linked back.
                if (_centros == null)
                {
                    _centros = new TrackableCollection<Centro>();
                    _centros.CollectionChanged += FixupCentros;
                }
                return _centros;
            }
            set
            {
                if (!ReferenceEquals(_centros, value))
                {
                    // Replacing the whole collection is only allowed while tracking is off; with
                    // tracking on, members must be added or removed one by one so that each change
                    // is recorded.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    // The handler moves with the collection: the old one is unhooked so its later
                    // edits no longer touch this entity, and a null value is accepted, leaving the
                    // getter to build a new one.
                    if (_centros != null)
                    {
                        _centros.CollectionChanged -= FixupCentros;
                    }
                    _centros = value;
                    if (_centros != null)
                    {
                        _centros.CollectionChanged += FixupCentros;
                    }
                    OnNavigationPropertyChanged("Centros");
                }
            }
        }
        private TrackableCollection<Centro> _centros;

        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Centro> Centros1
        {
            get
            {
                // This is the second Centro collection, paired with each centre's
                // Plantilla_repartos1 rather than Plantilla_repartos; it has its own handler so
                // the two relationships never mix.
                if (_centros1 == null)
                {
                    _centros1 = new TrackableCollection<Centro>();
                    _centros1.CollectionChanged += FixupCentros1;
                }
                return _centros1;
            }
            set
            {
                if (!ReferenceEquals(_centros1, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_centros1 != null)
                    {
                        _centros1.CollectionChanged -= FixupCentros1;
                    }
                    _centros1 = value;
                    if (_centros1 != null)
                    {
                        _centros1.CollectionChanged += FixupCentros1;
                    }
                    OnNavigationPropertyChanged("Centros1");
                }
            }
        }
        private TrackableCollection<Centro> _centros1;

        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Asientos_cuentas_contables> Asientos_cuentas_contables
        {
            get
            {
                // These are accounting entries linked through Plantilla_repartos; the getter never
                // returns null.
                if (_asientos_cuentas_contables == null)
                {
                    _asientos_cuentas_contables = new TrackableCollection<Asientos_cuentas_contables>();
                    _asientos_cuentas_contables.CollectionChanged += FixupAsientos_cuentas_contables;
                }
                return _asientos_cuentas_contables;
            }
            set
            {
                if (!ReferenceEquals(_asientos_cuentas_contables, value))
                {
                    // Same rule as Centros: with tracking on, swapping the collection throws
                    // InvalidOperationException and nothing changes.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_asientos_cuentas_contables != null)
                    {
                        _asientos_cuentas_contables.CollectionChanged -= FixupAsientos_cuentas_contables;
                    }
                    _asientos_cuentas_contables = value;
                    if (_asientos_cuentas_contables != null)
                    {
                        _asientos_cuentas_contables.CollectionChanged += FixupAsientos_cuentas_contables;
                    }
                    OnNavigationPropertyChanged("Asientos_cuentas_contables");
                }
            }
        }
        private TrackableCollection<Asientos_cuentas_contables> _asientos_cuentas_contables;

        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Asientos_cuentas_contables> Asientos_cuentas_contables1
        {
            get
            {
                // This collection pairs with Plantilla_repartos1 on each accounting entry and is
                // the counterpart of Asientos_cuentas_contables above.
                if (_asientos_cuentas_contables1 == null)
                {
                    _asientos_cuentas_contables1 = new TrackableCollection<Asientos_cuentas_contables>();
                    _asientos_cuentas_contables1.CollectionChanged += FixupAsientos_cuentas_contables1;
                }
                return _asientos_cuentas_contables1;
            }
            set
            {
                if (!ReferenceEquals(_asientos_cuentas_contables1, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_asientos_cuentas_contables1 != null)
                    {
                        _asientos_cuentas_contables1.CollectionChanged -= FixupAsientos_cuentas_contables1;
                    }
                    _asientos_cuentas_contables1 = value;
                    if (_asientos_cuentas_contables1 != null)
                    {
                        _asientos_cuentas_contables1.CollectionChanged += FixupAsientos_cuentas_contables1;
                    }
                    OnNavigationPropertyChanged("Asientos_cuentas_contables1");
                }
            }
        }
        private TrackableCollection<Asientos_cuentas_contables> _asientos_cuentas_contables1;

        #endregion

        #region ChangeTracking

        protected virtual void OnPropertyChanged(String propertyName)
        {
            // Added and Deleted survive edits; any other state becomes Modified.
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
            // Collection replacements only notify; the entity's State is not changed.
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
                    // Lazy creation subscribes the delete handler, so ClearNavigationProperties
                    // runs even when no tracker was ever assigned.
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            set
            {
                // Unsubscribe before swapping, so a discarded tracker cannot clear this template's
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
            if (e.NewState == ObjectState.Deleted)
            {
                // Entering Deleted empties all four collections, and their changes reach the fixup
                // handlers that detach the related centres and entries.
                ClearNavigationProperties();
            }
        }

        /// <summary>
        /// This flag is true only between the serializer's OnDeserializing and OnDeserialized
        /// callbacks; every fixup in this class checks it first.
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
            // Fixups stay off until the flag is cleared here; from then on, every collection edit
            // is linked back and, with tracking enabled, recorded.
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
            // Reading each property creates its collection if needed, so none of these Clear calls
            // meets null.
            Centros.Clear();
            Centros1.Clear();
            Asientos_cuentas_contables.Clear();
            Asientos_cuentas_contables1.Clear();
        }

        #endregion

        #region Association Fixup

        private void FixupCentros(object sender, NotifyCollectionChangedEventArgs e)
        {
            // No back references are set while deserializing; the values the serializer reads stay
            // as they are.
            if (IsDeserializing)
            {
                return;
            }

            // NewItems is null for removals and OldItems is null for additions, so each block runs
            // only for the side that changed; a replace fills both.
            if (e.NewItems != null)
            {
                foreach (Centro item in e.NewItems)
                {
                    // Setting the member's reference first links it to this template; tracking on
                    // the member is then started if needed, and the addition is recorded under the
                    // name Centros.
                    item.Plantilla_repartos = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            // An item added while the template is tracked is brought under
                            // tracking too, so its own later edits are recorded.
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Centros", item);
                    }
                }
            }

            if (e.OldItems != null)
            {
                foreach (Centro item in e.OldItems)
                {
                    // A removed centre may already point at another template, for example after
                    // being moved there; only a reference still equal to this one is cleared, so
                    // the new link survives.
                    if (ReferenceEquals(item.Plantilla_repartos, this))
                    {
                        item.Plantilla_repartos = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        // Removals are recorded even when the back reference was left alone.
                        ChangeTracker.RecordRemovalFromCollectionProperties("Centros", item);
                    }
                }
            }
        }

        /// <summary>
        /// This handles the second Centro collection; the steps mirror FixupCentros, but the back
        /// reference written and compared is Plantilla_repartos1.
        /// </summary>
        private void FixupCentros1(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (e.NewItems != null)
            {
                foreach (Centro item in e.NewItems)
                {
                    // This uses Plantilla_repartos1, the second relationship, and records under
                    // Centros1.
                    item.Plantilla_repartos1 = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            // As with Centros, an untracked centre starts tracking when it joins a
                            // tracked template.
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Centros1", item);
                    }
                }
            }

            if (e.OldItems != null)
            {
                foreach (Centro item in e.OldItems)
                {
                    if (ReferenceEquals(item.Plantilla_repartos1, this))
                    {
                        item.Plantilla_repartos1 = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Centros1", item);
                    }
                }
            }
        }

        private void FixupAsientos_cuentas_contables(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (e.NewItems != null)
            {
                foreach (Asientos_cuentas_contables item in e.NewItems)
                {
                    // Same steps as FixupCentros, for accounting entries linked through
                    // Plantilla_repartos.
                    item.Plantilla_repartos = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Asientos_cuentas_contables", item);
                    }
                }
            }

            if (e.OldItems != null)
            {
                foreach (Asientos_cuentas_contables item in e.OldItems)
                {
                    // Only an entry still pointing at this template loses its reference; one
                    // already reassigned keeps its new link.
                    if (ReferenceEquals(item.Plantilla_repartos, this))
                    {
                        item.Plantilla_repartos = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Asientos_cuentas_contables", item);
                    }
                }
            }
        }

        /// <summary>
        /// This mirrors FixupAsientos_cuentas_contables for the second relationship, writing and
        /// comparing Plantilla_repartos1.
        /// </summary>
        private void FixupAsientos_cuentas_contables1(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (e.NewItems != null)
            {
                foreach (Asientos_cuentas_contables item in e.NewItems)
                {
                    // This sets Plantilla_repartos1 for the second accounting relationship and
                    // records under Asientos_cuentas_contables1.
                    item.Plantilla_repartos1 = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Asientos_cuentas_contables1", item);
                    }
                }
            }

            if (e.OldItems != null)
            {
                foreach (Asientos_cuentas_contables item in e.OldItems)
                {
                    // As in the other removal loops, the removal is still recorded when the entry
                    // had already moved.
                    if (ReferenceEquals(item.Plantilla_repartos1, this))
                    {
                        item.Plantilla_repartos1 = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Asientos_cuentas_contables1", item);
                    }
                }
            }
        }

        #endregion
    }
}
