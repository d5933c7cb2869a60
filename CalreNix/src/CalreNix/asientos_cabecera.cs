/*
 * Holds one entry record with change tracking. Scalar setters notify through OnPropertyChanged,
 * which also marks the object Modified and clears PuedeCerrar. The two key setters drop a linked
 * object whose key no longer matches. Reference and collection navigation setters run Fixup
 * methods that keep both ends of each relationship in step, copy keys, call StartTracking on newly
 * linked objects that aren't tracked yet, and report prior references, additions and removals to
 * the ChangeTracker. Fixups are skipped while IsDeserializing is set, between the OnDeserializing
 * and OnDeserialized callbacks, and the second callback turns tracking on; when the tracker
 * reports a move to Deleted, every navigation property is cleared.
 */
namespace CalreNix
{
    using System;
    using System.Collections.Generic;
    using System.Collections.Specialized;
    using System.ComponentModel;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    [KnownTypeAttribute(typeof(Asientos_cabecera))]
    [KnownTypeAttribute(typeof(Asientos_ejercicio_contable))]
    [KnownTypeAttribute(typeof(Asientos_linea))]
    [KnownTypeAttribute(typeof(Cierres_caja))]
    [KnownTypeAttribute(typeof(Movs_inmovilizado))]
    [KnownTypeAttribute(typeof(Movs_monedero))]
    public partial class Asientos_cabecera : IObjectWithChangeTracker, INotifyPropertyChanged
    {
        /// <summary>
        /// PuedeCerrar starts true and is set to false by every OnPropertyChanged call: any scalar
        /// property change, and any assignment to Aux_id_cierre_a_updatear or
        /// Aux_lista_ids_monedero. Navigation setters alone don't touch it, though the Fixup that
        /// follows a reference change can set a key property, which does. Nothing in this class
        /// sets it back to true.
        /// </summary>
        public bool PuedeCerrar { get { return _PuedeCerrar; } set { _PuedeCerrar = value; } }
        private bool _PuedeCerrar = true;
        #region Primitive Properties
    
        [DataMemberAttribute()]
        public global::System.Guid id
        {
            get
            {
                return _id;
            }
            set
            {
                if (_id != value)
                {
                    // The key may change only while tracking is off or the object is still Added;
                    // on a tracked object in any other state, a different value throws instead of
                    // being stored.
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property 'id' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    _id = value;

                    // For a tracked object that isn't Added or Deleted, this also switches
                    // ChangeTracker.State to Modified.
                    OnPropertyChanged("id");
                }
            }
        }
        private global::System.Guid _id;
    
        [DataMemberAttribute()]
        public global::System.Int16 fk_ejercicio_contable
        {
            get
            {
                return _fk_ejercicio_contable;
            }
            set
            {
                if (_fk_ejercicio_contable != value)
                {
                    // The value being replaced is passed to RecordOriginalValue before the field
                    // is overwritten.
                    ChangeTracker.RecordOriginalValue("fk_ejercicio_contable", _fk_ejercicio_contable);
                    // The mismatch check is skipped while IsDeserializing is set, so assigning the
                    // key during deserialization never drops the linked object.
                    if (!IsDeserializing)
                    {
                        // A linked object whose codigo differs from the new key is unlinked, which
                        // runs FixupAsientos_ejercicio_contable. For example, with a linked codigo
                        // of 3, setting 4 clears the reference, while setting 3 keeps it.
                        if (Asientos_ejercicio_contable != null && Asientos_ejercicio_contable.codigo != value)
                        {
                            Asientos_ejercicio_contable = null;
                        }
                    }
                    _fk_ejercicio_contable = value;

                    OnPropertyChanged("fk_ejercicio_contable");
                }
            }
        }
        private global::System.Int16 _fk_ejercicio_contable;
    
        [DataMemberAttribute()]
        public global::System.String observaciones
        {
            get
            {
                return _observaciones;
            }
            set
            {
                // Plain scalar setters store and notify only when the value differs, so assigning
                // an equal value leaves the tracker state and PuedeCerrar untouched.
                if (_observaciones != value)
                {
                    _observaciones = value;

                    OnPropertyChanged("observaciones");
                }
            }
        }
        private global::System.String _observaciones;
    
        [DataMemberAttribute()]
        public global::System.DateTime fecha
        {
            get
            {
                return _fecha;
            }
            set
            {
                if (_fecha != value)
                {
                    _fecha = value;
    
                    OnPropertyChanged("fecha");
                }
            }
        }
        private global::System.DateTime _fecha;
    
        [DataMemberAttribute()]
        public global::System.Int32 numero_asiento
        {
            get
            {
                return _numero_asiento;
            }
            set
            {
                if (_numero_asiento != value)
                {
                    _numero_asiento = value;

                    OnPropertyChanged("numero_asiento");
                }
            }
        }
        private global::System.Int32 _numero_asiento;
    
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> Fecha_integracion
        {
            get
            {
                return _fecha_integracion;
            }
            set
            {
                // Nullable comparison treats null and any date as different, so clearing a set
                // date or setting a first one both notify.
                if (_fecha_integracion != value)
                {
                    _fecha_integracion = value;

                    OnPropertyChanged("Fecha_integracion");
                }
            }
        }
        private Nullable<global::System.DateTime> _fecha_integracion;
    
        [DataMemberAttribute()]
        public global::System.String Concepto
        {
            get
            {
                return _concepto;
            }
            set
            {
                if (_concepto != value)
                {
                    _concepto = value;

                    OnPropertyChanged("Concepto");
                }
            }
        }
        private global::System.String _concepto;
    
        [DataMemberAttribute()]
        public global::System.String Usuario_modificacion
        {
            get
            {
                return _usuario_modificacion;
            }
            set
            {
                if (_usuario_modificacion != value)
                {
                    _usuario_modificacion = value;

                    OnPropertyChanged("Usuario_modificacion");
                }
            }
        }
        private global::System.String _usuario_modificacion;
    
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> Fecha_modificacion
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
        private Nullable<global::System.DateTime> _fecha_modificacion;
    
        [DataMemberAttribute()]
        public Nullable<global::System.Guid> Fk_asiento_origen
        {
            get
            {
                return _fk_asiento_origen;
            }
            set
            {
                // Same pattern as fk_ejercicio_contable. Because the linked entry's id is a
                // non-nullable Guid, setting this key to null also unlinks any entry held in
                // Asientos_cabecera2.
                if (_fk_asiento_origen != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_asiento_origen", _fk_asiento_origen);
                    if (!IsDeserializing)
                    {
                        if (Asientos_cabecera2 != null && Asientos_cabecera2.id != value)
                        {
                            Asientos_cabecera2 = null;
                        }
                    }
                    _fk_asiento_origen = value;

                    OnPropertyChanged("Fk_asiento_origen");
                }
            }
        }
        private Nullable<global::System.Guid> _fk_asiento_origen;
    
        /// <summary>
        /// Ejercicio_origen and Numero_asiento_origen are plain values with no navigation link;
        /// nothing here keeps them consistent with Asientos_cabecera2 or Fk_asiento_origen.
        /// </summary>
        [DataMemberAttribute()]
        public Nullable<global::System.Int16> Ejercicio_origen
        {
            get
            {
                return _ejercicio_origen;
            }
            set
            {
                if (_ejercicio_origen != value)
                {
                    _ejercicio_origen = value;

                    OnPropertyChanged("Ejercicio_origen");
                }
            }
        }
        private Nullable<global::System.Int16> _ejercicio_origen;
    
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> Numero_asiento_origen
        {
            get
            {
                return _numero_asiento_origen;
            }
            set
            {
                if (_numero_asiento_origen != value)
                {
                    _numero_asiento_origen = value;

                    OnPropertyChanged("Numero_asiento_origen");
                }
            }
        }
        private Nullable<global::System.Int32> _numero_asiento_origen;
    
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> no_integrar
        {
            get
            {
                return _no_integrar;
            }
            set
            {
                // The three states null, true and false each count as distinct, so a change
                // between any two of them notifies.
                if (_no_integrar != value)
                {
                    _no_integrar = value;

                    OnPropertyChanged("no_integrar");
                }
            }
        }
        private Nullable<global::System.Boolean> _no_integrar;
    
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> Fecha_validar_integracion
        {
            get
            {
                return _fecha_validar_integracion;
            }
            set
            {
                if (_fecha_validar_integracion != value)
                {
                    _fecha_validar_integracion = value;

                    OnPropertyChanged("Fecha_validar_integracion");
                }
            }
        }
        private Nullable<global::System.DateTime> _fecha_validar_integracion;

        #endregion
        #region Navigation Properties
    
        /// <summary>
        /// Holds the entries of this same type whose Asientos_cabecera2 is this entry.
        /// FixupAsientos_cabecera1 sets and clears that back reference as items are added or
        /// removed.
        /// </summary>
        [DataMemberAttribute()]
        [XmlIgnore()]
        public TrackableCollection<Asientos_cabecera> Asientos_cabecera1
        {
            get
            {
                // The collection is created on first read with the fixup handler attached, so the
                // getter never returns null and every change made through it is fixed up.
                if (_asientos_cabecera1 == null)
                {
                    _asientos_cabecera1 = new TrackableCollection<Asientos_cabecera>();
                    _asientos_cabecera1.CollectionChanged += FixupAsientos_cabecera1;
                }
                return _asientos_cabecera1;
            }
            set
            {
                if (!ReferenceEquals(_asientos_cabecera1, value))
                {
                    // Swapping the collection object raises no CollectionChanged, so items in the
                    // new collection would get no fixup or recording; that is why a swap is
                    // allowed only while tracking is off.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    // The handler moves from the old collection to the new one, so only the
                    // current collection drives fixups. Items already in the new collection are
                    // not fixed up by the swap.
                    if (_asientos_cabecera1 != null)
                    {
                        _asientos_cabecera1.CollectionChanged -= FixupAsientos_cabecera1;
                    }
                    _asientos_cabecera1 = value;
                    if (_asientos_cabecera1 != null)
                    {
                        _asientos_cabecera1.CollectionChanged += FixupAsientos_cabecera1;
                    }
                    OnNavigationPropertyChanged("Asientos_cabecera1");
                }
            }
        }
        private TrackableCollection<Asientos_cabecera> _asientos_cabecera1;
    
        [DataMemberAttribute()]
        [XmlIgnore()]
        public Asientos_cabecera Asientos_cabecera2
        {
            get
            {
                return _asientos_cabecera2;
            }
            set
            {
                if (!ReferenceEquals(_asientos_cabecera2, value))
                {
                    // The old reference is captured before the field changes, so the Fixup can
                    // remove this entry from the previous entry's collection.
                    var previousValue = _asientos_cabecera2;
                    _asientos_cabecera2 = value;
                    // The Fixup runs before the notification, so listeners already see
                    // Fk_asiento_origen matching the new reference.
                    FixupAsientos_cabecera2(previousValue);
                    OnNavigationPropertyChanged("Asientos_cabecera2");
                }
            }
        }
        private Asientos_cabecera _asientos_cabecera2;
    
        [DataMemberAttribute()]
        [XmlIgnore()]
        public Asientos_ejercicio_contable Asientos_ejercicio_contable
        {
            get
            {
                return _asientos_ejercicio_contable;
            }
            set
            {
                if (!ReferenceEquals(_asientos_ejercicio_contable, value))
                {
                    var previousValue = _asientos_ejercicio_contable;
                    _asientos_ejercicio_contable = value;
                    FixupAsientos_ejercicio_contable(previousValue);
                    OnNavigationPropertyChanged("Asientos_ejercicio_contable");
                }
            }
        }
        private Asientos_ejercicio_contable _asientos_ejercicio_contable;
    
        /// <summary>
        /// Objects whose Asientos_cabecera points back at this entry. Unlike the other collections,
        /// each item is also subscribed to this entry's ObjectStateChanging through
        /// HandleCascadeDelete.
        /// </summary>
        [DataMemberAttribute()]
        [XmlIgnore()]
        public TrackableCollection<Asientos_linea> Asientos_linea
        {
            get
            {
                if (_asientos_linea == null)
                {
                    _asientos_linea = new TrackableCollection<Asientos_linea>();
                    _asientos_linea.CollectionChanged += FixupAsientos_linea;
                }
                return _asientos_linea;
            }
            set
            {
                if (!ReferenceEquals(_asientos_linea, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_asientos_linea != null)
                    {
                        _asientos_linea.CollectionChanged -= FixupAsientos_linea;
                        // Besides moving the fixup handler, every line in the outgoing collection
                        // is unsubscribed from this tracker's ObjectStateChanging and every line
                        // in the incoming one is subscribed. A state change of this entry
                        // therefore reaches HandleCascadeDelete only on lines in the current
                        // collection.
                        foreach (var item in _asientos_linea)
                        {
                            ChangeTracker.ObjectStateChanging -= item.HandleCascadeDelete;
                        }
                    }
                    _asientos_linea = value;
                    if (_asientos_linea != null)
                    {
                        _asientos_linea.CollectionChanged += FixupAsientos_linea;
                        foreach (var item in _asientos_linea)
                        {
                            ChangeTracker.ObjectStateChanging += item.HandleCascadeDelete;
                        }
                    }
                    OnNavigationPropertyChanged("Asientos_linea");
                }
            }
        }
        private TrackableCollection<Asientos_linea> _asientos_linea;
    
        [DataMemberAttribute()]
        [XmlIgnore()]
        public TrackableCollection<Cierres_caja> Cierres_caja
        {
            get
            {
                if (_cierres_caja == null)
                {
                    _cierres_caja = new TrackableCollection<Cierres_caja>();
                    _cierres_caja.CollectionChanged += FixupCierres_caja;
                }
                return _cierres_caja;
            }
            set
            {
                if (!ReferenceEquals(_cierres_caja, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_cierres_caja != null)
                    {
                        _cierres_caja.CollectionChanged -= FixupCierres_caja;
                    }
                    _cierres_caja = value;
                    if (_cierres_caja != null)
                    {
                        _cierres_caja.CollectionChanged += FixupCierres_caja;
                    }
                    OnNavigationPropertyChanged("Cierres_caja");
                }
            }
        }
        private TrackableCollection<Cierres_caja> _cierres_caja;
    
        [DataMemberAttribute()]
        [XmlIgnore()]
        public TrackableCollection<Movs_inmovilizado> Movs_inmovilizado
        {
            get
            {
                if (_movs_inmovilizado == null)
                {
                    _movs_inmovilizado = new TrackableCollection<Movs_inmovilizado>();
                    _movs_inmovilizado.CollectionChanged += FixupMovs_inmovilizado;
                }
                return _movs_inmovilizado;
            }
            set
            {
                if (!ReferenceEquals(_movs_inmovilizado, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_movs_inmovilizado != null)
                    {
                        _movs_inmovilizado.CollectionChanged -= FixupMovs_inmovilizado;
                    }
                    _movs_inmovilizado = value;
                    if (_movs_inmovilizado != null)
                    {
                        _movs_inmovilizado.CollectionChanged += FixupMovs_inmovilizado;
                    }
                    OnNavigationPropertyChanged("Movs_inmovilizado");
                }
            }
        }
        private TrackableCollection<Movs_inmovilizado> _movs_inmovilizado;
    
        [DataMemberAttribute()]
        [XmlIgnore()]
        public TrackableCollection<Movs_monedero> Movs_monedero
        {
            get
            {
                if (_movs_monedero == null)
                {
                    _movs_monedero = new TrackableCollection<Movs_monedero>();
                    _movs_monedero.CollectionChanged += FixupMovs_monedero;
                }
                return _movs_monedero;
            }
            set
            {
                if (!ReferenceEquals(_movs_monedero, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_movs_monedero != null)
                    {
                        _movs_monedero.CollectionChanged -= FixupMovs_monedero;
                    }
                    _movs_monedero = value;
                    if (_movs_monedero != null)
                    {
                        _movs_monedero.CollectionChanged += FixupMovs_monedero;
                    }
                    OnNavigationPropertyChanged("Movs_monedero");
                }
            }
        }
        private TrackableCollection<Movs_monedero> _movs_monedero;

        #endregion
        #region ChangeTracking
    
        protected virtual void OnPropertyChanged(String propertyName)
        {
            // Added and Deleted states are kept; any other state becomes Modified. The state is
            // assigned without checking ChangeTrackingEnabled. After notifying listeners,
            // PuedeCerrar is cleared.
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
        /// Navigation changes only notify; they change neither ChangeTracker.State nor PuedeCerrar.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        /// <summary>
        /// Implemented explicitly, so subscribers must go through the INotifyPropertyChanged
        /// interface; both notify methods raise the private backing event.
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
    
        [DataMemberAttribute()]
        [XmlIgnore()]
        public ObjectChangeTracker ChangeTracker
        {
            // The tracker is created on first read, so ChangeTracker is never null when read. A
            // new tracker, like an assigned one, is wired to HandleObjectStateChanging.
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
                // The old tracker is unhooked first, so a replaced tracker no longer clears this
                // entry's navigation properties when it reports Deleted.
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
        /// When the tracker reports a new state of Deleted, the entry is detached from every linked
        /// object and collection.
        /// </summary>
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }
        /// <summary>
        /// True only between the two serialization callbacks below. While it is set, the key
        /// setters keep linked objects and every Fixup returns at once, so the graph is taken as
        /// read.
        /// </summary>
        protected bool IsDeserializing { get; private set; } 
    
        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            IsDeserializing = true;
        }
    
        /// <summary>
        /// Tracking is enabled once reading ends, so a deserialized entry starts out tracked. Later
        /// key changes then throw unless the entry is Added, and collection setters throw.
        /// </summary>
        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            ChangeTracker.ChangeTrackingEnabled = true;
        }
    
        /// <summary>
        /// Reference navigations are set to null, which runs their Fixups, and collections are
        /// cleared. Each collection is read through its getter, which creates it if missing, so
        /// this never hits a null collection.
        /// </summary>
        protected virtual void ClearNavigationProperties()
        {
            Asientos_cabecera1.Clear();
            Asientos_cabecera2 = null;
            Asientos_ejercicio_contable = null;
            Asientos_linea.Clear();
            Cierres_caja.Clear();
            Movs_inmovilizado.Clear();
            Movs_monedero.Clear();
        }

        #endregion
        #region Association Fixup
    
        /// <summary>
        /// skipKeys matters only when the new reference is null: false clears Fk_asiento_origen,
        /// true leaves it. The only call in this class uses the default.
        /// </summary>
        private void FixupAsientos_cabecera2(Asientos_cabecera previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            // Removing from the old entry's collection raises that entry's
            // FixupAsientos_cabecera1, which clears the back reference only if it still points
            // there. Since the field already holds the new value, the reference here survives.
            if (previousValue != null && previousValue.Asientos_cabecera1.Contains(this))
            {
                previousValue.Asientos_cabecera1.Remove(this);
            }
    
            if (Asientos_cabecera2 != null)
            {
                // Adding to the new entry's collection triggers its FixupAsientos_cabecera1, which
                // assigns that same entry to Asientos_cabecera2 again; the ReferenceEquals test in
                // the setter makes that assignment a no-op.
                Asientos_cabecera2.Asientos_cabecera1.Add(this);
                // The key setter's mismatch check passes because the linked id equals the new
                // value, so the reference is kept. If the id differs from the old key,
                // OnPropertyChanged also marks this entry Modified.
                Fk_asiento_origen = Asientos_cabecera2.id;
            }
            else if (!skipKeys)
            {
                Fk_asiento_origen = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // If the recorded original equals the current reference, the link has been
                // restored and the record is removed; otherwise the previous value is recorded.
                // For example, changing A to B records A, and changing back to A removes the
                // entry.
                if (ChangeTracker.OriginalValues.ContainsKey("Asientos_cabecera2")
                    && (ReferenceEquals(ChangeTracker.OriginalValues["Asientos_cabecera2"], Asientos_cabecera2)))
                {
                    ChangeTracker.OriginalValues.Remove("Asientos_cabecera2");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Asientos_cabecera2", previousValue);
                }
                // A newly linked entry that isn't tracked yet has StartTracking called, so its own
                // changes are recorded from then on.
                if (Asientos_cabecera2 != null && !Asientos_cabecera2.ChangeTracker.ChangeTrackingEnabled)
                {
                    Asientos_cabecera2.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// Unlike FixupAsientos_cabecera2, there is no branch for a null new value:
        /// fk_ejercicio_contable is a non-nullable Int16 and keeps its last value when the link is
        /// removed.
        /// </summary>
        private void FixupAsientos_ejercicio_contable(Asientos_ejercicio_contable previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Asientos_cabecera.Contains(this))
            {
                previousValue.Asientos_cabecera.Remove(this);
            }
    
            if (Asientos_ejercicio_contable != null)
            {
                // Joining the new object's collection and copying its codigo into the key keeps
                // both sides in agreement; the key setter keeps the reference because codigo
                // equals the new value.
                Asientos_ejercicio_contable.Asientos_cabecera.Add(this);
                fk_ejercicio_contable = Asientos_ejercicio_contable.codigo;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Asientos_ejercicio_contable")
                    && (ReferenceEquals(ChangeTracker.OriginalValues["Asientos_ejercicio_contable"], Asientos_ejercicio_contable)))
                {
                    ChangeTracker.OriginalValues.Remove("Asientos_ejercicio_contable");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Asientos_ejercicio_contable", previousValue);
                }
                if (Asientos_ejercicio_contable != null && !Asientos_ejercicio_contable.ChangeTracker.ChangeTrackingEnabled)
                {
                    Asientos_ejercicio_contable.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// Runs on CollectionChanged of Asientos_cabecera1. Each new item gets Asientos_cabecera2
        /// pointed here, which through its own Fixup sets its Fk_asiento_origen to this id. With
        /// tracking on, an untracked item is started before the addition is recorded.
        /// </summary>
        private void FixupAsientos_cabecera1(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Asientos_cabecera item in e.NewItems)
                {
                    item.Asientos_cabecera2 = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Asientos_cabecera1", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Asientos_cabecera item in e.OldItems)
                {
                    // An old item's back reference is cleared only when it still points here, so
                    // an item already moved to another entry keeps its new link.
                    if (ReferenceEquals(item.Asientos_cabecera2, this))
                    {
                        item.Asientos_cabecera2 = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Asientos_cabecera1", item);
                    }
                }
            }
        }
    
        /// <summary>
        /// Same steps as the other collection fixups. In addition, each added line is subscribed to
        /// this tracker's ObjectStateChanging through HandleCascadeDelete and each removed line is
        /// unsubscribed, whether or not tracking is on.
        /// </summary>
        private void FixupAsientos_linea(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Asientos_linea item in e.NewItems)
                {
                    item.Asientos_cabecera = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Asientos_linea", item);
                    }
                    ChangeTracker.ObjectStateChanging += item.HandleCascadeDelete;
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Asientos_linea item in e.OldItems)
                {
                    // Only a back reference that still points here is cleared, so a line moved
                    // elsewhere keeps its new link.
                    if (ReferenceEquals(item.Asientos_cabecera, this))
                    {
                        item.Asientos_cabecera = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Asientos_linea", item);
                    }
                    ChangeTracker.ObjectStateChanging -= item.HandleCascadeDelete;
                }
            }
        }
    
        /// <summary>
        /// Keeps each added item's Asientos_cabecera pointing here and clears it for removed items
        /// that still point here, recording both when tracking is on.
        /// </summary>
        private void FixupCierres_caja(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Cierres_caja item in e.NewItems)
                {
                    item.Asientos_cabecera = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Cierres_caja", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Cierres_caja item in e.OldItems)
                {
                    if (ReferenceEquals(item.Asientos_cabecera, this))
                    {
                        item.Asientos_cabecera = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Cierres_caja", item);
                    }
                }
            }
        }
    
        /// <summary>
        /// Same add and remove handling as FixupCierres_caja, applied to Movs_inmovilizado.
        /// </summary>
        private void FixupMovs_inmovilizado(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Movs_inmovilizado item in e.NewItems)
                {
                    item.Asientos_cabecera = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Movs_inmovilizado", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Movs_inmovilizado item in e.OldItems)
                {
                    if (ReferenceEquals(item.Asientos_cabecera, this))
                    {
                        item.Asientos_cabecera = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Movs_inmovilizado", item);
                    }
                }
            }
        }
    
        /// <summary>
        /// Same add and remove handling as FixupCierres_caja, applied to Movs_monedero.
        /// </summary>
        private void FixupMovs_monedero(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Movs_monedero item in e.NewItems)
                {
                    item.Asientos_cabecera = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Movs_monedero", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Movs_monedero item in e.OldItems)
                {
                    if (ReferenceEquals(item.Asientos_cabecera, this))
                    {
                        item.Asientos_cabecera = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Movs_monedero", item);
                    }
                }
            }
        }

        #endregion

        /// <summary>
        /// Public field that also backs Aux_listaIds. Reading through the property never yields
        /// null, but reading the field directly can.
        /// </summary>
        public System.Collections.Generic.List<System.Guid> _aux_listaIds;
        /// <summary>
        /// This setter, and those of UpdatearIdAsientoEnMovInmovilizado and
        /// Aux_ListVencDescripciones, store without notifying. Changing them leaves
        /// ChangeTracker.State and PuedeCerrar as they are and records no original value.
        /// </summary>
        [DataMemberAttribute()]
        public System.Collections.Generic.List<System.Guid> Aux_listaIds
        {
            get
            {
                if (_aux_listaIds == null)
                {
                    _aux_listaIds = new System.Collections.Generic.List<System.Guid>();
                }
                return _aux_listaIds;
            }
            set
            {
                _aux_listaIds = value;
            }
        }

        private bool _UpdatearIdAsientoEnMovInmovilizado;

        /// <summary>
        /// Plain serialized flag with no equality check, notification or state change.
        /// </summary>
        [DataMemberAttribute()]
        public System.Boolean UpdatearIdAsientoEnMovInmovilizado
        {
            get
            {
                return _UpdatearIdAsientoEnMovInmovilizado;
            }
            set
            {
                _UpdatearIdAsientoEnMovInmovilizado = value;
            }
        }

        /// <summary>
        /// Public field that also backs Aux_ListVencDescripciones; the property creates an empty
        /// list on first read, while the field can be null.
        /// </summary>
        public System.Collections.Generic.List<V_VencimientosDescripciones> _aux_ListVencDescripciones;

        [DataMemberAttribute()]
        public System.Collections.Generic.List<V_VencimientosDescripciones> Aux_ListVencDescripciones
        {
            get
            {
                if (_aux_ListVencDescripciones == null)
                {
                    _aux_ListVencDescripciones = new System.Collections.Generic.List<V_VencimientosDescripciones>();
                }
                return _aux_ListVencDescripciones;
            }
            set
            {
                _aux_ListVencDescripciones = value;
            }
        }

        private System.Nullable<System.Guid> _Aux_id_cierre_a_updatear;

        [DataMemberAttribute()]
        public System.Nullable<System.Guid> Aux_id_cierre_a_updatear
        {
            get
            {
                return _Aux_id_cierre_a_updatear;
            }
            // There is no equality test, so assigning even the same value raises PropertyChanged,
            // marks a non-Added, non-Deleted entry Modified and clears PuedeCerrar.
            set
            {
                _Aux_id_cierre_a_updatear = value;
                OnPropertyChanged("Aux_id_cierre_a_updatear");
            }
        }

        private System.Collections.Generic.List<System.Guid> _Aux_lista_ids_monedero;

        [DataMemberAttribute()]
        public System.Collections.Generic.List<System.Guid> Aux_lista_ids_monedero
        {
            // Unlike Aux_listaIds, there is no lazy creation: the getter returns null until a list
            // is assigned.
            get
            {
                return _Aux_lista_ids_monedero;
            }
            // Assigning any list, including the one already held, notifies and clears PuedeCerrar.
            // Changing items inside the list raises nothing.
            set
            {
                _Aux_lista_ids_monedero = value;
                OnPropertyChanged("Aux_lista_ids_monedero");
            }
        }
    }
}
