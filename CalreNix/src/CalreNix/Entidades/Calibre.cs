/*
 * Holds one Calibre row as a self-tracking entity that owns two lazily created collections,
 * Liquidaciones_lineas and Precios_campañas_lineas. The CollectionChanged event of each collection
 * drives a fixup method. That method sets or clears the Calibre reference on the items and, while
 * tracking is on, records additions and removals in the shared ObjectChangeTracker. The Codigo and
 * Descripcion setters mark the entity Modified through OnPropertyChanged, and Codigo also hands
 * its old value to RecordOriginalValue. Deserialization callbacks suspend fixup until the graph is
 * restored and then enable tracking, and a move to Deleted empties both collections.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    // Entidad con seguimiento propio de la tabla o vista Calibre: columnas de las vistas de
    // correspondencia del modelo y relaciones con las entidades que la nombran.
    [DataContract(IsReference = true)]
    [KnownType(typeof(Liquidaciones_lineas))]
    [KnownType(typeof(Precios_campañas_lineas))]
    [Serializable]
    public partial class Calibre : IObjectWithChangeTracker, INotifyPropertyChanged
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
                    // Only Codigo passes its old value to the tracker before changing; the
                    // Descripcion setter just marks the entity Modified.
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
        public TrackableCollection<Liquidaciones_lineas> Liquidaciones_lineas
        {
            get
            {
                // The collection is created on first read and hooked to its fixup, so the getter
                // never returns null and every later Add or Remove updates the items.
                if (_liquidaciones_lineas == null)
                {
                    _liquidaciones_lineas = new TrackableCollection<Liquidaciones_lineas>();
                    _liquidaciones_lineas.CollectionChanged += FixupLiquidaciones_lineas;
                }
                return _liquidaciones_lineas;
            }
            set
            {
                if (!ReferenceEquals(_liquidaciones_lineas, value))
                {
                    // Replacing the whole collection is refused once tracking is on, because the
                    // swap raises no CollectionChanged and the tracker would miss every item moved
                    // in or out.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    // The fixup handler moves from the old collection to the new one; items
                    // already inside the new collection get no fixup, because no event is raised
                    // for them.
                    if (_liquidaciones_lineas != null)
                    {
                        _liquidaciones_lineas.CollectionChanged -= FixupLiquidaciones_lineas;
                    }
                    _liquidaciones_lineas = value;
                    if (_liquidaciones_lineas != null)
                    {
                        _liquidaciones_lineas.CollectionChanged += FixupLiquidaciones_lineas;
                    }
                    // Listeners are notified, but a collection swap does not set the entity's
                    // state to Modified.
                    OnNavigationPropertyChanged("Liquidaciones_lineas");
                }
            }
        }
        private TrackableCollection<Liquidaciones_lineas> _liquidaciones_lineas;

        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Precios_campañas_lineas> Precios_campañas_lineas
        {
            get
            {
                if (_precios_campañas_lineas == null)
                {
                    _precios_campañas_lineas = new TrackableCollection<Precios_campañas_lineas>();
                    _precios_campañas_lineas.CollectionChanged += FixupPrecios_campañas_lineas;
                }
                return _precios_campañas_lineas;
            }
            set
            {
                if (!ReferenceEquals(_precios_campañas_lineas, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_precios_campañas_lineas != null)
                    {
                        _precios_campañas_lineas.CollectionChanged -= FixupPrecios_campañas_lineas;
                    }
                    _precios_campañas_lineas = value;
                    if (_precios_campañas_lineas != null)
                    {
                        _precios_campañas_lineas.CollectionChanged += FixupPrecios_campañas_lineas;
                    }
                    OnNavigationPropertyChanged("Precios_campañas_lineas");
                }
            }
        }
        private TrackableCollection<Precios_campañas_lineas> _precios_campañas_lineas;

        #endregion

        #region ChangeTracking

        /// <summary>
        /// Added and Deleted are kept as they are; for example, an Unchanged Calibre whose
        /// Descripcion is edited becomes Modified, while an Added one stays Added.
        /// </summary>
        protected virtual void OnPropertyChanged(String propertyName)
        {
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
                    // The tracker is created lazily and hooked immediately, so deletion always
                    // reaches HandleObjectStateChanging.
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            set
            {
                // Unhooking first means a replaced tracker can no longer empty this entity's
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
            // Only a move to Deleted empties the collections; other state changes leave them
            // untouched.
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
            // Tracking is enabled only after restoring, so filling the collections during
            // deserialization is not recorded as additions.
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
            // Reading the properties creates empty collections if none exist yet, so Clear is
            // never called on null.
            Liquidaciones_lineas.Clear();
            Precios_campañas_lineas.Clear();
        }

        #endregion

        #region Association Fixup

        private void FixupLiquidaciones_lineas(object sender, NotifyCollectionChangedEventArgs e)
        {
            // Skipped during deserialization, so restored lines are not re-pointed or recorded as
            // additions.
            if (IsDeserializing)
            {
                return;
            }

            if (e.NewItems != null)
            {
                foreach (Liquidaciones_lineas item in e.NewItems)
                {
                    // The back-reference is set whether or not tracking is on, so every line added
                    // here points at this Calibre.
                    item.Calibre = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        // An untracked line added to a tracked Calibre starts tracking before the
                        // addition is recorded.
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Liquidaciones_lineas", item);
                    }
                }
            }

            // A Replace event carries both NewItems and OldItems, so both blocks can run in one
            // call, with additions first.
            if (e.OldItems != null)
            {
                foreach (Liquidaciones_lineas item in e.OldItems)
                {
                    // The reference is cleared only while it still points here, so a line already
                    // moved to another Calibre keeps its new parent.
                    if (ReferenceEquals(item.Calibre, this))
                    {
                        item.Calibre = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        // The removal is recorded even if the reference pointed elsewhere, since
                        // the item did leave this collection.
                        ChangeTracker.RecordRemovalFromCollectionProperties("Liquidaciones_lineas", item);
                    }
                }
            }
        }

        /// <summary>
        /// Runs the same steps as FixupLiquidaciones_lineas, applied to price lines and recorded
        /// under the key Precios_campañas_lineas.
        /// </summary>
        private void FixupPrecios_campañas_lineas(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (e.NewItems != null)
            {
                foreach (Precios_campañas_lineas item in e.NewItems)
                {
                    item.Calibre = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Precios_campañas_lineas", item);
                    }
                }
            }

            if (e.OldItems != null)
            {
                foreach (Precios_campañas_lineas item in e.OldItems)
                {
                    // As above, only a reference that still points at this Calibre is cleared.
                    if (ReferenceEquals(item.Calibre, this))
                    {
                        item.Calibre = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Precios_campañas_lineas", item);
                    }
                }
            }
        }

        #endregion
    }
}
