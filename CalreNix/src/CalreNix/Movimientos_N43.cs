/*
 * Holds one Movimientos_N43 record as a self-tracking entity. Its scalar properties carry the
 * record's fields, and its navigation properties link it to a Control_importaciones_N43, an
 * Asientos_cuentas_contables, a Cuentas_banco_empresa and two collections of Asientos_linea. Each
 * scalar setter acts only when the value differs, and then goes through OnPropertyChanged, which
 * marks the tracker Modified and clears PuedeCerrar. Key setters also record the old value and
 * drop a loaded navigation whose Codigo no longer matches. Navigation setters and collection
 * events run the Fixup methods, which keep the other side's collection, the matching key and the
 * ChangeTracker's logs in step.
 */
namespace CalreNix
{
    using System;
    using System.Collections.Specialized;
    using System.ComponentModel;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    using System.Collections.Generic;
    using System.Data.Entity;
    
    /// <summary>
    /// With IsReference=true the data-contract serializer writes each object once and refers back
    /// to it afterwards, which lets the two-way links between this movement and its parents'
    /// Movimientos_N43 collections serialize. The KnownType entries let the serializer accept those
    /// related types inside the graph.
    /// </summary>
    [Serializable]
    [DataContract(IsReference=true)]
    [KnownType(typeof(Control_importaciones_N43))]
    [KnownType(typeof(Asientos_cuentas_contables))]
    [KnownType(typeof(Cuentas_banco_empresa))]
    [KnownType(typeof(Asientos_linea))]
    public class Movimientos_N43 : IObjectWithChangeTracker, INotifyPropertyChanged
    {
        /// <summary>
        /// Wraps _PuedeCerrar, which starts true. Every OnPropertyChanged call sets it false, and
        /// in this class only this setter can set it back. It has no DataMember, so data-contract
        /// serialization leaves it out.
        /// </summary>
        public bool PuedeCerrar { get => this._PuedeCerrar; set => this._PuedeCerrar = value; }
        #region Primitive Properties
    
        /// <summary>
        /// Part of the key. Once change tracking is on, the value may change only while the state
        /// is Added. For example, after OnDeserializedMethod enables tracking on an Unchanged
        /// object, assigning a new Codigo throws. Assigning the same value skips the whole block
        /// and never throws.
        /// </summary>
        [DataMember]
        public long Codigo
        {
            get { return _codigo; }
            set
            {
                if (_codigo != value)
                {
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property 'Codigo' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    _codigo = value;
                    OnPropertyChanged("Codigo");
                }
            }
        }
        private long _codigo;
    
        /// <summary>
        /// Like the other plain scalar setters below, this compares strings by value, so
        /// re-assigning equal text does nothing. A different value is stored and then passed to
        /// OnPropertyChanged, in that order, so listeners read the new value.
        /// </summary>
        [DataMember]
        public string Entidad
        {
            get { return _entidad; }
            set
            {
                if (_entidad != value)
                {
                    _entidad = value;
                    OnPropertyChanged("Entidad");
                }
            }
        }
        private string _entidad;
    
        [DataMember]
        public string Oficina
        {
            get { return _oficina; }
            set
            {
                if (_oficina != value)
                {
                    _oficina = value;
                    OnPropertyChanged("Oficina");
                }
            }
        }
        private string _oficina;
    
        [DataMember]
        public string Numero_cuenta
        {
            get { return _numero_cuenta; }
            set
            {
                if (_numero_cuenta != value)
                {
                    _numero_cuenta = value;
                    OnPropertyChanged("Numero_cuenta");
                }
            }
        }
        private string _numero_cuenta;
    
        /// <summary>
        /// Key matching Cuentas_banco_empresa.Codigo. FixupCuentas_banco_empresa also writes it
        /// whenever that navigation changes.
        /// </summary>
        [DataMember]
        public string Fk_cuenta_contable
        {
            get { return _fk_cuenta_contable; }
            set
            {
                if (_fk_cuenta_contable != value)
                {
                    // The pre-change value is handed to the tracker before any navigation reset
                    // below, so it is captured ahead of the nested key changes that the reset
                    // causes.
                    ChangeTracker.RecordOriginalValue("Fk_cuenta_contable", _fk_cuenta_contable);
                    if (!IsDeserializing)
                    {
                        // Only a loaded account whose Codigo differs is dropped, and never while
                        // deserializing, when a key can arrive before or after its navigation.
                        // Trace: the key is "X" with account "X" loaded, and it is set to "Y". The
                        // account is nulled, and its fixup sets this key to null through a nested
                        // call. The assignment below then overwrites that null with "Y".
                        if (Cuentas_banco_empresa != null && Cuentas_banco_empresa.Codigo != value)
                        {
                            Cuentas_banco_empresa = null;
                        }
                    }
                    _fk_cuenta_contable = value;
                    OnPropertyChanged("Fk_cuenta_contable");
                }
            }
        }
        private string _fk_cuenta_contable;
    
        /// <summary>
        /// Key for Asientos_cuentas_contables. It follows the same pattern as Fk_cuenta_contable: a
        /// mismatching loaded navigation is dropped, its fixup briefly nulls this key, and then the
        /// new value is stored.
        /// </summary>
        [DataMember]
        public string Fk_contrapartida
        {
            get { return _fk_contrapartida; }
            set
            {
                if (_fk_contrapartida != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_contrapartida", _fk_contrapartida);
                    if (!IsDeserializing)
                    {
                        if (Asientos_cuentas_contables != null && Asientos_cuentas_contables.Codigo != value)
                        {
                            Asientos_cuentas_contables = null;
                        }
                    }
                    _fk_contrapartida = value;
                    OnPropertyChanged("Fk_contrapartida");
                }
            }
        }
        private string _fk_contrapartida;
    
        [DataMember]
        public string Clave_oficina_origen
        {
            get { return _clave_oficina_origen; }
            set
            {
                if (_clave_oficina_origen != value)
                {
                    _clave_oficina_origen = value;
                    OnPropertyChanged("Clave_oficina_origen");
                }
            }
        }
        private string _clave_oficina_origen;
    
        /// <summary>
        /// A Nullable comparison treats null against null as unchanged and null against a date as a
        /// change, so clearing a set date still raises the event.
        /// </summary>
        [DataMember]
        public Nullable<System.DateTime> Fecha_operacion
        {
            get { return _fecha_operacion; }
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
    
        [DataMember]
        public Nullable<System.DateTime> Fecha_valor
        {
            get { return _fecha_valor; }
            set
            {
                if (_fecha_valor != value)
                {
                    _fecha_valor = value;
                    OnPropertyChanged("Fecha_valor");
                }
            }
        }
        private Nullable<System.DateTime> _fecha_valor;
    
        [DataMember]
        public string Concepto_comun
        {
            get { return _concepto_comun; }
            set
            {
                if (_concepto_comun != value)
                {
                    _concepto_comun = value;
                    OnPropertyChanged("Concepto_comun");
                }
            }
        }
        private string _concepto_comun;
    
        [DataMember]
        public string Concepto_propio
        {
            get { return _concepto_propio; }
            set
            {
                if (_concepto_propio != value)
                {
                    _concepto_propio = value;
                    OnPropertyChanged("Concepto_propio");
                }
            }
        }
        private string _concepto_propio;
    
        [DataMember]
        public string Debe_haber
        {
            get { return _debe_haber; }
            set
            {
                if (_debe_haber != value)
                {
                    _debe_haber = value;
                    OnPropertyChanged("Debe_haber");
                }
            }
        }
        private string _debe_haber;
    
        /// <summary>
        /// Decimal equality ignores trailing zeros. Replacing 1.00 with 1.0 is therefore no change
        /// and raises nothing, and the stored value keeps the scale of 1.00.
        /// </summary>
        [DataMember]
        public Nullable<decimal> Importe
        {
            get { return _importe; }
            set
            {
                if (_importe != value)
                {
                    _importe = value;
                    OnPropertyChanged("Importe");
                }
            }
        }
        private Nullable<decimal> _importe;
    
        [DataMember]
        public string Num_documento
        {
            get { return _num_documento; }
            set
            {
                if (_num_documento != value)
                {
                    _num_documento = value;
                    OnPropertyChanged("Num_documento");
                }
            }
        }
        private string _num_documento;
    
        [DataMember]
        public string Referencia1
        {
            get { return _referencia1; }
            set
            {
                if (_referencia1 != value)
                {
                    _referencia1 = value;
                    OnPropertyChanged("Referencia1");
                }
            }
        }
        private string _referencia1;
    
        [DataMember]
        public string Referencia2
        {
            get { return _referencia2; }
            set
            {
                if (_referencia2 != value)
                {
                    _referencia2 = value;
                    OnPropertyChanged("Referencia2");
                }
            }
        }
        private string _referencia2;
    
        [DataMember]
        public string Concepto1_1
        {
            get { return _concepto1_1; }
            set
            {
                if (_concepto1_1 != value)
                {
                    _concepto1_1 = value;
                    OnPropertyChanged("Concepto1_1");
                }
            }
        }
        private string _concepto1_1;
    
        [DataMember]
        public string Concepto2_1
        {
            get { return _concepto2_1; }
            set
            {
                if (_concepto2_1 != value)
                {
                    _concepto2_1 = value;
                    OnPropertyChanged("Concepto2_1");
                }
            }
        }
        private string _concepto2_1;
    
        [DataMember]
        public string Concepto1_2
        {
            get { return _concepto1_2; }
            set
            {
                if (_concepto1_2 != value)
                {
                    _concepto1_2 = value;
                    OnPropertyChanged("Concepto1_2");
                }
            }
        }
        private string _concepto1_2;
    
        [DataMember]
        public string Concepto2_2
        {
            get { return _concepto2_2; }
            set
            {
                if (_concepto2_2 != value)
                {
                    _concepto2_2 = value;
                    OnPropertyChanged("Concepto2_2");
                }
            }
        }
        private string _concepto2_2;
    
        [DataMember]
        public string Concepto1_3
        {
            get { return _concepto1_3; }
            set
            {
                if (_concepto1_3 != value)
                {
                    _concepto1_3 = value;
                    OnPropertyChanged("Concepto1_3");
                }
            }
        }
        private string _concepto1_3;
    
        [DataMember]
        public string Concepto2_3
        {
            get { return _concepto2_3; }
            set
            {
                if (_concepto2_3 != value)
                {
                    _concepto2_3 = value;
                    OnPropertyChanged("Concepto2_3");
                }
            }
        }
        private string _concepto2_3;
    
        [DataMember]
        public string Concepto1_4
        {
            get { return _concepto1_4; }
            set
            {
                if (_concepto1_4 != value)
                {
                    _concepto1_4 = value;
                    OnPropertyChanged("Concepto1_4");
                }
            }
        }
        private string _concepto1_4;
    
        [DataMember]
        public string Concepto2_4
        {
            get { return _concepto2_4; }
            set
            {
                if (_concepto2_4 != value)
                {
                    _concepto2_4 = value;
                    OnPropertyChanged("Concepto2_4");
                }
            }
        }
        private string _concepto2_4;
    
        [DataMember]
        public string Concepto1_5
        {
            get { return _concepto1_5; }
            set
            {
                if (_concepto1_5 != value)
                {
                    _concepto1_5 = value;
                    OnPropertyChanged("Concepto1_5");
                }
            }
        }
        private string _concepto1_5;
    
        [DataMember]
        public string Concepto2_5
        {
            get { return _concepto2_5; }
            set
            {
                if (_concepto2_5 != value)
                {
                    _concepto2_5 = value;
                    OnPropertyChanged("Concepto2_5");
                }
            }
        }
        private string _concepto2_5;
    
        /// <summary>
        /// Has three states (null, false, true). Any move between them, including from false to
        /// null, counts as a change.
        /// </summary>
        [DataMember]
        public Nullable<bool> Pendiente_saldar
        {
            get { return _pendiente_saldar; }
            set
            {
                if (_pendiente_saldar != value)
                {
                    _pendiente_saldar = value;
                    OnPropertyChanged("Pendiente_saldar");
                }
            }
        }
        private Nullable<bool> _pendiente_saldar;
    
        /// <summary>
        /// Key for Control_importaciones_N43. As a non-nullable long it defaults to 0 rather than
        /// null. Unlike the two string keys, clearing the navigation leaves this value as it is,
        /// because FixupControl_importaciones_N43 never resets it.
        /// </summary>
        [DataMember]
        public long fk_control_importacion
        {
            get { return _fk_control_importacion; }
            set
            {
                if (_fk_control_importacion != value)
                {
                    ChangeTracker.RecordOriginalValue("fk_control_importacion", _fk_control_importacion);
                    if (!IsDeserializing)
                    {
                        // This compares the parent's Codigo with the incoming long. A loaded
                        // parent with a different Codigo is detached, and its fixup removes this
                        // movement from the parent's Movimientos_N43.
                        if (Control_importaciones_N43 != null && Control_importaciones_N43.Codigo != value)
                        {
                            Control_importaciones_N43 = null;
                        }
                    }
                    _fk_control_importacion = value;
                    OnPropertyChanged("fk_control_importacion");
                }
            }
        }
        private long _fk_control_importacion;
    
        #endregion
        #region Navigation Properties
    
        [DataMember]
        [XmlIgnore]
        public Control_importaciones_N43 Control_importaciones_N43
        {
            get { return _control_importaciones_N43; }
            set
            {
                // Assigning the same reference does nothing. The stored value is replaced before
                // the fixup runs, so the fixup reads the new parent through the property and uses
                // previousValue to detach from the old one. The event fires only after the graph
                // is consistent.
                if (!ReferenceEquals(_control_importaciones_N43, value))
                {
                    var previousValue = _control_importaciones_N43;
                    _control_importaciones_N43 = value;
                    FixupControl_importaciones_N43(previousValue);
                    OnNavigationPropertyChanged("Control_importaciones_N43");
                }
            }
        }
        private Control_importaciones_N43 _control_importaciones_N43;
    
        /// <summary>
        /// Paired with Fk_contrapartida; its fixup writes that key from this object's Codigo.
        /// </summary>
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
        private Asientos_cuentas_contables _asientos_cuentas_contables;
    
        /// <summary>
        /// Paired with Fk_cuenta_contable; its fixup writes that key from this object's Codigo.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public Cuentas_banco_empresa Cuentas_banco_empresa
        {
            get { return _cuentas_banco_empresa; }
            set
            {
                if (!ReferenceEquals(_cuentas_banco_empresa, value))
                {
                    var previousValue = _cuentas_banco_empresa;
                    _cuentas_banco_empresa = value;
                    FixupCuentas_banco_empresa(previousValue);
                    OnNavigationPropertyChanged("Cuentas_banco_empresa");
                }
            }
        }
        private Cuentas_banco_empresa _cuentas_banco_empresa;
    
        /// <summary>
        /// The collection is created on first read and subscribed to FixupAsientos_linea, so items
        /// added to it or removed from it get their Movimientos_N43 back-reference set or cleared.
        /// </summary>
        [DataMember]
        [XmlIgnore]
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
                    // Replacing the whole collection is refused once tracking is on. Only in-place
                    // adds and removes reach the fixup that logs them to the tracker.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
    
                    // The old collection is unsubscribed so that its later changes no longer fix
                    // up this entity, and then the new one is subscribed. Null is accepted, and
                    // the next getter call creates a fresh empty collection.
                    if (_asientos_linea != null)
                    {
                        _asientos_linea.CollectionChanged -= FixupAsientos_linea;
                    }
                    _asientos_linea = value;
                    if (_asientos_linea != null)
                    {
                        _asientos_linea.CollectionChanged += FixupAsientos_linea;
                    }
                    OnNavigationPropertyChanged("Asientos_linea");
                }
            }
        }
        private TrackableCollection<Asientos_linea> _asientos_linea;
    
        /// <summary>
        /// A second, separate relationship to Asientos_linea. Its items point back through
        /// Movimientos_N431 instead of Movimientos_N43, and its changes are logged under the name
        /// Asientos_linea1.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Asientos_linea> Asientos_linea1
        {
            get
            {
                if (_asientos_linea1 == null)
                {
                    _asientos_linea1 = new TrackableCollection<Asientos_linea>();
                    _asientos_linea1.CollectionChanged += FixupAsientos_linea1;
                }
                return _asientos_linea1;
            }
            set
            {
                if (!ReferenceEquals(_asientos_linea1, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
    
                    if (_asientos_linea1 != null)
                    {
                        _asientos_linea1.CollectionChanged -= FixupAsientos_linea1;
                    }
                    _asientos_linea1 = value;
                    if (_asientos_linea1 != null)
                    {
                        _asientos_linea1.CollectionChanged += FixupAsientos_linea1;
                    }
                    OnNavigationPropertyChanged("Asientos_linea1");
                }
            }
        }
        private TrackableCollection<Asientos_linea> _asientos_linea1;
    
        #endregion
        #region ChangeTracking
    
        /// <summary>
        /// Scalar setters call this only after storing a changed value. The Added and Deleted
        /// states are kept as they are, and any other state becomes Modified. A key written by a
        /// fixup also arrives here, so relinking a navigation clears PuedeCerrar through the key
        /// setter.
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
            this.PuedeCerrar = false;
        }
    
        /// <summary>
        /// A navigation change raises the event but neither alters the state nor clears
        /// PuedeCerrar. The matching key setter does those when the key actually changes.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        /// <summary>
        /// This is an explicit interface implementation, so subscribers must hold an
        /// INotifyPropertyChanged reference to attach.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add { _propertyChanged += value; }
            remove { _propertyChanged -= value; }
        }
        private event PropertyChangedEventHandler _propertyChanged;
        private ObjectChangeTracker _changeTracker;
    
        /// <summary>
        /// Reading State in OnPropertyChanged never meets null, because the getter creates the
        /// tracker on first access. The setter moves the HandleObjectStateChanging subscription
        /// from the old tracker to the new one. Assigning null leaves no tracker until the next
        /// read creates one.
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
        /// On the move to Deleted every link is cleared. The movement leaves its parents'
        /// collections, and both of its Asientos_linea collections are emptied.
        /// </summary>
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }
    
        /// <summary>
        /// True between the OnDeserializing and OnDeserialized callbacks. While it is set, the
        /// fixups return at once and the key setters keep loaded navigations, so a partly read
        /// graph is not rewired.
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
            // Tracking is switched on only after every member has been read. From then on Codigo
            // is locked unless the state is Added, and the collection setters throw.
            ChangeTracker.ChangeTrackingEnabled = true;
        }
    
        /// <summary>
        /// Has the shape of an ObjectStateChanging handler. When the observed object's new state is
        /// Deleted, this movement is marked deleted as well; any other state change is ignored.
        /// </summary>
        internal void HandleCascadeDelete(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                this.MarkAsDeleted();
            }
        }
        /// <summary>
        /// Setting each reference to null runs its fixup. That removes this movement from each old
        /// parent's Movimientos_N43 and nulls Fk_contrapartida and Fk_cuenta_contable, while
        /// fk_control_importacion keeps its value. Reading the collection properties creates them,
        /// if they are absent, before Clear runs.
        /// </summary>
        protected virtual void ClearNavigationProperties()
        {
            Control_importaciones_N43 = null;
            Asientos_cuentas_contables = null;
            Cuentas_banco_empresa = null;
            Asientos_linea.Clear();
            Asientos_linea1.Clear();
        }
    
        #endregion
        #region Association Fixup
    
        /// <summary>
        /// Keeps both sides of the Control_importaciones_N43 link and the tracker in step after the
        /// navigation setter has already stored the new value.
        /// </summary>
        private void FixupControl_importaciones_N43(Control_importaciones_N43 previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            // The Contains check means an old parent that never listed this movement is left
            // untouched.
            if (previousValue != null && previousValue.Movimientos_N43.Contains(this))
            {
                previousValue.Movimientos_N43.Remove(this);
            }
    
            if (Control_importaciones_N43 != null)
            {
                Control_importaciones_N43.Movimientos_N43.Add(this);
                // Copies the parent's Codigo into the key. The key setter then finds a matching
                // navigation and keeps it.
                fk_control_importacion = Control_importaciones_N43.Codigo;
            }
    
            // If the recorded original equals the new reference, the navigation is back where it
            // started and the entry is removed; otherwise previousValue is handed to the tracker.
            // Example: moving from parent A to B records A, and moving back to A finds A recorded
            // and drops the entry.
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Control_importaciones_N43")
                    && ChangeTracker.OriginalValues["Control_importaciones_N43"] == Control_importaciones_N43)
                {
                    ChangeTracker.OriginalValues.Remove("Control_importaciones_N43");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Control_importaciones_N43", previousValue);
                }
                // A newly attached parent that is not yet tracking is started, so its own later
                // changes are tracked too.
                if (Control_importaciones_N43 != null && !Control_importaciones_N43.ChangeTracker.ChangeTrackingEnabled)
                {
                    Control_importaciones_N43.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// Keeps Asientos_cuentas_contables and Fk_contrapartida in step. The navigation setter
        /// passes no skipKeys, so the default false applies and clearing the navigation also clears
        /// the key.
        /// </summary>
        private void FixupAsientos_cuentas_contables(Asientos_cuentas_contables previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Movimientos_N43.Contains(this))
            {
                previousValue.Movimientos_N43.Remove(this);
            }
    
            if (Asientos_cuentas_contables != null)
            {
                Asientos_cuentas_contables.Movimientos_N43.Add(this);
                Fk_contrapartida = Asientos_cuentas_contables.Codigo;
            }
            else if (!skipKeys)
            {
                // This re-enters the Fk_contrapartida setter. With the navigation already null
                // there, that setter does not call back into this fixup.
                Fk_contrapartida = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Asientos_cuentas_contables")
                    && ChangeTracker.OriginalValues["Asientos_cuentas_contables"] == Asientos_cuentas_contables)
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
        /// Same steps as FixupAsientos_cuentas_contables, applied to Cuentas_banco_empresa and
        /// Fk_cuenta_contable.
        /// </summary>
        private void FixupCuentas_banco_empresa(Cuentas_banco_empresa previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Movimientos_N43.Contains(this))
            {
                previousValue.Movimientos_N43.Remove(this);
            }
    
            if (Cuentas_banco_empresa != null)
            {
                Cuentas_banco_empresa.Movimientos_N43.Add(this);
                Fk_cuenta_contable = Cuentas_banco_empresa.Codigo;
            }
            else if (!skipKeys)
            {
                // Re-enters the Fk_cuenta_contable setter. The navigation is already null at that
                // point, so no further reset happens.
                Fk_cuenta_contable = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Cuentas_banco_empresa")
                    && ChangeTracker.OriginalValues["Cuentas_banco_empresa"] == Cuentas_banco_empresa)
                {
                    ChangeTracker.OriginalValues.Remove("Cuentas_banco_empresa");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Cuentas_banco_empresa", previousValue);
                }
                if (Cuentas_banco_empresa != null && !Cuentas_banco_empresa.ChangeTracker.ChangeTrackingEnabled)
                {
                    Cuentas_banco_empresa.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// Raised by the Asientos_linea collection. Each added item is pointed back here, and each
        /// removed item is detached; both are logged under "Asientos_linea" when tracking is on.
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
                    item.Movimientos_N43 = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        // An item joining a tracked movement starts tracking first, so its own
                        // later edits are tracked as well.
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Asientos_linea", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Asientos_linea item in e.OldItems)
                {
                    // Only an item still pointing here is detached. An item that has already been
                    // moved to another movement keeps its new link.
                    if (ReferenceEquals(item.Movimientos_N43, this))
                    {
                        item.Movimientos_N43 = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Asientos_linea", item);
                    }
                }
            }
        }
    
        /// <summary>
        /// The same steps as FixupAsientos_linea, but for the second relationship: it writes
        /// Movimientos_N431 and logs under "Asientos_linea1".
        /// </summary>
        private void FixupAsientos_linea1(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Asientos_linea item in e.NewItems)
                {
                    item.Movimientos_N431 = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Asientos_linea1", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Asientos_linea item in e.OldItems)
                {
                    // Only an item whose Movimientos_N431 is still this movement is detached. An
                    // item that now points elsewhere is left alone.
                    if (ReferenceEquals(item.Movimientos_N431, this))
                    {
                        item.Movimientos_N431 = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Asientos_linea1", item);
                    }
                }
            }
        }
        /// <summary>
        /// Backing field for PuedeCerrar. It starts true for a newly constructed object and turns
        /// false on the first scalar change.
        /// </summary>
        private bool _PuedeCerrar = true;

        #endregion

    }
}
