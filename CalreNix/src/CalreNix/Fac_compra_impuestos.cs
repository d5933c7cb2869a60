/*
 * A self-tracking entity holding one tax-code total of a purchase invoice. It is keyed by Id and
 * linked to its Fac_compra through Serie and Numero, and to an Impuesto through Codigo_impuesto.
 * Scalar setters notify listeners and move the ObjectChangeTracker to Modified. Foreign-key
 * setters also record the original value and drop a linked entity whose key no longer matches.
 * Navigation setters call the Fixup methods, which move this row between the old and new owners'
 * Fac_compra_impuestos collections and copy keys back. During deserialization these fixups are
 * suspended, and tracking is enabled once it ends.
 */
namespace CalreNix
{
    using System;
    using System.ComponentModel;
    using System.Data.Entity;
    using System.Data.Entity.Infrastructure;
    using System.Linq;
    using System.Runtime.Serialization;
    
	/// <summary>
	/// IsReference keeps object identity, so the two-way links between this row and its invoice and
	/// tax serialize without looping. KnownType lists the linked entity types.
	/// </summary>
	[Serializable()]
	[DataContract(IsReference=true)]
	[KnownType(typeof(Impuesto))]
	[KnownType(typeof(Fac_compra))]
    public class Fac_compra_impuestos: IObjectWithChangeTracker, INotifyPropertyChanged
    {
        #region Primitive Properties
    
        [DataMember]
        public System.Guid Id
        {
            get { return _id; }
            set
            {
                if (_id != value)
                {
                    // Id is the key. Once tracking is on, it can change only while the row is in
                    // the Added state; otherwise the setter throws. Unlike the other keys, no
                    // original value is recorded.
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new System.InvalidOperationException("The property '" + "Id" + "' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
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
                    // The old value is recorded before the change. Outside deserialization, an
                    // invoice whose Serie differs from the new value is detached, and
                    // FixupFac_compra then removes this row from that invoice's collection.
                    ChangeTracker.RecordOriginalValue("Serie", _serie);
                    if (!IsDeserializing)
                    {
                        if (this.Fac_compra != null && this.Fac_compra.Serie != value)
                        {
                            this.Fac_compra = null;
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
                    // Same as Serie: the original value is recorded, and an invoice with a
                    // different Numero is detached.
                    ChangeTracker.RecordOriginalValue("Numero", _numero);
                    if (!IsDeserializing)
                    {
                        if (this.Fac_compra != null && this.Fac_compra.Numero != value)
                        {
                            this.Fac_compra = null;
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
                    // Records the original code and detaches an Impuesto whose Codigo no longer
                    // matches, which also removes this row from that tax's collection.
                    ChangeTracker.RecordOriginalValue("Codigo_impuesto", _codigo_impuesto);
                    if (!IsDeserializing)
                    {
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
                // Amount and rate setters record no original value. A real change only notifies
                // listeners and marks the row Modified through OnPropertyChanged.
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

        /// <summary>
        /// Not a DataMember. It starts true on construction and is set false by every
        /// OnPropertyChanged call, which happens only when a scalar value actually changes.
        /// </summary>
        public bool PuedeCerrar
        {
            get { return _PuedeCerrar; }
            set
            {
                _PuedeCerrar = value;
            }
        }

        private bool _PuedeCerrar = true;

    
        #region Navigation Properties
    
        [DataMember]
        [System.Xml.Serialization.XmlIgnore]
        public Impuesto Impuesto
        {
            get { return _impuesto; }
            set
            {
                // Setting the same reference again does nothing. Otherwise the field is stored,
                // the fixup runs with the previous value and then listeners are notified.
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
    
        [DataMember]
        [System.Xml.Serialization.XmlIgnore]
        public Fac_compra Fac_compra
        {
            get { return _fac_compra; }
            set
            {
                if (!ReferenceEquals(_fac_compra, value))
                {
                    var previousValue = _fac_compra;
                    _fac_compra = value;
                    FixupFac_compra(previousValue);
                    OnNavigationPropertyChanged("Fac_compra");
                }
            }
        }
        private Fac_compra _fac_compra;

        #endregion

        #region ObjectState Management
    
        protected virtual void OnPropertyChanged(string propertyName)
        {
            // Added and Deleted are kept as they are, so editing a new or deleted row does not
            // turn it into Modified.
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
        /// A navigation change notifies listeners but does not set Modified. Its original value is
        /// recorded by the fixup instead.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(string propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Explicit interface implementation: subscribers reach the private _propertyChanged event
        /// only through INotifyPropertyChanged.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add { _propertyChanged += value; }
            remove { _propertyChanged -= value; }
        }
        private event PropertyChangedEventHandler _propertyChanged;
        private ObjectChangeTracker _changeTracker;
    
        [DataMember]
        [System.Xml.Serialization.XmlIgnore]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                // The tracker is created on first access and subscribed to state changes. The
                // setter moves the subscription from the old tracker to the new one, so a replaced
                // tracker still reaches HandleObjectStateChanging.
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
    
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            // Moving to Deleted clears both links, and their fixups take this row out of the
            // Impuesto and Fac_compra collections.
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }

        /// <summary>
        /// True only between the OnDeserializing and OnDeserialized callbacks. While it is set, the
        /// FK setters keep their links and the fixups return early.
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
            // Tracking is switched on only after every member has been read, so values restored
            // during deserialization are not recorded as changes.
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
    
        /// <summary>
        /// Each assignment goes through its setter, so both fixups run and detach this row from its
        /// tax and invoice.
        /// </summary>
        protected virtual void ClearNavigationProperties()
        {
            Impuesto = null;
            Fac_compra = null;
        }

        #endregion
    
        #region Association Fixup
    
        private void FixupImpuesto(Impuesto previousValue)
        {
            // During deserialization the collections and keys are restored from the stream, so
            // they are not rebuilt here.
            if (IsDeserializing)
            {
                return;
            }

            if (previousValue != null && previousValue.Fac_compra_impuestos.Contains(this))
            {
                previousValue.Fac_compra_impuestos.Remove(this);
            }
            
            if (Impuesto != null)
            {
                // The row is added to the new tax's collection and its Codigo is copied to
                // Codigo_impuesto. That setter then finds a matching Impuesto and keeps it.
                Impuesto.Fac_compra_impuestos.Add(this);
                Codigo_impuesto = Impuesto.Codigo;
            }
            
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // If the reference returns to the recorded original, that entry is removed as an
                // undone change. Otherwise previousValue is passed to RecordOriginalValue.
                if (ChangeTracker.OriginalValues.ContainsKey("Impuesto")
                    && (ChangeTracker.OriginalValues["Impuesto"] == Impuesto))
                {
                    ChangeTracker.OriginalValues.Remove("Impuesto");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Impuesto", previousValue);
                }
                // A newly linked Impuesto that is not yet tracking is started, so it is tracked
                // together with this row.
                if (Impuesto != null && !Impuesto.ChangeTracker.ChangeTrackingEnabled)
                {
                    Impuesto.StartTracking();
                }
            }
        }
    
        private void FixupFac_compra(Fac_compra previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }

            // Mirrors FixupImpuesto for the invoice link, with Serie and Numero as the copied
            // keys.
            if (previousValue != null && previousValue.Fac_compra_impuestos.Contains(this))
            {
                previousValue.Fac_compra_impuestos.Remove(this);
            }
            
            if (Fac_compra != null)
            {
                Fac_compra.Fac_compra_impuestos.Add(this);
                // Serie and Numero are copied from the invoice just set. Each setter then sees a
                // matching Fac_compra and leaves the link in place.
                Serie = Fac_compra.Serie;
                Numero = Fac_compra.Numero;
            }
            
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Fac_compra")
                    && (ChangeTracker.OriginalValues["Fac_compra"] == Fac_compra))
                {
                    ChangeTracker.OriginalValues.Remove("Fac_compra");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Fac_compra", previousValue);
                }
                // A newly linked invoice that is not yet tracking is started along with this row.
                if (Fac_compra != null && !Fac_compra.ChangeTracker.ChangeTrackingEnabled)
                {
                    Fac_compra.StartTracking();
                }
            }
        }

        #endregion
    }
}
