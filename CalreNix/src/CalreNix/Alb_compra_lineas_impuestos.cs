/*
 * Self-tracking entity for the Alb_compra_lineas_impuestos row: scalar properties hold its key,
 * foreign keys and nullable amounts, and four navigation properties point at the related
 * Alb_compra_lineas, Impuesto, Iva and Asientos_cuentas_contables objects. Each scalar setter
 * calls OnPropertyChanged, which moves the ObjectChangeTracker to Modified and clears PuedeCerrar.
 * Each navigation setter calls its Fixup method, which moves this object between the related
 * objects' collections, copies the related key into the matching foreign key and records the
 * previous reference as an original value. Foreign-key setters work in the other direction and
 * drop a loaded reference whose key no longer matches. While IsDeserializing is true, the fixups
 * and these key checks are skipped, and tracking is switched on once deserialization ends.
 */
namespace CalreNix {
    using System;
    using System.ComponentModel;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    using System.Diagnostics.CodeAnalysis;
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    [KnownType(typeof(Alb_compra_lineas))]
    [KnownType(typeof(Impuesto))]
    [KnownType(typeof(Iva))]
    [KnownType(typeof(Asientos_cuentas_contables))]
    public class Alb_compra_lineas_impuestos : IObjectWithChangeTracker, INotifyPropertyChanged {
        /// <summary>
        /// Starts true and is set to false by every OnPropertyChanged call, so any scalar change,
        /// including keys copied in by a fixup, marks the object as having unsaved edits; nothing
        /// in this class sets it back to true.
        /// </summary>
        private bool _PuedeCerrar = true;
		public bool PuedeCerrar {
			get { return _PuedeCerrar; }
			set { _PuedeCerrar = value; }
		}

        /// <summary>
        /// Backing delegate for INotifyPropertyChanged; subscribers reach it only through the
        /// explicit interface event further down, never through a public member.
        /// </summary>
        [SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode", Justification="Needed for WCF serialization")]
        private event PropertyChangedEventHandler _propertyChanged;
        /// <summary>
        /// Created lazily by the ChangeTracker getter, so this field can be null until the property
        /// is first read.
        /// </summary>
        [SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode", Justification="Needed for WCF serialization")]
        private ObjectChangeTracker _changeTracker;
        #region Primitive Properties
    
        [DataMember()]
        public System.Guid Id
        {
            get
            {
                return _id;
            }
            set
            {
                if (_id != value)
                {
                    // A key change is refused only when tracking is on and the object is not
                    // Added; for example, a tracked Unchanged object throws, while a new Added one
                    // or an untracked one accepts the new Guid.
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property 'Id' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    _id = value;
                    OnPropertyChanged("Id");
                }
            }
        }
        private System.Guid _id;
    
        [DataMember()]
        public System.Guid fk_Id_linea
        {
            get
            {
                return _fk_Id_linea;
            }
            set
            {
                if (_fk_Id_linea != value)
                {
                    // Passes the old key to RecordOriginalValue before the field changes, so the
                    // tracker sees the value that was loaded.
                    ChangeTracker.RecordOriginalValue("fk_Id_linea", _fk_Id_linea);
                    // Skipped during deserialization so that the key and reference read from the
                    // stream are kept as they arrive, in whatever order.
                    if (!IsDeserializing)
                    {
                        // Clearing a reference whose Id differs keeps key and object consistent;
                        // that assignment runs FixupAlb_compra_lineas, which only detaches this
                        // object and leaves fk_Id_linea alone.
                        if (Alb_compra_lineas != null && Alb_compra_lineas.Id != value)
                        {
                            Alb_compra_lineas = null;
                        }
                    }
                    _fk_Id_linea = value;
                    OnPropertyChanged("fk_Id_linea");
                }
            }
        }
        private System.Guid _fk_Id_linea;
    
        [DataMember()]
        public short Codigo_impuesto
        {
            get
            {
                return _codigo_impuesto;
            }
            set
            {
                if (_codigo_impuesto != value)
                {
                    ChangeTracker.RecordOriginalValue("Codigo_impuesto", _codigo_impuesto);
                    if (!IsDeserializing)
                    {
                        // Setting Impuesto to null runs FixupImpuesto, which removes this object
                        // from the old Impuesto's collection; because Codigo_impuesto is a
                        // non-nullable short, that fixup does not reset it, and the new code is
                        // stored just below.
                        if (Impuesto != null && Impuesto.Codigo != value)
                        {
                            Impuesto = null;
                        }
                    }
                    _codigo_impuesto = value;
                    OnPropertyChanged("Codigo_impuesto");
                }
            }
        }
        private short _codigo_impuesto;
    
        [DataMember()]
        public Nullable<decimal> Cantidad
        {
            get
            {
                return _cantidad;
            }
            set
            {
                // Plain amount fields use lifted nullable comparison: null to null raises nothing,
                // null to 0 raises a change; their old values are not recorded, only the object
                // state changes.
                if (_cantidad != value)
                {
                    _cantidad = value;
                    OnPropertyChanged("Cantidad");
                }
            }
        }
        private Nullable<decimal> _cantidad;
    
        [DataMember()]
        public Nullable<byte> Tipo_valor
        {
            get
            {
                return _tipo_valor;
            }
            set
            {
                if (_tipo_valor != value)
                {
                    _tipo_valor = value;
                    OnPropertyChanged("Tipo_valor");
                }
            }
        }
        private Nullable<byte> _tipo_valor;
    
        [DataMember()]
        public Nullable<decimal> Valor_impuesto
        {
            get
            {
                return _valor_impuesto;
            }
            set
            {
                if (_valor_impuesto != value)
                {
                    _valor_impuesto = value;
                    OnPropertyChanged("Valor_impuesto");
                }
            }
        }
        private Nullable<decimal> _valor_impuesto;
    
        [DataMember()]
        public Nullable<decimal> Importe_base
        {
            get
            {
                return _importe_base;
            }
            set
            {
                if (_importe_base != value)
                {
                    _importe_base = value;
                    OnPropertyChanged("Importe_base");
                }
            }
        }
        private Nullable<decimal> _importe_base;
    
        [DataMember()]
        public Nullable<short> Codigo_iva
        {
            get
            {
                return _codigo_iva;
            }
            set
            {
                if (_codigo_iva != value)
                {
                    ChangeTracker.RecordOriginalValue("Codigo_iva", _codigo_iva);
                    if (!IsDeserializing)
                    {
                        // Clearing Iva here runs FixupIva with skipKeys false, which sets
                        // Codigo_iva to null through this same setter before the new value is
                        // stored on the next lines, so listeners receive two Codigo_iva
                        // notifications.
                        if (Iva != null && Iva.Codigo != value)
                        {
                            Iva = null;
                        }
                    }
                    _codigo_iva = value;
                    OnPropertyChanged("Codigo_iva");
                }
            }
        }
        private Nullable<short> _codigo_iva;
    
        [DataMember()]
        public Nullable<decimal> Valor_iva
        {
            get
            {
                return _valor_iva;
            }
            set
            {
                if (_valor_iva != value)
                {
                    _valor_iva = value;
                    OnPropertyChanged("Valor_iva");
                }
            }
        }
        private Nullable<decimal> _valor_iva;
    
        [DataMember()]
        public Nullable<decimal> Importe_iva
        {
            get
            {
                return _importe_iva;
            }
            set
            {
                if (_importe_iva != value)
                {
                    _importe_iva = value;
                    OnPropertyChanged("Importe_iva");
                }
            }
        }
        private Nullable<decimal> _importe_iva;
    
        [DataMember()]
        public Nullable<decimal> Valor_recargo
        {
            get
            {
                return _valor_recargo;
            }
            set
            {
                if (_valor_recargo != value)
                {
                    _valor_recargo = value;
                    OnPropertyChanged("Valor_recargo");
                }
            }
        }
        private Nullable<decimal> _valor_recargo;
    
        [DataMember()]
        public Nullable<decimal> Importe_recargo
        {
            get
            {
                return _importe_recargo;
            }
            set
            {
                if (_importe_recargo != value)
                {
                    _importe_recargo = value;
                    OnPropertyChanged("Importe_recargo");
                }
            }
        }
        private Nullable<decimal> _importe_recargo;
    
        [DataMember()]
        public Nullable<decimal> Valor_irpf
        {
            get
            {
                return _valor_irpf;
            }
            set
            {
                if (_valor_irpf != value)
                {
                    _valor_irpf = value;
                    OnPropertyChanged("Valor_irpf");
                }
            }
        }
        private Nullable<decimal> _valor_irpf;
    
        [DataMember()]
        public Nullable<decimal> Importe_irpf
        {
            get
            {
                return _importe_irpf;
            }
            set
            {
                if (_importe_irpf != value)
                {
                    _importe_irpf = value;
                    OnPropertyChanged("Importe_irpf");
                }
            }
        }
        private Nullable<decimal> _importe_irpf;
    
        [DataMember()]
        public Nullable<byte> Aplicacion_irpf
        {
            get
            {
                return _aplicacion_irpf;
            }
            set
            {
                if (_aplicacion_irpf != value)
                {
                    _aplicacion_irpf = value;
                    OnPropertyChanged("Aplicacion_irpf");
                }
            }
        }
        private Nullable<byte> _aplicacion_irpf;
    
        [DataMember()]
        public Nullable<decimal> Importe_total
        {
            get
            {
                return _importe_total;
            }
            set
            {
                if (_importe_total != value)
                {
                    _importe_total = value;
                    OnPropertyChanged("Importe_total");
                }
            }
        }
        private Nullable<decimal> _importe_total;
    
        [DataMember()]
        public string Fk_cuenta_contable
        {
            get
            {
                return _fk_cuenta_contable;
            }
            set
            {
                if (_fk_cuenta_contable != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_cuenta_contable", _fk_cuenta_contable);
                    if (!IsDeserializing)
                    {
                        // As with Codigo_iva, clearing the reference runs
                        // FixupAsientos_cuentas_contables, which first sets Fk_cuenta_contable to
                        // null before the new code is stored below.
                        if (Asientos_cuentas_contables != null && Asientos_cuentas_contables.Codigo != value)
                        {
                            Asientos_cuentas_contables = null;
                        }
                    }
                    _fk_cuenta_contable = value;
                    OnPropertyChanged("Fk_cuenta_contable");
                }
            }
        }
        private string _fk_cuenta_contable;

        #endregion
        #region Navigation Properties
    
        [DataMember()]
        [XmlIgnore]
        public Alb_compra_lineas Alb_compra_lineas
        {
            get
            {
                return _alb_compra_lineas;
            }
            set
            {
                // Compares references, not keys, so assigning a different instance with the same
                // key still runs the fixup and raises a notification.
                if (!ReferenceEquals(_alb_compra_lineas, value))
                {
                    var previousValue = _alb_compra_lineas;
                    _alb_compra_lineas = value;
                    // The field is updated before the fixup runs, because the fixup reads the
                    // property to find the new target and receives the old one as an argument.
                    FixupAlb_compra_lineas(previousValue);
                    OnNavigationPropertyChanged("Alb_compra_lineas");
                }
            }
        }
        private Alb_compra_lineas _alb_compra_lineas;
    
        [DataMember()]
        [XmlIgnore]
        public Impuesto Impuesto
        {
            get
            {
                return _impuesto;
            }
            set
            {
                if (!ReferenceEquals(_impuesto, value))
                {
                    var previousValue = _impuesto;
                    _impuesto = value;
                    FixupImpuesto(previousValue);
                    OnNavigationPropertyChanged("Impuesto");
                }
            }
        }
        private Impuesto _impuesto;
    
        [DataMember()]
        [XmlIgnore]
        public Iva Iva
        {
            get
            {
                return _iva;
            }
            set
            {
                if (!ReferenceEquals(_iva, value))
                {
                    var previousValue = _iva;
                    _iva = value;
                    FixupIva(previousValue);
                    OnNavigationPropertyChanged("Iva");
                }
            }
        }
        private Iva _iva;
    
        [DataMember()]
        [XmlIgnore]
        public Asientos_cuentas_contables Asientos_cuentas_contables
        {
            get
            {
                return _asientos_cuentas_contables;
            }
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

        #endregion

        /// <summary>
        /// Added and Deleted states are left as they are, so a new row stays an insert and a
        /// removed row stays a delete; any other state, Unchanged included, becomes Modified even
        /// when tracking is off.
        /// </summary>
        protected virtual void OnPropertyChanged(String propertyName)
        {

            if (ChangeTracker.State != ObjectState.Added && 
                ChangeTracker.State != ObjectState.Deleted)
            {
                ChangeTracker.State = ObjectState.Modified;
            }
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
		    PuedeCerrar=false;
        }

        /// <summary>
        /// Unlike OnPropertyChanged, this changes neither the object state nor PuedeCerrar; those
        /// follow only from the foreign-key setter that the fixup calls.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Explicit implementation, so callers must cast to INotifyPropertyChanged to subscribe.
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

        [DataMember()]
        [XmlIgnore]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                // Lazily creates a tracker on first access and subscribes to its state changes, so
                // reading ChangeTracker never returns null.
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            set
            {
                // Unsubscribes from the old tracker before replacing it, so state changes on a
                // discarded tracker no longer clear this object's references.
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
            // When the object becomes Deleted, its references are cleared, which through the
            // fixups removes it from every related collection.
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }        
        }

        /// <summary>
        /// True only between OnDeserializingMethod and OnDeserializedMethod; setters and fixups
        /// read it to stop relationship syncing while the stream is read.
        /// </summary>
        protected bool IsDeserializing { get; private set; }
    
        [OnDeserializing()]
        public void OnDeserializingMethod(StreamingContext context)
        {
            IsDeserializing = true;
        }
    
        [OnDeserialized()]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            // Tracking is switched on only after all members are read, so values assigned during
            // deserialization are not recorded as edits.
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        /// <summary>
        /// Meant to be attached to another object's ObjectStateChanging event; when that object
        /// moves to Deleted, MarkAsDeleted is called on this one too.
        /// </summary>
        internal void HandleCascadeDelete(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                this.MarkAsDeleted();
            }
        }

        /// <summary>
        /// Each assignment goes through its navigation setter and fixup; Iva and
        /// Asientos_cuentas_contables also null their foreign keys, while fk_Id_linea and
        /// Codigo_impuesto keep their values.
        /// </summary>
        protected virtual void ClearNavigationProperties()
        {
            Alb_compra_lineas = null;
            Impuesto = null;
            Iva = null;
            Asientos_cuentas_contables = null;
        }


        private void FixupAlb_compra_lineas(Alb_compra_lineas previousValue)
        {
            // During deserialization the collections and keys are filled from the stream, so
            // syncing here would add duplicate links or overwrite keys.
            if (IsDeserializing)
            {
                return;
            }
    
            // Contains is checked first so that a previous object that no longer lists this one is
            // left untouched.
            if (previousValue != null && previousValue.Alb_compra_lineas_impuestos.Contains(this))
            {
                previousValue.Alb_compra_lineas_impuestos.Remove(this);
            }
    
            if (Alb_compra_lineas != null)
            {
                // Adding to the new parent's collection and copying its Id into fk_Id_linea keeps
                // both sides and the key in agreement; the key assignment also runs the
                // fk_Id_linea setter and so OnPropertyChanged.
                Alb_compra_lineas.Alb_compra_lineas_impuestos.Add(this);
                fk_Id_linea = Alb_compra_lineas.Id;
            }
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // If the stored original reference is the one now assigned, the reference has
                // returned to its loaded value and the entry is removed; otherwise the previous
                // reference is recorded. For example, A to B records A, and then B to A finds A
                // and drops the entry.
                if (ChangeTracker.OriginalValues.ContainsKey("Alb_compra_lineas")
                    && ReferenceEquals(ChangeTracker.OriginalValues["Alb_compra_lineas"], Alb_compra_lineas))
                {
                    ChangeTracker.OriginalValues.Remove("Alb_compra_lineas");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Alb_compra_lineas", previousValue);
                }
                // Turns on tracking for a newly attached, untracked parent, so later edits to it
                // are recorded as well.
                if (Alb_compra_lineas != null && !Alb_compra_lineas.ChangeTracker.ChangeTrackingEnabled)
                {
                    Alb_compra_lineas.StartTracking();
                }
            }
        }
    
        private void FixupImpuesto(Impuesto previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (previousValue != null && previousValue.Alb_compra_lineas_impuestos.Contains(this))
            {
                previousValue.Alb_compra_lineas_impuestos.Remove(this);
            }
    
            // Copies Impuesto.Codigo into Codigo_impuesto when a tax is attached; when Impuesto
            // becomes null there is no else branch, so the old code stays.
            if (Impuesto != null)
            {
                Impuesto.Alb_compra_lineas_impuestos.Add(this);
                Codigo_impuesto = Impuesto.Codigo;
            }
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // Same original-value bookkeeping as for Alb_compra_lineas: assigning back the
                // originally loaded Impuesto removes the entry instead of recording it.
                if (ChangeTracker.OriginalValues.ContainsKey("Impuesto")
                    && ReferenceEquals(ChangeTracker.OriginalValues["Impuesto"], Impuesto))
                {
                    ChangeTracker.OriginalValues.Remove("Impuesto");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Impuesto", previousValue);
                }
                if (Impuesto != null && !Impuesto.ChangeTracker.ChangeTrackingEnabled)
                {
                    Impuesto.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// skipKeys is only ever left at its default of false in this class, so clearing Iva always
        /// sets Codigo_iva to null.
        /// </summary>
        private void FixupIva(Iva previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (previousValue != null && previousValue.Alb_compra_lineas_impuestos.Contains(this))
            {
                previousValue.Alb_compra_lineas_impuestos.Remove(this);
            }
    
            // Attaching an Iva copies its Codigo into the nullable Codigo_iva; detaching sets the
            // key to null unless skipKeys is true.
            if (Iva != null)
            {
                Iva.Alb_compra_lineas_impuestos.Add(this);
                Codigo_iva = Iva.Codigo;
            }
            else if (!skipKeys)
            {
                Codigo_iva = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // Removes the original-value entry when the current Iva is the recorded original;
                // otherwise it records the previous Iva.
                if (ChangeTracker.OriginalValues.ContainsKey("Iva")
                    && ReferenceEquals(ChangeTracker.OriginalValues["Iva"], Iva))
                {
                    ChangeTracker.OriginalValues.Remove("Iva");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Iva", previousValue);
                }
                // Starts tracking on an attached Iva that is not yet tracked, so edits made to it
                // after linking are recorded.
                if (Iva != null && !Iva.ChangeTracker.ChangeTrackingEnabled)
                {
                    Iva.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// Follows the same steps as FixupIva, keyed by the string Codigo; with the default
        /// skipKeys, detaching sets Fk_cuenta_contable to null.
        /// </summary>
        private void FixupAsientos_cuentas_contables(Asientos_cuentas_contables previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (previousValue != null && previousValue.Alb_compra_lineas_impuestos.Contains(this))
            {
                previousValue.Alb_compra_lineas_impuestos.Remove(this);
            }
    
            // Adds this object to the new account's collection and copies its Codigo into
            // Fk_cuenta_contable, which raises a change through that setter.
            if (Asientos_cuentas_contables != null)
            {
                Asientos_cuentas_contables.Alb_compra_lineas_impuestos.Add(this);
                Fk_cuenta_contable = Asientos_cuentas_contables.Codigo;
            }
            else if (!skipKeys)
            {
                Fk_cuenta_contable = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // A recorded original that equals the current reference means the link was
                // restored, so the entry is removed rather than kept.
                if (ChangeTracker.OriginalValues.ContainsKey("Asientos_cuentas_contables")
                    && ReferenceEquals(ChangeTracker.OriginalValues["Asientos_cuentas_contables"], Asientos_cuentas_contables))
                {
                    ChangeTracker.OriginalValues.Remove("Asientos_cuentas_contables");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Asientos_cuentas_contables", previousValue);
                }
                // Starts tracking on the attached account if it is not tracked yet, as the other
                // fixups do for their related objects.
                if (Asientos_cuentas_contables != null && !Asientos_cuentas_contables.ChangeTracker.ChangeTrackingEnabled)
                {
                    Asientos_cuentas_contables.StartTracking();
                }
            }
        }

    }

}
