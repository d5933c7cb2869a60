/*
 * Holds one record's scalar values, four foreign keys and four navigation references, and keeps
 * them in step under a self-tracking change tracker. Every scalar or key setter ends in
 * OnPropertyChanged, which marks the tracker Modified unless the entity is Added or Deleted,
 * raises PropertyChanged and clears PuedeCerrar. Key setters drop a loaded navigation object whose
 * key no longer matches. Navigation setters run a Fixup method that moves this entity between the
 * related objects' Movimientos_caja collections, copies the key back and keeps original values for
 * the tracker. During DataContract deserialization IsDeserializing suppresses that fixup, and
 * afterwards tracking is switched on; a move to the Deleted state clears all four navigations.
 */
namespace CalreNix
{
    using System;
    using System.ComponentModel;
    using System.Data.Entity;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    using Globales;

    /// <summary>
    /// DataContract with IsReference keeps object identity in the serialized graph, so cycles
    /// between this entity and its related objects survive. The KnownType list lets the serializer
    /// accept the four related types.
    /// </summary>
    [Serializable()]
    [DataContract(IsReference = true)]
    [KnownType(typeof(Cierres_caja))]
    [KnownType(typeof(Asientos_cuentas_contables))]
    [KnownType(typeof(cartera_vencimientos))]
    [KnownType(typeof(Formas_de_pago))]
    public class Movimientos_caja: IObjectWithChangeTracker, INotifyPropertyChanged
    {
        private long _codigo;
        private short _terminal;
        private System.DateTime _fecha;
        private string _e_S;
        private Nullable<decimal> _importe;
        private Nullable<bool> _cerrado_TPV;
        private Nullable<System.Guid> _fk_cierre_caja;
        private string _serie_factura;
        private Nullable<long> _numero_factura;
        private string _concepto;
        private string _usuario;
        private Nullable<System.DateTime> _fecha_real;
        private string _fk_cc_contrapartida_contable;
        private Nullable<int> _fk_forma_pago;
        private Nullable<System.Guid> _fk_vencimiento;
        private bool _tpv;
        private Cierres_caja _cierres_caja;
        private Asientos_cuentas_contables _asientos_cuentas_contables;
        private cartera_vencimientos _cartera_vencimientos;
        private Formas_de_pago _formas_de_pago;
        /// <summary>
        /// Starts true and is reset to false by every call to OnPropertyChanged, which includes key
        /// changes made by the navigation fixups; navigation notifications alone leave it as it is.
        /// </summary>
        private bool _PuedeCerrar = true;

        /// <summary>
        /// Plain property with no notification, so setting it never marks the entity as modified.
        /// </summary>
        public bool PuedeCerrar { get => _PuedeCerrar; set => _PuedeCerrar = value; }
        [DataMember]
        public long Codigo
        {
            get { return _codigo; }
            set
            {
                if (_codigo != value)
                {
                    // The key may change only while tracking is off or the entity is still Added.
                    // For example, with tracking enabled and state Modified, setting Codigo from 5
                    // to 6 throws, but setting it to 5 again does nothing because the comparison
                    // above fails first.
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property 'Codigo' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    _codigo = value;
                    OnPropertyChanged("Codigo");
                }
            }
        }

        [DataMember]
        public short Terminal
        {
            get { return _terminal; }
            set
            {
                if (_terminal != value)
                {
                    _terminal = value;
                    OnPropertyChanged("Terminal");
                }
            }
        }
        [DataMember]
        public System.DateTime Fecha
        {
            get { return _fecha; }
            set
            {
                if (_fecha != value)
                {
                    _fecha = value;
                    OnPropertyChanged("Fecha");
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
        public Nullable<decimal> Importe
        {
            get { return _importe; }
            set
            {
                // The lifted != on nullable values treats null and a value as different and two
                // nulls as equal, so assigning null twice raises one notification at most.
                if (_importe != value)
                {
                    _importe = value;
                    OnPropertyChanged("Importe");
                }
            }
        }

        [DataMember]
        public Nullable<bool> Cerrado_TPV
        {
            get { return _cerrado_TPV; }
            set
            {
                if (_cerrado_TPV != value)
                {
                    _cerrado_TPV = value;
                    OnPropertyChanged("Cerrado_TPV");
                }
            }
        }

        [DataMember]
        public Nullable<System.Guid> Fk_cierre_caja
        {
            get { return _fk_cierre_caja; }
            set
            {
                if (_fk_cierre_caja != value)
                {
                    // The old key is passed to the tracker before anything changes; this runs
                    // during deserialization too.
                    ChangeTracker.RecordOriginalValue("Fk_cierre_caja", _fk_cierre_caja);
                    // While deserializing, keys and references arrive separately from the stream
                    // and must not clear each other.
                    if (!IsDeserializing)
                    {
                        // Setting Cierres_caja to null runs FixupCierres_caja, which writes null
                        // to this same key through a nested call to this setter. The assignment
                        // below then overwrites that null with the requested value. For example,
                        // with the key G1 and a loaded object whose Id is G1, setting G2 first
                        // leaves the key null, then stores G2.
                        if (Cierres_caja != null && Cierres_caja.Id != value)
                        {
                            Cierres_caja = null;
                        }
                    }
                    _fk_cierre_caja = value;
                    OnPropertyChanged("Fk_cierre_caja");
                }
            }
        }

        [DataMember]
        public string Serie_factura
        {
            get { return _serie_factura; }
            set
            {
                if (_serie_factura != value)
                {
                    _serie_factura = value;
                    OnPropertyChanged("Serie_factura");
                }
            }
        }

        [DataMember]
        public Nullable<long> Numero_factura
        {
            get { return _numero_factura; }
            set
            {
                if (_numero_factura != value)
                {
                    _numero_factura = value;
                    OnPropertyChanged("Numero_factura");
                }
            }
        }

        [DataMember]
        public string Concepto
        {
            get { return _concepto; }
            set
            {
                if (_concepto != value)
                {
                    _concepto = value;
                    OnPropertyChanged("Concepto");
                }
            }
        }

        [DataMember]
        public string Usuario
        {
            get { return _usuario; }
            set
            {
                if (_usuario != value)
                {
                    _usuario = value;
                    OnPropertyChanged("Usuario");
                }
            }
        }

        [DataMember]
        public Nullable<System.DateTime> Fecha_real
        {
            get { return _fecha_real; }
            set
            {
                if (_fecha_real != value)
                {
                    _fecha_real = value;
                    OnPropertyChanged("Fecha_real");
                }
            }
        }

        [DataMember]
        public string Fk_cc_contrapartida_contable
        {
            get { return _fk_cc_contrapartida_contable; }
            set
            {
                if (_fk_cc_contrapartida_contable != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_cc_contrapartida_contable", _fk_cc_contrapartida_contable);
                    if (!IsDeserializing)
                    {
                        // The key here is a string, so this is an ordinal string comparison with
                        // Codigo, and null compared with null counts as equal.
                        if (Asientos_cuentas_contables != null && Asientos_cuentas_contables.Codigo != value)
                        {
                            Asientos_cuentas_contables = null;
                        }
                    }
                    _fk_cc_contrapartida_contable = value;
                    OnPropertyChanged("Fk_cc_contrapartida_contable");
                }
            }
        }

        [DataMember]
        public Nullable<int> Fk_forma_pago
        {
            get { return _fk_forma_pago; }
            set
            {
                if (_fk_forma_pago != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_forma_pago", _fk_forma_pago);
                    if (!IsDeserializing)
                    {
                        // Codigo is compared with a nullable int, so a null key never matches a
                        // loaded object and drops it.
                        if (Formas_de_pago != null && Formas_de_pago.Codigo != value)
                        {
                            Formas_de_pago = null;
                        }
                    }
                    _fk_forma_pago = value;
                    OnPropertyChanged("Fk_forma_pago");
                }
            }
        }

        [DataMember]
        public Nullable<System.Guid> Fk_vencimiento
        {
            get { return _fk_vencimiento; }
            set
            {
                if (_fk_vencimiento != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_vencimiento", _fk_vencimiento);
                    if (!IsDeserializing)
                    {
                        // Same rule as the other keys, matched against the related object's id.
                        if (cartera_vencimientos != null && cartera_vencimientos.id != value)
                        {
                            cartera_vencimientos = null;
                        }
                    }
                    _fk_vencimiento = value;
                    OnPropertyChanged("Fk_vencimiento");
                }
            }
        }

        [DataMember]
        public bool Tpv
        {
            get { return _tpv; }
            set
            {
                if (_tpv != value)
                {
                    _tpv = value;
                    OnPropertyChanged("Tpv");
                }
            }
        }
        /// <summary>
        /// XmlIgnore keeps navigation objects out of XmlSerializer output, while DataMember still
        /// includes them for the DataContract serializer.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public Cierres_caja Cierres_caja
        {
            get { return _cierres_caja; }
            set
            {
                // Reference identity, not equality, decides whether anything happens, so
                // reassigning the same instance runs no fixup.
                if (!ReferenceEquals(_cierres_caja, value))
                {
                    var previousValue = _cierres_caja;
                    // The field is written before the fixup runs, so the fixup reads the new
                    // object through the getter and gets the old one as its argument.
                    _cierres_caja = value;
                    FixupCierres_caja(previousValue);
                    // Unlike OnPropertyChanged, this neither changes the tracker state nor clears
                    // PuedeCerrar.
                    OnNavigationPropertyChanged("Cierres_caja");
                }
            }
        }
        [DataMember]
        [XmlIgnore]
        public Asientos_cuentas_contables Asientos_cuentas_contables
        {
            get { return _asientos_cuentas_contables; }
            set
            {
                if (!ReferenceEquals(_asientos_cuentas_contables, value))
                {
                    var previousValue = _asientos_cuentas_contables;
                    _asientos_cuentas_contables = value;
                    FixupAsientos_cuentas_contables(previousValue);
                    OnNavigationPropertyChanged("Asientos_cuentas_contables");
                }
            }
        }
        [DataMember]
        [XmlIgnore]
        public cartera_vencimientos cartera_vencimientos
        {
            get { return _cartera_vencimientos; }
            set
            {
                if (!ReferenceEquals(_cartera_vencimientos, value))
                {
                    var previousValue = _cartera_vencimientos;
                    _cartera_vencimientos = value;
                    Fixupcartera_vencimientos(previousValue);
                    OnNavigationPropertyChanged("cartera_vencimientos");
                }
            }
        }
        [DataMember]
        [XmlIgnore]
        public Formas_de_pago Formas_de_pago
        {
            get { return _formas_de_pago; }
            set
            {
                if (!ReferenceEquals(_formas_de_pago, value))
                {
                    var previousValue = _formas_de_pago;
                    _formas_de_pago = value;
                    FixupFormas_de_pago(previousValue);
                    OnNavigationPropertyChanged("Formas_de_pago");
                }
            }
        }

        #region INotifyPropertyChanged
        /// <summary>
        /// Explicit interface implementation: subscribers must go through an INotifyPropertyChanged
        /// reference to attach a handler.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add { _propertyChanged += value; }
            remove { _propertyChanged -= value; }
        }

        protected virtual void OnPropertyChanged(String propertyName)
        {
            // Reading ChangeTracker here creates a tracker if none exists. Unchanged or Modified
            // becomes Modified, while Added and Deleted stay, so a new or deleted entity keeps its
            // pending operation. This happens whether or not ChangeTrackingEnabled is set.
            if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
            {
                ChangeTracker.State = ObjectState.Modified;
            }
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
            // Runs on every scalar change, including the key changes written by the fixups and
            // setters called while deserializing.
            PuedeCerrar = false;
        }

        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        private event PropertyChangedEventHandler _propertyChanged;

        #endregion

        #region Change Tracking

        [DataMember]
        [XmlIgnore]
        public ObjectChangeTracker ChangeTracker
        {
            // The tracker is created lazily on first access and at once subscribed to state
            // changes, so deletion always reaches HandleObjectStateChanging.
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
                // Replacing the tracker moves the subscription, so the old tracker can no longer
                // clear this entity's navigations.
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
        private ObjectChangeTracker _changeTracker;

        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            // When the entity moves to Deleted, its references are set to null, and each fixup
            // then removes it from the related collection and nulls the matching key.
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }

        #endregion

        #region Association Fixup

        protected bool IsDeserializing { get; private set; }

        /// <summary>
        /// Set before any DataMember is written, so setters and fixups skip their cross-object work
        /// while the graph is rebuilt.
        /// </summary>
        [OnDeserializing()]
        public void OnDeserializingMethod(StreamingContext context)
        {
            IsDeserializing = true;
        }
    
        [OnDeserialized()]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            // Tracking starts only after the whole object is read, so values set during
            // deserialization are not recorded as changes.
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        /// <summary>
        /// Each assignment goes through its setter, so the related collections and keys are updated
        /// as well; references that are already null are skipped by the ReferenceEquals check.
        /// </summary>
        protected virtual void ClearNavigationProperties()
        {
            Cierres_caja = null;
            Asientos_cuentas_contables = null;
            cartera_vencimientos = null;
            Formas_de_pago = null;
        }
        /// <summary>
        /// Every call in this class passes the default skipKeys of false, so clearing the reference
        /// also clears Fk_cierre_caja.
        /// </summary>
        private void FixupCierres_caja(Cierres_caja previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
            // Removes this entity from the old object's collection so it no longer appears under
            // two parents.
            if (previousValue != null && previousValue.Movimientos_caja.Contains(this))
            {
                previousValue.Movimientos_caja.Remove(this);
            }

            if (Cierres_caja != null)
            {
                Cierres_caja.Movimientos_caja.Add(this);
                // The key is written through its setter; since it now equals Cierres_caja.Id, that
                // setter does not drop the reference again.
                Fk_cierre_caja = Cierres_caja.Id;
            }
            else if (!skipKeys)
            {
                Fk_cierre_caja = null;
            }

            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // When the reference returns to the value already recorded as original, the entry
                // is removed because nothing has changed. For example, moving from A to B records
                // A, and moving back from B to A deletes that entry.
                if (ChangeTracker.OriginalValues.ContainsKey("Cierres_caja")
                    && (ChangeTracker.OriginalValues["Cierres_caja"] == Cierres_caja))
                {
                    ChangeTracker.OriginalValues.Remove("Cierres_caja");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Cierres_caja", previousValue);
                }
                // A newly attached object that is not yet tracked starts tracking so later changes
                // to it are recorded too.
                if (Cierres_caja != null && !Cierres_caja.ChangeTracker.ChangeTrackingEnabled)
                {
                    Cierres_caja.StartTracking();
                }
            }
        }
        /// <summary>
        /// Same steps as FixupCierres_caja, for the reference whose key is the string
        /// Fk_cc_contrapartida_contable.
        /// </summary>
        private void FixupAsientos_cuentas_contables(Asientos_cuentas_contables previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (previousValue != null && previousValue.Movimientos_caja.Contains(this))
            {
                previousValue.Movimientos_caja.Remove(this);
            }

            if (Asientos_cuentas_contables != null)
            {
                Asientos_cuentas_contables.Movimientos_caja.Add(this);
                // Copying Codigo back keeps the string key equal to the attached object's key.
                Fk_cc_contrapartida_contable = Asientos_cuentas_contables.Codigo;
            }
            else if (!skipKeys)
            {
                Fk_cc_contrapartida_contable = null;
            }

            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // Reverting to the recorded original removes the entry; any other change records
                // the previous object.
                if (ChangeTracker.OriginalValues.ContainsKey("Asientos_cuentas_contables")
                    && (ChangeTracker.OriginalValues["Asientos_cuentas_contables"] == Asientos_cuentas_contables))
                {
                    ChangeTracker.OriginalValues.Remove("Asientos_cuentas_contables");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Asientos_cuentas_contables", previousValue);
                }
                if (Asientos_cuentas_contables != null && !Asientos_cuentas_contables.ChangeTracker.ChangeTrackingEnabled)
                {
                    Asientos_cuentas_contables.StartTracking();
                }
            }
        }
        /// <summary>
        /// Same steps as the other fixups, for the reference keyed by Fk_vencimiento.
        /// </summary>
        private void Fixupcartera_vencimientos(cartera_vencimientos previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (previousValue != null && previousValue.Movimientos_caja.Contains(this))
            {
                previousValue.Movimientos_caja.Remove(this);
            }

            if (cartera_vencimientos != null)
            {
                cartera_vencimientos.Movimientos_caja.Add(this);
                // The key is taken from the lower-case id of the attached object.
                Fk_vencimiento = cartera_vencimientos.id;
            }
            else if (!skipKeys)
            {
                Fk_vencimiento = null;
            }

            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // Reverting to the recorded original removes the entry; otherwise the previous
                // object is recorded.
                if (ChangeTracker.OriginalValues.ContainsKey("cartera_vencimientos")
                    && (ChangeTracker.OriginalValues["cartera_vencimientos"] == cartera_vencimientos))
                {
                    ChangeTracker.OriginalValues.Remove("cartera_vencimientos");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("cartera_vencimientos", previousValue);
                }
                if (cartera_vencimientos != null && !cartera_vencimientos.ChangeTracker.ChangeTrackingEnabled)
                {
                    cartera_vencimientos.StartTracking();
                }
            }
        }
        /// <summary>
        /// Same steps as the other fixups, for the reference keyed by the nullable int
        /// Fk_forma_pago.
        /// </summary>
        private void FixupFormas_de_pago(Formas_de_pago previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (previousValue != null && previousValue.Movimientos_caja.Contains(this))
            {
                previousValue.Movimientos_caja.Remove(this);
            }

            if (Formas_de_pago != null)
            {
                Formas_de_pago.Movimientos_caja.Add(this);
                // The int Codigo widens to the nullable key, and its setter keeps this reference
                // because the values now match.
                Fk_forma_pago = Formas_de_pago.Codigo;
            }
            else if (!skipKeys)
            {
                Fk_forma_pago = null;
            }

            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // Reverting to the recorded original removes the entry; otherwise the previous
                // object is recorded.
                if (ChangeTracker.OriginalValues.ContainsKey("Formas_de_pago")
                    && (ChangeTracker.OriginalValues["Formas_de_pago"] == Formas_de_pago))
                {
                    ChangeTracker.OriginalValues.Remove("Formas_de_pago");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Formas_de_pago", previousValue);
                }
                if (Formas_de_pago != null && !Formas_de_pago.ChangeTracker.ChangeTrackingEnabled)
                {
                    Formas_de_pago.StartTracking();
                }
            }
        }

        #endregion

    }
}
