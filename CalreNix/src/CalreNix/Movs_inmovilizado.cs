/*
 * Holds one fixed-asset movement row: its scalar columns, references to a company, centre, asset,
 * movement type, three ledger accounts and an accounting entry header, plus a child collection of
 * split lines. Every scalar setter goes through OnPropertyChanged, which moves the shared
 * ChangeTracker to Modified and clears PuedeCerrar. Each reference setter hands off to a Fixup
 * method that keeps both ends of the relation and the matching foreign-key column in step.
 * Foreign-key setters and Fixup methods call each other, so assigning either side updates the
 * other. During data-contract deserialization the IsDeserializing flag suspends this linking, and
 * tracking is switched on once the object has been rebuilt.
 */
using Globales;
using Mapster;
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    /// <summary>
    /// Serialized with the data contract serializer. IsReference = true writes shared objects and
    /// back-references, such as a split line pointing back to this movement, once and restores them
    /// as the same instance instead of looping. The KnownType list names the related types that can
    /// appear in the serialized graph.
    /// </summary>
    [Serializable]
    [DataContract(IsReference = true)]
    [KnownType(typeof(Asientos_cuentas_contables))]
    [KnownType(typeof(Empresa))]
    [KnownType(typeof(Movs_inmovilizado_repartos))]
    [KnownType(typeof(Tipos_mov_inmovilizado))]
    [KnownType(typeof(Activo))]
    [KnownType(typeof(Centro))]
    [KnownType(typeof(Asientos_cabecera))]
    public class Movs_inmovilizado : IObjectWithChangeTracker, INotifyPropertyChanged
    {
        /// <summary>
        /// Key of the row. Its setter refuses changes once tracking is on, unless the object is
        /// still in the Added state.
        /// </summary>
        private System.Guid _id;
        private Nullable<int> _fk_empresa;
        private Nullable<int> _fk_centro;
        private string _serieTipoDoc;
        private string _fk_tipo_mov;
        private Nullable<System.DateTime> _fecha_hora;
        private Nullable<System.DateTime> _fecha_hora_real;
        private string _fk_activo;
        private string _fk_cc_activo;
        private string _fk_cc_amort_acumulada;
        private string _fk_cc_dotacion_amort;
        private Nullable<decimal> _importe;
        private Nullable<System.DateTime> _fecha_integracion;
        private Nullable<long> _numero;
        private string _e_S;
        private Nullable<int> _linea;
        private Nullable<decimal> _base_amortizacion;
        private Nullable<decimal> _pc_amortizacion;
        private Nullable<System.DateTime> _fecha_contabilizacion;
        private string _usuario_contabilizacion;
        private Nullable<Guid> _fk_asiento_contabilizacion;
        /// <summary>
        /// Three references of the same account type, told apart only by the key each fills. The
        /// first fills Fk_cc_activo, the second Fk_cc_amort_acumulada and the third
        /// Fk_cc_dotacion_amort. Each registers in a different inverse collection on the account:
        /// Movs_inmovilizado, Movs_inmovilizado1 and Movs_inmovilizado2.
        /// </summary>
        private Asientos_cuentas_contables _asientos_cuentas_contables;
        private Asientos_cuentas_contables _asientos_cuentas_contables1;
        private Asientos_cuentas_contables _asientos_cuentas_contables2;
        private Empresa _empresa;
        /// <summary>
        /// Created on first read of its property, which also subscribes the fixup handler. Code in
        /// this class reads the property rather than the field, so it never sees null here.
        /// </summary>
        private TrackableCollection<Movs_inmovilizado_repartos> _movs_inmovilizado_repartos;
        private Tipos_mov_inmovilizado _tipos_mov_inmovilizado;
        private Activo _activo;
        private Centro _centro;
        private Asientos_cabecera _asientos_cabecera;
        /// <summary>
        /// Also created lazily by its property. All access in this class goes through that
        /// property, so the state-change handler is attached before the tracker is used.
        /// </summary>
        private ObjectChangeTracker _changeTracker;
        /// <summary>
        /// The Aux_ values and Desc_centro below have no key, reference or Fixup behind them. They
        /// are carried alongside the row and are not linked to any related object.
        /// </summary>
        private Nullable<System.DateTime> _aux_fecha_alta;
        private Nullable<System.DateTime> _aux_fecha_compra;
        private Nullable<System.DateTime> _aux_fecha_ultima_amortizacion;
        private Nullable<int> _aux_dias_calculo;
        private Nullable<decimal> _Aux_valor_compra;
        private Nullable<decimal> _Aux_valor_nominal;
        private Nullable<decimal> _Aux_saldo_pendiente;
        private Nullable<decimal> _Aux_saldo_pendiente_futuro;
        private Nullable<decimal> _Aux_amortizado_anterior;
        private string _Desc_centro;
        /// <summary>
        /// Starts true, and every OnPropertyChanged call sets it to false. Objects rebuilt by the
        /// data contract serializer skip field initializers, so on those it begins false.
        /// </summary>
        private bool _PuedeCerrar = true;

        /// <summary>
        /// Raises no notification and does not touch the tracker. Setting it to true is the only
        /// way to re-arm it after OnPropertyChanged has cleared it.
        /// </summary>
        public bool PuedeCerrar { get { return _PuedeCerrar; } set { _PuedeCerrar = value; } }

        #region Primitive Properties
        [DataMember]
        public System.Guid Id
        {
            get { return _id; }
            set
            {
                if (_id != value)
                {
                    // Example: on a tracked object loaded as Unchanged, assigning a new Guid
                    // throws. On a new object in the Added state, or one not yet tracked, the
                    // assignment goes through.
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property 'Id' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    _id = value;
                    OnPropertyChanged("Id");
                }
            }
        }

        [DataMember]
        public Nullable<int> Fk_empresa
        {
            get { return _fk_empresa; }
            set
            {
                if (_fk_empresa != value)
                {
                    // The old key is handed to the tracker before anything else changes, including
                    // the reference clearing just below.
                    ChangeTracker.RecordOriginalValue("Fk_empresa", _fk_empresa);
                    if (!IsDeserializing)
                    {
                        // A loaded company whose Codigo no longer matches the new key is dropped,
                        // so reference and key never disagree. Trace: Fk_empresa = 5 while
                        // Empresa.Codigo is 3. Empresa = null runs FixupEmpresa, which removes
                        // this row from the company's Movs_inmovilizado and sets Fk_empresa to
                        // null through this same setter. Control then returns here and the field
                        // is set to 5. The comparison uses lifted int? equality, so a null key
                        // against a non-null Codigo also counts as a mismatch.
                        if (Empresa != null && Empresa.Codigo != value)
                        {
                            Empresa = null;
                        }
                    }
                    _fk_empresa = value;
                    OnPropertyChanged("Fk_empresa");
                }
            }
        }

        [DataMember]
        public Nullable<int> Fk_centro
        {
            get { return _fk_centro; }
            set
            {
                if (_fk_centro != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_centro", _fk_centro);
                    if (!IsDeserializing)
                    {
                        // Same rule as for the company: a centre with a different Codigo is
                        // detached, and its Fixup briefly nulls the key before the new value is
                        // stored.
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

        [DataMember]
        public string SerieTipoDoc
        {
            get { return _serieTipoDoc; }
            set
            {
                // Plain column: no original value is recorded and no reference is checked, only
                // the notification and the Modified state.
                if (_serieTipoDoc != value)
                {
                    _serieTipoDoc = value;
                    OnPropertyChanged("SerieTipoDoc");
                }
            }
        }

        [DataMember]
        public string Fk_tipo_mov
        {
            get { return _fk_tipo_mov; }
            set
            {
                if (_fk_tipo_mov != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_tipo_mov", _fk_tipo_mov);
                    if (!IsDeserializing)
                    {
                        // Strings compare by value here, so assigning an equal code held in a
                        // different string instance changes nothing and raises no notification.
                        if (Tipos_mov_inmovilizado != null && Tipos_mov_inmovilizado.Codigo != value)
                        {
                            Tipos_mov_inmovilizado = null;
                        }
                    }
                    _fk_tipo_mov = value;
                    OnPropertyChanged("Fk_tipo_mov");
                }
            }
        }

        [DataMember]
        public Nullable<System.DateTime> Fecha_hora
        {
            get { return _fecha_hora; }
            set
            {
                // Nullable comparison: null replaced by null, or the same date and time, skips the
                // notification, so the state stays as it was.
                if (_fecha_hora != value)
                {
                    _fecha_hora = value;
                    OnPropertyChanged("Fecha_hora");
                }
            }
        }

        [DataMember]
        public Nullable<System.DateTime> Fecha_hora_real
        {
            get { return _fecha_hora_real; }
            set
            {
                if (_fecha_hora_real != value)
                {
                    _fecha_hora_real = value;
                    OnPropertyChanged("Fecha_hora_real");
                }
            }
        }

        [DataMember]
        public string Fk_activo
        {
            get { return _fk_activo; }
            set
            {
                if (_fk_activo != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_activo", _fk_activo);
                    if (!IsDeserializing)
                    {
                        // AceptaFKs relies on this setter. After the Activo reference has been
                        // cleared, writing the saved code back finds no reference to check and
                        // simply stores the key.
                        if (Activo != null && Activo.Codigo != value)
                        {
                            Activo = null;
                        }
                    }
                    _fk_activo = value;
                    OnPropertyChanged("Fk_activo");
                }
            }
        }

        [DataMember]
        public string Fk_cc_activo
        {
            get { return _fk_cc_activo; }
            set
            {
                if (_fk_cc_activo != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_cc_activo", _fk_cc_activo);
                    if (!IsDeserializing)
                    {
                        // Fk_cc_activo is matched only against the first account reference; the
                        // other two account keys are checked against their own references below.
                        if (Asientos_cuentas_contables != null && Asientos_cuentas_contables.Codigo != value)
                        {
                            Asientos_cuentas_contables = null;
                        }
                    }
                    _fk_cc_activo = value;
                    OnPropertyChanged("Fk_cc_activo");
                }
            }
        }

        [DataMember]
        public string Fk_cc_amort_acumulada
        {
            get { return _fk_cc_amort_acumulada; }
            set
            {
                if (_fk_cc_amort_acumulada != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_cc_amort_acumulada", _fk_cc_amort_acumulada);
                    if (!IsDeserializing)
                    {
                        // Matched only against the second account reference, the one that fills
                        // Fk_cc_amort_acumulada.
                        if (Asientos_cuentas_contables1 != null && Asientos_cuentas_contables1.Codigo != value)
                        {
                            Asientos_cuentas_contables1 = null;
                        }
                    }
                    _fk_cc_amort_acumulada = value;
                    OnPropertyChanged("Fk_cc_amort_acumulada");
                }
            }
        }

        [DataMember]
        public string Fk_cc_dotacion_amort
        {
            get { return _fk_cc_dotacion_amort; }
            set
            {
                if (_fk_cc_dotacion_amort != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_cc_dotacion_amort", _fk_cc_dotacion_amort);
                    if (!IsDeserializing)
                    {
                        // Matched only against the third account reference, the one that fills
                        // Fk_cc_dotacion_amort.
                        if (Asientos_cuentas_contables2 != null && Asientos_cuentas_contables2.Codigo != value)
                        {
                            Asientos_cuentas_contables2 = null;
                        }
                    }
                    _fk_cc_dotacion_amort = value;
                    OnPropertyChanged("Fk_cc_dotacion_amort");
                }
            }
        }

        [DataMember]
        public Nullable<decimal> Importe
        {
            get { return _importe; }
            set
            {
                // Decimal equality ignores scale. Assigning 1.00 over a stored 1.0 counts as
                // equal, so no notification is raised and the stored value keeps its original
                // scale.
                if (_importe != value)
                {
                    _importe = value;
                    OnPropertyChanged("Importe");
                }
            }
        }

        [DataMember]
        public Nullable<System.DateTime> Fecha_integracion
        {
            get { return _fecha_integracion; }
            set
            {
                if (_fecha_integracion != value)
                {
                    _fecha_integracion = value;
                    OnPropertyChanged("Fecha_integracion");
                }
            }
        }

        [DataMember]
        public Nullable<long> Numero
        {
            get { return _numero; }
            set
            {
                // Nullable long comparison: changing from null to 0 counts as a change and marks
                // the row Modified.
                if (_numero != value)
                {
                    _numero = value;
                    OnPropertyChanged("Numero");
                }
            }
        }

        [DataMember]
        public string E_S
        {
            get { return _e_S; }
            set
            {
                if (_e_S != value)
                {
                    _e_S = value;
                    OnPropertyChanged("E_S");
                }
            }
        }

        [DataMember]
        public Nullable<int> Linea
        {
            get { return _linea; }
            set
            {
                if (_linea != value)
                {
                    _linea = value;
                    OnPropertyChanged("Linea");
                }
            }
        }

        [DataMember]
        public Nullable<decimal> Base_amortizacion
        {
            get { return _base_amortizacion; }
            set
            {
                if (_base_amortizacion != value)
                {
                    _base_amortizacion = value;
                    OnPropertyChanged("Base_amortizacion");
                }
            }
        }

        [DataMember]
        public Nullable<decimal> Pc_amortizacion
        {
            get { return _pc_amortizacion; }
            set
            {
                if (_pc_amortizacion != value)
                {
                    _pc_amortizacion = value;
                    OnPropertyChanged("Pc_amortizacion");
                }
            }
        }

        [DataMember]
        public Nullable<System.DateTime> Fecha_contabilizacion
        {
            get { return _fecha_contabilizacion; }
            set
            {
                if (_fecha_contabilizacion != value)
                {
                    _fecha_contabilizacion = value;
                    OnPropertyChanged("Fecha_contabilizacion");
                }
            }
        }

        [DataMember]
        public string Usuario_contabilizacion
        {
            get { return _usuario_contabilizacion; }
            set
            {
                if (_usuario_contabilizacion != value)
                {
                    _usuario_contabilizacion = value;
                    OnPropertyChanged("Usuario_contabilizacion");
                }
            }
        }

        [DataMember]
        public Nullable<Guid> Fk_asiento_contabilizacion
        {
            get { return _fk_asiento_contabilizacion; }
            set
            {
                if (_fk_asiento_contabilizacion != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_asiento_contabilizacion", _fk_asiento_contabilizacion);
                    if (!IsDeserializing)
                    {
                        // Unlike the other keys, this one is a Guid and is compared with the entry
                        // header's id member rather than a Codigo.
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
        #endregion

        #region Navigation Properties
        [DataMember]
        [XmlIgnore]
        public Asientos_cuentas_contables Asientos_cuentas_contables
        {
            get { return _asientos_cuentas_contables; }
            set
            {
                // Reference identity, not value equality, decides here. A different instance of
                // the same account therefore still runs the fixup and re-adds this row to that
                // instance's collection.
                if (!ReferenceEquals(_asientos_cuentas_contables, value))
                {
                    // The field is assigned before the fixup runs, because the Fixup method reads
                    // the property to find the new target and passes in the previous one to detach
                    // from.
                    var previousValue = _asientos_cuentas_contables;
                    _asientos_cuentas_contables = value;
                    FixupAsientos_cuentas_contables(previousValue);
                    // Navigation notifications do not change the tracker state themselves. The row
                    // becomes Modified only if the Fixup actually changed the foreign key.
                    OnNavigationPropertyChanged("Asientos_cuentas_contables");
                }
            }
        }

        [DataMember]
        [XmlIgnore]
        public Asientos_cuentas_contables Asientos_cuentas_contables1
        {
            get { return _asientos_cuentas_contables1; }
            set
            {
                if (!ReferenceEquals(_asientos_cuentas_contables1, value))
                {
                    var previousValue = _asientos_cuentas_contables1;
                    _asientos_cuentas_contables1 = value;
                    FixupAsientos_cuentas_contables1(previousValue);
                    OnNavigationPropertyChanged("Asientos_cuentas_contables1");
                }
            }
        }

        [DataMember]
        [XmlIgnore]
        public Asientos_cuentas_contables Asientos_cuentas_contables2
        {
            get { return _asientos_cuentas_contables2; }
            set
            {
                if (!ReferenceEquals(_asientos_cuentas_contables2, value))
                {
                    var previousValue = _asientos_cuentas_contables2;
                    _asientos_cuentas_contables2 = value;
                    FixupAsientos_cuentas_contables2(previousValue);
                    OnNavigationPropertyChanged("Asientos_cuentas_contables2");
                }
            }
        }

        [DataMember]
        [XmlIgnore]
        public Empresa Empresa
        {
            get { return _empresa; }
            set
            {
                if (!ReferenceEquals(_empresa, value))
                {
                    var previousValue = _empresa;
                    _empresa = value;
                    // Assigning a company with the same Codigo leaves Fk_empresa unchanged, so
                    // neither the state nor PuedeCerrar changes. A different Codigo changes both.
                    FixupEmpresa(previousValue);
                    OnNavigationPropertyChanged("Empresa");
                }
            }
        }

        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Movs_inmovilizado_repartos> Movs_inmovilizado_repartos
        {
            get
            {
                // Lazy creation keeps the collection non-null and ties its CollectionChanged event
                // to the fixup, so any add or remove sets the split line's back-reference.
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
                    // The whole collection may be swapped only while tracking is off. With
                    // tracking on, items must be added or removed one at a time so each change is
                    // recorded.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    // The outgoing collection is unhooked from both the fixup and the
                    // cascade-delete handlers of its items, so it stops reacting to this
                    // movement's state changes.
                    if (_movs_inmovilizado_repartos != null)
                    {
                        _movs_inmovilizado_repartos.CollectionChanged -= FixupMovs_inmovilizado_repartos;
                        foreach (var item in _movs_inmovilizado_repartos)
                        {
                            ChangeTracker.ObjectStateChanging -= item.HandleCascadeDelete;
                        }
                    }
                    _movs_inmovilizado_repartos = value;
                    if (_movs_inmovilizado_repartos != null)
                    {
                        // The incoming collection and each item already in it are hooked up the
                        // same way the add path of the fixup hooks a single new item.
                        _movs_inmovilizado_repartos.CollectionChanged += FixupMovs_inmovilizado_repartos;
                        foreach (var item in _movs_inmovilizado_repartos)
                        {
                            ChangeTracker.ObjectStateChanging += item.HandleCascadeDelete;
                        }
                    }
                    OnNavigationPropertyChanged("Movs_inmovilizado_repartos");
                }
            }
        }

        [DataMember]
        [XmlIgnore]
        public Tipos_mov_inmovilizado Tipos_mov_inmovilizado
        {
            get { return _tipos_mov_inmovilizado; }
            set
            {
                if (!ReferenceEquals(_tipos_mov_inmovilizado, value))
                {
                    var previousValue = _tipos_mov_inmovilizado;
                    _tipos_mov_inmovilizado = value;
                    FixupTipos_mov_inmovilizado(previousValue);
                    OnNavigationPropertyChanged("Tipos_mov_inmovilizado");
                }
            }
        }

        [DataMember]
        [XmlIgnore]
        public Activo Activo
        {
            get { return _activo; }
            set
            {
                if (!ReferenceEquals(_activo, value))
                {
                    var previousValue = _activo;
                    _activo = value;
                    FixupActivo(previousValue);
                    OnNavigationPropertyChanged("Activo");
                }
            }
        }

        [DataMember]
        [XmlIgnore]
        public Centro Centro
        {
            get { return _centro; }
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

        [DataMember]
        [XmlIgnore]
        public Asientos_cabecera Asientos_cabecera
        {
            get { return _asientos_cabecera; }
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
        #endregion

        #region INotifyPropertyChanged

        /// <summary>
        /// Added and Deleted are left as they are, so editing a new row keeps it an insert and
        /// editing a deleted one keeps it a delete. Any other state becomes Modified.
        /// </summary>
        protected virtual void OnPropertyChanged(string propertyName)
        {
            if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
            {
                ChangeTracker.State = ObjectState.Modified;
            }
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
            // Runs for every scalar change, including the Aux_ properties, and after subscribers
            // have been notified.
            PuedeCerrar = false;
        }

        /// <summary>
        /// Only raises the event; it leaves both the tracker state and PuedeCerrar alone.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(string propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Exposed only through the interface; subscribers are kept in the private event below and
        /// raised by the two notification methods.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged { add { _propertyChanged += value; } remove { _propertyChanged -= value; } }
        private event PropertyChangedEventHandler _propertyChanged;
        #endregion

        #region ChangeTracking
    
        [DataMember]
        [XmlIgnore]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                // Created on first use with the delete handler attached, so a fresh object always
                // has a tracker to record into.
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            set
            {
                // Moving the subscription from the old tracker to the new one keeps a single
                // tracker driving ClearNavigationProperties. Setting it to null is allowed, and
                // the next read creates a new tracker.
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
            // Only a move to Deleted reacts. Other state changes pass through untouched.
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }
    
        /// <summary>
        /// True between the serializer's start and end callbacks. Key setters then skip reference
        /// checks and every Fixup returns at once, so the graph is rebuilt as it was sent.
        /// </summary>
        protected bool IsDeserializing { get; private set; }
    
        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            // Raised before any data member is set, so the setters that run during deserialization
            // see the flag already on.
            IsDeserializing = true;
        }
    
        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            // Once every member is in place, linking resumes and tracking starts, so edits made
            // after this point are recorded.
            IsDeserializing = false;
            ChangeTracker.ChangeTrackingEnabled = true;
        }
    
        protected virtual void ClearNavigationProperties()
        {
            // Each null assignment runs its Fixup, which removes this row from the related
            // object's inverse collection and, with skipKeys false, sets the matching key to null.
            // The related objects therefore no longer list the deleted row.
            Asientos_cuentas_contables = null;
            Asientos_cuentas_contables1 = null;
            Asientos_cuentas_contables2 = null;
            Empresa = null;
            // The split lines are emptied rather than replaced, because replacing the collection
            // throws while tracking is on.
            Movs_inmovilizado_repartos.Clear();
            Tipos_mov_inmovilizado = null;
            Activo = null;
            Centro = null;
            Asientos_cabecera = null;
        }
        #endregion
    
        #region Association Fixup
    
        /// <summary>
        /// Keeps the first account reference and Fk_cc_activo in step. With skipKeys true, a null
        /// reference leaves the key as it is instead of clearing it.
        /// </summary>
        private void FixupAsientos_cuentas_contables(Asientos_cuentas_contables previousValue, bool skipKeys = false)
        {
            // During deserialization both ends already arrive linked, so touching collections or
            // keys here could duplicate or break them.
            if (IsDeserializing)
            {
                return;
            }
    
            // The Contains check avoids asking the old account to remove a row it no longer lists.
            if (previousValue != null && previousValue.Movs_inmovilizado.Contains(this))
            {
                previousValue.Movs_inmovilizado.Remove(this);
            }
    
            if (Asientos_cuentas_contables != null)
            {
                // Adding to the inverse collection and copying the Codigo makes the key follow the
                // reference. The key setter then finds a matching reference and does not clear it
                // again.
                Asientos_cuentas_contables.Movs_inmovilizado.Add(this);
                Fk_cc_activo = Asientos_cuentas_contables.Codigo;
            }
            else if (!skipKeys)
            {
                Fk_cc_activo = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // If the reference is being set back to the value already stored as its original,
                // the stored original is dropped because the relation is back where it started.
                // Otherwise the previous reference is recorded as the original.
                if (ChangeTracker.OriginalValues.ContainsKey("Asientos_cuentas_contables") 
                    && (object)ChangeTracker.OriginalValues["Asientos_cuentas_contables"] == (object)Asientos_cuentas_contables)
                {
                    ChangeTracker.OriginalValues.Remove("Asientos_cuentas_contables");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Asientos_cuentas_contables", previousValue);
                }
                // An attached account that is not tracked yet starts tracking, so its own later
                // changes are recorded too.
                if (Asientos_cuentas_contables != null && !Asientos_cuentas_contables.ChangeTracker.ChangeTrackingEnabled)
                {
                    Asientos_cuentas_contables.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// Same steps as the first account, but for the second reference, its Movs_inmovilizado1
        /// collection and Fk_cc_amort_acumulada.
        /// </summary>
        private void FixupAsientos_cuentas_contables1(Asientos_cuentas_contables previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Movs_inmovilizado1.Contains(this))
            {
                previousValue.Movs_inmovilizado1.Remove(this);
            }
    
            if (Asientos_cuentas_contables1 != null)
            {
                Asientos_cuentas_contables1.Movs_inmovilizado1.Add(this);
                Fk_cc_amort_acumulada = Asientos_cuentas_contables1.Codigo;
            }
            else if (!skipKeys)
            {
                Fk_cc_amort_acumulada = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Asientos_cuentas_contables1") 
                    && (object)ChangeTracker.OriginalValues["Asientos_cuentas_contables1"] == (object)Asientos_cuentas_contables1)
                {
                    ChangeTracker.OriginalValues.Remove("Asientos_cuentas_contables1");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Asientos_cuentas_contables1", previousValue);
                }
                if (Asientos_cuentas_contables1 != null && !Asientos_cuentas_contables1.ChangeTracker.ChangeTrackingEnabled)
                {
                    Asientos_cuentas_contables1.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// Same steps again for the third reference, its Movs_inmovilizado2 collection and
        /// Fk_cc_dotacion_amort.
        /// </summary>
        private void FixupAsientos_cuentas_contables2(Asientos_cuentas_contables previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Movs_inmovilizado2.Contains(this))
            {
                previousValue.Movs_inmovilizado2.Remove(this);
            }
    
            if (Asientos_cuentas_contables2 != null)
            {
                Asientos_cuentas_contables2.Movs_inmovilizado2.Add(this);
                Fk_cc_dotacion_amort = Asientos_cuentas_contables2.Codigo;
            }
            else if (!skipKeys)
            {
                Fk_cc_dotacion_amort = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Asientos_cuentas_contables2") 
                    && (object)ChangeTracker.OriginalValues["Asientos_cuentas_contables2"] == (object)Asientos_cuentas_contables2)
                {
                    ChangeTracker.OriginalValues.Remove("Asientos_cuentas_contables2");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Asientos_cuentas_contables2", previousValue);
                }
                if (Asientos_cuentas_contables2 != null && !Asientos_cuentas_contables2.ChangeTracker.ChangeTrackingEnabled)
                {
                    Asientos_cuentas_contables2.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// Links the company and Fk_empresa with the same detach, attach, key-copy and
        /// original-value steps as the account fixups.
        /// </summary>
        private void FixupEmpresa(Empresa previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Movs_inmovilizado.Contains(this))
            {
                previousValue.Movs_inmovilizado.Remove(this);
            }
    
            if (Empresa != null)
            {
                Empresa.Movs_inmovilizado.Add(this);
                Fk_empresa = Empresa.Codigo;
            }
            else if (!skipKeys)
            {
                Fk_empresa = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Empresa") 
                    && (object)ChangeTracker.OriginalValues["Empresa"] == (object)Empresa)
                {
                    ChangeTracker.OriginalValues.Remove("Empresa");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Empresa", previousValue);
                }
                if (Empresa != null && !Empresa.ChangeTracker.ChangeTrackingEnabled)
                {
                    Empresa.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// Links the movement type and Fk_tipo_mov in the same way, copying the type's Codigo into
        /// the key.
        /// </summary>
        private void FixupTipos_mov_inmovilizado(Tipos_mov_inmovilizado previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Movs_inmovilizado.Contains(this))
            {
                previousValue.Movs_inmovilizado.Remove(this);
            }
    
            if (Tipos_mov_inmovilizado != null)
            {
                Tipos_mov_inmovilizado.Movs_inmovilizado.Add(this);
                Fk_tipo_mov = Tipos_mov_inmovilizado.Codigo;
            }
            else if (!skipKeys)
            {
                Fk_tipo_mov = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Tipos_mov_inmovilizado") 
                    && (object)ChangeTracker.OriginalValues["Tipos_mov_inmovilizado"] == (object)Tipos_mov_inmovilizado)
                {
                    ChangeTracker.OriginalValues.Remove("Tipos_mov_inmovilizado");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Tipos_mov_inmovilizado", previousValue);
                }
                if (Tipos_mov_inmovilizado != null && !Tipos_mov_inmovilizado.ChangeTracker.ChangeTrackingEnabled)
                {
                    Tipos_mov_inmovilizado.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// Links the asset and Fk_activo in the same way. AceptaFKs goes through this when it
        /// clears the asset, which is why it saves the key first.
        /// </summary>
        private void FixupActivo(Activo previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Movs_inmovilizado.Contains(this))
            {
                previousValue.Movs_inmovilizado.Remove(this);
            }
    
            if (Activo != null)
            {
                Activo.Movs_inmovilizado.Add(this);
                Fk_activo = Activo.Codigo;
            }
            else if (!skipKeys)
            {
                Fk_activo = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Activo") 
                    && (object)ChangeTracker.OriginalValues["Activo"] == (object)Activo)
                {
                    ChangeTracker.OriginalValues.Remove("Activo");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Activo", previousValue);
                }
                if (Activo != null && !Activo.ChangeTracker.ChangeTrackingEnabled)
                {
                    Activo.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// Links the centre and Fk_centro in the same way, copying the centre's Codigo into the
        /// key.
        /// </summary>
        private void FixupCentro(Centro previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Movs_inmovilizado.Contains(this))
            {
                previousValue.Movs_inmovilizado.Remove(this);
            }
    
            if (Centro != null)
            {
                Centro.Movs_inmovilizado.Add(this);
                Fk_centro = Centro.Codigo;
            }
            else if (!skipKeys)
            {
                Fk_centro = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Centro") 
                    && (object)ChangeTracker.OriginalValues["Centro"] == (object)Centro)
                {
                    ChangeTracker.OriginalValues.Remove("Centro");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Centro", previousValue);
                }
                if (Centro != null && !Centro.ChangeTracker.ChangeTrackingEnabled)
                {
                    Centro.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// Links the entry header in the same way, but the value copied into
        /// Fk_asiento_contabilizacion is the header's id Guid.
        /// </summary>
        private void FixupAsientos_cabecera(Asientos_cabecera previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Movs_inmovilizado.Contains(this))
            {
                previousValue.Movs_inmovilizado.Remove(this);
            }
    
            if (Asientos_cabecera != null)
            {
                Asientos_cabecera.Movs_inmovilizado.Add(this);
                Fk_asiento_contabilizacion = Asientos_cabecera.id;
            }
            else if (!skipKeys)
            {
                Fk_asiento_contabilizacion = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Asientos_cabecera") 
                    && (object)ChangeTracker.OriginalValues["Asientos_cabecera"] == (object)Asientos_cabecera)
                {
                    ChangeTracker.OriginalValues.Remove("Asientos_cabecera");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Asientos_cabecera", previousValue);
                }
                if (Asientos_cabecera != null && !Asientos_cabecera.ChangeTracker.ChangeTrackingEnabled)
                {
                    Asientos_cabecera.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// Runs for each change to the split-line collection and keeps each line's back-reference,
        /// its tracking and its cascade-delete subscription in step with its membership.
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
                    // Setting the back-reference makes the split line point to this movement,
                    // keeping both directions in agreement.
                    item.Movs_inmovilizado = this;
                    // The addition is recorded only while this movement is tracked. Untracked
                    // additions still get the back-reference and the delete subscription.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Movs_inmovilizado_repartos", item);
                    }
                    // Subscribing the line to this movement's state changes lets it react when the
                    // movement moves to another state, such as Deleted.
                    ChangeTracker.ObjectStateChanging += item.HandleCascadeDelete;
                }
            }
            if (e.OldItems != null)
            {
                foreach (Movs_inmovilizado_repartos item in e.OldItems)
                {
                    // The back-reference is cleared only if it still points here. A line already
                    // moved to another movement keeps its new parent.
                    if (ReferenceEquals(item.Movs_inmovilizado, this))
                    {
                        item.Movs_inmovilizado = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Movs_inmovilizado_repartos", item);
                    }
                    // Unsubscribing ensures a removed line no longer reacts to this movement's
                    // state changes.
                    ChangeTracker.ObjectStateChanging -= item.HandleCascadeDelete;
                }
            }
        }
        #endregion

        #region EXTEND

        /// <summary>
        /// The Aux_ setters do not compare old and new values, so even assigning the same value
        /// marks the row Modified and clears PuedeCerrar. This property and the next three are data
        /// members and travel with the object.
        /// </summary>
        [DataMember]
        public Nullable<System.DateTime> Aux_fecha_alta
        {
            get { return _aux_fecha_alta; }
            set
            {
                _aux_fecha_alta = value;
                OnPropertyChanged("Aux_fecha_alta");
            }
        }
        [DataMember]
        public Nullable<System.DateTime> Aux_fecha_compra
        {
            get { return _aux_fecha_compra; }
            set
            {
                _aux_fecha_compra = value;
                OnPropertyChanged("Aux_fecha_compra");
            }
        }
        [DataMember]
        public Nullable<System.DateTime> Aux_fecha_ultima_amortizacion
        {
            get { return _aux_fecha_ultima_amortizacion; }
            set
            {
                _aux_fecha_ultima_amortizacion = value;
                OnPropertyChanged("Aux_fecha_ultima_amortizacion");
            }
        }
        [DataMember]
        public Nullable<int> Aux_dias_calculo
        {
            get { return _aux_dias_calculo; }
            set
            {
                _aux_dias_calculo = value;
                OnPropertyChanged("Aux_dias_calculo");
            }
        }

        /// <summary>
        /// Not a data member, so it is not written by the data contract serializer and arrives null
        /// on a deserialized copy. The same holds for the next three decimals.
        /// </summary>
        public Nullable<decimal> Aux_valor_compra
        {
            get { return _Aux_valor_compra; }
            set
            {
                _Aux_valor_compra = value;
                OnPropertyChanged("Aux_valor_compra");
            }
        }

        public Nullable<decimal> Aux_valor_nominal
        {
            get { return _Aux_valor_nominal; }
            set
            {
                _Aux_valor_nominal = value;
                OnPropertyChanged("Aux_valor_nominal");
            }
        }

        public Nullable<decimal> Aux_saldo_pendiente
        {
            get { return _Aux_saldo_pendiente; }
            set
            {
                _Aux_saldo_pendiente = value;
                OnPropertyChanged("Aux_saldo_pendiente");
            }
        }
        public Nullable<decimal> Aux_saldo_pendiente_futuro
        {
            get { return _Aux_saldo_pendiente_futuro; }
            set
            {
                _Aux_saldo_pendiente_futuro = value;
                OnPropertyChanged("Aux_saldo_pendiente_futuro");
            }
        }
        public Nullable<decimal> Aux_amortizado_anterior
        {
            get { return _Aux_amortizado_anterior; }
            set
            {
                _Aux_amortizado_anterior = value;
                OnPropertyChanged("Aux_amortizado_anterior");
            }
        }

        /// <summary>
        /// Serialized like the first four Aux_ values, and like them it raises a notification on
        /// every assignment.
        /// </summary>
        [DataMember]
        public string Desc_centro
        {
            get { return _Desc_centro; }
            set
            {
                _Desc_centro = value;
                OnPropertyChanged("Desc_centro");
            }
        }

        public void AceptaFKs()
        {
            this.StopTracking(); //importante quitar y añadir el ChangeTracker para no perder claves secundarias.

            // Clearing Activo runs FixupActivo, which sets Fk_activo to null. Saving the code
            // first and writing it back afterwards leaves the key in place with no asset object
            // attached. Example: with code A1, the asset becomes null, the key briefly null, then
            // A1 again.
            var fk_act = Fk_activo;
            Activo = null;
            Fk_activo = fk_act;

            // The same keep-the-key step is applied to every split line: the code is read, the
            // reference is cleared, and the code is written back after conversion with ToShort.
            for (int i = 0; i < this.Movs_inmovilizado_repartos.Count(); i++)
            {
                var f = Movs_inmovilizado_repartos[i].fk_codigo_reparto;
                Movs_inmovilizado_repartos[i].Asientos_codigos_reparto = null;
                Movs_inmovilizado_repartos[i].fk_codigo_reparto = f.ToShort();
            }

            // Tracking is turned back on only after all references are gone, so the clearing steps
            // above are not recorded as changes.
            this.StartTracking();

        }

        #endregion
    }
}
