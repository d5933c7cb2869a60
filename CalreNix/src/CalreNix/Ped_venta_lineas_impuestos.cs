/*
 * Holds a set of nullable decimal and byte amounts together with four references: Impuesto, Iva,
 * Ped_venta_lineas and Asientos_cuentas_contables. Each reference is mirrored by a foreign-key
 * property. Setting a reference runs its Fixup method, which moves this object between the related
 * objects' Ped_venta_lineas_impuestos collections, copies the related key into the foreign key,
 * and records the earlier reference with the change tracker. Setting a foreign key that no longer
 * matches the loaded related object clears that reference. Every primitive change passes through
 * OnPropertyChanged, which marks the tracker Modified and clears PuedeCerrar. During
 * deserialization, IsDeserializing stops all fixup.
 */
namespace CalreNix
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    [Serializable]
    [DataContract(IsReference=true)]
    [KnownType(typeof(Impuesto))]
    [KnownType(typeof(Iva))]
    [KnownType(typeof(Ped_venta_lineas))]
    [KnownType(typeof(Asientos_cuentas_contables))]
    public class Ped_venta_lineas_impuestos : IObjectWithChangeTracker, INotifyPropertyChanged
    {
        private System.Guid _id;
        /// <summary>
        /// Nullable, so clearing Ped_venta_lineas also clears this key. Codigo_impuesto is a plain
        /// short and keeps its value when Impuesto is cleared.
        /// </summary>
        private Nullable<System.Guid> _fk_Id_linea;
        private short _codigo_impuesto;
        private Nullable<decimal> _cantidad;
        private Nullable<byte> _tipo_valor;
        private Nullable<decimal> _valor_impuesto;
        private Nullable<decimal> _importe_base;
        /// <summary>
        /// Nullable key for Iva; it becomes null when the Iva reference is cleared.
        /// </summary>
        private Nullable<short> _codigo_iva;
        private Nullable<decimal> _valor_iva;
        private Nullable<decimal> _importe_iva;
        private Nullable<decimal> _valor_recargo;
        private Nullable<decimal> _importe_recargo;
        private Nullable<decimal> _valor_irpf;
        private Nullable<decimal> _importe_irpf;
        private Nullable<byte> _aplicacion_irpf;
        private Nullable<decimal> _importe_total;
        /// <summary>
        /// String key compared with Asientos_cuentas_contables.Codigo; it becomes null when that
        /// reference is cleared.
        /// </summary>
        private string _fk_cuenta_contable;
        private Impuesto _impuesto;
        private Iva _iva;
        private Ped_venta_lineas _ped_venta_lineas;
        private Asientos_cuentas_contables _asientos_cuentas_contables;
        /// <summary>
        /// Built lazily by the ChangeTracker getter, which creates a new tracker whenever the field
        /// is null.
        /// </summary>
        private ObjectChangeTracker _changeTracker;

        #region Primitive Properties

        [DataMember]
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
                    // A key may change only while tracking is off or the object is Added; any
                    // other tracked state throws.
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
        public Nullable<System.Guid> fk_Id_linea
        {
            get
            {
                return _fk_Id_linea;
            }
            set
            {
                if (_fk_Id_linea != value)
                {
                    // Example: with a Ped_venta_lineas loaded whose Id is X, setting this key to Y
                    // clears Ped_venta_lineas below. Its fixup then sets fk_Id_linea to null
                    // through this same setter, which records X again. Control then returns here
                    // and stores Y, so the end state is key Y with no line object.
                    ChangeTracker.RecordOriginalValue("fk_Id_linea", _fk_Id_linea);
                    // Skipped while deserializing, when keys and references arrive separately and
                    // must not clear each other.
                    if (!IsDeserializing)
                    {
                        if (this.Ped_venta_lineas != null && this.Ped_venta_lineas.Id != value)
                        {
                            this.Ped_venta_lineas = null;
                        }
                    }
                    _fk_Id_linea = value;
                    OnPropertyChanged("fk_Id_linea");
                }
            }
        }

        [DataMember]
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
                    // Only the four foreign-key setters pass old values to RecordOriginalValue;
                    // the plain amounts, such as Cantidad, only call OnPropertyChanged.
                    ChangeTracker.RecordOriginalValue("Codigo_impuesto", _codigo_impuesto);
                    if (!IsDeserializing)
                    {
                        // A loaded Impuesto whose Codigo differs from the new key is dropped, and
                        // FixupImpuesto removes this object from its collection.
                        if (this.Impuesto != null && this.Impuesto.Codigo != value)
                        {
                            this.Impuesto = null;
                        }
                    }
                    _codigo_impuesto = value;
                    OnPropertyChanged("Codigo_impuesto");
                }
            }
        }

        [DataMember]
        public Nullable<decimal> Cantidad
        {
            get
            {
                return _cantidad;
            }
            set
            {
                // Lifted != on a nullable value: null to null counts as no change and raises
                // nothing, while null to 0 counts as a change and marks the object Modified.
                if (_cantidad != value)
                {
                    _cantidad = value;
                    OnPropertyChanged("Cantidad");
                }
            }
        }

        [DataMember]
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

        [DataMember]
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

        [DataMember]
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

        [DataMember]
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
                    // Same pattern as fk_Id_linea: the old code is recorded, and the Iva reference
                    // is dropped if its Codigo no longer matches.
                    ChangeTracker.RecordOriginalValue("Codigo_iva", _codigo_iva);
                    if (!IsDeserializing)
                    {
                        if (this.Iva != null && this.Iva.Codigo != value)
                        {
                            this.Iva = null;
                        }
                    }
                    _codigo_iva = value;
                    OnPropertyChanged("Codigo_iva");
                }
            }
        }

        [DataMember]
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

        [DataMember]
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

        [DataMember]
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

        [DataMember]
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

        [DataMember]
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

        [DataMember]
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

        [DataMember]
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

        [DataMember]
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

        [DataMember]
        public string Fk_cuenta_contable
        {
            get
            {
                return _fk_cuenta_contable;
            }
            set
            {
                // String != compares by value, so assigning an equal string does not record or
                // raise anything.
                if (_fk_cuenta_contable != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_cuenta_contable", _fk_cuenta_contable);
                    if (!IsDeserializing)
                    {
                        // A loaded Asientos_cuentas_contables whose Codigo differs is dropped. Its
                        // fixup then sets this key to null before the outer setter stores the new
                        // value.
                        if (this.Asientos_cuentas_contables != null && this.Asientos_cuentas_contables.Codigo != value)
                        {
                            this.Asientos_cuentas_contables = null;
                        }
                    }
                    _fk_cuenta_contable = value;
                    OnPropertyChanged("Fk_cuenta_contable");
                }
            }
        }

        #endregion

        #region Navigation Properties

        [DataMember]
        [XmlIgnore]
        public Impuesto Impuesto
        {
            get
            {
                return _impuesto;
            }
            set
            {
                // Compares references: assigning the same instance again runs no fixup and raises
                // no event.
                if (!ReferenceEquals(_impuesto, value))
                {
                    var previousValue = _impuesto;
                    _impuesto = value;
                    // The fixup runs after the field is updated, because it reads this.Impuesto
                    // for the new side and previousValue for the old side.
                    FixupImpuesto(previousValue);
                    // Raises the event only; the Modified state comes from the key setter the
                    // fixup calls.
                    OnNavigationPropertyChanged("Impuesto");
                }
            }
        }

        [DataMember]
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
                    // Same sequence as Impuesto: store, fix up with the old value, then notify.
                    FixupIva(previousValue);
                    OnNavigationPropertyChanged("Iva");
                }
            }
        }

        [DataMember]
        [XmlIgnore]
        public Ped_venta_lineas Ped_venta_lineas
        {
            get
            {
                return _ped_venta_lineas;
            }
            set
            {
                if (!ReferenceEquals(_ped_venta_lineas, value))
                {
                    var previousValue = _ped_venta_lineas;
                    _ped_venta_lineas = value;
                    // Same sequence; the fixup sets fk_Id_linea from the new line's Id, or to null
                    // when the line is cleared.
                    FixupPed_venta_lineas(previousValue);
                    OnNavigationPropertyChanged("Ped_venta_lineas");
                }
            }
        }

        [DataMember]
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
                    // Same sequence; the fixup copies Codigo into Fk_cuenta_contable, or sets it
                    // to null.
                    FixupAsientos_cuentas_contables(previousValue);
                    OnNavigationPropertyChanged("Asientos_cuentas_contables");
                }
            }
        }

        #endregion

        #region ChangeTracking
    
        #region INotifyPropertyChanged Members
        [field: NonSerialized]
        private event PropertyChangedEventHandler _propertyChanged;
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

        /// <summary>
        /// Runs for every primitive change. Added and Deleted states are kept, and any other state
        /// becomes Modified. PuedeCerrar is cleared even when no handler is attached.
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
        /// Unlike OnPropertyChanged, this changes neither the tracker state nor PuedeCerrar.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        /// <summary>
        /// Starts true and is set to false by each OnPropertyChanged call; within this class, only
        /// the public setter restores it.
        /// </summary>
        private bool _PuedeCerrar = true;

        public bool PuedeCerrar
        {
            get { return _PuedeCerrar; }
            set { _PuedeCerrar = value; }
        }
       
        #endregion

        #region ObjectState

        [DataMember]
        [XmlIgnore]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    // Attached on creation so that a move to Deleted clears the references.
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            set
            {
                // The handler is detached from the old tracker before a new one is stored, so only
                // the current tracker drives this object.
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
        /// On deletion, all four references are set to null. Through the fixups, this object leaves
        /// each related collection.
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

        private void FixupImpuesto(Impuesto previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            
            // Checking Contains before Remove lets the fixup run again without error when this
            // object has already left the old collection.
            if (previousValue != null && previousValue.Ped_venta_lineas_impuestos.Contains(this))
            {
                previousValue.Ped_venta_lineas_impuestos.Remove(this);
            }

            if (this.Impuesto != null)
            {
                this.Impuesto.Ped_venta_lineas_impuestos.Add(this);
                // Codigo_impuesto is copied after the link is set, so its setter finds
                // Impuesto.Codigo equal and keeps the reference. There is no else branch here, so
                // clearing Impuesto leaves the short key unchanged.
                Codigo_impuesto = this.Impuesto.Codigo;
            }

            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // If the stored original reference equals the current one, the relationship is
                // back where it started and the entry is removed; otherwise previousValue is
                // recorded. Example: changing A to B records A, and changing back to A removes it.
                if (ChangeTracker.OriginalValues.ContainsKey("Impuesto")
                    && (ChangeTracker.OriginalValues["Impuesto"] == this.Impuesto))
                {
                    ChangeTracker.OriginalValues.Remove("Impuesto");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Impuesto", previousValue);
                }
                // A newly linked object that is not yet tracked is switched to tracking as well.
                if (this.Impuesto != null && !this.Impuesto.ChangeTracker.ChangeTrackingEnabled)
                {
                    this.Impuesto.StartTracking();
                }
            }
        }

        /// <summary>
        /// skipKeys is false when called from the Iva setter; it decides whether clearing Iva also
        /// sets Codigo_iva to null.
        /// </summary>
        private void FixupIva(Iva previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
            
            if (previousValue != null && previousValue.Ped_venta_lineas_impuestos.Contains(this))
            {
                previousValue.Ped_venta_lineas_impuestos.Remove(this);
            }

            if (this.Iva != null)
            {
                this.Iva.Ped_venta_lineas_impuestos.Add(this);
                // Copied through the Codigo_iva setter, which finds the codes equal and keeps the
                // Iva reference.
                Codigo_iva = this.Iva.Codigo;
            }
            else if (!skipKeys)
            {
                // Reached when Iva is now null and skipKeys is false. The setter records the old
                // code and raises the change.
                Codigo_iva = null;
            }

            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Iva")
                    && (ChangeTracker.OriginalValues["Iva"] == this.Iva))
                {
                    ChangeTracker.OriginalValues.Remove("Iva");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Iva", previousValue);
                }
                if (this.Iva != null && !this.Iva.ChangeTracker.ChangeTrackingEnabled)
                {
                    this.Iva.StartTracking();
                }
            }
        }

        /// <summary>
        /// Same steps as FixupIva, for the line reference and the fk_Id_linea key.
        /// </summary>
        private void FixupPed_venta_lineas(Ped_venta_lineas previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
            
            if (previousValue != null && previousValue.Ped_venta_lineas_impuestos.Contains(this))
            {
                previousValue.Ped_venta_lineas_impuestos.Remove(this);
            }

            if (this.Ped_venta_lineas != null)
            {
                this.Ped_venta_lineas.Ped_venta_lineas_impuestos.Add(this);
                // The fk_Id_linea setter compares this Id with the line's Id, finds them equal and
                // keeps the reference.
                fk_Id_linea = this.Ped_venta_lineas.Id;
            }
            else if (!skipKeys)
            {
                // Clearing the line also nulls the key, unless skipKeys is true.
                fk_Id_linea = null;
            }

            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Ped_venta_lineas")
                    && (ChangeTracker.OriginalValues["Ped_venta_lineas"] == this.Ped_venta_lineas))
                {
                    ChangeTracker.OriginalValues.Remove("Ped_venta_lineas");
                }
                else
                {
                    // Records the line that was linked before this change, unless the current line
                    // is already the stored original.
                    ChangeTracker.RecordOriginalValue("Ped_venta_lineas", previousValue);
                }
                if (this.Ped_venta_lineas != null && !this.Ped_venta_lineas.ChangeTracker.ChangeTrackingEnabled)
                {
                    this.Ped_venta_lineas.StartTracking();
                }
            }
        }

        /// <summary>
        /// Same steps as FixupIva, for the Asientos_cuentas_contables reference and the string key
        /// Fk_cuenta_contable.
        /// </summary>
        private void FixupAsientos_cuentas_contables(Asientos_cuentas_contables previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
            
            if (previousValue != null && previousValue.Ped_venta_lineas_impuestos.Contains(this))
            {
                previousValue.Ped_venta_lineas_impuestos.Remove(this);
            }

            if (this.Asientos_cuentas_contables != null)
            {
                this.Asientos_cuentas_contables.Ped_venta_lineas_impuestos.Add(this);
                // The string key is copied through its setter, which sees an equal Codigo and
                // keeps the reference.
                Fk_cuenta_contable = this.Asientos_cuentas_contables.Codigo;
            }
            else if (!skipKeys)
            {
                // Clearing the reference also sets the account key to null when skipKeys is false.
                Fk_cuenta_contable = null;
            }

            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Asientos_cuentas_contables")
                    && (ChangeTracker.OriginalValues["Asientos_cuentas_contables"] == this.Asientos_cuentas_contables))
                {
                    ChangeTracker.OriginalValues.Remove("Asientos_cuentas_contables");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Asientos_cuentas_contables", previousValue);
                }
                if (this.Asientos_cuentas_contables != null && !this.Asientos_cuentas_contables.ChangeTracker.ChangeTrackingEnabled)
                {
                    this.Asientos_cuentas_contables.StartTracking();
                }
            }
        }

        #endregion

        #region Deserialization Methods
        
        /// <summary>
        /// Runs before members are read in; the flag makes the key setters and all four fixup
        /// methods leave references and collections alone.
        /// </summary>
        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            IsDeserializing = true;
        }
    
        /// <summary>
        /// After deserialization, the flag is cleared and tracking is switched on, so later changes
        /// are tracked.
        /// </summary>
        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        protected bool IsDeserializing { get; private set; }
    
        #endregion

        #region Misc

        /// <summary>
        /// Each assignment runs its fixup. For Iva, Ped_venta_lineas and Asientos_cuentas_contables
        /// this also nulls the matching key, while Codigo_impuesto keeps its value.
        /// </summary>
        protected virtual void ClearNavigationProperties()
        {
            this.Impuesto = null;
            this.Iva = null;
            this.Ped_venta_lineas = null;
            this.Asientos_cuentas_contables = null;
        }

        #endregion

        #endregion
    }
}
