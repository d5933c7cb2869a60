/*
 * A serializable entity that holds one tax breakdown row: nullable quantities, rates and amounts,
 * four foreign keys, and a navigation reference for each key. Setting a key drops any linked
 * reference whose own key no longer matches. Setting a reference runs a fixup that moves this
 * object between the related objects' collections, copies the key back and records the earlier
 * reference with the change tracker. Every scalar change goes through OnPropertyChanged, which
 * marks the object Modified, raises PropertyChanged and clears PuedeCerrar. While DataContract
 * deserialization runs, IsDeserializing turns syncing off, and a switch of the tracker to Deleted
 * clears all references.
 */
namespace CalreNix
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    /// <summary>
    /// IsReference=true makes the DataContract serializer keep object identity, so the
    /// back-references between this row and its related objects can be written and read. The
    /// KnownType list names the related types that can appear in the serialized graph.
    /// </summary>
    [DataContract(IsReference=true)]
    [KnownType(typeof(Impuesto))]
    [KnownType(typeof(Iva))]
    [KnownType(typeof(Facturas_venta_lineas))]
    [KnownType(typeof(Asientos_cuentas_contables))]
    [Serializable]
    public class Facturas_venta_lineas_impuestos : IObjectWithChangeTracker, INotifyPropertyChanged
    {
        #region Primitive Properties
        /// <summary>
        /// Has no DataMember, so it is not serialized. It starts true, and OnPropertyChanged sets
        /// it to false on the first scalar change, so it stays true only while no tracked scalar
        /// has changed since construction or since a caller last set it.
        /// </summary>
        public bool PuedeCerrar
        {
            get => _PuedeCerrar;
            set => _PuedeCerrar = value;
        }
        private bool _PuedeCerrar = true;
        /// <summary>
        /// Primary key. It can change freely before tracking starts or while the state is Added,
        /// and throws once a tracked object is in any other state.
        /// </summary>
        [DataMember]
        public System.Guid Id
        {
            get => _id;
            set
            {
                // Assigning the current value is a no-op, so no exception or notification happens.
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
        private System.Guid _id;
    
        /// <summary>
        /// Nullable key of the owning invoice line, kept in step with the Facturas_venta_lineas
        /// reference.
        /// </summary>
        [DataMember]
        public Nullable<System.Guid> fk_Id_linea
        {
            get => _fk_Id_linea;
            set
            {
                if (_fk_Id_linea != value)
                {
                    // The old key is passed to the tracker before anything changes, so it is still
                    // the prior value.
                    ChangeTracker.RecordOriginalValue("fk_Id_linea", _fk_Id_linea);
                    // During deserialization the reference may be set before or after this key, so
                    // the mismatch check is skipped to keep the incoming graph as received.
                    if (!IsDeserializing)
                    {
                        // Clearing the reference runs FixupFacturas_venta_lineas, which removes
                        // this row from the line's collection and, because skipKeys is false, sets
                        // this key to null through a nested set. The assignment below then runs
                        // afterwards, so the key ends up as the new value. Example: key A with
                        // line A linked, set to B: the line is dropped, the key briefly becomes
                        // null, then ends as B.
                        if (Facturas_venta_lineas != null && Facturas_venta_lineas.Id != value)
                        {
                            Facturas_venta_lineas = null;
                        }
                    }
                    _fk_Id_linea = value;
                    OnPropertyChanged("fk_Id_linea");
                }
            }
        }
        private Nullable<System.Guid> _fk_Id_linea;
    
        /// <summary>
        /// Non-nullable tax code linked to the Impuesto reference by its Codigo. Because
        /// FixupImpuesto never resets this value, clearing Impuesto leaves the last code in place.
        /// </summary>
        [DataMember]
        public short Codigo_impuesto
        {
            get => _codigo_impuesto;
            set
            {
                if (_codigo_impuesto != value)
                {
                    ChangeTracker.RecordOriginalValue("Codigo_impuesto", _codigo_impuesto);
                    if (!IsDeserializing)
                    {
                        // A linked Impuesto with a different Codigo is detached so the reference
                        // and the code can't disagree.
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
    
        /// <summary>
        /// This and the other plain value properties below only compare, store and notify; they
        /// pass nothing to ChangeTracker.RecordOriginalValue, unlike the key properties. A change
        /// from null to a value or back counts as a change.
        /// </summary>
        [DataMember]
        public Nullable<decimal> Cantidad
        {
            get => _cantidad;
            set
            {
                if (_cantidad != value)
                {
                    _cantidad = value;
                    OnPropertyChanged("Cantidad");
                }
            }
        }
        private Nullable<decimal> _cantidad;
    
        [DataMember]
        public Nullable<byte> Tipo_valor
        {
            get => _tipo_valor;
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
    
        [DataMember]
        public Nullable<decimal> Valor_impuesto
        {
            get => _valor_impuesto;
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
    
        [DataMember]
        public Nullable<decimal> Importe_base
        {
            get => _importe_base;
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
    
        /// <summary>
        /// Nullable VAT code tied to the Iva reference by its Codigo. Clearing Iva through its
        /// setter sets this back to null.
        /// </summary>
        [DataMember]
        public Nullable<short> Codigo_iva
        {
            get => _codigo_iva;
            set
            {
                if (_codigo_iva != value)
                {
                    ChangeTracker.RecordOriginalValue("Codigo_iva", _codigo_iva);
                    if (!IsDeserializing)
                    {
                        // Comparison is between nullable shorts, so a null new value differs from
                        // any linked Iva's code and drops the reference.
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
    
        [DataMember]
        public Nullable<decimal> Valor_iva
        {
            get => _valor_iva;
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
    
        [DataMember]
        public Nullable<decimal> Importe_iva
        {
            get => _importe_iva;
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
    
        [DataMember]
        public Nullable<decimal> Valor_recargo
        {
            get => _valor_recargo;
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
    
        [DataMember]
        public Nullable<decimal> Importe_recargo
        {
            get => _importe_recargo;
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
    
        [DataMember]
        public Nullable<decimal> Valor_irpf
        {
            get => _valor_irpf;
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
    
        [DataMember]
        public Nullable<decimal> Importe_irpf
        {
            get => _importe_irpf;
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
    
        [DataMember]
        public Nullable<byte> Aplicacion_irpf
        {
            get => _aplicacion_irpf;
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
    
        [DataMember]
        public Nullable<decimal> Importe_total
        {
            get => _importe_total;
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
    
        /// <summary>
        /// String key tied to Asientos_cuentas_contables.Codigo. The != comparison is by string
        /// value, so assigning an equal string held in another instance does nothing.
        /// </summary>
        [DataMember]
        public string Fk_cuenta_contable
        {
            get => _fk_cuenta_contable;
            set
            {
                if (_fk_cuenta_contable != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_cuenta_contable", _fk_cuenta_contable);
                    if (!IsDeserializing)
                    {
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
    
        /// <summary>
        /// XmlIgnore keeps the reference out of XML serialization, while DataMember still includes
        /// it in DataContract serialization. Assigning the same instance is a no-op.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public Impuesto Impuesto
        {
            get => _impuesto;
            set
            {
                if (!ReferenceEquals(_impuesto, value))
                {
                    // The previous reference is captured before the field changes so the fixup can
                    // remove this row from its collection and record it as the original value.
                    var previousValue = _impuesto;
                    _impuesto = value;
                    FixupImpuesto(previousValue);
                    // OnNavigationPropertyChanged only raises the event. The state change and the
                    // PuedeCerrar reset come from the key assignment inside the fixup, and happen
                    // only if the key value actually changes.
                    OnNavigationPropertyChanged("Impuesto");
                }
            }
        }
        private Impuesto _impuesto;
    
        /// <summary>
        /// Same pattern as Impuesto, except that FixupIva also nulls Codigo_iva when the reference
        /// is cleared.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public Iva Iva
        {
            get => _iva;
            set
            {
                if (!ReferenceEquals(_iva, value))
                {
                    var previousValue = _iva;
                    _iva = value;
                    FixupIva(previousValue, false);
                    OnNavigationPropertyChanged("Iva");
                }
            }
        }
        private Iva _iva;
    
        /// <summary>
        /// Owning invoice line. Its fixup copies the line's Id into fk_Id_linea, or nulls the key
        /// when cleared.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public Facturas_venta_lineas Facturas_venta_lineas
        {
            get => _facturas_venta_lineas;
            set
            {
                if (!ReferenceEquals(_facturas_venta_lineas, value))
                {
                    var previousValue = _facturas_venta_lineas;
                    _facturas_venta_lineas = value;
                    FixupFacturas_venta_lineas(previousValue, false);
                    OnNavigationPropertyChanged("Facturas_venta_lineas");
                }
            }
        }
        private Facturas_venta_lineas _facturas_venta_lineas;
    
        /// <summary>
        /// Ledger account reference. Its fixup copies Codigo into Fk_cuenta_contable, or nulls the
        /// key when cleared.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public Asientos_cuentas_contables Asientos_cuentas_contables
        {
            get => _asientos_cuentas_contables;
            set
            {
                if (!ReferenceEquals(_asientos_cuentas_contables, value))
                {
                    var previousValue = _asientos_cuentas_contables;
                    _asientos_cuentas_contables = value;
                    FixupAsientos_cuentas_contables(previousValue, false);
                    OnNavigationPropertyChanged("Asientos_cuentas_contables");
                }
            }
        }
        private Asientos_cuentas_contables _asientos_cuentas_contables;

        #endregion
        #region ChangeTracking
    
        /// <summary>
        /// Shared by all scalar setters. The order is state, then event, then flag, so a handler
        /// that reads ChangeTracker.State already sees Modified while PuedeCerrar is still
        /// unchanged.
        /// </summary>
        protected virtual void OnPropertyChanged(string propertyName)
        {
            // Added and Deleted are kept so that a new row stays an insert and a deleted row stays
            // a delete. Any other state becomes Modified, whether or not ChangeTrackingEnabled is
            // set.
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
        /// Raises the event without touching the tracker state or PuedeCerrar, so a change in a
        /// reference alone does not mark the row Modified.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(string propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    
        /// <summary>
        /// Implemented explicitly, so a caller can subscribe only through an INotifyPropertyChanged
        /// reference. Handlers are stored in the private _propertyChanged event.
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
        /// Created lazily on first read. Because the key setters call it, even a brand-new object
        /// gets a tracker on its first key change.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                // The new tracker is wired to HandleObjectStateChanging right away, so a later
                // switch to Deleted always clears the references.
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            // Detaching the old tracker first keeps a replaced tracker from clearing this object's
            // references. Assigning null is allowed, and the next read then creates a fresh
            // tracker.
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
        /// On a switch to Deleted, clearing the references runs each fixup. That removes this row
        /// from all four related collections and nulls the three nullable keys. Codigo_impuesto
        /// keeps its value.
        /// </summary>
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }

        /// <summary>
        /// While true, key setters keep mismatched references and every fixup returns at once, so
        /// no collections or keys are touched.
        /// </summary>
        protected bool IsDeserializing { get; private set; }

        /// <summary>
        /// Called by the serializer before any member is read, so every setter during
        /// deserialization sees the flag set.
        /// </summary>
        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            IsDeserializing = true;
        }
    
        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            // Tracking is switched on once the object is complete, so later edits are recorded but
            // values set during deserialization are not.
            ChangeTracker.ChangeTrackingEnabled = true;
        }
    
        /// <summary>
        /// Meant to be attached to another object's state-change event. When that object moves to
        /// Deleted, this row is marked deleted too via MarkAsDeleted.
        /// </summary>
        internal void HandleCascadeDelete(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                this.MarkAsDeleted();
            }
        }
    
        /// <summary>
        /// Each assignment goes through its setter and fixup, so clearing a reference also detaches
        /// this row from the other side.
        /// </summary>
        protected virtual void ClearNavigationProperties()
        {
            Impuesto = null;
            Iva = null;
            Facturas_venta_lineas = null;
            Asientos_cuentas_contables = null;
        }

        #endregion
        #region Association Fixup
    
        /// <summary>
        /// Keeps the Impuesto side of the link in step after the reference changes. It removes this
        /// row from the old collection, adds it to the new one, copies Codigo into Codigo_impuesto
        /// and updates the tracker's record of the original reference.
        /// </summary>
        private void FixupImpuesto(Impuesto previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            // The Contains check means a previous Impuesto that never held this row is left
            // unchanged.
            if (previousValue != null && previousValue.Facturas_venta_lineas_impuestos.Contains(this))
            {
                previousValue.Facturas_venta_lineas_impuestos.Remove(this);
            }
    
            if (Impuesto != null)
            {
                Impuesto.Facturas_venta_lineas_impuestos.Add(this);
                // This runs the Codigo_impuesto setter. Since the codes now match, the mismatch
                // check there leaves the reference in place.
                Codigo_impuesto = Impuesto.Codigo;
            }
    
            // Original references are kept only while tracking is on. Example: original A, set to
            // B records A; set back to A finds A stored and removes the entry, so the reference no
            // longer shows as changed.
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Impuesto")
                    && (ReferenceEquals(ChangeTracker.OriginalValues["Impuesto"], Impuesto)))
                {
                    // Change is back to original value
                    ChangeTracker.OriginalValues.Remove("Impuesto");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Impuesto", previousValue);
                }
    
                // A newly linked object that isn't tracked yet is started so that its own later
                // changes are recorded as well.
                if (Impuesto != null && !Impuesto.ChangeTracker.ChangeTrackingEnabled)
                {
                    Impuesto.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// Same steps as FixupImpuesto. When Iva becomes null, Codigo_iva is set to null unless
        /// skipKeys is true. The setter always passes false.
        /// </summary>
        private void FixupIva(Iva previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Facturas_venta_lineas_impuestos.Contains(this))
            {
                previousValue.Facturas_venta_lineas_impuestos.Remove(this);
            }
    
            if (Iva != null)
            {
                Iva.Facturas_venta_lineas_impuestos.Add(this);
                // This goes through the Codigo_iva setter, so the key change is recorded and
                // raises OnPropertyChanged when the value differs.
                Codigo_iva = Iva.Codigo;
            }
            else if (!skipKeys)
            {
                Codigo_iva = null;
            }
    
            // The same original-value rule as in FixupImpuesto applies, under the "Iva" key.
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Iva")
                    && (ReferenceEquals(ChangeTracker.OriginalValues["Iva"], Iva)))
                {
                    // Change is back to original value
                    ChangeTracker.OriginalValues.Remove("Iva");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Iva", previousValue);
                }
    
                if (Iva != null && !Iva.ChangeTracker.ChangeTrackingEnabled)
                {
                    Iva.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// Same steps for the owning invoice line. The line's Id becomes fk_Id_linea, and a null
        /// reference nulls the key unless skipKeys is true.
        /// </summary>
        private void FixupFacturas_venta_lineas(Facturas_venta_lineas previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            // This removes the row from the previous line's collection so it is never listed under
            // two lines at once.
            if (previousValue != null && previousValue.Facturas_venta_lineas_impuestos.Contains(this))
            {
                previousValue.Facturas_venta_lineas_impuestos.Remove(this);
            }
    
            if (Facturas_venta_lineas != null)
            {
                Facturas_venta_lineas.Facturas_venta_lineas_impuestos.Add(this);
                fk_Id_linea = Facturas_venta_lineas.Id;
            }
            else if (!skipKeys)
            {
                fk_Id_linea = null;
            }
    
            // Original-reference entries use the "Facturas_venta_lineas" key, which is separate
            // from the "fk_Id_linea" key written by the key setter.
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Facturas_venta_lineas")
                    && (ReferenceEquals(ChangeTracker.OriginalValues["Facturas_venta_lineas"], Facturas_venta_lineas)))
                {
                    // Change is back to original value
                    ChangeTracker.OriginalValues.Remove("Facturas_venta_lineas");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Facturas_venta_lineas", previousValue);
                }
    
                if (Facturas_venta_lineas != null && !Facturas_venta_lineas.ChangeTracker.ChangeTrackingEnabled)
                {
                    Facturas_venta_lineas.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// Same steps for the ledger account. Its Codigo becomes Fk_cuenta_contable, and a null
        /// reference nulls the key unless skipKeys is true.
        /// </summary>
        private void FixupAsientos_cuentas_contables(Asientos_cuentas_contables previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Facturas_venta_lineas_impuestos.Contains(this))
            {
                previousValue.Facturas_venta_lineas_impuestos.Remove(this);
            }
    
            if (Asientos_cuentas_contables != null)
            {
                Asientos_cuentas_contables.Facturas_venta_lineas_impuestos.Add(this);
                // Setting the key through its setter means a matching Codigo leaves the reference
                // attached. A different value would have detached it.
                Fk_cuenta_contable = Asientos_cuentas_contables.Codigo;
            }
            else if (!skipKeys)
            {
                Fk_cuenta_contable = null;
            }
    
            // Once tracking is on, returning to the original account removes the entry, and any
            // other change records the previous account under "Asientos_cuentas_contables".
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Asientos_cuentas_contables")
                    && (ReferenceEquals(ChangeTracker.OriginalValues["Asientos_cuentas_contables"], Asientos_cuentas_contables)))
                {
                    // Change is back to original value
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

        #endregion
    }
}
