/*
 * Represents one cash-register closing (opening and closing users and dates, terminal, many
 * nullable amounts, centre and accounting-entry links) as a serializable entity that tracks its
 * own changes. Each scalar setter compares the value, calls OnPropertyChanged and, for the two
 * foreign keys, first records the old value and drops a loaded reference that no longer matches.
 * Navigation setters store the new reference and then run a Fixup method, which keeps the inverse
 * Cierres_caja collection on the related entity and the foreign key in step, and records original
 * values in the shared ChangeTracker. The three child collections run their Fixup handler on each
 * change, setting or clearing each child's back reference. While IsDeserializing is true, every
 * Fixup returns at once, and OnDeserializedMethod turns tracking on after the graph is read.
 */
namespace CalreNix
{
    using System;
    using System.Collections.Generic;
    using System.Collections.Specialized;
    using System.ComponentModel;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    /// <summary>
    /// IsReference = true makes the DataContractSerializer write each object once and refer to it
    /// afterwards, which the cycles here need: children and the centre point back to this closing
    /// through Cierres_caja. The KnownType list names every type reachable through the navigation
    /// properties below.
    /// </summary>
    [DataContract(IsReference = true)]
    [KnownType(typeof(Movimientos_caja))]
    [KnownType(typeof(Facturas_simpl_cabecera))]
    [KnownType(typeof(Alb_venta))]
    [KnownType(typeof(Asientos_cabecera))]
    [KnownType(typeof(Centro))]
    [Serializable]
    public class Cierres_caja : IObjectWithChangeTracker, INotifyPropertyChanged
    {
        /// <summary>
        /// Starts true and is set to false at the end of every OnPropertyChanged call, so any
        /// change to a data-member property clears it. It has no DataMember attribute, so it is not
        /// sent over the wire. The DataContractSerializer assigns data members through their
        /// setters, and those setters call OnPropertyChanged, so a deserialized instance also ends
        /// up with false.
        /// </summary>
        private bool _PuedeCerrar = true;

        #region Primitive Properties
        /// <summary>
        /// A plain flag: setting it raises no PropertyChanged event and leaves the tracker state
        /// untouched, unlike the data-member properties below.
        /// </summary>
        public bool PuedeCerrar
        {
            get
            {
                return
                                    this._PuedeCerrar;
            }
            set
            {
                this._PuedeCerrar = value;
            }
        }

        /// <summary>
        /// Id is the key, so its setter throws once tracking is enabled unless the entity is still
        /// Added. For example, an entity read from the service has tracking on and state Unchanged,
        /// and assigning a new Guid throws, while a new entity in state Added may still change its
        /// Id.
        /// </summary>
        [DataMember]
        public global::System.Guid Id
        {
            get
            {
                return _id;
            }
            set
            {
                // Assigning the same Guid does nothing, so no Modified state and no event result
                // from a repeated value.
                if (_id != value)
                {
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property 'Id' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    _id = value;
                    OnPropertyChanged("Id");
                }
            }
        }
        private global::System.Guid _id;

        /// <summary>
        /// The scalar properties from here down use one pattern: do nothing when the value is
        /// equal, otherwise store it and call OnPropertyChanged. That call moves an Unchanged
        /// entity to Modified, raises PropertyChanged and clears PuedeCerrar. They record no
        /// original values and check no ranges; every string and nullable amount may be null.
        /// </summary>
        [DataMember]
        public string Usuario_inicia
        {
            get
            {
                return _usuario_inicia;
            }
            set
            {
                if (_usuario_inicia != value)
                {
                    _usuario_inicia = value;
                    OnPropertyChanged("Usuario_inicia");
                }
            }
        }
        private string _usuario_inicia;

        [DataMember]
        public string Usuario_cierra
        {
            get
            {
                return _usuario_cierra;
            }
            set
            {
                if (_usuario_cierra != value)
                {
                    _usuario_cierra = value;
                    OnPropertyChanged("Usuario_cierra");
                }
            }
        }
        private string _usuario_cierra;

        [DataMember]
        public global::System.DateTime Fecha_apertura_caja
        {
            get
            {
                return _fecha_apertura_caja;
            }
            set
            {
                if (_fecha_apertura_caja != value)
                {
                    _fecha_apertura_caja = value;
                    OnPropertyChanged("Fecha_apertura_caja");
                }
            }
        }
        private global::System.DateTime _fecha_apertura_caja;

        /// <summary>
        /// Null while the register is still open is possible, because the type is nullable. The
        /// lifted != counts null against a date as a change and null against null as equal, so
        /// clearing an already-null date fires nothing.
        /// </summary>
        [DataMember]
        public Nullable<global::System.DateTime> Fecha_cierre_caja
        {
            get
            {
                return _fecha_cierre_caja;
            }
            set
            {
                if (_fecha_cierre_caja != value)
                {
                    _fecha_cierre_caja = value;
                    OnPropertyChanged("Fecha_cierre_caja");
                }
            }
        }
        private Nullable<global::System.DateTime> _fecha_cierre_caja;

        /// <summary>
        /// Amounts are nullable decimals and nothing in this class derives one from another.
        /// Whatever sets the entry, exit, final, cash and difference amounts must keep them
        /// consistent itself.
        /// </summary>
        [DataMember]
        public Nullable<decimal> Importe_inicial
        {
            get
            {
                return _importe_inicial;
            }
            set
            {
                if (_importe_inicial != value)
                {
                    _importe_inicial = value;
                    OnPropertyChanged("Importe_inicial");
                }
            }
        }
        private Nullable<decimal> _importe_inicial;

        [DataMember]
        public Nullable<System.DateTime> Fecha_operacion
        {
            get
            {
                return _fecha_operacion;
            }
            set
            {
                if (_fecha_operacion != value)
                {
                    _fecha_operacion = value;
                    OnPropertyChanged("Fecha_operacion");
                }
            }
        }
        private Nullable<System.DateTime> _fecha_operacion;

        /// <summary>
        /// A short value, so comparison and assignment are by value. The default of zero is a legal
        /// value and raises no change until a different number is assigned.
        /// </summary>
        [DataMember]
        public short Terminal
        {
            get
            {
                return _terminal;
            }
            set
            {
                if (_terminal != value)
                {
                    _terminal = value;
                    OnPropertyChanged("Terminal");
                }
            }
        }
        private short _terminal;

        [DataMember]
        public Nullable<decimal> Importe_cierre_entradas
        {
            get
            {
                return _importe_cierre_entradas;
            }
            set
            {
                if (_importe_cierre_entradas != value)
                {
                    _importe_cierre_entradas = value;
                    OnPropertyChanged("Importe_cierre_entradas");
                }
            }
        }
        private Nullable<decimal> _importe_cierre_entradas;

        [DataMember]
        public Nullable<decimal> Importe_cierre_salidas
        {
            get
            {
                return _importe_cierre_salidas;
            }
            set
            {
                if (_importe_cierre_salidas != value)
                {
                    _importe_cierre_salidas = value;
                    OnPropertyChanged("Importe_cierre_salidas");
                }
            }
        }
        private Nullable<decimal> _importe_cierre_salidas;

        [DataMember]
        public Nullable<decimal> Importe_final_caja
        {
            get
            {
                return _importe_final_caja;
            }
            set
            {
                if (_importe_final_caja != value)
                {
                    _importe_final_caja = value;
                    OnPropertyChanged("Importe_final_caja");
                }
            }
        }
        private Nullable<decimal> _importe_final_caja;

        [DataMember]
        public Nullable<decimal> Importe_total_efectivo
        {
            get
            {
                return _importe_total_efectivo;
            }
            set
            {
                if (_importe_total_efectivo != value)
                {
                    _importe_total_efectivo = value;
                    OnPropertyChanged("Importe_total_efectivo");
                }
            }
        }
        private Nullable<decimal> _importe_total_efectivo;

        [DataMember]
        public Nullable<decimal> Importe_diferencia_esperado_efectivo
        {
            get
            {
                return _importe_diferencia_esperado_efectivo;
            }
            set
            {
                if (_importe_diferencia_esperado_efectivo != value)
                {
                    _importe_diferencia_esperado_efectivo = value;
                    OnPropertyChanged("Importe_diferencia_esperado_efectivo");
                }
            }
        }
        private Nullable<decimal> _importe_diferencia_esperado_efectivo;

        [DataMember]
        public Nullable<bool> Modificado_importe_inicial
        {
            get
            {
                return _modificado_importe_inicial;
            }
            set
            {
                if (_modificado_importe_inicial != value)
                {
                    _modificado_importe_inicial = value;
                    OnPropertyChanged("Modificado_importe_inicial");
                }
            }
        }
        private Nullable<bool> _modificado_importe_inicial;

        [DataMember]
        public string Usuario_modifica
        {
            get
            {
                return _usuario_modifica;
            }
            set
            {
                if (_usuario_modifica != value)
                {
                    _usuario_modifica = value;
                    OnPropertyChanged("Usuario_modifica");
                }
            }
        }
        private string _usuario_modifica;

        [DataMember]
        public Nullable<System.DateTime> Fecha_modificacion
        {
            get
            {
                return _fecha_modificacion;
            }
            set
            {
                if (_fecha_modificacion != value)
                {
                    _fecha_modificacion = value;
                    OnPropertyChanged("Fecha_modificacion");
                }
            }
        }
        private Nullable<System.DateTime> _fecha_modificacion;

        /// <summary>
        /// Fk_centro is mirrored by the Centro reference. Before storing the new key, the setter
        /// asks the tracker to record the old one, and outside deserialization it drops a loaded
        /// Centro whose Codigo no longer matches. For example, with Centro.Codigo 5 and _fk_centro
        /// 5, assigning 7 sets Centro to null. FixupCentro then removes this closing from that
        /// centre's collection and assigns Fk_centro = null, which re-enters this setter while
        /// _fk_centro is still 5 and stores null. The outer call then resumes and stores 7, which
        /// is the final value.
        /// </summary>
        [DataMember]
        public Nullable<int> Fk_centro
        {
            get
            {
                return _fk_centro;
            }
            set
            {
                if (_fk_centro != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_centro", _fk_centro);
                    // During deserialization the key and the reference may arrive in either order,
                    // so comparing them then could drop a Centro that was just read.
                    if (!IsDeserializing)
                    {
                        if (Centro != null && Centro.Codigo != value)
                        {
                            Centro = null;
                        }
                    }
                    _fk_centro = value;
                    OnPropertyChanged("Fk_centro");
                }
            }
        }
        private Nullable<int> _fk_centro;

        [DataMember]
        public Nullable<System.DateTime> Fecha_hora_contabilizacion
        {
            get
            {
                return _fecha_hora_contabilizacion;
            }
            set
            {
                if (_fecha_hora_contabilizacion != value)
                {
                    _fecha_hora_contabilizacion = value;
                    OnPropertyChanged("Fecha_hora_contabilizacion");
                }
            }
        }
        private Nullable<System.DateTime> _fecha_hora_contabilizacion;

        [DataMember]
        public string Usuario_Contabilizacion
        {
            get
            {
                return _usuario_Contabilizacion;
            }
            set
            {
                if (_usuario_Contabilizacion != value)
                {
                    _usuario_Contabilizacion = value;
                    OnPropertyChanged("Usuario_Contabilizacion");
                }
            }
        }
        private string _usuario_Contabilizacion;

        /// <summary>
        /// Same rule as Fk_centro, but matched against the id of the related Asientos_cabecera. A
        /// nullable Guid compares as lifted, so assigning null while a cabecera is loaded also
        /// counts as a mismatch and clears the reference.
        /// </summary>
        [DataMember]
        public Nullable<System.Guid> Fk_asiento_contabilizacion
        {
            get
            {
                return _fk_asiento_contabilizacion;
            }
            set
            {
                if (_fk_asiento_contabilizacion != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_asiento_contabilizacion", _fk_asiento_contabilizacion);
                    if (!IsDeserializing)
                    {
                        // The comparison of a Guid with a nullable Guid is lifted: a loaded
                        // cabecera never matches a null key, so setting the key to null drops the
                        // reference.
                        if (Asientos_cabecera != null && Asientos_cabecera.id != value)
                        {
                            Asientos_cabecera = null;
                        }
                    }
                    _fk_asiento_contabilizacion = value;
                    OnPropertyChanged("Fk_asiento_contabilizacion");
                }
            }
        }
        private Nullable<System.Guid> _fk_asiento_contabilizacion;

        [DataMember]
        public string Num_cierre_externo
        {
            get
            {
                return _num_cierre_externo;
            }
            set
            {
                if (_num_cierre_externo != value)
                {
                    _num_cierre_externo = value;
                    OnPropertyChanged("Num_cierre_externo");
                }
            }
        }
        private string _num_cierre_externo;

        [DataMember]
        public string Numero_remesa_externa
        {
            get
            {
                return _numero_remesa_externa;
            }
            set
            {
                if (_numero_remesa_externa != value)
                {
                    _numero_remesa_externa = value;
                    OnPropertyChanged("Numero_remesa_externa");
                }
            }
        }
        private string _numero_remesa_externa;

        [DataMember]
        public Nullable<decimal> Importe_declarado
        {
            get
            {
                return _importe_declarado;
            }
            set
            {
                if (_importe_declarado != value)
                {
                    _importe_declarado = value;
                    OnPropertyChanged("Importe_declarado");
                }
            }
        }
        private Nullable<decimal> _importe_declarado;

        [DataMember]
        public Nullable<decimal> Importe_total_no_efectivo
        {
            get
            {
                return _importe_total_no_efectivo;
            }
            set
            {
                if (_importe_total_no_efectivo != value)
                {
                    _importe_total_no_efectivo = value;
                    OnPropertyChanged("Importe_total_no_efectivo");
                }
            }
        }
        private Nullable<decimal> _importe_total_no_efectivo;

        [DataMember]
        public Nullable<decimal> Importe_total_cierre
        {
            get
            {
                return _importe_total_cierre;
            }
            set
            {
                if (_importe_total_cierre != value)
                {
                    _importe_total_cierre = value;
                    OnPropertyChanged("Importe_total_cierre");
                }
            }
        }
        private Nullable<decimal> _importe_total_cierre;

        [DataMember]
        public Nullable<decimal> Importe_efectivo_sin_saldo_inicial
        {
            get
            {
                return _importe_efectivo_sin_saldo_inicial;
            }
            set
            {
                if (_importe_efectivo_sin_saldo_inicial != value)
                {
                    _importe_efectivo_sin_saldo_inicial = value;
                    OnPropertyChanged("Importe_efectivo_sin_saldo_inicial");
                }
            }
        }
        private Nullable<decimal> _importe_efectivo_sin_saldo_inicial;

        #endregion
        #region Navigation Properties

        /// <summary>
        /// Created on first read and wired to FixupMovimientos_caja at once, so items added even to
        /// a fresh collection get their back reference set. Replacing the whole collection is
        /// allowed only while tracking is off, because the tracker would otherwise see none of the
        /// removals and additions. The old collection is unsubscribed so that its later changes no
        /// longer touch this entity, and the new one is subscribed so that its changes do.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Movimientos_caja> Movimientos_caja
        {
            get
            {
                if (_movimientos_caja == null)
                {
                    _movimientos_caja = new TrackableCollection<Movimientos_caja>();
                    _movimientos_caja.CollectionChanged += FixupMovimientos_caja;
                }
                return _movimientos_caja;
            }
            set
            {
                if (!ReferenceEquals(_movimientos_caja, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_movimientos_caja != null)
                    {
                        _movimientos_caja.CollectionChanged -= FixupMovimientos_caja;
                    }
                    _movimientos_caja = value;
                    if (_movimientos_caja != null)
                    {
                        _movimientos_caja.CollectionChanged += FixupMovimientos_caja;
                    }
                    OnNavigationPropertyChanged("Movimientos_caja");
                }
            }
        }
        private TrackableCollection<Movimientos_caja> _movimientos_caja;

        /// <summary>
        /// Same lazy-create and swap rules as Movimientos_caja, wired to
        /// FixupFacturas_simpl_cabecera.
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
        /// Same lazy-create and swap rules as Movimientos_caja, wired to FixupAlb_venta.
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
        /// The new reference is stored before FixupAsientos_cabecera runs, because the fixup reads
        /// the current value from the property and needs the old one as its argument to detach from
        /// it. The event goes through OnNavigationPropertyChanged, which changes no state itself;
        /// the key change made inside the fixup does.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public Asientos_cabecera Asientos_cabecera
        {
            get
            {
                return _asientos_cabecera;
            }
            set
            {
                if (!ReferenceEquals(_asientos_cabecera, value))
                {
                    var previousValue = _asientos_cabecera;
                    _asientos_cabecera = value;
                    FixupAsientos_cabecera(previousValue);
                    OnNavigationPropertyChanged("Asientos_cabecera");
                }
            }
        }
        private Asientos_cabecera _asientos_cabecera;

        /// <summary>
        /// Same order as Asientos_cabecera: store the new reference, then let FixupCentro detach
        /// the old centre, attach the new one and update Fk_centro.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public Centro Centro
        {
            get
            {
                return _centro;
            }
            set
            {
                if (!ReferenceEquals(_centro, value))
                {
                    var previousValue = _centro;
                    _centro = value;
                    FixupCentro(previousValue);
                    OnNavigationPropertyChanged("Centro");
                }
            }
        }
        private Centro _centro;
    
        #endregion
        #region ChangeTracking
    
        /// <summary>
        /// An Added entity must stay Added and a Deleted one stay Deleted, so only other states are
        /// moved to Modified. The event fires after the state change, so handlers already see
        /// Modified, and PuedeCerrar is cleared last on every call.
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
            PuedeCerrar = false;
        }
    
        /// <summary>
        /// Navigation changes only notify listeners. The state changes only through the foreign-key
        /// setter that the fixup methods call.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    
        /// <summary>
        /// The event is implemented explicitly, so subscribers must go through an
        /// INotifyPropertyChanged reference. Both accessors forward to the private _propertyChanged
        /// delegate that the two notify methods invoke.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add
            {
                _propertyChanged += value;
            }
            remove
            {
                _propertyChanged -= value;
            }
        }
        private event PropertyChangedEventHandler _propertyChanged;
        private ObjectChangeTracker _changeTracker;
    
        /// <summary>
        /// Created on first access with HandleObjectStateChanging attached. The setter moves that
        /// subscription from the old tracker to the new one, so only the current tracker can
        /// trigger ClearNavigationProperties. A null assignment is accepted, and the next read then
        /// creates a fresh tracker.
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
        /// Only a transition to Deleted matters here: a deleted closing is detached from its
        /// children, centre and accounting entry.
        /// </summary>
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }

        /// <summary>
        /// True only between the OnDeserializing and OnDeserialized callbacks. The key setters and
        /// all five Fixup methods read it so the graph arriving from the stream is taken as it is,
        /// without rewiring inverse collections or recording changes.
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
            // Every deserialized closing starts tracking, so edits made after receiving it are
            // recorded against its state.
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        /// <summary>
        /// Setting Asientos_cabecera and Centro to null runs their fixups, which remove this
        /// closing from the related entities' Cierres_caja collections and null the matching
        /// foreign keys. The collections are emptied through Clear, so what reaches the Fixup
        /// handlers depends on the events TrackableCollection raises.
        /// </summary>
        protected virtual void ClearNavigationProperties()
        {
            Movimientos_caja.Clear();
            Facturas_simpl_cabecera.Clear();
            Alb_venta.Clear();
            Asientos_cabecera = null;
            Centro = null;
        }
    
        #endregion

        // Foreign keys

        private void FixupAsientos_cabecera(Asientos_cabecera previousValue, bool skipKeys = false)
        {
            // Keeps the Asientos_cabecera reference, its inverse collection and
            // Fk_asiento_contabilizacion consistent after the reference changes. The previous
            // owner is passed in and the new one is read from the property.
            if (IsDeserializing)
            {
                return;
            }

            // The Contains check keeps a Remove from running for a closing that was never in the
            // old entry's collection.
            if (previousValue != null && previousValue.Cierres_caja.Contains(this))
            {
                previousValue.Cierres_caja.Remove(this);
            }

            if (Asientos_cabecera != null)
            {
                // Attaching to the new entry adds this closing to its collection and copies its id
                // into the key. The key setter then finds the reference already matching and keeps
                // it.
                Asientos_cabecera.Cierres_caja.Add(this);
                Fk_asiento_contabilizacion = Asientos_cabecera.id;
            }
            else if (!skipKeys)
            {
                // With a null reference the key is cleared too, unless skipKeys is true. Every
                // call in this class uses the default false.
                Fk_asiento_contabilizacion = null;
            }

            // Original-value bookkeeping. Going from entry A to B records A. Going back from B to
            // A finds the stored value equal to the current one and removes the entry, so a round
            // trip leaves no original value behind.
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Asientos_cabecera") 
                    && ChangeTracker.OriginalValues["Asientos_cabecera"] == Asientos_cabecera)
                {
                    ChangeTracker.OriginalValues.Remove("Asientos_cabecera");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Asientos_cabecera", previousValue);
                }
                // A newly attached entry that is not yet tracking is started here, so both ends of
                // the link record their changes.
                if (Asientos_cabecera != null && !Asientos_cabecera.ChangeTracker.ChangeTrackingEnabled)
                {
                    Asientos_cabecera.StartTracking();
                }
            }
        }

        /// <summary>
        /// Same steps as FixupAsientos_cabecera, applied to Centro, its Cierres_caja collection and
        /// Fk_centro, whose value comes from Centro.Codigo.
        /// </summary>
        private void FixupCentro(Centro previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (previousValue != null && previousValue.Cierres_caja.Contains(this))
            {
                previousValue.Cierres_caja.Remove(this);
            }

            if (Centro != null)
            {
                Centro.Cierres_caja.Add(this);
                Fk_centro = Centro.Codigo;
            }
            else if (!skipKeys)
            {
                Fk_centro = null;
            }

            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Centro") 
                    && ChangeTracker.OriginalValues["Centro"] == Centro)
                {
                    ChangeTracker.OriginalValues.Remove("Centro");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Centro", previousValue);
                }
                // A newly attached centre that is not yet tracking is started here, so both ends
                // of the link record their changes.
                if (Centro != null && !Centro.ChangeTracker.ChangeTrackingEnabled)
                {
                    Centro.StartTracking();
                }
            }
        }

        /// <summary>
        /// Runs on each change to Movimientos_caja. Each added item gets its back reference set to
        /// this closing; when this closing tracks, the item is made to track as well and the
        /// addition is recorded. Each removed item loses its back reference, then the removal is
        /// recorded.
        /// </summary>
        private void FixupMovimientos_caja(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (e.NewItems != null)
            {
                foreach (Movimientos_caja item in e.NewItems)
                {
                    item.Cierres_caja = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Movimientos_caja", item);
                    }
                }
            }

            if (e.OldItems != null)
            {
                foreach (Movimientos_caja item in e.OldItems)
                {
                    // The reference is cleared only if it still points here. An item already moved
                    // to another closing keeps its new owner.
                    if (ReferenceEquals(item.Cierres_caja, this))
                    {
                        item.Cierres_caja = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Movimientos_caja", item);
                    }
                }
            }
        }

        /// <summary>
        /// Same handling as FixupMovimientos_caja, for the Facturas_simpl_cabecera collection and
        /// the property name recorded with it.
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
                    item.Cierres_caja = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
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
                    // The reference is cleared only if it still points here. An item already moved
                    // to another closing keeps its new owner.
                    if (ReferenceEquals(item.Cierres_caja, this))
                    {
                        item.Cierres_caja = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Facturas_simpl_cabecera", item);
                    }
                }
            }
        }

        /// <summary>
        /// Same handling as FixupMovimientos_caja, for the Alb_venta collection. Additions and
        /// removals are recorded under the name Alb_venta only while this closing tracks.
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
                    item.Cierres_caja = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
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
                    // The reference is cleared only if it still points here. An item already moved
                    // to another closing keeps its new owner.
                    if (ReferenceEquals(item.Cierres_caja, this))
                    {
                        item.Cierres_caja = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Alb_venta", item);
                    }
                }
            }
        }

    }
}
