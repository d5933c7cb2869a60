/*
 * Holds one row linked to a Fac_compra_lineas, with decimal value and amount fields plus
 * references to four related objects, and keeps both sides of each reference and the
 * change-tracking state in step. Setting a key property detaches a loaded related object whose key
 * no longer matches. Setting a related object runs its Fixup method, which moves this row between
 * the related objects' Fac_compra_lineas_impuestos collections, copies that object's key into the
 * matching key property and records the previous reference as an original value. Every scalar
 * change goes through OnPropertyChanged, which marks the tracker Modified and clears PuedeCerrar.
 * During data-contract deserialization IsDeserializing suppresses the fixups, and tracking is
 * switched on once deserialization ends.
 */
namespace CalreNix
{
    using System;
    using System.ComponentModel;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    /// <summary>
    /// IsReference=true makes the data-contract serializer keep object identity, so the two-way
    /// links between this row and its related objects' collections can be serialized without
    /// looping; the KnownType list admits the four related types.
    /// </summary>
    [Serializable]
    [DataContract(IsReference=true)]
    [KnownType(typeof(Impuesto))]
    [KnownType(typeof(Iva))]
    [KnownType(typeof(Fac_compra_lineas))]
    [KnownType(typeof(Asientos_cuentas_contables))]
    public class Fac_compra_lineas_impuestos: IObjectWithChangeTracker, INotifyPropertyChanged
    {
        private System.Guid _id;
        private Nullable<System.Guid> _fk_Id_linea;
        /// <summary>
        /// Not nullable, unlike the other key fields, so FixupImpuesto has no way to clear it and
        /// leaves it unchanged when Impuesto is set to null.
        /// </summary>
        private short _codigo_impuesto;
        private Nullable<decimal> _cantidad;
        private Nullable<byte> _tipo_valor;
        private Nullable<decimal> _valor_impuesto;
        private Nullable<decimal> _importe_base;
        private Nullable<short> _codigo_iva;
        private Nullable<decimal> _valor_iva;
        private Nullable<decimal> _importe_iva;
        private Nullable<decimal> _valor_recargo;
        private Nullable<decimal> _importe_recargo;
        private Nullable<decimal> _valor_irpf;
        private Nullable<decimal> _importe_irpf;
        private Nullable<byte> _aplicacion_irpf;
        private Nullable<decimal> _importe_total;
        private string _fk_cuenta_contable;

		/// <summary>
		/// Starts true and is set false by every OnPropertyChanged call; navigation changes alone
		/// do not clear it, and nothing in this class sets it back to true.
		/// </summary>
		private bool _PuedeCerrar= true;
		
		public bool PuedeCerrar { 
			 get{ return _PuedeCerrar;}
			 set { _PuedeCerrar = value;
			 }
			 }

        #region Primitive Properties
    
        [DataMember]
        public System.Guid Id
        {
            get { return _id; }
            set
            {
                if (_id != value)
                {
                    // Key changes are refused only while tracking is on and the row is not Added;
                    // an untracked or newly added row may take a new Id freely.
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
            get { return _fk_Id_linea; }
            set
            {
                if (_fk_Id_linea != value)
                {
                    // The old key is recorded before it is overwritten; the plain value properties
                    // skip this step and only raise change notification.
                    ChangeTracker.RecordOriginalValue("fk_Id_linea", _fk_Id_linea);
                    // While deserializing, the related object may not match yet, so it is left in
                    // place.
                    if (!IsDeserializing)
                    {
                        // A loaded line with another Id is detached first, and its fixup sets
                        // fk_Id_linea to null through this same setter, e.g. old G1 becomes null;
                        // the assignment below then stores the new G2, so the caller's value wins
                        // because it is written after the detach.
                        if (Fac_compra_lineas != null && Fac_compra_lineas.Id != value)
                        {
                            Fac_compra_lineas = null;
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
            get { return _codigo_impuesto; }
            set
            {
                if (_codigo_impuesto != value)
                {
                    ChangeTracker.RecordOriginalValue("Codigo_impuesto", _codigo_impuesto);
                    if (!IsDeserializing)
                    {
                        // Same pattern as fk_Id_linea, but since FixupImpuesto does not reset the
                        // code on null, detaching Impuesto causes no nested write before the new
                        // code is stored.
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

        [DataMember]
        public Nullable<decimal> Cantidad
        {
            get { return _cantidad; }
            set
            {
                // Value-only properties like this compare with the lifted != on Nullable, so null
                // to null raises nothing while null to 0 does; they mark the row Modified without
                // recording an original value.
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
            get { return _tipo_valor; }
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
            get { return _valor_impuesto; }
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
            get { return _importe_base; }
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
            get { return _codigo_iva; }
            set
            {
                if (_codigo_iva != value)
                {
                    ChangeTracker.RecordOriginalValue("Codigo_iva", _codigo_iva);
                    if (!IsDeserializing)
                    {
                        // A null new code differs from any loaded Iva whose Codigo is not null, so
                        // setting Codigo_iva to null detaches that Iva.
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

        [DataMember]
        public Nullable<decimal> Valor_iva
        {
            get { return _valor_iva; }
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
            get { return _importe_iva; }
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
            get { return _valor_recargo; }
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
            get { return _importe_recargo; }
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
            get { return _valor_irpf; }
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
            get { return _importe_irpf; }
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
            get { return _aplicacion_irpf; }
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
            get { return _importe_total; }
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
            get { return _fk_cuenta_contable; }
            set
            {
                if (_fk_cuenta_contable != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_cuenta_contable", _fk_cuenta_contable);
                    if (!IsDeserializing)
                    {
                        // String != is an ordinal, case-sensitive comparison, so codes that differ
                        // only in case count as different and detach the loaded account.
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

        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// XmlIgnore keeps related objects out of XML serialization, while DataMember still carries
        /// them in data-contract graphs.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public Impuesto Impuesto
        {
            get { return _impuesto; }
            set
            {
                // Only a different instance triggers the fixup; assigning the same object again
                // does nothing, even if its fields have changed.
                if (!ReferenceEquals(_impuesto, value))
                {
                    var previousValue = _impuesto;
                    _impuesto = value;
                    // The field is written before the fixup, so the fixup reads the new value
                    // through the property and receives the old one as previousValue.
                    FixupImpuesto(previousValue);
                    // Navigation changes use the lighter notifier, which neither marks the row
                    // Modified nor clears PuedeCerrar; the key property written by the fixup does
                    // that when the key actually changes.
                    OnNavigationPropertyChanged("Impuesto");
                }
            }
        }
        private Impuesto _impuesto;
    
        [DataMember]
        [XmlIgnore]
        public Iva Iva
        {
            get { return _iva; }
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
    
        [DataMember]
        [XmlIgnore]
        public Fac_compra_lineas Fac_compra_lineas
        {
            get { return _fac_compra_lineas; }
            set
            {
                if (!ReferenceEquals(_fac_compra_lineas, value))
                {
                    var previousValue = _fac_compra_lineas;
                    _fac_compra_lineas = value;
                    FixupFac_compra_lineas(previousValue);
                    OnNavigationPropertyChanged("Fac_compra_lineas");
                }
            }
        }
        private Fac_compra_lineas _fac_compra_lineas;
    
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

        #endregion

        #region ChangeTracking
    
        protected virtual void OnPropertyChanged(String propertyName)
        {
            // Added and Deleted are kept, so editing a new row does not turn it into an update and
            // editing a deleted row does not revive it; any other state becomes Modified whether
            // or not tracking is enabled.
            if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
            {
                ChangeTracker.State = ObjectState.Modified;
            }
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
            // Cleared after the notification, so handlers still see the earlier PuedeCerrar value.
            PuedeCerrar= false;
        }
    
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    
        /// <summary>
        /// Implemented explicitly, so subscribers must go through an INotifyPropertyChanged
        /// reference; both notifiers raise the private _propertyChanged.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add { _propertyChanged += value; }
            remove { _propertyChanged -= value; }
        }
        private event PropertyChangedEventHandler _propertyChanged;
        private ObjectChangeTracker _changeTracker;
    
        /// <summary>
        /// The tracker is a data member, so its state and original values travel with the row, but
        /// XmlSerializer skips it.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                // Created on first access and again after being set to null, so the getter never
                // returns null; the state-change handler is attached to each tracker made here.
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            set
            {
                // Unhooks the handler from the outgoing tracker so it stops clearing this row's
                // references, then hooks the incoming one, such as a tracker assigned during
                // deserialization.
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
            // Only a move to Deleted reacts: clearing every reference takes this row out of the
            // related objects' collections and nulls the nullable keys through the fixups, while
            // Codigo_impuesto keeps its value.
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }

        /// <summary>
        /// True only between the two serialization callbacks; while set, the fixups return early
        /// and the key setters keep loaded references.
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
            // Tracking is switched on once deserialization ends, so changes made to the received
            // object are recorded.
            ChangeTracker.ChangeTrackingEnabled = true;
        }
    
        protected virtual void ClearNavigationProperties()
        {
            // Each assignment runs its fixup in this order; the fixups get the default skipKeys of
            // false, so fk_Id_linea, Codigo_iva and Fk_cuenta_contable are nulled too.
            Impuesto = null;
            Iva = null;
            Fac_compra_lineas = null;
            Asientos_cuentas_contables = null;
        }

        #endregion
    
        #region Association Fixup
    
        /// <summary>
        /// Moves this row from the previous Impuesto's collection to the new one's and copies the
        /// new Codigo into Codigo_impuesto; unlike the other fixups it has no skipKeys option.
        /// </summary>
        private void FixupImpuesto(Impuesto previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            // Removal happens only while the previous Impuesto still lists this row.
            if (previousValue != null && previousValue.Fac_compra_lineas_impuestos.Contains(this))
            {
                previousValue.Fac_compra_lineas_impuestos.Remove(this);
            }
    
            if (Impuesto != null)
            {
                Impuesto.Fac_compra_lineas_impuestos.Add(this);
                // Writing the key through the property runs its setter; Impuesto already holds the
                // new object with a matching Codigo, so the setter does not detach it again.
                Codigo_impuesto = Impuesto.Codigo;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // If Impuesto goes from A to B, A is recorded; if it goes back to A, the recorded
                // value equals the current one, so the entry is removed and the reference no
                // longer shows as changed.
                if (ChangeTracker.OriginalValues.ContainsKey("Impuesto")
                    && ChangeTracker.OriginalValues["Impuesto"] == Impuesto)
                {
                    ChangeTracker.OriginalValues.Remove("Impuesto");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Impuesto", previousValue);
                }
                // A newly attached related object that is not tracking yet is started, so later
                // edits on it are recorded as well.
                if (Impuesto != null && !Impuesto.ChangeTracker.ChangeTrackingEnabled)
                {
                    Impuesto.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// skipKeys lets a caller clear Iva while keeping Codigo_iva; every call in this class
        /// passes the default false, so clearing Iva also nulls the code.
        /// </summary>
        private void FixupIva(Iva previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Fac_compra_lineas_impuestos.Contains(this))
            {
                previousValue.Fac_compra_lineas_impuestos.Remove(this);
            }
    
            if (Iva != null)
            {
                Iva.Fac_compra_lineas_impuestos.Add(this);
                Codigo_iva = Iva.Codigo;
            }
            else if (!skipKeys)
            {
                // Nulling Codigo_iva runs its setter, which records the old code and marks the row
                // Modified; Iva is already null there, so no further detach happens.
                Codigo_iva = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Iva")
                    && ChangeTracker.OriginalValues["Iva"] == Iva)
                {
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
        /// Same steps for the parent line: when Fac_compra_lineas is set, this row joins its
        /// Fac_compra_lineas_impuestos collection and fk_Id_linea takes its Id.
        /// </summary>
        private void FixupFac_compra_lineas(Fac_compra_lineas previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Fac_compra_lineas_impuestos.Contains(this))
            {
                previousValue.Fac_compra_lineas_impuestos.Remove(this);
            }
    
            if (Fac_compra_lineas != null)
            {
                Fac_compra_lineas.Fac_compra_lineas_impuestos.Add(this);
                fk_Id_linea = Fac_compra_lineas.Id;
            }
            else if (!skipKeys)
            {
                fk_Id_linea = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Fac_compra_lineas")
                    && ChangeTracker.OriginalValues["Fac_compra_lineas"] == Fac_compra_lineas)
                {
                    ChangeTracker.OriginalValues.Remove("Fac_compra_lineas");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Fac_compra_lineas", previousValue);
                }
                if (Fac_compra_lineas != null && !Fac_compra_lineas.ChangeTracker.ChangeTrackingEnabled)
                {
                    Fac_compra_lineas.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// Same steps for the account: Fk_cuenta_contable takes the account's Codigo, or null when
        /// the reference is cleared without skipKeys.
        /// </summary>
        private void FixupAsientos_cuentas_contables(Asientos_cuentas_contables previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Fac_compra_lineas_impuestos.Contains(this))
            {
                previousValue.Fac_compra_lineas_impuestos.Remove(this);
            }
    
            if (Asientos_cuentas_contables != null)
            {
                Asientos_cuentas_contables.Fac_compra_lineas_impuestos.Add(this);
                Fk_cuenta_contable = Asientos_cuentas_contables.Codigo;
            }
            else if (!skipKeys)
            {
                Fk_cuenta_contable = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // Restoring the account held before removes the recorded entry; any other change
                // records previousValue as the original reference.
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

        #endregion

    }
}
