/*
 * Holds one self-tracking entity with a short key `codigo`, a few scalar fields, three optional
 * parent references and eighteen child collections, each parent reference mirrored by a nullable
 * foreign key. Every scalar or key setter ends in OnPropertyChanged, which marks the object's
 * ObjectChangeTracker as Modified. Reference and collection changes instead run a Fixup method: it
 * keeps both ends of the relationship and the matching foreign key in step, and records originals,
 * additions and removals in that same tracker. While the serializer rebuilds the graph, a
 * deserializing flag suspends all fixup work, and tracking is switched on once rebuilding is done.
 * A tracker state change to Deleted clears every navigation property.
 */
namespace CalreNix
{
    using System;
    using System.Collections.Generic;
    using System.Collections.Specialized;
    using System.ComponentModel;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    /// <summary>
    /// IsReference = true makes the DataContractSerializer keep object identity, so the two-way
    /// links that the fixups build (parent to child and back) serialize as references instead of
    /// looping. The KnownType list names the related entity types that may appear in a serialized
    /// graph of this class.
    /// </summary>
    [Serializable]
    [DataContract(IsReference = true)]
    [KnownType(typeof(Alb_compra_repartos))]
    [KnownType(typeof(Alb_liq_lin))]
    [KnownType(typeof(Alb_venta_repartos))]
    [KnownType(typeof(Asientos_reparto))]
    [KnownType(typeof(Campañas))]
    [KnownType(typeof(Seccione))]
    [KnownType(typeof(Asientos_tipo_reparto))]
    [KnownType(typeof(Fac_compra_repartos))]
    [KnownType(typeof(Facturas_venta_repartos))]
    [KnownType(typeof(Incidencia))]
    [KnownType(typeof(Liquidaciones_lineas_repartos))]
    [KnownType(typeof(Movs_inmovilizado_repartos))]
    [KnownType(typeof(Plantilla_repartos_desglose))]
    [KnownType(typeof(Previsiones_repartos))]
    [KnownType(typeof(Proyecto))]
    [KnownType(typeof(Persona))]
    [KnownType(typeof(Ped_compra_repartos))]
    [KnownType(typeof(Ped_venta_repartos))]
    [KnownType(typeof(Pres_venta_repartos))]
    [KnownType(typeof(Facturas_simpl_lineas_repartos))]
    public class Asientos_codigos_reparto : IObjectWithChangeTracker, INotifyPropertyChanged
    {

        /// <summary>
        /// Starts true and is set to false by every OnPropertyChanged call, so it turns false after
        /// the first scalar or key change. Navigation-only changes leave it untouched. Nothing in
        /// this class sets it back to true. It is not a DataMember, so its value is not carried in
        /// serialized data.
        /// </summary>
        private bool _PuedeCerrar = true;
        public bool PuedeCerrar
        {
            get { return _PuedeCerrar; }
            set { _PuedeCerrar = value; }
        }
        #region Primitive Properties
    
        /// <summary>
        /// Primary key. Changing it is allowed only while the tracker is off or the object is still
        /// Added; once tracked as Unchanged, Modified or Deleted, a different value throws. Setting
        /// the same value is a no-op and never throws, because the equality check comes first.
        /// </summary>
        [DataMember]
        public short codigo
        {
            get { return _codigo; }
            set
            {
                if (_codigo != value)
                {
                    // Reading ChangeTracker here creates a tracker if none exists yet, and a new
                    // tracker starts with tracking disabled unless something enabled it, so a
                    // fresh object can take any key.
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property 'codigo' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    _codigo = value;
                    // For an Added object OnPropertyChanged leaves the state as Added, so
                    // assigning a key to a new object does not turn it into Modified.
                    OnPropertyChanged("codigo");
                }
            }
        }
        private short _codigo;
    
        /// <summary>
        /// String != compares by value, so assigning an equal string raises nothing, while null to
        /// "" counts as a change and marks the object Modified.
        /// </summary>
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
    
        /// <summary>
        /// Foreign key for the Asientos_tipo_reparto reference. The setter keeps the key and the
        /// loaded reference from disagreeing: if the new key does not match the loaded parent's
        /// `codigo`, the reference is dropped.
        /// </summary>
        [DataMember]
        public Nullable<short> fk_tipo_reparto
        {
            get { return _fk_tipo_reparto; }
            set
            {
                if (_fk_tipo_reparto != value)
                {
                    // The old key is recorded before anything else changes, so the tracker holds
                    // the value from before both this assignment and any nested key change the
                    // reference clearing below causes.
                    ChangeTracker.RecordOriginalValue("fk_tipo_reparto", _fk_tipo_reparto);
                    // While deserializing, reference and key arrive separately and in no fixed
                    // order, so no clearing is done and both are kept as they come.
                    if (!IsDeserializing)
                    {
                        if (Asientos_tipo_reparto != null && Asientos_tipo_reparto.codigo != value)
                        {
                            // Traced example: key 3 with parent codigo 3, set to 5. The parent is
                            // set to null, whose fixup removes this object from the parent's
                            // collection and sets fk_tipo_reparto to null through this same setter
                            // (that nested call finds no parent, so it just stores null). Control
                            // then returns here and the key is stored as 5.
                            Asientos_tipo_reparto = null;
                        }
                    }
                    // Storing the value after the reference is cleared matters: the clearing
                    // writes null into the key on the way, and this assignment overwrites that
                    // null with the requested value.
                    _fk_tipo_reparto = value;
                    OnPropertyChanged("fk_tipo_reparto");
                }
            }
        }
        private Nullable<short> _fk_tipo_reparto;
    
        /// <summary>
        /// Foreign key for Seccione, kept in step with it by the same rule as fk_tipo_reparto: a
        /// key that differs from the loaded Seccione's Codigo drops the reference. The name
        /// recorded in the tracker and raised in the event is "Fk_seccion", matching the property
        /// and not the field.
        /// </summary>
        [DataMember]
        public Nullable<int> Fk_seccion
        {
            get { return _fk_seccion; }
            set
            {
                if (_fk_seccion != value)
                {
                    // Recorded before the reference may be cleared, whose fixup would otherwise
                    // write its own intermediate null first.
                    ChangeTracker.RecordOriginalValue("Fk_seccion", _fk_seccion);
                    if (!IsDeserializing)
                    {
                        if (Seccione != null && Seccione.Codigo != value)
                        {
                            // Clearing the reference runs FixupSeccione, which removes this object
                            // from the old Seccione's collection and briefly sets this key to null
                            // before the assignment below.
                            Seccione = null;
                        }
                    }
                    _fk_seccion = value;
                    OnPropertyChanged("Fk_seccion");
                }
            }
        }
        private Nullable<int> _fk_seccion;
    
        /// <summary>
        /// Foreign key for Campañas, following the same pattern: if the loaded Campañas has a
        /// different Codigo, the reference is dropped first and the new key is then stored.
        /// Example: key 7 with Campañas.Codigo 7, set to 9, ends with key 9 and Campañas null.
        /// </summary>
        [DataMember]
        public Nullable<int> Fk_campaña
        {
            get { return _fk_campaña; }
            set
            {
                if (_fk_campaña != value)
                {
                    // The original is captured first, so a later RecordOriginalValue from the
                    // nested null assignment is not the first value the tracker sees for this
                    // change.
                    ChangeTracker.RecordOriginalValue("Fk_campaña", _fk_campaña);
                    if (!IsDeserializing)
                    {
                        if (Campañas != null && Campañas.Codigo != value)
                        {
                            // Setting the reference to null triggers FixupCampañas, which detaches
                            // this object from the old Campañas and nulls the key before the final
                            // value is written below.
                            Campañas = null;
                        }
                    }
                    _fk_campaña = value;
                    OnPropertyChanged("Fk_campaña");
                }
            }
        }
        private Nullable<int> _fk_campaña;
    
        /// <summary>
        /// Plain scalar. Any change marks the object Modified unless it is Added or Deleted, and
        /// raises "Codigo_alralia".
        /// </summary>
        [DataMember]
        public string Codigo_alralia
        {
            get { return _codigo_alralia; }
            set
            {
                if (_codigo_alralia != value)
                {
                    _codigo_alralia = value;
                    OnPropertyChanged("Codigo_alralia");
                }
            }
        }
        private string _codigo_alralia;
    
        /// <summary>
        /// Plain flag. Only an actual change of value raises the event and clears PuedeCerrar, so
        /// setting the current value again has no effect.
        /// </summary>
        [DataMember]
        public bool Activo
        {
            get { return _activo; }
            set
            {
                if (_activo != value)
                {
                    _activo = value;
                    OnPropertyChanged("Activo");
                }
            }
        }
        private bool _activo;
    
        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// Child collection. The getter creates the collection on first read and hooks
        /// FixupAlb_compra_repartos, so every add and remove keeps each item's back-reference and
        /// this object's tracker in step. Reading it never returns null.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Alb_compra_repartos> Alb_compra_repartos
        {
            get
            {
                // Lazy creation means that reading an empty relationship allocates a collection;
                // ClearNavigationProperties relies on this so its Clear calls never meet null.
                if (_alb_compra_repartos == null)
                {
                    _alb_compra_repartos = new TrackableCollection<Alb_compra_repartos>();
                    _alb_compra_repartos.CollectionChanged += FixupAlb_compra_repartos;
                }
                return _alb_compra_repartos;
            }
            set
            {
                // Assigning the same instance is ignored, which also avoids unhooking and
                // rehooking the handler on it.
                if (!ReferenceEquals(_alb_compra_repartos, value))
                {
                    // Swapping whole collections is allowed only while tracking is off (for
                    // example before the object's tracking starts). A tracked object must change
                    // its children through Add and Remove so the fixup handler can record each
                    // one.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    // The handler is moved from the old collection to the new one; otherwise edits
                    // to a discarded collection would still fix up this object.
                    if (_alb_compra_repartos != null)
                    {
                        _alb_compra_repartos.CollectionChanged -= FixupAlb_compra_repartos;
                    }
                    _alb_compra_repartos = value;
                    // A null value is accepted and leaves no collection. The next read of the
                    // getter creates a fresh empty one.
                    if (_alb_compra_repartos != null)
                    {
                        _alb_compra_repartos.CollectionChanged += FixupAlb_compra_repartos;
                    }
                    // Replacing the collection raises only a navigation change, which does not
                    // alter the object state and does not clear PuedeCerrar.
                    OnNavigationPropertyChanged("Alb_compra_repartos");
                }
            }
        }
        private TrackableCollection<Alb_compra_repartos> _alb_compra_repartos;
    
        /// <summary>
        /// Child collection of Alb_liq_lin items linked through their Asientos_codigos_reparto
        /// reference. Alb_liq_lin1 holds items of the same type linked through a second reference.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Alb_liq_lin> Alb_liq_lin
        {
            get
            {
                if (_alb_liq_lin == null)
                {
                    _alb_liq_lin = new TrackableCollection<Alb_liq_lin>();
                    // The handler is attached when the collection is created, so items added
                    // before tracking starts still get their back-reference set.
                    _alb_liq_lin.CollectionChanged += FixupAlb_liq_lin;
                }
                return _alb_liq_lin;
            }
            set
            {
                if (!ReferenceEquals(_alb_liq_lin, value))
                {
                    // Throws for any different instance while tracking is enabled, including null,
                    // so a tracked object cannot drop this relationship by assignment.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_alb_liq_lin != null)
                    {
                        _alb_liq_lin.CollectionChanged -= FixupAlb_liq_lin;
                    }
                    _alb_liq_lin = value;
                    if (_alb_liq_lin != null)
                    {
                        _alb_liq_lin.CollectionChanged += FixupAlb_liq_lin;
                    }
                    OnNavigationPropertyChanged("Alb_liq_lin");
                }
            }
        }
        private TrackableCollection<Alb_liq_lin> _alb_liq_lin;
    
        /// <summary>
        /// Second collection of Alb_liq_lin items. Its fixup writes the items'
        /// Asientos_codigos_reparto1 reference instead of Asientos_codigos_reparto, so one item can
        /// point here through either reference or both.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Alb_liq_lin> Alb_liq_lin1
        {
            get
            {
                if (_alb_liq_lin1 == null)
                {
                    _alb_liq_lin1 = new TrackableCollection<Alb_liq_lin>();
                    // Hooks the handler for the second relationship; it must stay
                    // FixupAlb_liq_lin1, because FixupAlb_liq_lin would set the other reference.
                    _alb_liq_lin1.CollectionChanged += FixupAlb_liq_lin1;
                }
                return _alb_liq_lin1;
            }
            set
            {
                if (!ReferenceEquals(_alb_liq_lin1, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_alb_liq_lin1 != null)
                    {
                        _alb_liq_lin1.CollectionChanged -= FixupAlb_liq_lin1;
                    }
                    _alb_liq_lin1 = value;
                    if (_alb_liq_lin1 != null)
                    {
                        _alb_liq_lin1.CollectionChanged += FixupAlb_liq_lin1;
                    }
                    // The event name "Alb_liq_lin1" lets listeners tell this relationship apart
                    // from Alb_liq_lin.
                    OnNavigationPropertyChanged("Alb_liq_lin1");
                }
            }
        }
        private TrackableCollection<Alb_liq_lin> _alb_liq_lin1;
    
        /// <summary>
        /// Child collection of Alb_venta_repartos, lazily created with FixupAlb_venta_repartos
        /// attached, and replaceable only while tracking is off.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Alb_venta_repartos> Alb_venta_repartos
        {
            get
            {
                if (_alb_venta_repartos == null)
                {
                    _alb_venta_repartos = new TrackableCollection<Alb_venta_repartos>();
                    _alb_venta_repartos.CollectionChanged += FixupAlb_venta_repartos;
                }
                return _alb_venta_repartos;
            }
            set
            {
                if (!ReferenceEquals(_alb_venta_repartos, value))
                {
                    // As with the other collections, tracked objects must edit these children item
                    // by item instead of replacing the collection.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_alb_venta_repartos != null)
                    {
                        _alb_venta_repartos.CollectionChanged -= FixupAlb_venta_repartos;
                    }
                    _alb_venta_repartos = value;
                    if (_alb_venta_repartos != null)
                    {
                        _alb_venta_repartos.CollectionChanged += FixupAlb_venta_repartos;
                    }
                    OnNavigationPropertyChanged("Alb_venta_repartos");
                }
            }
        }
        private TrackableCollection<Alb_venta_repartos> _alb_venta_repartos;
    
        /// <summary>
        /// Child collection whose items also receive this object's tracker state changes: besides
        /// the fixup handler, each item's HandleCascadeDelete is subscribed to this object's
        /// ObjectStateChanging event.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Asientos_reparto> Asientos_reparto
        {
            get
            {
                if (_asientos_reparto == null)
                {
                    _asientos_reparto = new TrackableCollection<Asientos_reparto>();
                    // Only the collection handler is attached here; items added later are
                    // subscribed one by one by FixupAsientos_reparto.
                    _asientos_reparto.CollectionChanged += FixupAsientos_reparto;
                }
                return _asientos_reparto;
            }
            set
            {
                if (!ReferenceEquals(_asientos_reparto, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_asientos_reparto != null)
                    {
                        _asientos_reparto.CollectionChanged -= FixupAsientos_reparto;
                        // Items in the outgoing collection are unsubscribed so they stop receiving
                        // this object's state changes once they are no longer its children.
                        foreach (var item in _asientos_reparto)
                        {
                            ChangeTracker.ObjectStateChanging -= item.HandleCascadeDelete;
                        }
                    }
                    _asientos_reparto = value;
                    if (_asientos_reparto != null)
                    {
                        _asientos_reparto.CollectionChanged += FixupAsientos_reparto;
                        // Items already present in an assigned collection never pass through the
                        // fixup handler, so they are subscribed here directly. Example: assigning
                        // a list of two items while tracking is off adds two HandleCascadeDelete
                        // handlers.
                        foreach (var item in _asientos_reparto)
                        {
                            ChangeTracker.ObjectStateChanging += item.HandleCascadeDelete;
                        }
                    }
                    OnNavigationPropertyChanged("Asientos_reparto");
                }
            }
        }
        private TrackableCollection<Asientos_reparto> _asientos_reparto;
    
        /// <summary>
        /// Parent reference mirrored by Fk_campaña. The setter stores the new object and hands the
        /// old one to FixupCampañas, which moves this object between the parents' collections,
        /// rewrites the key and records the original.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public Campañas Campañas
        {
            get { return _campañas; }
            set
            {
                // Reference equality, not key equality, decides whether anything happens, so
                // assigning a different Campañas object with the same Codigo still runs the fixup.
                if (!ReferenceEquals(_campañas, value))
                {
                    var previousValue = _campañas;
                    // The new value is stored before the fixup so that FixupCampañas, and any call
                    // back into this setter with the same object, see the updated reference and
                    // end at the check above.
                    _campañas = value;
                    FixupCampañas(previousValue);
                    OnNavigationPropertyChanged("Campañas");
                }
            }
        }
        private Campañas _campañas;
    
        /// <summary>
        /// Parent reference mirrored by Fk_seccion, handled the same way as Campañas through
        /// FixupSeccione.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public Seccione Seccione
        {
            get { return _seccione; }
            set
            {
                if (!ReferenceEquals(_seccione, value))
                {
                    var previousValue = _seccione;
                    // Must be assigned before FixupSeccione runs, because the fixup reads Seccione
                    // to decide which collection to join and which key to copy.
                    _seccione = value;
                    FixupSeccione(previousValue);
                    OnNavigationPropertyChanged("Seccione");
                }
            }
        }
        private Seccione _seccione;
    
        /// <summary>
        /// Parent reference mirrored by fk_tipo_reparto, handled through
        /// FixupAsientos_tipo_reparto.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public Asientos_tipo_reparto Asientos_tipo_reparto
        {
            get { return _asientos_tipo_reparto; }
            set
            {
                if (!ReferenceEquals(_asientos_tipo_reparto, value))
                {
                    var previousValue = _asientos_tipo_reparto;
                    // The fixup receives only the previous value and reads the new one from the
                    // property, so this order is required.
                    _asientos_tipo_reparto = value;
                    FixupAsientos_tipo_reparto(previousValue);
                    OnNavigationPropertyChanged("Asientos_tipo_reparto");
                }
            }
        }
        private Asientos_tipo_reparto _asientos_tipo_reparto;
    
        /// <summary>
        /// Child collection of Fac_compra_repartos, with the same lazy creation, handler hookup and
        /// tracking-off-only replacement as the other collections.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Fac_compra_repartos> Fac_compra_repartos
        {
            get
            {
                if (_fac_compra_repartos == null)
                {
                    _fac_compra_repartos = new TrackableCollection<Fac_compra_repartos>();
                    _fac_compra_repartos.CollectionChanged += FixupFac_compra_repartos;
                }
                return _fac_compra_repartos;
            }
            set
            {
                if (!ReferenceEquals(_fac_compra_repartos, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_fac_compra_repartos != null)
                    {
                        _fac_compra_repartos.CollectionChanged -= FixupFac_compra_repartos;
                    }
                    _fac_compra_repartos = value;
                    if (_fac_compra_repartos != null)
                    {
                        _fac_compra_repartos.CollectionChanged += FixupFac_compra_repartos;
                    }
                    OnNavigationPropertyChanged("Fac_compra_repartos");
                }
            }
        }
        private TrackableCollection<Fac_compra_repartos> _fac_compra_repartos;
    
        /// <summary>
        /// Child collection of Facturas_venta_repartos, kept in step by
        /// FixupFacturas_venta_repartos.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Facturas_venta_repartos> Facturas_venta_repartos
        {
            get
            {
                if (_facturas_venta_repartos == null)
                {
                    _facturas_venta_repartos = new TrackableCollection<Facturas_venta_repartos>();
                    _facturas_venta_repartos.CollectionChanged += FixupFacturas_venta_repartos;
                }
                return _facturas_venta_repartos;
            }
            set
            {
                if (!ReferenceEquals(_facturas_venta_repartos, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_facturas_venta_repartos != null)
                    {
                        _facturas_venta_repartos.CollectionChanged -= FixupFacturas_venta_repartos;
                    }
                    _facturas_venta_repartos = value;
                    if (_facturas_venta_repartos != null)
                    {
                        _facturas_venta_repartos.CollectionChanged += FixupFacturas_venta_repartos;
                    }
                    OnNavigationPropertyChanged("Facturas_venta_repartos");
                }
            }
        }
        private TrackableCollection<Facturas_venta_repartos> _facturas_venta_repartos;
    
        /// <summary>
        /// Child collection of Incidencia items. The property name is "Incidencias" and the tracker
        /// records changes under that same name.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Incidencia> Incidencias
        {
            get
            {
                if (_incidencias == null)
                {
                    _incidencias = new TrackableCollection<Incidencia>();
                    _incidencias.CollectionChanged += FixupIncidencias;
                }
                return _incidencias;
            }
            set
            {
                if (!ReferenceEquals(_incidencias, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_incidencias != null)
                    {
                        _incidencias.CollectionChanged -= FixupIncidencias;
                    }
                    _incidencias = value;
                    if (_incidencias != null)
                    {
                        _incidencias.CollectionChanged += FixupIncidencias;
                    }
                    OnNavigationPropertyChanged("Incidencias");
                }
            }
        }
        private TrackableCollection<Incidencia> _incidencias;
    
        /// <summary>
        /// Child collection of Liquidaciones_lineas_repartos, kept in step by its own fixup
        /// handler.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Liquidaciones_lineas_repartos> Liquidaciones_lineas_repartos
        {
            get
            {
                if (_liquidaciones_lineas_repartos == null)
                {
                    _liquidaciones_lineas_repartos = new TrackableCollection<Liquidaciones_lineas_repartos>();
                    _liquidaciones_lineas_repartos.CollectionChanged += FixupLiquidaciones_lineas_repartos;
                }
                return _liquidaciones_lineas_repartos;
            }
            set
            {
                if (!ReferenceEquals(_liquidaciones_lineas_repartos, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_liquidaciones_lineas_repartos != null)
                    {
                        _liquidaciones_lineas_repartos.CollectionChanged -= FixupLiquidaciones_lineas_repartos;
                    }
                    _liquidaciones_lineas_repartos = value;
                    if (_liquidaciones_lineas_repartos != null)
                    {
                        _liquidaciones_lineas_repartos.CollectionChanged += FixupLiquidaciones_lineas_repartos;
                    }
                    OnNavigationPropertyChanged("Liquidaciones_lineas_repartos");
                }
            }
        }
        private TrackableCollection<Liquidaciones_lineas_repartos> _liquidaciones_lineas_repartos;
    
        /// <summary>
        /// Child collection of Movs_inmovilizado_repartos, lazily created with
        /// FixupMovs_inmovilizado_repartos attached.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Movs_inmovilizado_repartos> Movs_inmovilizado_repartos
        {
            get
            {
                if (_movs_inmovilizado_repartos == null)
                {
                    _movs_inmovilizado_repartos = new TrackableCollection<Movs_inmovilizado_repartos>();
                    _movs_inmovilizado_repartos.CollectionChanged += FixupMovs_inmovilizado_repartos;
                }
                return _movs_inmovilizado_repartos;
            }
            set
            {
                if (!ReferenceEquals(_movs_inmovilizado_repartos, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_movs_inmovilizado_repartos != null)
                    {
                        _movs_inmovilizado_repartos.CollectionChanged -= FixupMovs_inmovilizado_repartos;
                    }
                    _movs_inmovilizado_repartos = value;
                    if (_movs_inmovilizado_repartos != null)
                    {
                        _movs_inmovilizado_repartos.CollectionChanged += FixupMovs_inmovilizado_repartos;
                    }
                    OnNavigationPropertyChanged("Movs_inmovilizado_repartos");
                }
            }
        }
        private TrackableCollection<Movs_inmovilizado_repartos> _movs_inmovilizado_repartos;
    
        /// <summary>
        /// Child collection of Plantilla_repartos_desglose, following the same collection pattern.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Plantilla_repartos_desglose> Plantilla_repartos_desglose
        {
            get
            {
                if (_plantilla_repartos_desglose == null)
                {
                    _plantilla_repartos_desglose = new TrackableCollection<Plantilla_repartos_desglose>();
                    _plantilla_repartos_desglose.CollectionChanged += FixupPlantilla_repartos_desglose;
                }
                return _plantilla_repartos_desglose;
            }
            set
            {
                if (!ReferenceEquals(_plantilla_repartos_desglose, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_plantilla_repartos_desglose != null)
                    {
                        _plantilla_repartos_desglose.CollectionChanged -= FixupPlantilla_repartos_desglose;
                    }
                    _plantilla_repartos_desglose = value;
                    if (_plantilla_repartos_desglose != null)
                    {
                        _plantilla_repartos_desglose.CollectionChanged += FixupPlantilla_repartos_desglose;
                    }
                    OnNavigationPropertyChanged("Plantilla_repartos_desglose");
                }
            }
        }
        private TrackableCollection<Plantilla_repartos_desglose> _plantilla_repartos_desglose;
    
        /// <summary>
        /// Child collection of Previsiones_repartos, following the same collection pattern.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Previsiones_repartos> Previsiones_repartos
        {
            get
            {
                if (_previsiones_repartos == null)
                {
                    _previsiones_repartos = new TrackableCollection<Previsiones_repartos>();
                    _previsiones_repartos.CollectionChanged += FixupPrevisiones_repartos;
                }
                return _previsiones_repartos;
            }
            set
            {
                if (!ReferenceEquals(_previsiones_repartos, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_previsiones_repartos != null)
                    {
                        _previsiones_repartos.CollectionChanged -= FixupPrevisiones_repartos;
                    }
                    _previsiones_repartos = value;
                    if (_previsiones_repartos != null)
                    {
                        _previsiones_repartos.CollectionChanged += FixupPrevisiones_repartos;
                    }
                    OnNavigationPropertyChanged("Previsiones_repartos");
                }
            }
        }
        private TrackableCollection<Previsiones_repartos> _previsiones_repartos;
    
        /// <summary>
        /// Child collection of Proyecto items, named "Proyectoes" both here and in the tracker
        /// records.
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
    
        /// <summary>
        /// Child collection of Persona items, kept in step by FixupPersonas.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Persona> Personas
        {
            get
            {
                if (_personas == null)
                {
                    _personas = new TrackableCollection<Persona>();
                    _personas.CollectionChanged += FixupPersonas;
                }
                return _personas;
            }
            set
            {
                if (!ReferenceEquals(_personas, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_personas != null)
                    {
                        _personas.CollectionChanged -= FixupPersonas;
                    }
                    _personas = value;
                    if (_personas != null)
                    {
                        _personas.CollectionChanged += FixupPersonas;
                    }
                    OnNavigationPropertyChanged("Personas");
                }
            }
        }
        private TrackableCollection<Persona> _personas;
    
        /// <summary>
        /// Child collection of Ped_compra_repartos, following the same collection pattern.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Ped_compra_repartos> Ped_compra_repartos
        {
            get
            {
                if (_ped_compra_repartos == null)
                {
                    _ped_compra_repartos = new TrackableCollection<Ped_compra_repartos>();
                    _ped_compra_repartos.CollectionChanged += FixupPed_compra_repartos;
                }
                return _ped_compra_repartos;
            }
            set
            {
                if (!ReferenceEquals(_ped_compra_repartos, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_ped_compra_repartos != null)
                    {
                        _ped_compra_repartos.CollectionChanged -= FixupPed_compra_repartos;
                    }
                    _ped_compra_repartos = value;
                    if (_ped_compra_repartos != null)
                    {
                        _ped_compra_repartos.CollectionChanged += FixupPed_compra_repartos;
                    }
                    OnNavigationPropertyChanged("Ped_compra_repartos");
                }
            }
        }
        private TrackableCollection<Ped_compra_repartos> _ped_compra_repartos;
    
        /// <summary>
        /// Child collection of Ped_venta_repartos, following the same collection pattern.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Ped_venta_repartos> Ped_venta_repartos
        {
            get
            {
                if (_ped_venta_repartos == null)
                {
                    _ped_venta_repartos = new TrackableCollection<Ped_venta_repartos>();
                    _ped_venta_repartos.CollectionChanged += FixupPed_venta_repartos;
                }
                return _ped_venta_repartos;
            }
            set
            {
                if (!ReferenceEquals(_ped_venta_repartos, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_ped_venta_repartos != null)
                    {
                        _ped_venta_repartos.CollectionChanged -= FixupPed_venta_repartos;
                    }
                    _ped_venta_repartos = value;
                    if (_ped_venta_repartos != null)
                    {
                        _ped_venta_repartos.CollectionChanged += FixupPed_venta_repartos;
                    }
                    OnNavigationPropertyChanged("Ped_venta_repartos");
                }
            }
        }
        private TrackableCollection<Ped_venta_repartos> _ped_venta_repartos;
    
        /// <summary>
        /// Child collection of Pres_venta_repartos, following the same collection pattern.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Pres_venta_repartos> Pres_venta_repartos
        {
            get
            {
                if (_pres_venta_repartos == null)
                {
                    _pres_venta_repartos = new TrackableCollection<Pres_venta_repartos>();
                    _pres_venta_repartos.CollectionChanged += FixupPres_venta_repartos;
                }
                return _pres_venta_repartos;
            }
            set
            {
                if (!ReferenceEquals(_pres_venta_repartos, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_pres_venta_repartos != null)
                    {
                        _pres_venta_repartos.CollectionChanged -= FixupPres_venta_repartos;
                    }
                    _pres_venta_repartos = value;
                    if (_pres_venta_repartos != null)
                    {
                        _pres_venta_repartos.CollectionChanged += FixupPres_venta_repartos;
                    }
                    OnNavigationPropertyChanged("Pres_venta_repartos");
                }
            }
        }
        private TrackableCollection<Pres_venta_repartos> _pres_venta_repartos;
    
        /// <summary>
        /// Child collection of Facturas_simpl_lineas_repartos, and the last one cleared by
        /// ClearNavigationProperties.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Facturas_simpl_lineas_repartos> Facturas_simpl_lineas_repartos
        {
            get
            {
                if (_facturas_simpl_lineas_repartos == null)
                {
                    _facturas_simpl_lineas_repartos = new TrackableCollection<Facturas_simpl_lineas_repartos>();
                    _facturas_simpl_lineas_repartos.CollectionChanged += FixupFacturas_simpl_lineas_repartos;
                }
                return _facturas_simpl_lineas_repartos;
            }
            set
            {
                if (!ReferenceEquals(_facturas_simpl_lineas_repartos, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_facturas_simpl_lineas_repartos != null)
                    {
                        _facturas_simpl_lineas_repartos.CollectionChanged -= FixupFacturas_simpl_lineas_repartos;
                    }
                    _facturas_simpl_lineas_repartos = value;
                    if (_facturas_simpl_lineas_repartos != null)
                    {
                        _facturas_simpl_lineas_repartos.CollectionChanged += FixupFacturas_simpl_lineas_repartos;
                    }
                    OnNavigationPropertyChanged("Facturas_simpl_lineas_repartos");
                }
            }
        }
        private TrackableCollection<Facturas_simpl_lineas_repartos> _facturas_simpl_lineas_repartos;

        #endregion
        #region ChangeTracking
    
        /// <summary>
        /// Common end point of every scalar and key setter: it updates the tracker state, notifies
        /// listeners and clears PuedeCerrar. Navigation changes use OnNavigationPropertyChanged
        /// instead, so on their own they do not mark the object Modified; only the foreign-key
        /// change their fixup makes does.
        /// </summary>
        protected virtual void OnPropertyChanged(String propertyName)
        {
            // Added and Deleted are kept as they are, because an insert or delete must not be
            // downgraded to an update. Any other state, including Unchanged, becomes Modified.
            if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
            {
                ChangeTracker.State = ObjectState.Modified;
            }
            // The handler is read from the field at the time of the call; with no subscribers
            // nothing is raised, but the state change above still happens.
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
            // Runs after the event, so a PropertyChanged handler that reads PuedeCerrar during the
            // first change still sees its previous value.
            PuedeCerrar=false;
        }
    
        /// <summary>
        /// Raises PropertyChanged only. It leaves the tracker state and PuedeCerrar alone, because
        /// a reference or collection change is recorded by the fixup methods instead.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        /// <summary>
        /// Explicit implementation, so listeners must subscribe through the INotifyPropertyChanged
        /// interface; the class raises the private delegate below directly.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add { _propertyChanged += value; }
            remove { _propertyChanged -= value; }
        }
        event PropertyChangedEventHandler _propertyChanged;
        /// <summary>
        /// Backing field for ChangeTracker; it stays null until the property is first read or
        /// assigned.
        /// </summary>
        private ObjectChangeTracker _changeTracker;
    
        /// <summary>
        /// Tracker shared by all setters and fixups of this object. It is serialized with the
        /// entity, so its state and recorded originals travel with the data.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                // The first read creates a tracker and subscribes HandleObjectStateChanging, so a
                // Deleted state change clears relationships even on an object that was never given
                // a tracker explicitly.
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                   _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            set
            {
                // Assigning a tracker moves the delete handler from the old instance to the new
                // one. Assigning null leaves none, and the next read then creates a new one.
                if(_changeTracker != null)
                {
                    _changeTracker.ObjectStateChanging -= HandleObjectStateChanging;
                }
                _changeTracker = value;
                if(_changeTracker != null)
                {
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
            }
        }
    
    	/// <summary>
    	/// Reacts to this object's own tracker when its state is about to change. Only a new state
    	/// of Deleted has an effect.
    	/// </summary>
    	private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                // Detaches this object from every parent and child so that a deleted object is no
                // longer reachable through the graph.
                ClearNavigationProperties();
            }
        }

        /// <summary>
        /// True only between the OnDeserializing and OnDeserialized callbacks. While it is set,
        /// every fixup method returns early and the key setters skip dropping references.
        /// </summary>
        protected bool IsDeserializing { get; private set; }
    
        /// <summary>
        /// Called by the serializer before any member is read in, so the key and navigation setters
        /// that deserialization invokes do no fixup.
        /// </summary>
        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
        	IsDeserializing = true;
        }
    
        /// <summary>
        /// Called after all members are read in. It clears the flag first, so that later edits
        /// resume normal fixups, and then enables tracking on the deserialized object.
        /// </summary>
        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
        	IsDeserializing = false;
        	// From this point collection setters throw for a new instance, key changes throw
        	// unless the object is Added, and fixups record their changes in the tracker.
        	ChangeTracker.ChangeTrackingEnabled = true;
        }

        /// <summary>
        /// Empties every child collection and nulls the three parent references. Nulling a
        /// reference runs its fixup, which takes this object out of the parent's collection and
        /// sets the matching foreign key to null.
        /// </summary>
        protected virtual void ClearNavigationProperties()
        {
            // Each getter creates its collection if needed, so every Clear call has an instance to
            // work on even for relationships that were never loaded.
            Alb_compra_repartos.Clear();
            Alb_liq_lin.Clear();
            Alb_liq_lin1.Clear();
            Alb_venta_repartos.Clear();
            // Asientos_reparto children are also subscribed to this object's ObjectStateChanging;
            // what clearing does to those subscriptions depends on which change notifications the
            // collection raises for Clear.
            Asientos_reparto.Clear();
            // The parent references are set through their properties, not their fields, so the
            // fixups run and the parents' collections are updated.
            Campañas = null;
            Seccione = null;
            Asientos_tipo_reparto = null;
            Fac_compra_repartos.Clear();
            Facturas_venta_repartos.Clear();
            Incidencias.Clear();
            Liquidaciones_lineas_repartos.Clear();
            Movs_inmovilizado_repartos.Clear();
            Plantilla_repartos_desglose.Clear();
            Previsiones_repartos.Clear();
            Proyectoes.Clear();
            Personas.Clear();
            Ped_compra_repartos.Clear();
            Ped_venta_repartos.Clear();
            Pres_venta_repartos.Clear();
            Facturas_simpl_lineas_repartos.Clear();
        }

        #endregion
        #region Association Fixup
    
        /// <summary>
        /// Keeps the Campañas side in step after the reference changes: it removes this object from
        /// the previous parent's collection, adds it to the new one, copies the new parent's Codigo
        /// into Fk_campaña or nulls it, and updates the tracker's record of the original reference.
        /// </summary>
        private void FixupCampañas(Campañas previousValue, bool skipKeys = false)
        {
            // During deserialization both sides of the link and the key arrive already consistent,
            // so nothing is moved or recorded.
            if (IsDeserializing)
            {
                return;
            }
    
            // The Contains check skips the Remove when the previous parent's collection no longer
            // holds this object, for example when the change started from that collection's side.
            if (previousValue != null && previousValue.Asientos_codigos_reparto.Contains(this))
            {
                previousValue.Asientos_codigos_reparto.Remove(this);
            }
    
            if (Campañas != null)
            {
                // The Add is unconditional, so this relies on the parent's collection and handlers
                // to cope with an object that is already present.
                Campañas.Asientos_codigos_reparto.Add(this);
                // Goes through the key setter. Because the value equals Campañas.Codigo, that
                // setter keeps the reference, and it marks the object Modified only if the key
                // actually changes. Example: key 4, new parent Codigo 4 gives no key change and no
                // state change.
                Fk_campaña = Campañas.Codigo;
            }
            else if (!skipKeys)
            {
                // With skipKeys left at its default of false, clearing the reference also clears
                // the key. Passing true would keep the key while the reference is null.
                Fk_campaña = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // When the reference returns to the recorded original, the record is removed so
                // the relationship no longer counts as changed. Example: original A is set to B,
                // which records A; setting it back to A finds A recorded and equal to the current
                // value, and removes the entry.
                if (ChangeTracker.OriginalValues.ContainsKey("Campañas") && ReferenceEquals(ChangeTracker.OriginalValues["Campañas"], Campañas))
                {
                    ChangeTracker.OriginalValues.Remove("Campañas");
                }
                else
                {
                    // Otherwise the previous reference is recorded as the original, which may be
                    // null if there was no parent before.
                    ChangeTracker.RecordOriginalValue("Campañas", previousValue);
                }
                // A parent attached to a tracked object is made to track too, so changes to it
                // afterwards are recorded as well.
                if (Campañas != null && !Campañas.ChangeTracker.ChangeTrackingEnabled)
                {
                    Campañas.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// Same steps as FixupCampañas for the Seccione reference and its Fk_seccion key.
        /// </summary>
        private void FixupSeccione(Seccione previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Asientos_codigos_reparto.Contains(this))
            {
                previousValue.Asientos_codigos_reparto.Remove(this);
            }
    
            if (Seccione != null)
            {
                Seccione.Asientos_codigos_reparto.Add(this);
                // Copying Seccione.Codigo through the key setter matches the loaded reference, so
                // the setter does not null it again.
                Fk_seccion = Seccione.Codigo;
            }
            else if (!skipKeys)
            {
                Fk_seccion = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // An entry equal to the current Seccione means the change has been undone, so the
                // original record is dropped.
                if (ChangeTracker.OriginalValues.ContainsKey("Seccione") && ReferenceEquals(ChangeTracker.OriginalValues["Seccione"], Seccione))
                {
                    ChangeTracker.OriginalValues.Remove("Seccione");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Seccione", previousValue);
                }
                // Starts tracking on a newly attached Seccione only when this object is itself
                // tracked.
                if (Seccione != null && !Seccione.ChangeTracker.ChangeTrackingEnabled)
                {
                    Seccione.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// Same steps as FixupCampañas for the Asientos_tipo_reparto reference; the key copied is
        /// the parent's lower-case `codigo` into fk_tipo_reparto.
        /// </summary>
        private void FixupAsientos_tipo_reparto(Asientos_tipo_reparto previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Asientos_codigos_reparto.Contains(this))
            {
                previousValue.Asientos_codigos_reparto.Remove(this);
            }
    
            if (Asientos_tipo_reparto != null)
            {
                Asientos_tipo_reparto.Asientos_codigos_reparto.Add(this);
                // The key setter compares against Asientos_tipo_reparto.codigo, the same value
                // written here, so the new reference is kept.
                fk_tipo_reparto = Asientos_tipo_reparto.codigo;
            }
            else if (!skipKeys)
            {
                // Reached when the reference was set to null. The key follows, unless the caller
                // asked to keep it.
                fk_tipo_reparto = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // Recorded under the property name "Asientos_tipo_reparto", which must match the
                // name used when the original is looked up.
                if (ChangeTracker.OriginalValues.ContainsKey("Asientos_tipo_reparto") && ReferenceEquals(ChangeTracker.OriginalValues["Asientos_tipo_reparto"], Asientos_tipo_reparto))
                {
                    ChangeTracker.OriginalValues.Remove("Asientos_tipo_reparto");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Asientos_tipo_reparto", previousValue);
                }
                if (Asientos_tipo_reparto != null && !Asientos_tipo_reparto.ChangeTracker.ChangeTrackingEnabled)
                {
                    Asientos_tipo_reparto.StartTracking();
                }
            }
        }

        /// <summary>
        /// Handler for changes to Alb_compra_repartos. Added items get this object as their
        /// Asientos_codigos_reparto, and removed items lose it if they still point here. While
        /// tracking is on, both are also recorded in this object's tracker under the collection's
        /// name. When an event carries both lists, additions are handled before removals.
        /// </summary>
        private void FixupAlb_compra_repartos(object sender, NotifyCollectionChangedEventArgs e)
        {
            // Items added by the serializer already carry their back-reference, so nothing is
            // changed while deserializing.
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                // The loop casts each new item to the element type; this matches the type the
                // collection holds.
                foreach (Alb_compra_repartos item in e.NewItems)
                {
                    // Setting the item's reference makes the child side agree with the collection.
                    // The item's own setter decides what else happens on its side.
                    item.Asientos_codigos_reparto = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        // A child joining a tracked parent is brought into tracking so that its
                        // later edits are recorded as well.
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        // Recorded under "Alb_compra_repartos", the property name, so the tracker
                        // can report which relationship gained the item.
                        ChangeTracker.RecordAdditionToCollectionProperties("Alb_compra_repartos", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Alb_compra_repartos item in e.OldItems)
                {
                    // The back-reference is cleared only if it still points to this object; an
                    // item already reassigned to another parent keeps its new parent.
                    if (ReferenceEquals(item.Asientos_codigos_reparto, this))
                    {
                        item.Asientos_codigos_reparto = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        // Removals are recorded even when the back-reference was left alone,
                        // because the item has still left this collection.
                        ChangeTracker.RecordRemovalFromCollectionProperties("Alb_compra_repartos", item);
                    }
                }
            }
        }
    
        /// <summary>
        /// Handler for Alb_liq_lin, following the same add and remove steps through each item's
        /// Asientos_codigos_reparto reference.
        /// </summary>
        private void FixupAlb_liq_lin(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Alb_liq_lin item in e.NewItems)
                {
                    // Sets the first of the two references Alb_liq_lin items have to this class.
                    item.Asientos_codigos_reparto = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Alb_liq_lin", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Alb_liq_lin item in e.OldItems)
                {
                    // Clears the back-reference only when it still points here.
                    if (ReferenceEquals(item.Asientos_codigos_reparto, this))
                    {
                        item.Asientos_codigos_reparto = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Alb_liq_lin", item);
                    }
                }
            }
        }
    
        /// <summary>
        /// Handler for Alb_liq_lin1. It uses the items' Asientos_codigos_reparto1 reference and
        /// records under "Alb_liq_lin1", so it works independently of Alb_liq_lin.
        /// </summary>
        private void FixupAlb_liq_lin1(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Alb_liq_lin item in e.NewItems)
                {
                    // Writing the second reference here is what keeps the two relationships to
                    // Alb_liq_lin apart.
                    item.Asientos_codigos_reparto1 = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Alb_liq_lin1", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Alb_liq_lin item in e.OldItems)
                {
                    // Compares against the second reference only; an item that still points here
                    // through Asientos_codigos_reparto keeps that link.
                    if (ReferenceEquals(item.Asientos_codigos_reparto1, this))
                    {
                        item.Asientos_codigos_reparto1 = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Alb_liq_lin1", item);
                    }
                }
            }
        }
    
        /// <summary>
        /// Handler for Alb_venta_repartos, with the same back-reference, tracking start and record
        /// steps as the other collection handlers.
        /// </summary>
        private void FixupAlb_venta_repartos(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Alb_venta_repartos item in e.NewItems)
                {
                    item.Asientos_codigos_reparto = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Alb_venta_repartos", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Alb_venta_repartos item in e.OldItems)
                {
                    // Clears the back-reference only when it still points to this object.
                    if (ReferenceEquals(item.Asientos_codigos_reparto, this))
                    {
                        item.Asientos_codigos_reparto = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Alb_venta_repartos", item);
                    }
                }
            }
        }
    
        /// <summary>
        /// Handler for Asientos_reparto. Besides the usual fixup, it subscribes each added child's
        /// HandleCascadeDelete to this object's ObjectStateChanging and unsubscribes each removed
        /// child.
        /// </summary>
        private void FixupAsientos_reparto(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Asientos_reparto item in e.NewItems)
                {
                    // Links the child to this parent before tracking it, so the tracked child
                    // already has its parent.
                    item.Asientos_codigos_reparto = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Asientos_reparto", item);
                    }
                    // Done whether or not tracking is on, so children added before tracking starts
                    // still receive this object's later state changes, including a change to
                    // Deleted.
                    ChangeTracker.ObjectStateChanging += item.HandleCascadeDelete;
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Asientos_reparto item in e.OldItems)
                {
                    // A child moved to another parent keeps that parent.
                    if (ReferenceEquals(item.Asientos_codigos_reparto, this))
                    {
                        item.Asientos_codigos_reparto = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Asientos_reparto", item);
                    }
                    // Unsubscribed unconditionally. Without this, a removed child would still be
                    // called when this object's state changes.
                    ChangeTracker.ObjectStateChanging -= item.HandleCascadeDelete;
                }
            }
        }
    
        /// <summary>
        /// Handler for Fac_compra_repartos, following the standard add and remove fixup.
        /// </summary>
        private void FixupFac_compra_repartos(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Fac_compra_repartos item in e.NewItems)
                {
                    item.Asientos_codigos_reparto = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Fac_compra_repartos", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Fac_compra_repartos item in e.OldItems)
                {
                    // Only a back-reference that still points here is cleared.
                    if (ReferenceEquals(item.Asientos_codigos_reparto, this))
                    {
                        item.Asientos_codigos_reparto = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Fac_compra_repartos", item);
                    }
                }
            }
        }
    
        /// <summary>
        /// Handler for Facturas_venta_repartos, following the standard add and remove fixup.
        /// </summary>
        private void FixupFacturas_venta_repartos(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Facturas_venta_repartos item in e.NewItems)
                {
                    item.Asientos_codigos_reparto = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Facturas_venta_repartos", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Facturas_venta_repartos item in e.OldItems)
                {
                    // Guards against clearing an item already attached elsewhere.
                    if (ReferenceEquals(item.Asientos_codigos_reparto, this))
                    {
                        item.Asientos_codigos_reparto = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Facturas_venta_repartos", item);
                    }
                }
            }
        }
    
        /// <summary>
        /// Handler for Incidencias, recording changes under "Incidencias".
        /// </summary>
        private void FixupIncidencias(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Incidencia item in e.NewItems)
                {
                    item.Asientos_codigos_reparto = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Incidencias", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Incidencia item in e.OldItems)
                {
                    // Only a back-reference that still points here is cleared.
                    if (ReferenceEquals(item.Asientos_codigos_reparto, this))
                    {
                        item.Asientos_codigos_reparto = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Incidencias", item);
                    }
                }
            }
        }
    
        /// <summary>
        /// Handler for Liquidaciones_lineas_repartos, following the standard add and remove fixup.
        /// </summary>
        private void FixupLiquidaciones_lineas_repartos(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Liquidaciones_lineas_repartos item in e.NewItems)
                {
                    item.Asientos_codigos_reparto = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Liquidaciones_lineas_repartos", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Liquidaciones_lineas_repartos item in e.OldItems)
                {
                    // Only a back-reference that still points here is cleared.
                    if (ReferenceEquals(item.Asientos_codigos_reparto, this))
                    {
                        item.Asientos_codigos_reparto = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Liquidaciones_lineas_repartos", item);
                    }
                }
            }
        }
    
        /// <summary>
        /// Handler for Movs_inmovilizado_repartos, following the standard add and remove fixup.
        /// </summary>
        private void FixupMovs_inmovilizado_repartos(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Movs_inmovilizado_repartos item in e.NewItems)
                {
                    item.Asientos_codigos_reparto = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Movs_inmovilizado_repartos", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Movs_inmovilizado_repartos item in e.OldItems)
                {
                    // Only a back-reference that still points here is cleared.
                    if (ReferenceEquals(item.Asientos_codigos_reparto, this))
                    {
                        item.Asientos_codigos_reparto = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Movs_inmovilizado_repartos", item);
                    }
                }
            }
        }
    
        /// <summary>
        /// Handler for Plantilla_repartos_desglose, following the standard add and remove fixup.
        /// </summary>
        private void FixupPlantilla_repartos_desglose(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Plantilla_repartos_desglose item in e.NewItems)
                {
                    item.Asientos_codigos_reparto = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Plantilla_repartos_desglose", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Plantilla_repartos_desglose item in e.OldItems)
                {
                    // Only a back-reference that still points here is cleared.
                    if (ReferenceEquals(item.Asientos_codigos_reparto, this))
                    {
                        item.Asientos_codigos_reparto = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Plantilla_repartos_desglose", item);
                    }
                }
            }
        }
    
        /// <summary>
        /// Handler for Previsiones_repartos, following the standard add and remove fixup.
        /// </summary>
        private void FixupPrevisiones_repartos(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Previsiones_repartos item in e.NewItems)
                {
                    item.Asientos_codigos_reparto = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Previsiones_repartos", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Previsiones_repartos item in e.OldItems)
                {
                    // Only a back-reference that still points here is cleared.
                    if (ReferenceEquals(item.Asientos_codigos_reparto, this))
                    {
                        item.Asientos_codigos_reparto = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Previsiones_repartos", item);
                    }
                }
            }
        }
    
        /// <summary>
        /// Handler for Proyectoes, recording Proyecto items under "Proyectoes".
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
                    item.Asientos_codigos_reparto = this;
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
                    // Only a back-reference that still points here is cleared.
                    if (ReferenceEquals(item.Asientos_codigos_reparto, this))
                    {
                        item.Asientos_codigos_reparto = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Proyectoes", item);
                    }
                }
            }
        }
    
        /// <summary>
        /// Handler for Personas, following the standard add and remove fixup for Persona items.
        /// </summary>
        private void FixupPersonas(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Persona item in e.NewItems)
                {
                    item.Asientos_codigos_reparto = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Personas", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Persona item in e.OldItems)
                {
                    // Only a back-reference that still points here is cleared.
                    if (ReferenceEquals(item.Asientos_codigos_reparto, this))
                    {
                        item.Asientos_codigos_reparto = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Personas", item);
                    }
                }
            }
        }
    
        /// <summary>
        /// Handler for Ped_compra_repartos, following the standard add and remove fixup.
        /// </summary>
        private void FixupPed_compra_repartos(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Ped_compra_repartos item in e.NewItems)
                {
                    item.Asientos_codigos_reparto = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Ped_compra_repartos", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Ped_compra_repartos item in e.OldItems)
                {
                    // Only a back-reference that still points here is cleared.
                    if (ReferenceEquals(item.Asientos_codigos_reparto, this))
                    {
                        item.Asientos_codigos_reparto = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Ped_compra_repartos", item);
                    }
                }
            }
        }
    
        /// <summary>
        /// Handler for Ped_venta_repartos, following the standard add and remove fixup.
        /// </summary>
        private void FixupPed_venta_repartos(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Ped_venta_repartos item in e.NewItems)
                {
                    item.Asientos_codigos_reparto = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Ped_venta_repartos", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Ped_venta_repartos item in e.OldItems)
                {
                    // Only a back-reference that still points here is cleared.
                    if (ReferenceEquals(item.Asientos_codigos_reparto, this))
                    {
                        item.Asientos_codigos_reparto = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Ped_venta_repartos", item);
                    }
                }
            }
        }
    
        /// <summary>
        /// Handler for Pres_venta_repartos, following the standard add and remove fixup.
        /// </summary>
        private void FixupPres_venta_repartos(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Pres_venta_repartos item in e.NewItems)
                {
                    item.Asientos_codigos_reparto = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Pres_venta_repartos", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Pres_venta_repartos item in e.OldItems)
                {
                    // Only a back-reference that still points here is cleared.
                    if (ReferenceEquals(item.Asientos_codigos_reparto, this))
                    {
                        item.Asientos_codigos_reparto = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Pres_venta_repartos", item);
                    }
                }
            }
        }
    
        /// <summary>
        /// Handler for Facturas_simpl_lineas_repartos, the last collection handler, following the
        /// standard add and remove fixup.
        /// </summary>
        private void FixupFacturas_simpl_lineas_repartos(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Facturas_simpl_lineas_repartos item in e.NewItems)
                {
                    item.Asientos_codigos_reparto = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Facturas_simpl_lineas_repartos", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Facturas_simpl_lineas_repartos item in e.OldItems)
                {
                    // Only a back-reference that still points here is cleared, so an item moved to
                    // another parent is left as it is.
                    if (ReferenceEquals(item.Asientos_codigos_reparto, this))
                    {
                        item.Asientos_codigos_reparto = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Facturas_simpl_lineas_repartos", item);
                    }
                }
            }
        }

        #endregion
    }
}
