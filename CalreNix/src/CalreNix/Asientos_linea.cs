/*
 * Models one ledger line of an accounting entry as a serializable entity that tracks its own
 * changes and keeps its foreign keys and object references in step. Assigning a key property drops
 * a related object whose key no longer matches; assigning a reference runs a fixup method that
 * moves this line between the related objects' back collections and copies the related key into
 * the matching field. Each primitive change goes through OnPropertyChanged, which marks the entity
 * Modified and clears PuedeCerrar, while reference changes only raise notifications. During
 * deserialization IsDeserializing suspends all fixups, and change tracking is switched on once
 * deserialization finishes. The trailing Aux_ properties derive or hold values for grid display
 * without touching the tracker.
 */
namespace CalreNix
{
    using System;
    using System.ComponentModel;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    using Globales;

    [DataContract(IsReference = true)]
        [KnownType(typeof(Asientos_cuentas_contables))]
        [KnownType(typeof(Divisa))]
        [KnownType(typeof(Asientos_reparto))]
        [KnownType(typeof(Asientos_cabecera))]
        [KnownType(typeof(cartera_vencimientos))]
        [Serializable]
        public partial class Asientos_linea: IObjectWithChangeTracker, INotifyPropertyChanged
        {
        /// <summary>
        /// Key of the line; the id setter refuses to change it once the entity is tracked and not
        /// in the Added state.
        /// </summary>
        private Guid _id;
        private decimal _importe;
        /// <summary>
        /// Foreign key of the header; it is kept equal to Asientos_cabecera.id by
        /// FixupAsientos_cabecera whenever a header object is assigned.
        /// </summary>
        private Guid _fk_asientos_cabecera;
        /// <summary>
        /// Debit account key, paired with the Asientos_cuentas_contables reference and filled from
        /// its Codigo by FixupAsientos_cuentas_contables.
        /// </summary>
        private string _fk_cuenta_debe;
        /// <summary>
        /// Credit account key, paired with Asientos_cuentas_contables1 and filled from its Codigo
        /// by FixupAsientos_cuentas_contables1.
        /// </summary>
        private string _fk_cuenta_haber;
        private string _concepto;
        private string _serie;
        private long? _num_documento;
        private short? _fk_divisa;
        private decimal? _cambio;
        private bool? _efectivo;
        private DateTime? _fecha;
        private decimal? _importe_origen;
        private long? _fk_asiento_contra_auto;
        private long? _fk_asiento_contra_manual;
        private short? _id_punteo;
        private Decimal _saldo;
        private Int64 _num_linea;
        private short? _fk_tipo_documentacion;
        private String _serieTipoDoc;
        private bool? _regularizacion;
        private decimal? _importe_regularizacion;

        /// <summary>
        /// Debit-side account object; the fixups keep this line inside its Asientos_linea
        /// collection.
        /// </summary>
        private Asientos_cuentas_contables _asientos_cuentas_contables;
        /// <summary>
        /// Credit-side account object; the fixups keep this line inside its Asientos_linea1
        /// collection rather than Asientos_linea.
        /// </summary>
        private Asientos_cuentas_contables _asientos_cuentas_contables1;
        private Divisa _divisa;
        /// <summary>
        /// Child collections are created on first read by their getters, which also attach the
        /// fixup handler, so these fields stay null until then.
        /// </summary>
        private TrackableCollection<Asientos_reparto> _asientos_reparto;
        private Asientos_cabecera _asientos_cabecera;
        private TrackableCollection<cartera_vencimientos> _cartera_vencimientos;
        /// <summary>
        /// Starts true and is set to false by every OnPropertyChanged call, so any primitive edit
        /// reports the line as no longer closable; this code only ever sets it back through the
        /// public setter.
        /// </summary>
        private bool _PuedeCerrar = true;
        public bool PuedeCerrar
        {
            get
            {
                return (this._PuedeCerrar);
            }
            set
            {
                this._PuedeCerrar = value;
            }
        }

        #region Primitive Properties
        
        [DataMember]
        public Guid id
        {
            get { return _id; }
            set
            {
                // Assigning the same id is a no-op, so re-setting an unchanged key never throws
                // even on a tracked entity.
                if (_id != value)
                {
                    // Example: a line loaded and tracked in Unchanged state throws when given a
                    // new Guid, while a newly added line, or one with tracking off, accepts it.
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property 'id' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    _id = value;
                    OnPropertyChanged("id");
                }
            }
        }
        [DataMember]
        public decimal importe
        {
            get { return _importe; }
            set
            {
                if (_importe != value)
                {
                    _importe = value;
                    OnPropertyChanged("importe");
                }
            }
        }
        [DataMember]
        public Guid fk_asientos_cabecera
        {
            get { return _fk_asientos_cabecera; }
            set
            {
                if (_fk_asientos_cabecera != value)
                {
                    // The old key is passed to the tracker before anything else changes, so the
                    // recorded value is the one held before this assignment.
                    ChangeTracker.RecordOriginalValue("fk_asientos_cabecera", _fk_asientos_cabecera);
                    // While deserializing, the reference may not be set yet or may arrive later,
                    // so the key is stored without checking it against the loaded header.
                    if (!IsDeserializing)
                    {
                        // If a loaded header carries a different id, the reference is dropped; the
                        // header fixup then removes this line from that header's Asientos_linea,
                        // and because a Guid key cannot be cleared there, no nested key change
                        // occurs.
                        if (Asientos_cabecera != null && !Equals(Asientos_cabecera.id, value))
                        {
                            Asientos_cabecera = null;
                        }
                    }
                    _fk_asientos_cabecera = value;
                    OnPropertyChanged("fk_asientos_cabecera");
                }
            }
        }
        [DataMember]
        public string fk_cuenta_debe
        {
            get { return _fk_cuenta_debe; }
            set
            {
                if (_fk_cuenta_debe != value)
                {
                    ChangeTracker.RecordOriginalValue("fk_cuenta_debe", _fk_cuenta_debe);
                    if (!IsDeserializing)
                    {
                        // Dropping the reference runs FixupAsientos_cuentas_contables with
                        // skipKeys false, which sets fk_cuenta_debe to null through this same
                        // setter; the outer assignment below then overwrites that null with the
                        // new value. Example: changing the key from 430 to 572 while the loaded
                        // account has Codigo 430 briefly gives null, then 572, and raises two
                        // change notifications.
                        if (Asientos_cuentas_contables != null && !Equals(Asientos_cuentas_contables.Codigo, value))
                        {
                            Asientos_cuentas_contables = null;
                        }
                    }
                    _fk_cuenta_debe = value;
                    OnPropertyChanged("fk_cuenta_debe");
                }
            }
        }
        [DataMember]
        public string fk_cuenta_haber
        {
            get { return _fk_cuenta_haber; }
            set
            {
                if (_fk_cuenta_haber != value)
                {
                    ChangeTracker.RecordOriginalValue("fk_cuenta_haber", _fk_cuenta_haber);
                    if (!IsDeserializing)
                    {
                        // Same reference check as for the debit key, applied to the credit account
                        // held in Asientos_cuentas_contables1.
                        if (Asientos_cuentas_contables1 != null && !Equals(Asientos_cuentas_contables1.Codigo, value))
                        {
                            Asientos_cuentas_contables1 = null;
                        }
                    }
                    _fk_cuenta_haber = value;
                    OnPropertyChanged("fk_cuenta_haber");
                }
            }
        }
        [DataMember]
        public string concepto
        {
            get { return _concepto; }
            set
            {
                if (_concepto != value)
                {
                    _concepto = value;
                    OnPropertyChanged("concepto");
                }
            }
        }
        [DataMember]
        public string serie
        {
            get { return _serie; }
            set
            {
                if (_serie != value)
                {
                    _serie = value;
                    OnPropertyChanged("serie");
                }
            }
        }
        [DataMember]
        public long? num_documento
        {
            get { return _num_documento; }
            set
            {
                if (_num_documento != value)
                {
                    _num_documento = value;
                    OnPropertyChanged("num_documento");
                }
            }
        }
        [DataMember]
        public short? fk_divisa
        {
            get { return _fk_divisa; }
            set
            {
                if (_fk_divisa != value)
                {
                    ChangeTracker.RecordOriginalValue("fk_divisa", _fk_divisa);
                    if (!IsDeserializing)
                    {
                        // A loaded currency whose Codigo differs from the new key is detached; its
                        // fixup clears fk_divisa through this setter before the new value is
                        // stored.
                        if (Divisa != null && !Equals(Divisa.Codigo, value))
                        {
                            Divisa = null;
                        }
                    }
                    _fk_divisa = value;
                    OnPropertyChanged("fk_divisa");
                }
            }
        }
        [DataMember]
        public decimal? cambio
        {
            get { return _cambio; }
            set
            {
                if (_cambio != value)
                {
                    _cambio = value;
                    OnPropertyChanged("cambio");
                }
            }
        }
        [DataMember]
        public bool? efectivo
        {
            get { return _efectivo; }
            set
            {
                if (_efectivo != value)
                {
                    _efectivo = value;
                    OnPropertyChanged("efectivo");
                }
            }
        }
        [DataMember]
        public DateTime? fecha
        {
            get { return _fecha; }
            set
            {
                if (_fecha != value)
                {
                    _fecha = value;
                    OnPropertyChanged("fecha");
                }
            }
        }
        [DataMember]
        public decimal? importe_origen
        {
            get { return _importe_origen; }
            set
            {
                if (_importe_origen != value)
                {
                    _importe_origen = value;
                    OnPropertyChanged("importe_origen");
                }
            }
        }
        [DataMember]
        public long? fk_asiento_contra_auto
        {
            get { return _fk_asiento_contra_auto; }
            set
            {
                if (_fk_asiento_contra_auto != value)
                {
                    _fk_asiento_contra_auto = value;
                    OnPropertyChanged("fk_asiento_contra_auto");
                }
            }
        }
        [DataMember]
        public long? fk_asiento_contra_manual
        {
            get { return _fk_asiento_contra_manual; }
            set
            {
                if (_fk_asiento_contra_manual != value)
                {
                    _fk_asiento_contra_manual = value;
                    OnPropertyChanged("fk_asiento_contra_manual");
                }
            }
        }
        /// <summary>
        /// Plain tracked value: it marks the line Modified through OnPropertyChanged but has no
        /// related object to keep in step.
        /// </summary>
        [DataMember]
        public short? id_punteo
    {
            get { return _id_punteo; }
            set
            {
                if (_id_punteo != value)
                {
                    _id_punteo = value;
                    OnPropertyChanged("id_punteo");
                }
            }
        }
        /// <summary>
        /// Plain tracked value; nothing here computes it from importe or other lines.
        /// </summary>
        [DataMember]
        public Decimal Saldo
        {
            get { return _saldo; }
            set
            {
                if (_saldo != value)
                {
                    _saldo = value;
                    OnPropertyChanged("Saldo");
                }
            }
        }
        [DataMember]
        public Int64 Num_linea
        {
            get { return _num_linea; }
            set
            {
                if (_num_linea != value)
                {
                    _num_linea = value;
                    OnPropertyChanged("Num_linea");
                }
            }
        }
        [DataMember]
        public short? fk_tipo_documentacion
        {
            get { return _fk_tipo_documentacion; }
            set
            {
                if (_fk_tipo_documentacion != value)
                {
                    _fk_tipo_documentacion = value;
                    OnPropertyChanged("fk_tipo_documentacion");
                }
            }
        }
        [DataMember]
        public String SerieTipoDoc
        {
            get { return _serieTipoDoc; }
            set
            {
                if (_serieTipoDoc != value)
                {
                    _serieTipoDoc = value;
                    OnPropertyChanged("SerieTipoDoc");
                }
            }
        }
        [DataMember]
        public bool? regularizacion
        {
            get { return _regularizacion; }
            set
            {
                if (_regularizacion != value)
                {
                    _regularizacion = value;
                    OnPropertyChanged("regularizacion");
                }
            }
        }
        [DataMember]
        public decimal? importe_regularizacion
        {
            get { return _importe_regularizacion; }
            set
            {
                if (_importe_regularizacion != value)
                {
                    _importe_regularizacion = value;
                    OnPropertyChanged("importe_regularizacion");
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
                // The new reference is stored before the fixup runs because the fixup reads the
                // property to decide what to add and which key to copy, and takes the previous
                // object only as a parameter.
                if (!ReferenceEquals(_asientos_cuentas_contables, value))
                {
                    var previousValue = _asientos_cuentas_contables;
                    _asientos_cuentas_contables = value;
                    FixupAsientos_cuentas_contables(previousValue);
                    // Raises a notification without marking the entity Modified; the state change
                    // comes from the key setter that the fixup calls.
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
        public Divisa Divisa
        {
            get { return _divisa; }
            set
            {
                if (!ReferenceEquals(_divisa, value))
                {
                    var previousValue = _divisa;
                    _divisa = value;
                    FixupDivisa(previousValue);
                    OnNavigationPropertyChanged("Divisa");
                }
            }
        }
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Asientos_reparto> Asientos_reparto
        {
            get
            {
                // Created on first read and wired to FixupAsientos_reparto at once, so items added
                // to a fresh collection are fixed up just like items added later.
                if (_asientos_reparto == null)
                {
                    _asientos_reparto = new TrackableCollection<Asientos_reparto>();
                    _asientos_reparto.CollectionChanged += FixupAsientos_reparto;
                }
                return _asientos_reparto;
            }
            set
            {
                if (!ReferenceEquals(_asientos_reparto, value))
                {
                    // Swapping the whole collection while tracking is on would bypass the per-item
                    // add and remove recording, so it is refused.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }

                    // Handlers move from the old collection and its items to the new one, so each
                    // reparto item listens for this line's deletion only while it belongs to the
                    // current collection.
                    if (_asientos_reparto != null)
                    {
                        _asientos_reparto.CollectionChanged -= FixupAsientos_reparto;
                        foreach (var asientos_reparto in _asientos_reparto)
                        {
                            ChangeTracker.ObjectStateChanging -= asientos_reparto.HandleCascadeDelete;
                        }
                    }
                    _asientos_reparto = value;
                    if (_asientos_reparto != null)
                    {
                        _asientos_reparto.CollectionChanged += FixupAsientos_reparto;
                        foreach (var asientos_reparto in _asientos_reparto)
                        {
                            ChangeTracker.ObjectStateChanging += asientos_reparto.HandleCascadeDelete;
                        }
                    }
                    OnNavigationPropertyChanged("Asientos_reparto");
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
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<cartera_vencimientos> cartera_vencimientos
        {
            get
            {
                if (_cartera_vencimientos == null)
                {
                    _cartera_vencimientos = new TrackableCollection<cartera_vencimientos>();
                    _cartera_vencimientos.CollectionChanged += Fixupcartera_vencimientos;
                }
                return _cartera_vencimientos;
            }
            set
            {
                if (!ReferenceEquals(_cartera_vencimientos, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }

                    // Unlike Asientos_reparto, items of this collection are never subscribed to
                    // this line's cascade delete, so only the collection handler is moved.
                    if (_cartera_vencimientos != null)
                    {
                        _cartera_vencimientos.CollectionChanged -= Fixupcartera_vencimientos;
                    }
                    _cartera_vencimientos = value;
                    if (_cartera_vencimientos != null)
                    {
                        _cartera_vencimientos.CollectionChanged += Fixupcartera_vencimientos;
                    }
                    OnNavigationPropertyChanged("cartera_vencimientos");
                }
            }
        }

        #endregion

        #region ChangeTracking
    
        protected virtual void OnPropertyChanged(String propertyName)
        {
            // Any state other than Added or Deleted becomes Modified, so a new line stays Added
            // and a deleted one is not revived by later edits.
            if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
            {
                ChangeTracker.State = ObjectState.Modified;
            }
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
            // Runs after the notification, so listeners still read the earlier PuedeCerrar value
            // while handling the event.
            this.PuedeCerrar = false;
        }
    
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    
        /// <summary>
        /// Exposed only through the interface, so subscribers must cast to INotifyPropertyChanged;
        /// both property-change paths raise the private backing event.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add { _propertyChanged += value; }
            remove { _propertyChanged -= value; }
        }
        private event PropertyChangedEventHandler _propertyChanged;
        private ObjectChangeTracker _changeTracker;
    
        [DataMember]
        [XmlIgnore]
        public ObjectChangeTracker ChangeTracker
        {
            get 
            {
                // Created lazily with HandleObjectStateChanging attached, so reading ChangeTracker
                // is enough to make a deletion clear the navigation properties.
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            set
            {
                // A replacement tracker gets the state-change handler moved to it, so the old
                // tracker no longer triggers ClearNavigationProperties on this line.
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
    
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            // Only a transition to Deleted clears the references; other state changes leave the
            // relations alone.
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }
    
        /// <summary>
        /// True only between the OnDeserializing and OnDeserialized callbacks, and checked by the
        /// key setters and every fixup method.
        /// </summary>
        protected bool IsDeserializing { get; private set; }
    
        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            // Members arrive in arbitrary order during deserialization, so fixups are suspended to
            // keep them from rewriting keys from half-built references.
            IsDeserializing = true;
        }
    
        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            // The flag is cleared before tracking is enabled, so the fixups and key checks are
            // back in force before any tracked change can happen.
            IsDeserializing = false;			
    		// Change tracking is always on after deserialization, so later edits are recorded and
    		// key changes are refused outside the Added state.
    		ChangeTracker.ChangeTrackingEnabled = true;
        }
    
        // This entity type is the dependent end in at least one association that performs cascade deletes.
        // This event handler will process notifications that occur when the principal end is deleted.
        internal void HandleCascadeDelete(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                this.MarkAsDeleted();
            }
        }
    
        protected virtual void ClearNavigationProperties()
        {
            // Setting each reference to null runs its fixup, which takes this line out of that
            // object's back collection and clears the nullable keys; the header key stays as it
            // was.
            Asientos_cuentas_contables = null;
            Asientos_cuentas_contables1 = null;
            Divisa = null;
            Asientos_reparto.Clear();
            Asientos_cabecera = null;
            cartera_vencimientos.Clear();
        }
    
        #endregion
    
        #region Association Fixup
    
        private void FixupAsientos_cuentas_contables(Asientos_cuentas_contables previousValue, bool skipKeys = false)
        {
            // Skipped while deserializing because the back collections and keys are restored from
            // the stream as they are.
            if (IsDeserializing)
            {
                return;
            }
    
            // The Contains test avoids removing a line the previous account never held, such as
            // one that was not yet linked.
            if (previousValue != null && previousValue.Asientos_linea.Contains(this))
            {
                previousValue.Asientos_linea.Remove(this);
            }
    
            if (Asientos_cuentas_contables != null)
            {
                // The line is added to the account before the key is copied, and because the
                // reference already matches the new code, the key setter leaves the reference in
                // place.
                Asientos_cuentas_contables.Asientos_linea.Add(this);
                fk_cuenta_debe = Asientos_cuentas_contables.Codigo;
            }
            else if(!skipKeys)
            {
                fk_cuenta_debe = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // If the reference has been set back to the object held as its original value, the
                // entry is removed because the change was undone; otherwise the previous object is
                // passed to RecordOriginalValue.
                if (ChangeTracker.OriginalValues.ContainsKey("Asientos_cuentas_contables")
                    && ReferenceEquals(ChangeTracker.OriginalValues["Asientos_cuentas_contables"], Asientos_cuentas_contables))
                {
                    ChangeTracker.OriginalValues.Remove("Asientos_cuentas_contables");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Asientos_cuentas_contables", previousValue);
                }
                // A related account that is not yet tracking is started, so it tracks changes too
                // once this tracked line points to it.
                if (Asientos_cuentas_contables != null && !Asientos_cuentas_contables.ChangeTracker.ChangeTrackingEnabled)
                {
                    Asientos_cuentas_contables.StartTracking();
                }
            }
        }
    
        private void FixupAsientos_cuentas_contables1(Asientos_cuentas_contables previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            // Same steps as the debit fixup, but it uses the account's Asientos_linea1 collection
            // and the fk_cuenta_haber key.
            if (previousValue != null && previousValue.Asientos_linea1.Contains(this))
            {
                previousValue.Asientos_linea1.Remove(this);
            }
    
            if (Asientos_cuentas_contables1 != null)
            {
                Asientos_cuentas_contables1.Asientos_linea1.Add(this);
                fk_cuenta_haber = Asientos_cuentas_contables1.Codigo;
            }
            else if(!skipKeys)
            {
                fk_cuenta_haber = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Asientos_cuentas_contables1")
                    && ReferenceEquals(ChangeTracker.OriginalValues["Asientos_cuentas_contables1"], Asientos_cuentas_contables1))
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
    
        private void FixupDivisa(Divisa previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            // Same steps for the currency: the line moves between the Asientos_linea collections
            // of the old and new currency, and fk_divisa follows the Codigo.
            if (previousValue != null && previousValue.Asientos_linea.Contains(this))
            {
                previousValue.Asientos_linea.Remove(this);
            }
    
            if (Divisa != null)
            {
                Divisa.Asientos_linea.Add(this);
                fk_divisa = Divisa.Codigo;
            }
            else if(!skipKeys)
            {
                fk_divisa = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Divisa")
                    && ReferenceEquals(ChangeTracker.OriginalValues["Divisa"], Divisa))
                {
                    ChangeTracker.OriginalValues.Remove("Divisa");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Divisa", previousValue);
                }
                if (Divisa != null && !Divisa.ChangeTracker.ChangeTrackingEnabled)
                {
                    Divisa.StartTracking();
                }
            }
        }
    
        private void FixupAsientos_cabecera(Asientos_cabecera previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Asientos_linea.Contains(this))
            {
                previousValue.Asientos_linea.Remove(this);
            }
    
            // With no new header the Guid key keeps its last value, because a non-nullable key
            // cannot be cleared the way the account and currency keys are.
            if (Asientos_cabecera != null)
            {
                Asientos_cabecera.Asientos_linea.Add(this);
                fk_asientos_cabecera = Asientos_cabecera.id;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Asientos_cabecera")
                    && ReferenceEquals(ChangeTracker.OriginalValues["Asientos_cabecera"], Asientos_cabecera))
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
        /// Handles adds and removes in the reparto collection, pointing each item back at this line
        /// and recording the change when tracking is on.
        /// </summary>
        private void FixupAsientos_reparto(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Asientos_reparto item in e.NewItems)
                {
                    // Setting the item's back reference keeps both sides of the relation
                    // consistent, whether the item was added here or through its own reference.
                    item.Asientos_linea = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Asientos_reparto", item);
                    }
                    // Subscribed even when tracking is off, so marking this line Deleted later
                    // still cascades to every reparto item it holds.
                    ChangeTracker.ObjectStateChanging += item.HandleCascadeDelete;
                }
            }
            if (e.OldItems != null)
            {
                foreach (Asientos_reparto item in e.OldItems)
                {
                    // The back reference is cleared only if it still points at this line, so an
                    // item already moved to another line keeps its new parent.
                    if (ReferenceEquals(item.Asientos_linea, this))
                    {
                        item.Asientos_linea = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Asientos_reparto", item);
                    }
                    // Unsubscribed on removal, so deleting this line no longer cascades to items
                    // taken out of the collection.
                    ChangeTracker.ObjectStateChanging -= item.HandleCascadeDelete;
                }
            }
        }
    
        private void Fixupcartera_vencimientos(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (cartera_vencimientos item in e.NewItems)
                {
                    // Points each new vencimiento at this line; no cascade-delete handler is
                    // attached for these items.
                    item.Asientos_linea = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("cartera_vencimientos", item);
                    }
                }
            }
            if (e.OldItems != null)
            {
                foreach (cartera_vencimientos item in e.OldItems)
                {
                    // Cleared only when the item still refers to this line, matching the reparto
                    // handler.
                    if (ReferenceEquals(item.Asientos_linea, this))
                    {
                        item.Asientos_linea = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("cartera_vencimientos", item);
                    }
                }
            }
        }

    #endregion
    /// <summary>
    /// Para evitar realizar consultas por cada línea de la cabecera.
    /// </summary>
    [DataMember]
        public bool EsContrapartida
        {
            // Plain flag with no notification, tracker state change or PuedeCerrar reset, so
            // setting it never marks the line Modified.
            get { return this._esContrapartida; }
            set
            {
                this._esContrapartida = value;
            }
        }
        private bool _esContrapartida;
        /// <summary>
        /// Propiedad auxiliar, para presentar en Grid de los asientos de regularización
        /// </summary>
        [DataMember]
    public DateTime? Aux_fecha_vencimiento
    {
        // Display-only value kept outside change tracking; assigning it raises no notification and
        // leaves PuedeCerrar unchanged.
        get { return this._aux_fecha_vencimiento; }
        set
        {
            this._aux_fecha_vencimiento = value;
        }
    }
    private DateTime? _aux_fecha_vencimiento;
    /// <summary>
    /// Propiedad auxiliar, para presentar en Grid de los asientos de regularización
    /// </summary>
    [DataMember]
    public string Aux_cuenta_contable_debe_haber
    {
        get
        {
            // The debit key wins when both are filled. Example: debit 430 and credit 572 gives
            // 430; empty debit and credit 572 gives 572; neither gives an empty string. The getter
            // derives its value only from the two keys.
            if (!String.IsNullOrEmpty(fk_cuenta_debe))
            {
                return fk_cuenta_debe;
            }
            else if (!String.IsNullOrEmpty(fk_cuenta_haber))
            {
                return fk_cuenta_haber;
            }
            else
            {
                return String.Empty;
            }
        }
        set
        {
            this._aux_cuenta_contable_debe_haber = value;
        }
    }
    private string _aux_cuenta_contable_debe_haber;
    /// <summary>
    /// Propiedad auxiliar, para presentar en Grid de los asientos de regularización
    /// </summary>
    [DataMember]
    public string Aux_debe_haber
    {
        get
        {
            // Follows the same precedence as the account column: a filled debit key gives D, else
            // a filled credit key gives H, else an empty string.
            if (!String.IsNullOrEmpty(fk_cuenta_debe))
            {
                return "D";
            }
            else if (!String.IsNullOrEmpty(fk_cuenta_haber))
            {
                return "H";
            }
            else
            {
                return String.Empty;
            }
        }
        set
        {
            this._aux_debe_haber = value;
        }
    }
    private string _aux_debe_haber;
    /// <summary>
    /// Propiedad auxiliar, para presentar en Grid de los asientos de regularización
    /// </summary>
    [DataMember]
    public decimal? Aux_importe_debe
    {
        get
        {
            // The whole importe is shown in the debit column when Extensores.HasValue accepts the
            // debit key; otherwise the column is null.
            if (Extensores.HasValue(this.fk_cuenta_debe))
            {
                return this.importe;
            }
            else
            {
                return null;
            }
        }
        set
        {
            // Only writes when a value is given and the debit key passes the same test. Example:
            // with debit key 430, entering 150 sets importe to 150 and raises both importe and
            // Aux_importe_debe; entering null, or editing a credit line, changes nothing.
            if ((value.HasValue) && (Extensores.HasValue(this.fk_cuenta_debe)))
            {
                this.importe = value.ToDecimal();
                this.OnPropertyChanged("Aux_importe_debe");
            }
        }
    }
    private decimal? _aux_importe_debe;
    /// <summary>
    /// Propiedad auxiliar, para presentar en Grid de los asientos de regularización.
    /// </summary>
    [DataMember]
    public short? Aux_num_grupo
    {
        // Display grouping number held outside change tracking; assigning it raises no
        // notification.
        get { return this._aux_num_grupo; }
        set
        {
            this._aux_num_grupo = value;
        }
    }
    private short? _aux_num_grupo;
    /// <summary>
    /// Identificador de cartera vencimientos para manejar los cobros y pagos por lote
    /// </summary>
    [DataMember]
    public Guid? Aux_Id_Vencimiento
    {
        // Held outside change tracking, so assigning a vencimiento id neither marks the line
        // Modified nor raises a notification.
        get { return this._aux_Id_Vencimiento; }
        set
        {
            this._aux_Id_Vencimiento = value;
        }
    }
    private Guid? _aux_Id_Vencimiento;
    /// <summary>
    /// Propiedad auxiliar, para presentar en Grid de los asientos de regularización
    /// </summary>
    [DataMember]
    public decimal? Aux_importe_haber
    {
        get
        {
            // Mirror of the debit column: importe is shown here only when the credit key passes
            // Extensores.HasValue, otherwise null.
            if (Extensores.HasValue(this.fk_cuenta_haber))
            {
                return this.importe;
            }
            else
            {
                return null;
            }
        }
        set
        {
            // Writes through importe only when a value is given and the credit key passes the
            // test; a line keyed only on the debit side ignores edits in this column.
            if ((value.HasValue) && (Extensores.HasValue(this.fk_cuenta_haber)))
            {
                this.importe = value.ToDecimal();
                this.OnPropertyChanged("Aux_importe_haber");
            }
        }
    }
    private decimal? _aux_importe_haber;
    }
}
