/*
 * Holds one record with a short key `Codigo`, a description, some flags and nine collections of
 * related records, each of which points back to this record through its own `Motivos_devolucion`
 * property. Every scalar setter compares first, then calls `OnPropertyChanged`, which marks the
 * object Modified (unless it is Added or Deleted), raises `PropertyChanged` and clears
 * `PuedeCerrar`. Each collection is created on first read and wired to a Fixup handler, which
 * keeps the back-references in step and records additions and removals when tracking is on. Fixups
 * are skipped while deserializing, and tracking starts once deserialization ends. Moving to the
 * Deleted state empties every collection.
 */
using System;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    [Serializable]
    [DataContract(IsReference = true)]
    [KnownType(typeof(Accion_opciones))]
    [KnownType(typeof(Copages_lineas))]
    [KnownType(typeof(Marcaje))]
    [KnownType(typeof(Alb_compra))]
    [KnownType(typeof(Alb_venta))]
    [KnownType(typeof(Facturas_simpl_cabecera))]
    [KnownType(typeof(Facturas_venta))]
    [KnownType(typeof(Fac_compra))]
    [KnownType(typeof(Liquidacione))]
    public partial class Motivos_devolucion: IObjectWithChangeTracker, INotifyPropertyChanged
    {
        #region Primitive Properties
    
        /// <summary>
        /// Key property. Once tracking is on and the state is anything but Added, a real change
        /// throws. Example: an Unchanged, tracked object going from 5 to 6 throws. The same object
        /// in the Added state takes the new value and stays Added.
        /// </summary>
        [DataMember]
        public short Codigo
        {
            get { return _codigo; }
            set
            {
                // The equality test comes before the key guard, so assigning the current value
                // never throws, never marks the object Modified and leaves `PuedeCerrar` as it is.
                if (_codigo != value)
                {
                    // Before tracking is enabled, the key can be set freely, for example on a new
                    // object not yet tracked. `OnDeserializedMethod` only turns tracking on after
                    // the data has been read in.
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property 'Codigo' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    // The field is written before the notification, so `PropertyChanged` handlers
                    // already read the new key.
                    _codigo = value;
                    OnPropertyChanged("Codigo");
                }
            }
        }
        private short _codigo;
    
        /// <summary>
        /// String `!=` compares contents, so assigning an equal string is a no-op. Null and an
        /// empty string count as different, so null to "" marks the object Modified.
        /// </summary>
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
    
        /// <summary>
        /// A plain flag. A real change goes through `OnPropertyChanged`, so it marks the object
        /// Modified and clears `PuedeCerrar`. Reassigning the same value does neither.
        /// </summary>
        [DataMember]
        public bool Habil_marcajes
        {
            get { return _habil_marcajes; }
            set
            {
                if (_habil_marcajes != value)
                {
                    _habil_marcajes = value;
                    OnPropertyChanged("Habil_marcajes");
                }
            }
        }
        private bool _habil_marcajes;
    
        /// <summary>
        /// Same compare-then-notify pattern as `Habil_marcajes`.
        /// </summary>
        [DataMember]
        public bool Habil_devoluciones
        {
            get { return _habil_devoluciones; }
            set
            {
                if (_habil_devoluciones != value)
                {
                    _habil_devoluciones = value;
                    OnPropertyChanged("Habil_devoluciones");
                }
            }
        }
        private bool _habil_devoluciones;
    
        /// <summary>
        /// Three distinct values: null, false and true. Going from null to false is a change and
        /// raises the notification, while null to null is not.
        /// </summary>
        [DataMember]
        public Nullable<bool> Obligatorio_observaciones
        {
            get { return _obligatorio_observaciones; }
            set
            {
                if (_obligatorio_observaciones != value)
                {
                    _obligatorio_observaciones = value;
                    OnPropertyChanged("Obligatorio_observaciones");
                }
            }
        }
        private Nullable<bool> _obligatorio_observaciones;
    
        /// <summary>
        /// String compared by contents, with the same notify path as `Descripcion`.
        /// </summary>
        [DataMember]
        public string Face_motivo
        {
            get { return _face_motivo; }
            set
            {
                if (_face_motivo != value)
                {
                    _face_motivo = value;
                    OnPropertyChanged("Face_motivo");
                }
            }
        }
        private string _face_motivo;
        /// <summary>
        /// Not a `DataMember`, so data-contract serialization does not carry it. Its setter stores
        /// the value without raising `PropertyChanged` or touching the tracker, so writing it never
        /// marks the object Modified.
        /// </summary>
        public bool PuedeCerrar
        {
            get{ return _PuedeCerrar; }
            set
            {
                _PuedeCerrar = value;
            }
        }
        /// <summary>
        /// Starts true. Any scalar property change turns it false through `OnPropertyChanged`, and
        /// changing it back does not restore it. Navigation changes leave it alone.
        /// </summary>
        private bool _PuedeCerrar = true;

        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// Reading this never returns null: the first read creates an empty collection and
        /// subscribes `FixupAccion_opciones`. `DataMember` keeps it in the data contract, while
        /// `XmlIgnore` leaves it out of `XmlSerializer` output.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Accion_opciones> Accion_opciones
        {
            get
            {
                if (_accion_opciones == null)
                {
                    _accion_opciones = new TrackableCollection<Accion_opciones>();
                    _accion_opciones.CollectionChanged += FixupAccion_opciones;
                }
                return _accion_opciones;
            }
            set
            {
                // Assigning the instance already held does nothing: no throw and no event.
                if (!ReferenceEquals(_accion_opciones, value))
                {
                    // A whole collection can only be swapped while tracking is off, since the
                    // tracker records item-level additions and removals rather than replacing the
                    // collection.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_accion_opciones != null)
                    {
                        // The handler is detached from the old collection first, so later edits to
                        // that collection no longer touch this object.
                        _accion_opciones.CollectionChanged -= FixupAccion_opciones;
                    }
                    _accion_opciones = value;
                    if (_accion_opciones != null)
                    {
                        // Only changes made after the subscription reach the fixup. Items already
                        // inside the assigned collection raise no `CollectionChanged`, so this
                        // step does not set their `Motivos_devolucion`.
                        _accion_opciones.CollectionChanged += FixupAccion_opciones;
                    }
                    // Uses the navigation notifier, so swapping a collection raises
                    // `PropertyChanged` without changing the tracked state or `PuedeCerrar`.
                    // Assigning null is accepted, and the next read then creates a fresh empty
                    // collection.
                    OnNavigationPropertyChanged("Accion_opciones");
                }
            }
        }
        private TrackableCollection<Accion_opciones> _accion_opciones;
    
        /// <summary>
        /// Same lazy creation and guarded replacement as `Accion_opciones`, wired to
        /// `FixupCopages_lineas`.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Copages_lineas> Copages_lineas
        {
            get
            {
                if (_copages_lineas == null)
                {
                    _copages_lineas = new TrackableCollection<Copages_lineas>();
                    _copages_lineas.CollectionChanged += FixupCopages_lineas;
                }
                return _copages_lineas;
            }
            set
            {
                if (!ReferenceEquals(_copages_lineas, value))
                {
                    // Replacing the collection while tracking is on throws. Add and remove items
                    // instead.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_copages_lineas != null)
                    {
                        _copages_lineas.CollectionChanged -= FixupCopages_lineas;
                    }
                    _copages_lineas = value;
                    if (_copages_lineas != null)
                    {
                        _copages_lineas.CollectionChanged += FixupCopages_lineas;
                    }
                    OnNavigationPropertyChanged("Copages_lineas");
                }
            }
        }
        private TrackableCollection<Copages_lineas> _copages_lineas;
    
        /// <summary>
        /// Same pattern, wired to `FixupMarcajes`. Note that the property name `Marcajes` differs
        /// from the item type `Marcaje`, and the fixup records changes under `Marcajes`.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Marcaje> Marcajes
        {
            get
            {
                if (_marcajes == null)
                {
                    _marcajes = new TrackableCollection<Marcaje>();
                    _marcajes.CollectionChanged += FixupMarcajes;
                }
                return _marcajes;
            }
            set
            {
                if (!ReferenceEquals(_marcajes, value))
                {
                    // Replacing the collection while tracking is on throws, as for the other
                    // collections.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_marcajes != null)
                    {
                        _marcajes.CollectionChanged -= FixupMarcajes;
                    }
                    _marcajes = value;
                    if (_marcajes != null)
                    {
                        _marcajes.CollectionChanged += FixupMarcajes;
                    }
                    OnNavigationPropertyChanged("Marcajes");
                }
            }
        }
        private TrackableCollection<Marcaje> _marcajes;
    
        /// <summary>
        /// Same lazy creation and guarded replacement, wired to `FixupAlb_compra`.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Alb_compra> Alb_compra
        {
            get
            {
                if (_alb_compra == null)
                {
                    _alb_compra = new TrackableCollection<Alb_compra>();
                    _alb_compra.CollectionChanged += FixupAlb_compra;
                }
                return _alb_compra;
            }
            set
            {
                if (!ReferenceEquals(_alb_compra, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_alb_compra != null)
                    {
                        _alb_compra.CollectionChanged -= FixupAlb_compra;
                    }
                    _alb_compra = value;
                    if (_alb_compra != null)
                    {
                        _alb_compra.CollectionChanged += FixupAlb_compra;
                    }
                    OnNavigationPropertyChanged("Alb_compra");
                }
            }
        }
        private TrackableCollection<Alb_compra> _alb_compra;
    
        /// <summary>
        /// Same lazy creation and guarded replacement, wired to `FixupAlb_venta`.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Alb_venta> Alb_venta
        {
            get
            {
                if (_alb_venta == null)
                {
                    _alb_venta = new TrackableCollection<Alb_venta>();
                    _alb_venta.CollectionChanged += FixupAlb_venta;
                }
                return _alb_venta;
            }
            set
            {
                if (!ReferenceEquals(_alb_venta, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_alb_venta != null)
                    {
                        _alb_venta.CollectionChanged -= FixupAlb_venta;
                    }
                    _alb_venta = value;
                    if (_alb_venta != null)
                    {
                        _alb_venta.CollectionChanged += FixupAlb_venta;
                    }
                    OnNavigationPropertyChanged("Alb_venta");
                }
            }
        }
        private TrackableCollection<Alb_venta> _alb_venta;
    
        /// <summary>
        /// Same lazy creation and guarded replacement, wired to `FixupFacturas_simpl_cabecera`.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Facturas_simpl_cabecera> Facturas_simpl_cabecera
        {
            get
            {
                if (_facturas_simpl_cabecera == null)
                {
                    _facturas_simpl_cabecera = new TrackableCollection<Facturas_simpl_cabecera>();
                    _facturas_simpl_cabecera.CollectionChanged += FixupFacturas_simpl_cabecera;
                }
                return _facturas_simpl_cabecera;
            }
            set
            {
                if (!ReferenceEquals(_facturas_simpl_cabecera, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_facturas_simpl_cabecera != null)
                    {
                        _facturas_simpl_cabecera.CollectionChanged -= FixupFacturas_simpl_cabecera;
                    }
                    _facturas_simpl_cabecera = value;
                    if (_facturas_simpl_cabecera != null)
                    {
                        _facturas_simpl_cabecera.CollectionChanged += FixupFacturas_simpl_cabecera;
                    }
                    OnNavigationPropertyChanged("Facturas_simpl_cabecera");
                }
            }
        }
        private TrackableCollection<Facturas_simpl_cabecera> _facturas_simpl_cabecera;
    
        /// <summary>
        /// Same lazy creation and guarded replacement, wired to `FixupFacturas_venta`.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Facturas_venta> Facturas_venta
        {
            get
            {
                if (_facturas_venta == null)
                {
                    _facturas_venta = new TrackableCollection<Facturas_venta>();
                    _facturas_venta.CollectionChanged += FixupFacturas_venta;
                }
                return _facturas_venta;
            }
            set
            {
                if (!ReferenceEquals(_facturas_venta, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_facturas_venta != null)
                    {
                        _facturas_venta.CollectionChanged -= FixupFacturas_venta;
                    }
                    _facturas_venta = value;
                    if (_facturas_venta != null)
                    {
                        _facturas_venta.CollectionChanged += FixupFacturas_venta;
                    }
                    OnNavigationPropertyChanged("Facturas_venta");
                }
            }
        }
        private TrackableCollection<Facturas_venta> _facturas_venta;
    
        /// <summary>
        /// Same lazy creation and guarded replacement, wired to `FixupFac_compra`.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Fac_compra> Fac_compra
        {
            get
            {
                if (_fac_compra == null)
                {
                    _fac_compra = new TrackableCollection<Fac_compra>();
                    _fac_compra.CollectionChanged += FixupFac_compra;
                }
                return _fac_compra;
            }
            set
            {
                if (!ReferenceEquals(_fac_compra, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_fac_compra != null)
                    {
                        _fac_compra.CollectionChanged -= FixupFac_compra;
                    }
                    _fac_compra = value;
                    if (_fac_compra != null)
                    {
                        _fac_compra.CollectionChanged += FixupFac_compra;
                    }
                    OnNavigationPropertyChanged("Fac_compra");
                }
            }
        }
        private TrackableCollection<Fac_compra> _fac_compra;
    
        /// <summary>
        /// Same pattern, wired to `FixupLiquidaciones`. The property name `Liquidaciones` is the
        /// one recorded with the tracker, while items are typed `Liquidacione`.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Liquidacione> Liquidaciones
        {
            get
            {
                if (_liquidaciones == null)
                {
                    _liquidaciones = new TrackableCollection<Liquidacione>();
                    _liquidaciones.CollectionChanged += FixupLiquidaciones;
                }
                return _liquidaciones;
            }
            set
            {
                if (!ReferenceEquals(_liquidaciones, value))
                {
                    // Replacing the collection while tracking is on throws, as for the other
                    // collections.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_liquidaciones != null)
                    {
                        _liquidaciones.CollectionChanged -= FixupLiquidaciones;
                    }
                    _liquidaciones = value;
                    if (_liquidaciones != null)
                    {
                        _liquidaciones.CollectionChanged += FixupLiquidaciones;
                    }
                    OnNavigationPropertyChanged("Liquidaciones");
                }
            }
        }
        private TrackableCollection<Liquidacione> _liquidaciones;

        #endregion

        #region ChangeTracking
    
        #region INotifyPropertyChanged
        /// <summary>
        /// Used by every scalar setter. Example: an Unchanged object becomes Modified. An Added
        /// object stays Added, so it is still saved as new. A Deleted object stays Deleted, so
        /// editing a field does not bring it back.
        /// </summary>
        protected virtual void OnPropertyChanged(String propertyName)
        {
            // The state is written through the `ChangeTracker` getter, which creates a tracker on
            // first use, so this never dereferences null.
            if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
            {
                ChangeTracker.State = ObjectState.Modified;
            }
            // With no subscribers, the event is null and is skipped.
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
            // Cleared after the event is raised, so a handler reading `PuedeCerrar` inside
            // `PropertyChanged` still sees the old value.
            PuedeCerrar=false;
        }
    
        /// <summary>
        /// Raises the event only. It does not mark the object Modified or clear `PuedeCerrar`,
        /// because collection changes are recorded item by item by the Fixup handlers.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Explicit interface implementation: callers subscribe through an `INotifyPropertyChanged`
        /// reference. Both notifiers raise the private event that backs it.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add { _propertyChanged += value; }
            remove { _propertyChanged -= value; }
        }
        private event PropertyChangedEventHandler _propertyChanged;
        #endregion
    
        #region ObjectState
        
        /// <summary>
        /// The tracker is part of the data contract, so state and recorded changes travel with the
        /// object. The getter creates one on first read and subscribes `HandleObjectStateChanging`.
        /// </summary>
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
                // When the tracker is replaced, the state handler moves from the old tracker to
                // the new one, so only the current tracker can trigger clearing on delete.
                if(_changeTracker != null)
                {
                    _changeTracker.ObjectStateChanging -= HandleObjectStateChanging;
                }
                // Null is accepted here, and the next read builds a fresh tracker with default
                // settings.
                _changeTracker = value;
                if(_changeTracker != null)
                {
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
            }
        }
        private ObjectChangeTracker _changeTracker;
    
        /// <summary>
        /// When the tracker reports a move to Deleted, every related collection is emptied. Other
        /// state changes are ignored.
        /// </summary>
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }
        #endregion
    
        #region Association Fixup
        /// <summary>
        /// True only between the serializer's `OnDeserializing` and `OnDeserialized` callbacks. All
        /// nine Fixup handlers return at once while it is set.
        /// </summary>
        protected bool IsDeserializing { get; private set; }
    
        /// <summary>
        /// Runs before members are read in, so collections filled by the serializer do not rewrite
        /// back-references or record additions that the serialized data already holds.
        /// </summary>
        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            IsDeserializing = true;
        }
    
        /// <summary>
        /// Order matters here. Fixups are re-enabled first, then tracking is switched on, so only
        /// edits made after deserialization are recorded. If no tracker came with the data, the
        /// getter creates one before the flag is set.
        /// </summary>
        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            ChangeTracker.ChangeTrackingEnabled = true;
        }
    
        /// <summary>
        /// Runs on deletion. Each collection getter creates an empty collection if none exists yet,
        /// so `Clear` is never called on null. Whatever `CollectionChanged` events `Clear` raises
        /// go through the matching Fixup handler.
        /// </summary>
        protected virtual void ClearNavigationProperties()
        {
            this.Accion_opciones.Clear();
            this.Copages_lineas.Clear();
            this.Marcajes.Clear();
            this.Alb_compra.Clear();
            this.Alb_venta.Clear();
            this.Facturas_simpl_cabecera.Clear();
            this.Facturas_venta.Clear();
            this.Fac_compra.Clear();
            this.Liquidaciones.Clear();
        }
    
        /// <summary>
        /// Keeps both sides of the link in step. Added items point back to this object, and removed
        /// items lose the link only if it still points here. Example: an item moved from A to B is
        /// first added to B and gets B as its owner. When A then removes it, the owner is B, not A,
        /// so it is left as B.
        /// </summary>
        private void FixupAccion_opciones(object sender, NotifyCollectionChangedEventArgs e)
        {
            // Skipped during deserialization, as described at `IsDeserializing`.
            if (IsDeserializing)
            {
                return;
            }
    
            // An Add event fills only `NewItems`, a Remove fills only `OldItems`, and a Replace
            // fills both. Each list is checked for null before it is looped.
            if (e.NewItems != null)
            {
                foreach (Accion_opciones item in e.NewItems)
                {
                    // The back-reference is set whether or not tracking is on, so the graph stays
                    // consistent for untracked objects too.
                    item.Motivos_devolucion = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        // A newly attached item starts tracking its own changes, unless it already
                        // tracks them.
                        if (item.ChangeTracker.ChangeTrackingEnabled == false)
                        {
                           item.StartTracking();
                        }
                        // The addition is recorded under the property's name as a string, so this
                        // text must match the property name exactly.
                        ChangeTracker.RecordAdditionToCollectionProperties("Accion_opciones", item);
                    }
                }
            }
            if (e.OldItems != null)
            {
                foreach (Accion_opciones item in e.OldItems)
                {
                    // `ReferenceEquals` protects an item already claimed by another owner from
                    // being reset to null.
                    if (ReferenceEquals(item.Motivos_devolucion, this))
                    {
                        item.Motivos_devolucion = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        // Removals are recorded whether or not the back-reference was cleared.
                        ChangeTracker.RecordRemovalFromCollectionProperties("Accion_opciones", item);
                    }
                }
            }
        }
    
        /// <summary>
        /// Same link fixup and recording as `FixupAccion_opciones`, for `Copages_lineas` items.
        /// </summary>
        private void FixupCopages_lineas(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Copages_lineas item in e.NewItems)
                {
                    item.Motivos_devolucion = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        // The item starts its own tracking only if it is not already tracking.
                        if (item.ChangeTracker.ChangeTrackingEnabled == false)
                        {
                           item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Copages_lineas", item);
                    }
                }
            }
            if (e.OldItems != null)
            {
                foreach (Copages_lineas item in e.OldItems)
                {
                    if (ReferenceEquals(item.Motivos_devolucion, this))
                    {
                        item.Motivos_devolucion = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Copages_lineas", item);
                    }
                }
            }
        }
    
        /// <summary>
        /// Same link fixup and recording, for `Marcaje` items, recorded under "Marcajes".
        /// </summary>
        private void FixupMarcajes(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Marcaje item in e.NewItems)
                {
                    item.Motivos_devolucion = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (item.ChangeTracker.ChangeTrackingEnabled == false)
                        {
                           item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Marcajes", item);
                    }
                }
            }
            if (e.OldItems != null)
            {
                foreach (Marcaje item in e.OldItems)
                {
                    // The owner is only cleared if this object is still the recorded owner.
                    if (ReferenceEquals(item.Motivos_devolucion, this))
                    {
                        item.Motivos_devolucion = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Marcajes", item);
                    }
                }
            }
        }
    
        /// <summary>
        /// Same link fixup and recording, for `Alb_compra` items.
        /// </summary>
        private void FixupAlb_compra(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Alb_compra item in e.NewItems)
                {
                    item.Motivos_devolucion = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (item.ChangeTracker.ChangeTrackingEnabled == false)
                        {
                           item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Alb_compra", item);
                    }
                }
            }
            if (e.OldItems != null)
            {
                foreach (Alb_compra item in e.OldItems)
                {
                    // The owner is left alone if the item already points to another object.
                    if (ReferenceEquals(item.Motivos_devolucion, this))
                    {
                        item.Motivos_devolucion = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Alb_compra", item);
                    }
                }
            }
        }
    
        /// <summary>
        /// Same link fixup and recording, for `Alb_venta` items.
        /// </summary>
        private void FixupAlb_venta(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Alb_venta item in e.NewItems)
                {
                    item.Motivos_devolucion = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (item.ChangeTracker.ChangeTrackingEnabled == false)
                        {
                           item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Alb_venta", item);
                    }
                }
            }
            if (e.OldItems != null)
            {
                foreach (Alb_venta item in e.OldItems)
                {
                    if (ReferenceEquals(item.Motivos_devolucion, this))
                    {
                        item.Motivos_devolucion = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Alb_venta", item);
                    }
                }
            }
        }
    
        /// <summary>
        /// Same link fixup and recording, for `Facturas_simpl_cabecera` items.
        /// </summary>
        private void FixupFacturas_simpl_cabecera(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Facturas_simpl_cabecera item in e.NewItems)
                {
                    item.Motivos_devolucion = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (item.ChangeTracker.ChangeTrackingEnabled == false)
                        {
                           item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Facturas_simpl_cabecera", item);
                    }
                }
            }
            if (e.OldItems != null)
            {
                foreach (Facturas_simpl_cabecera item in e.OldItems)
                {
                    if (ReferenceEquals(item.Motivos_devolucion, this))
                    {
                        item.Motivos_devolucion = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Facturas_simpl_cabecera", item);
                    }
                }
            }
        }
    
        /// <summary>
        /// Same link fixup and recording, for `Facturas_venta` items.
        /// </summary>
        private void FixupFacturas_venta(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Facturas_venta item in e.NewItems)
                {
                    item.Motivos_devolucion = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (item.ChangeTracker.ChangeTrackingEnabled == false)
                        {
                           item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Facturas_venta", item);
                    }
                }
            }
            if (e.OldItems != null)
            {
                foreach (Facturas_venta item in e.OldItems)
                {
                    if (ReferenceEquals(item.Motivos_devolucion, this))
                    {
                        item.Motivos_devolucion = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Facturas_venta", item);
                    }
                }
            }
        }
    
        /// <summary>
        /// Same link fixup and recording, for `Fac_compra` items.
        /// </summary>
        private void FixupFac_compra(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Fac_compra item in e.NewItems)
                {
                    item.Motivos_devolucion = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (item.ChangeTracker.ChangeTrackingEnabled == false)
                        {
                           item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Fac_compra", item);
                    }
                }
            }
            if (e.OldItems != null)
            {
                foreach (Fac_compra item in e.OldItems)
                {
                    if (ReferenceEquals(item.Motivos_devolucion, this))
                    {
                        item.Motivos_devolucion = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Fac_compra", item);
                    }
                }
            }
        }
    
        /// <summary>
        /// Same link fixup and recording, for `Liquidacione` items, recorded under "Liquidaciones".
        /// </summary>
        private void FixupLiquidaciones(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Liquidacione item in e.NewItems)
                {
                    item.Motivos_devolucion = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (item.ChangeTracker.ChangeTrackingEnabled == false)
                        {
                           item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Liquidaciones", item);
                    }
                }
            }
            if (e.OldItems != null)
            {
                foreach (Liquidacione item in e.OldItems)
                {
                    // The owner is cleared only if it still points here, matching the other
                    // handlers.
                    if (ReferenceEquals(item.Motivos_devolucion, this))
                    {
                        item.Motivos_devolucion = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        // With tracking off, nothing is recorded and only the back-reference is
                        // adjusted.
                        ChangeTracker.RecordRemovalFromCollectionProperties("Liquidaciones", item);
                    }
                }
            }
        }

        #endregion
    
        #endregion
    }
}
