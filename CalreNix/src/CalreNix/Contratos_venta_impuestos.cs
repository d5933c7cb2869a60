/*
 * Holds one tax line of a sales contract. It keeps a Guid key, the contract's Serie and Numero, a
 * tax code and nullable decimal amounts, and keeps them in step with two navigation properties,
 * Impuesto and Contratos_venta. Setting a navigation property runs a fixup that moves this row
 * between the parents' Contratos_venta_impuestos collections and copies the parent's key into the
 * foreign-key fields. Setting a foreign-key field to a value the linked parent does not have drops
 * that link. Scalar changes go through OnPropertyChanged, which marks the ChangeTracker as
 * Modified and clears PuedeCerrar, while data-contract deserialization sets IsDeserializing so
 * fixups are skipped until OnDeserializedMethod turns tracking on.
 */
namespace CalreNix
{
    using System;
    using System.Data.Entity;
    using System.ComponentModel;
    using System.Data.Objects.DataClasses;
    using System.Linq;
    using System.Runtime.Serialization;
    
    [Serializable]
    [DataContract(IsReference=true)]
    [KnownType(typeof(Impuesto))]
    [KnownType(typeof(Contratos_venta))]
    public class Contratos_venta_impuestos : IObjectWithChangeTracker, INotifyPropertyChanged
    {
        #region Primitive Properties
    	/// <summary>
    	/// Starts true, and every OnPropertyChanged call sets it to false, so it stays true only
    	/// while no scalar setter has changed a value since it was last set. Navigation changes
    	/// alone leave it as it is. It has no DataMember attribute, so data-contract serialization
    	/// does not carry it.
    	/// </summary>
    	private bool _PuedeCerrar = true;
        
        public bool PuedeCerrar
        {
            get { return _PuedeCerrar; }
            set { _PuedeCerrar = value; }
        }

        [DataMember]
        public System.Guid Id
        {
            get { return _id; }
            set
            {
                // Once tracking is on, the key may only change while the object is Added. An
                // Unchanged or Modified tracked row throws here before the field is written, and
                // untracked objects accept any new Guid.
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
    
        [DataMember]
        public string Serie
        {
            get { return _serie; }
            set
            {
                if (_serie != value)
                {
                    // The old value goes to RecordOriginalValue before the field changes, and this
                    // happens even while IsDeserializing is true.
                    ChangeTracker.RecordOriginalValue("Serie", _serie);
                    if (!IsDeserializing)
                    {
                        // Keeps the foreign key and the navigation property consistent. If the
                        // linked contract has another Serie, the link is dropped first, which runs
                        // FixupContratos_venta and removes this row from that contract's
                        // collection. When FixupContratos_venta itself copies the contract's Serie
                        // in here, the values match and the link survives.
                        if (this.Contratos_venta != null && this.Contratos_venta.Serie != value)
                        {
                            this.Contratos_venta = null;
                        }
                    }
                    _serie = value;
                    OnPropertyChanged("Serie");
                }
            }
        }
        private string _serie;
    
        [DataMember]
        public long Numero
        {
            get { return _numero; }
            set
            {
                if (_numero != value)
                {
                    ChangeTracker.RecordOriginalValue("Numero", _numero);
                    if (!IsDeserializing)
                    {
                        // Follows the same rule as Serie: a Numero that differs from the linked
                        // contract's Numero unlinks the contract before the new number is stored.
                        if (this.Contratos_venta != null && this.Contratos_venta.Numero != value)
                        {
                            this.Contratos_venta = null;
                        }
                    }
                    _numero = value;
                    OnPropertyChanged("Numero");
                }
            }
        }
        private long _numero;
    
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
                        // A code that no longer matches Impuesto.Codigo clears Impuesto. For
                        // example, with a linked tax of Codigo 3, setting Codigo_impuesto to 5
                        // leaves Impuesto null and Codigo_impuesto 5.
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
        private short _codigo_impuesto;
    
        [DataMember]
        public Nullable<decimal> Importe_base
        {
            get { return _importe_base; }
            set
            {
                // This is a nullable comparison, so null to null raises nothing, while null to 0
                // counts as a change and runs OnPropertyChanged. Unlike the key fields, the amount
                // fields call no RecordOriginalValue.
                if (_importe_base != value)
                {
                    _importe_base = value;
                    OnPropertyChanged("Importe_base");
                }
            }
        }
        private Nullable<decimal> _importe_base;
    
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
        private Nullable<decimal> _valor_iva;
    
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
        private Nullable<decimal> _importe_iva;
    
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
        private Nullable<decimal> _valor_recargo;
    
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
        private Nullable<decimal> _importe_recargo;
    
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
        private Nullable<decimal> _valor_irpf;
    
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
        private Nullable<decimal> _importe_irpf;
    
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
        private Nullable<decimal> _importe_total;
    
        [DataMember]
        public bool Repercutir_total_documento
        {
            get { return _repercutir_total_documento; }
            set
            {
                if (_repercutir_total_documento != value)
                {
                    _repercutir_total_documento = value;
                    OnPropertyChanged("Repercutir_total_documento");
                }
            }
        }
        private bool _repercutir_total_documento;

        #endregion

        #region Navigation Properties
    
        [DataMember]
        [global::System.Xml.Serialization.XmlIgnore]
        public Impuesto Impuesto
        {
            get { return _impuesto; }
            set
            {
                // Only a different reference counts as a change. The field is written before
                // FixupImpuesto runs, so the fixup sees the new value through the Impuesto
                // property and receives the old one as its argument.
                if (!ReferenceEquals(_impuesto, value))
                {
                    var previousValue = _impuesto;
                    _impuesto = value;
                    FixupImpuesto(previousValue);
                    // Navigation changes raise PropertyChanged without touching the object state
                    // or PuedeCerrar. The state changes only through the Codigo_impuesto setter
                    // that the fixup may call.
                    OnNavigationPropertyChanged("Impuesto");
                }
            }
        }
        private Impuesto _impuesto;
    
        [DataMember]
        [global::System.Xml.Serialization.XmlIgnore]
        public Contratos_venta Contratos_venta
        {
            get { return _contratos_venta; }
            set
            {
                if (!ReferenceEquals(_contratos_venta, value))
                {
                    var previousValue = _contratos_venta;
                    _contratos_venta = value;
                    FixupContratos_venta(previousValue);
                    OnNavigationPropertyChanged("Contratos_venta");
                }
            }
        }
        private Contratos_venta _contratos_venta;

        #endregion

        #region ChangeTracking
    
        #region INotifyPropertyChanged
        /// <summary>
        /// Added and Deleted objects keep their state. Any other state, such as Unchanged, becomes
        /// Modified on the first scalar change.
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
        
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    
        /// <summary>
        /// The event is implemented explicitly, so subscribers reach it only through the
        /// INotifyPropertyChanged interface, and every raise goes through the private
        /// _propertyChanged delegate.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add { _propertyChanged += value; }
            remove { _propertyChanged -= value; }
        }
        private event PropertyChangedEventHandler _propertyChanged;
        #endregion
    
        #region ObjectChangeTracker
    	[DataMember]
    	[global::System.Xml.Serialization.XmlIgnore]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                // The tracker is created on first access, so reading ChangeTracker returns null
                // only after null was assigned through the setter. The new tracker is subscribed
                // to HandleObjectStateChanging at once.
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            set
            {
                // The handler is unsubscribed from the old tracker before the swap, so that
                // tracker no longer calls back into this object after it is replaced.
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
    
        void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            // Entering Deleted clears both navigation properties, and their fixups then remove
            // this row from the tax's and the contract's collections.
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }
        #endregion
        
        #region Association Fixup

        private void FixupImpuesto(Impuesto previousValue)
        {
            // During deserialization the graph is being rebuilt as it is read, so collection
            // membership and foreign keys are left alone here.
            if (IsDeserializing)
            {
                return;
            }
            
            // Contains is checked first, so removal from a previous parent that never listed this
            // row does nothing.
            if (previousValue != null && previousValue.Contratos_venta_impuestos.Contains(this))
            {
                previousValue.Contratos_venta_impuestos.Remove(this);
            }
    
            if (Impuesto != null)
            {
                // The row joins the new tax's collection, and then Codigo_impuesto is copied from
                // Impuesto.Codigo. Because the two values then match, the Codigo_impuesto setter
                // does not clear Impuesto again.
                Impuesto.Contratos_venta_impuestos.Add(this);
                if (Codigo_impuesto != Impuesto.Codigo)
                {
                    Codigo_impuesto = Impuesto.Codigo;
                }
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // A change back to the recorded original removes the entry instead of recording
                // it. For example, replacing tax A with B records A, and a later return to A finds
                // A stored and deletes the key, leaving no recorded change for Impuesto.
                if (ChangeTracker.OriginalValues.ContainsKey("Impuesto")
                    && ChangeTracker.OriginalValues["Impuesto"] == Impuesto)
                {
                    ChangeTracker.OriginalValues.Remove("Impuesto");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Impuesto", previousValue);
                }
                // A newly linked tax that is not yet tracked gets StartTracking, so both ends of
                // the link are tracked.
                if (Impuesto != null && !Impuesto.ChangeTracker.ChangeTrackingEnabled)
                {
                    Impuesto.StartTracking();
                }
            }
        }
        
        private void FixupContratos_venta(Contratos_venta previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            
            if (previousValue != null && previousValue.Contratos_venta_impuestos.Contains(this))
            {
                previousValue.Contratos_venta_impuestos.Remove(this);
            }
    
            // Mirrors FixupImpuesto for the contract link, but copies two key parts, Serie and
            // then Numero. Each setter then sees the contract's own value and so keeps the link.
            if (Contratos_venta != null)
            {
                Contratos_venta.Contratos_venta_impuestos.Add(this);
                if (Serie != Contratos_venta.Serie)
                {
                    Serie = Contratos_venta.Serie;
                }
                if (Numero != Contratos_venta.Numero)
                {
                    Numero = Contratos_venta.Numero;
                }
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // Uses the same revert check as Impuesto, keyed by "Contratos_venta".
                if (ChangeTracker.OriginalValues.ContainsKey("Contratos_venta")
                    && ChangeTracker.OriginalValues["Contratos_venta"] == Contratos_venta)
                {
                    ChangeTracker.OriginalValues.Remove("Contratos_venta");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Contratos_venta", previousValue);
                }
                if (Contratos_venta != null && !Contratos_venta.ChangeTracker.ChangeTrackingEnabled)
                {
                    Contratos_venta.StartTracking();
                }
            }
        }

        #endregion

        #endregion

        #region Deserialization Methods
        
        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            // Set before any member is read, so the setters and fixups that the serializer
            // triggers skip their link checks.
            IsDeserializing = true;
        }
    
        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            // The flag is cleared before tracking is turned on, so changes made after
            // deserialization are tracked normally.
            IsDeserializing = false;
            ChangeTracker.ChangeTrackingEnabled = true;
        }
    
        protected bool IsDeserializing { get; private set; }

        #endregion

        #region Helpers

        /// <summary>
        /// Clears out navigation properties that are setup as associations.
        /// This ensures that the graph can be cleanly gargage collected.
        /// </summary>
        protected virtual void ClearNavigationProperties()
        {
            // Impuesto is cleared first, then Contratos_venta. Each assignment runs its fixup, and
            // with tracking on, each records the removed parent as an original value.
            Impuesto = null;
            Contratos_venta = null;
        }

        #endregion
    }
}
