/*
 * Holds one tax line of a purchase order (Ped_compra) that is linked to one tax record (Impuesto),
 * as a self-tracking entity that can be sent through DataContract serialization. Scalar setters
 * raise change notification and move the tracker from Unchanged to Modified. The key-like fields
 * Serie, Numero and Codigo_impuesto also record their original values and detach a linked parent
 * whose key no longer matches. Setting either navigation property runs a fixup that moves this
 * object between the parents' Ped_compra_impuestos collections, copies the parent's key into the
 * foreign-key fields and records the old parent for the tracker. While deserializing, the fixups
 * and key checks are skipped, and tracking is switched on once reading ends.
 */
namespace CalreNix {
    using System;
    using System.ComponentModel;
    using System.Data.Objects.DataClasses;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// IsReference=true keeps object identity in the serialized graph, so the cycle between this
    /// line and the parent collections that contain it is written only once. The KnownType entries
    /// let both navigation types be read back.
    /// </summary>
    [DataContract(IsReference=true)]
    [Serializable()]
    [KnownType(typeof(Impuesto))]
    [KnownType(typeof(Ped_compra))]
    public class Ped_compra_impuestos : IObjectWithChangeTracker, INotifyPropertyChanged {
        private System.Guid _id;
        private string _serie;
        private long _numero;
        private short _codigo_impuesto;
        private Nullable<decimal> _importe_base;
        private Nullable<decimal> _valor_iva;
        private Nullable<decimal> _importe_iva;
        private Nullable<decimal> _valor_recargo;
        private Nullable<decimal> _importe_recargo;
        private Nullable<decimal> _valor_irpf;
        private Nullable<decimal> _importe_irpf;
        private Nullable<decimal> _importe_total;
		/// <summary>
		/// Starts true and is set to false by every call to OnPropertyChanged. Any scalar property
		/// change clears it, including the foreign-key copies made by the fixups, while navigation
		/// changes alone do not. Nothing in this class sets it back to true.
		/// </summary>
		private bool _PuedeCerrar =true;
		public bool PuedeCerrar { get { return _PuedeCerrar; } set { _PuedeCerrar=value; } }
        private bool _repercutir_total_documento;
        /// <summary>
        /// Assign these through Impuesto and Ped_compra rather than directly, so the fixup methods
        /// keep the parent collections and foreign keys in step.
        /// </summary>
        private Impuesto _impuesto;
        private Ped_compra _ped_compra;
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
                    // Once tracking is on, the key may change only while the object is in the
                    // Added state. Before tracking starts, for example while deserializing, it can
                    // be set freely.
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
        public string Serie
        {
            get
            {
                return _serie;
            }
            set
            {
                if (_serie != value)
                {
                    // The old value is handed to the tracker before the field changes, whether or
                    // not deserialization is running.
                    ChangeTracker.RecordOriginalValue("Serie", _serie);
                    if (!IsDeserializing)
                    {
                        // A Serie that differs from the linked order's Serie would break the link,
                        // so the order is detached. Setting Ped_compra to null runs
                        // FixupPed_compra, which removes this line from that order's collection.
                        // When the fixup itself copies the order's Serie here, the values match
                        // and the link stays.
                        if (Ped_compra != null && Ped_compra.Serie != value)
                        {
                            Ped_compra = null;
                        }
                    }
                    _serie = value;
                    OnPropertyChanged("Serie");
                }
            }
        }
        [DataMember]
        public long Numero
        {
            get
            {
                return _numero;
            }
            set
            {
                if (_numero != value)
                {
                    ChangeTracker.RecordOriginalValue("Numero", _numero);
                    if (!IsDeserializing)
                    {
                        // Same rule as for Serie: a Numero that differs from the linked order's
                        // number detaches the order.
                        if (Ped_compra != null && Ped_compra.Numero != value)
                        {
                            Ped_compra = null;
                        }
                    }
                    _numero = value;
                    OnPropertyChanged("Numero");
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
                    ChangeTracker.RecordOriginalValue("Codigo_impuesto", _codigo_impuesto);
                    if (!IsDeserializing)
                    {
                        // A code that differs from Impuesto.Codigo detaches the tax record, and
                        // through FixupImpuesto this line is also taken out of that record's
                        // Ped_compra_impuestos collection.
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
        public Nullable<decimal> Importe_base
        {
            get
            {
                return _importe_base;
            }
            set
            {
                // This is a lifted decimal? comparison: null against null counts as equal, and
                // null against a number counts as different. Decimal equality also ignores scale,
                // so replacing 21.0 with 21.00 raises no notification.
                if (_importe_base != value)
                {
                    _importe_base = value;
                    OnPropertyChanged("Importe_base");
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
        public bool Repercutir_total_documento
        {
            get
            {
                return _repercutir_total_documento;
            }
            set
            {
                if (_repercutir_total_documento != value)
                {
                    _repercutir_total_documento = value;
                    OnPropertyChanged("Repercutir_total_documento");
                }
            }
        }
        #endregion
        #region Navigation Properties
        [DataMember]
        [XmlIgnore()]
        public Impuesto Impuesto
        {
            get
            {
                return _impuesto;
            }
            set
            {
                // Only a change of object reference runs the fixup, so assigning the same instance
                // again does nothing. The field is set before FixupImpuesto, so the fixup reads
                // the new value through the property while the old one is held in previousValue.
                if (!ReferenceEquals(_impuesto, value))
                {
                    var previousValue = _impuesto;
                    _impuesto = value;
                    FixupImpuesto(previousValue);
                    OnNavigationPropertyChanged("Impuesto");
                }
            }
        }
        [DataMember]
        [XmlIgnore()]
        public Ped_compra Ped_compra
        {
            get
            {
                return _ped_compra;
            }
            set
            {
                if (!ReferenceEquals(_ped_compra, value))
                {
                    var previousValue = _ped_compra;
                    _ped_compra = value;
                    FixupPed_compra(previousValue);
                    OnNavigationPropertyChanged("Ped_compra");
                }
            }
        }
        #endregion
        #region ChangeTracking
        #region INotifyPropertyChanged Members
        /// <summary>
        /// Unchanged becomes Modified, while Added and Deleted are kept, so a new object stays new
        /// and a deleted one stays deleted. Reading ChangeTracker here creates a tracker if none
        /// exists yet.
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
			PuedeCerrar=false;
        }
        /// <summary>
        /// Navigation changes only notify listeners. They neither mark the object Modified nor
        /// clear PuedeCerrar, because their change is recorded as an original value by the fixups
        /// instead.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        /// <summary>
        /// The explicit implementation routes subscribers to the private _propertyChanged event, so
        /// handlers can be attached only through an INotifyPropertyChanged reference.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add { _propertyChanged += value; }
            remove { _propertyChanged -= value; }
        }
        private event PropertyChangedEventHandler _propertyChanged;
        #endregion
        #region IObjectWithChangeTracker Members
        [DataMember]
        [XmlIgnore()]
        public ObjectChangeTracker ChangeTracker
        {
            // The tracker is created lazily on first read and subscribed to
            // HandleObjectStateChanging, so the setters and OnPropertyChanged can use it without
            // any prior setup.
            get
            {
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
			// The handler is unhooked from the old tracker before the new one is hooked, so only
			// the current tracker's state changes reach HandleObjectStateChanging. A null value
			// leaves no tracker until the getter builds a fresh one.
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
		private ObjectChangeTracker _changeTracker;
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            // Moving to Deleted clears both navigation properties, and their fixups take this line
            // out of the tax record's and the order's collections.
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }
        #endregion
        protected bool IsDeserializing { get; private set; }
        /// <summary>
        /// While IsDeserializing is true, the key setters keep whatever parent is linked and both
        /// fixups return at once, so no parent collection is touched while the graph is still being
        /// read.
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
            // Tracking is switched on only after reading ends. From then on, Id cannot change
            // unless the state is Added, and the fixups record original navigation values.
            ChangeTracker.ChangeTrackingEnabled = true;
        }
        protected virtual void ClearNavigationProperties()
        {
            Impuesto = null;
            Ped_compra = null;
        }
        #endregion
        #region Association Fixup
        private void FixupImpuesto(Impuesto previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            // The Contains check skips the removal when this line is no longer in the old tax
            // record's collection.
            if (previousValue != null && previousValue.Ped_compra_impuestos.Contains(this))
            {
                previousValue.Ped_compra_impuestos.Remove(this);
            }
            if (Impuesto != null)
            {
                // Adds this line to the new tax record and copies its Codigo into Codigo_impuesto.
                // Because _impuesto is already set, the Codigo_impuesto setter sees matching codes
                // and keeps the link.
                Impuesto.Ped_compra_impuestos.Add(this);
                Codigo_impuesto = Impuesto.Codigo;
            }
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // If the tax record is set back to the one stored as original, the entry is
                // dropped so the association no longer counts as changed; otherwise the previous
                // value is recorded. Example: with original A, setting B records A, and setting A
                // again removes the entry.
                if (ChangeTracker.OriginalValues.ContainsKey("Impuesto")
                    && ChangeTracker.OriginalValues["Impuesto"] == Impuesto)
                {
                    ChangeTracker.OriginalValues.Remove("Impuesto");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Impuesto", previousValue);
                }
                // A newly linked tax record that is not yet tracked has tracking started, so its
                // own changes are recorded too.
                if (Impuesto != null && !Impuesto.ChangeTracker.ChangeTrackingEnabled)
                {
                    Impuesto.StartTracking();
                }
            }
        }
        /// <summary>
        /// Follows the same steps as FixupImpuesto, but for the purchase order, and copies two key
        /// fields from the order instead of one.
        /// </summary>
        private void FixupPed_compra(Ped_compra previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (previousValue != null && previousValue.Ped_compra_impuestos.Contains(this))
            {
                previousValue.Ped_compra_impuestos.Remove(this);
            }
            if (Ped_compra != null)
            {
                Ped_compra.Ped_compra_impuestos.Add(this);
                // Each copy goes through its setter, which compares against the already assigned
                // order and keeps the link. A differing value also records an original value and
                // calls OnPropertyChanged, which clears PuedeCerrar.
                Serie = Ped_compra.Serie;
                Numero = Ped_compra.Numero;
            }
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Ped_compra")
                    && ChangeTracker.OriginalValues["Ped_compra"] == Ped_compra)
                {
                    ChangeTracker.OriginalValues.Remove("Ped_compra");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Ped_compra", previousValue);
                }
                if (Ped_compra != null && !Ped_compra.ChangeTracker.ChangeTrackingEnabled)
                {
                    Ped_compra.StartTracking();
                }
            }
        }
        #endregion
        
    }
}
