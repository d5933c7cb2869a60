/*
 * Holds a delivery zone as a self-tracking entity with a one-to-many relation to Ped_venta. Scalar
 * setters store a value only when it differs, then mark the lazily created tracker Modified unless
 * the entity is Added or Deleted. The Ped_venta collection is created on first read and wired to
 * FixupPed_venta. FixupPed_venta points each added order at this zone, detaches removed ones and
 * logs both moves while tracking is on. When the tracker reports a move to Deleted, the collection
 * is emptied. IsDeserializing silences fixup during loading, and OnDeserializedMethod switches
 * tracking on afterwards.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    // Entidad con seguimiento propio de la tabla o vista Zonas_reparto: columnas de las vistas de
    // correspondencia del modelo y relaciones con las entidades que la nombran.
    [DataContract(IsReference = true)]
    [KnownType(typeof(Ped_venta))]
    [Serializable]
    public partial class Zonas_reparto : IObjectWithChangeTracker, INotifyPropertyChanged
    {
        #region Primitive Properties

        /// <summary>
        /// Unlike the other setters below, this one passes the old code to RecordOriginalValue
        /// before replacing it, so the tracker keeps the previous value.
        /// </summary>
        [DataMember]
        public string Codigo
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
        public string Dias_reparto
        {
            get { return _dias_reparto; }
            set
            {
                if (_dias_reparto != value)
                {
                    _dias_reparto = value;
                    OnPropertyChanged("Dias_reparto");
                }
            }
        }
        private string _dias_reparto;

        /// <summary>
        /// The notification is raised with this exact lower-case name, so bindings must use it as
        /// written.
        /// </summary>
        [DataMember]
        public string codigos_postales_reparto
        {
            get { return _codigos_postales_reparto; }
            set
            {
                if (_codigos_postales_reparto != value)
                {
                    _codigos_postales_reparto = value;
                    OnPropertyChanged("codigos_postales_reparto");
                }
            }
        }
        private string _codigos_postales_reparto;

        #endregion

        #region Navigation Properties

        /// <summary>
        /// The collection is created on first read and hooked to FixupPed_venta, so every add and
        /// remove updates the order's Zonas_reparto reference.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Ped_venta> Ped_venta
        {
            get
            {
                if (_ped_venta == null)
                {
                    _ped_venta = new TrackableCollection<Ped_venta>();
                    _ped_venta.CollectionChanged += FixupPed_venta;
                }
                return _ped_venta;
            }
            set
            {
                if (!ReferenceEquals(_ped_venta, value))
                {
                    // Replacing the whole collection is refused once tracking is on. After that
                    // point, changes must go through Add and Remove so they are logged.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    // The handler moves to the new collection so that only the live collection
                    // drives fixup.
                    if (_ped_venta != null)
                    {
                        _ped_venta.CollectionChanged -= FixupPed_venta;
                    }
                    _ped_venta = value;
                    if (_ped_venta != null)
                    {
                        _ped_venta.CollectionChanged += FixupPed_venta;
                    }
                    OnNavigationPropertyChanged("Ped_venta");
                }
            }
        }
        private TrackableCollection<Ped_venta> _ped_venta;

        #endregion

        #region ChangeTracking

        /// <summary>
        /// An Unchanged zone becomes Modified on its first real edit. Added and Deleted zones keep
        /// their state.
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
                // The tracker is created on first read. OnPropertyChanged reads State, so the
                // first effective property set creates it as well.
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
            // Only a move to Deleted triggers clearing the orders.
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
            // Starts tracking once loading ends. From then on the Ped_venta setter throws on
            // replacement and fixup logs changes.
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
            // Empties the collection whose change event is hooked to FixupPed_venta.
            Ped_venta.Clear();
        }

        #endregion

        #region Association Fixup

        /// <summary>
        /// New items are handled before old ones, so on a replace the incoming order is attached
        /// before the outgoing one is detached.
        /// </summary>
        private void FixupPed_venta(object sender, NotifyCollectionChangedEventArgs e)
        {
            // While loading, orders are neither relinked nor logged as added or removed.
            if (IsDeserializing)
            {
                return;
            }

            if (e.NewItems != null)
            {
                foreach (Ped_venta item in e.NewItems)
                {
                    // Sets the back-reference so the order and this zone's collection agree.
                    item.Zonas_reparto = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            // An order added to a tracked zone is made to track too.
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Ped_venta", item);
                    }
                }
            }

            if (e.OldItems != null)
            {
                foreach (Ped_venta item in e.OldItems)
                {
                    // An order is detached only if it still points at this zone. If it has already
                    // been added to zone B, a removal from zone A leaves Zonas_reparto at B.
                    if (ReferenceEquals(item.Zonas_reparto, this))
                    {
                        item.Zonas_reparto = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        // Logs the removal under "Ped_venta", the same key used for additions.
                        ChangeTracker.RecordRemovalFromCollectionProperties("Ped_venta", item);
                    }
                }
            }
        }

        #endregion
    }
}
