/*
 * Keeps one change-tracked row of tax amounts that belongs both to a Facturas_venta and to an
 * Impuesto, and is serialized as a DataContract reference. Each scalar setter stores a value only
 * when it differs from the current one, then calls OnPropertyChanged, which sets the tracker to
 * Modified, raises PropertyChanged and clears PuedeCerrar. The key fields Serie, Numero and
 * Codigo_impuesto are kept consistent with the two references in both directions. Changing a key
 * drops a reference that no longer matches it, and assigning a reference copies its keys and adds
 * this row to its collection. While IsDeserializing is set these cross-updates are skipped, and a
 * move to Deleted clears both references.
 */
#pragma warning disable 1591

namespace CalreNix
{
    #region Dependencies

    using System;
    using System.ComponentModel;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    using CalreNix;

    #endregion
    /// <summary>
    /// Impuestos que se repercuten en las líneas de las facturas de venta.
    /// </summary>
    [Serializable]
    [DataContract(IsReference = true)]
    [KnownType(typeof(Impuesto))]
    [KnownType(typeof(Facturas_venta))]
    public class Facturas_venta_impuestos: IObjectWithChangeTracker, INotifyPropertyChanged
    {
        
        #region Primitive Properties
    
        /// <summary>
        /// Id is the entity key. Once tracking is on, it may change only while the state is Added.
        /// Otherwise the setter throws before the field is touched, so only an untracked or newly
        /// added row can be given its Guid.
        /// </summary>
        [DataMember]
        public System.Guid Id
        {
            get { return _id; }
            set
            {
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
        /// The old value goes to RecordOriginalValue first. Outside deserialization, a value that
        /// differs from the linked invoice's Serie detaches the invoice before the field is
        /// written. That detaching runs FixupFacturas_venta, which removes this row from the
        /// invoice's collection. When FixupFacturas_venta itself copies the invoice's Serie into
        /// this field, the values match, so the reference is kept and no loop arises.
        /// </summary>
        [DataMember]
        public string Serie
        {
            get { return _serie; }
            set
            {
                if (_serie != value)
                {
                    ChangeTracker.RecordOriginalValue("Serie", _serie);
                    if (!IsDeserializing)
                    {
                        if (Facturas_venta != null && Facturas_venta.Serie != value)
                        {
                            Facturas_venta = null;
                        }
                    }
                    _serie = value;
                    OnPropertyChanged("Serie");
                }
            }
        }
        private string _serie;
    
        /// <summary>
        /// Numero follows the same rule as Serie. For example, a row linked to invoice Numero 12
        /// that is set to 13 loses its Facturas_venta reference and keeps 13.
        /// </summary>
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
                        if (Facturas_venta != null && Facturas_venta.Numero != value)
                        {
                            Facturas_venta = null;
                        }
                    }
                    _numero = value;
                    OnPropertyChanged("Numero");
                }
            }
        }
        private long _numero;
    
        /// <summary>
        /// A code that differs from Impuesto.Codigo detaches Impuesto before the new code is
        /// stored, which also removes this row from that Impuesto's collection.
        /// </summary>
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
        /// None of the amount setters records an original value; a change only goes through
        /// OnPropertyChanged. Nullable comparison treats null to 0 as a change. Decimal equality
        /// ignores scale, so replacing 1.0 with 1.00 stores nothing and raises no event.
        /// </summary>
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
    
        /// <summary>
        /// The comparison is by reference, so a different instance with the same Codigo still
        /// counts as a change. The field is written before FixupImpuesto runs, because the fixup
        /// reads the new value through the property and receives only the old instance as its
        /// argument.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public Impuesto Impuesto
        {
            get { return _impuesto; }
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
    
        /// <summary>
        /// The order is the same as for Impuesto: store, fix up with the previous invoice, then
        /// notify. Assigning null takes the row out of its current invoice's collection.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public Facturas_venta Facturas_venta
        {
            get { return _facturas_venta; }
            set
            {
                if (!ReferenceEquals(_facturas_venta, value))
                {
                    var previousValue = _facturas_venta;
                    _facturas_venta = value;
                    FixupFacturas_venta(previousValue);
                    OnNavigationPropertyChanged("Facturas_venta");
                }
            }
        }
        private Facturas_venta _facturas_venta;

        #endregion
	
	/// <summary>
	/// Starts true. OnPropertyChanged sets it false on any scalar change, and nothing in this class
	/// sets it back to true.
	/// </summary>
	public bool PuedeCerrar
        {
            get { return _PuedeCerrar;}
            set { _PuedeCerrar = value; }
        }
	private bool _PuedeCerrar = true;
	
    #region ChangeTracking
    
        #region INotifyPropertyChanged
        /// <summary>
        /// Added and Deleted are kept so that a new row stays an insert and a deleted row stays a
        /// delete; any other state becomes Modified. The event is raised after the state change, so
        /// handlers already see Modified.
        /// </summary>
        protected virtual void OnPropertyChanged(string propertyName)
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
    
        protected virtual void OnNavigationPropertyChanged(string propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add { _propertyChanged += value; }
            remove { _propertyChanged -= value; }
        }
        private event PropertyChangedEventHandler _propertyChanged;
        #endregion
    
        #region ObjectState

        [DataMember]
        [XmlIgnore]
        public ObjectChangeTracker ChangeTracker
        {
            // Every member that touches ChangeTracker goes through this getter. A tracker is
            // therefore created on first use, with HandleObjectStateChanging already attached.
            get
            {
                // lazy init the ChangeTracker (it's the first thing everyone calls)
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging; // hookup the cascade delete handler
                }
                return _changeTracker;
            }
            // The handler is moved from the replaced tracker to the new one, so state changes of a
            // discarded tracker no longer clear this row's references. Setting null leaves no
            // tracker until the next get creates a fresh one.
            set 
            {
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

        /// <summary>
        /// Clearing both references runs both fixups, which takes this row out of the Impuesto's
        /// collection and out of the invoice's collection.
        /// </summary>
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }

        /// <summary>
        /// Set for the span of DataContract deserialization. The key setters and both fixups check
        /// it, so the values being read are stored as sent, without detaching references, editing
        /// collections or copying keys.
        /// </summary>
        protected bool IsDeserializing { get; private set; }

        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            IsDeserializing = true;
        }

        /// <summary>
        /// Tracking is switched on once the object has been read, so a deserialized row comes back
        /// already tracking.
        /// </summary>
        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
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
        /// Each null assignment goes through its property setter, so the matching fixup runs and
        /// the related collection loses this row.
        /// </summary>
        protected virtual void ClearNavigationProperties()
        {
            this.Impuesto = null;
            this.Facturas_venta = null;
        }

        #endregion

    #endregion

    #region Association Fixup

        private void FixupImpuesto(Impuesto previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            // Contains is checked first, so no removal is tried on an Impuesto whose collection
            // never held this row.
            if (previousValue != null && previousValue.Facturas_venta_impuestos.Contains(this))
            {
                previousValue.Facturas_venta_impuestos.Remove(this);
            }
    
            if (Impuesto != null)
            {
                // The code is copied after the row is added to the collection. The copy matches
                // Impuesto.Codigo, so the Codigo_impuesto setter keeps the reference.
                Impuesto.Facturas_venta_impuestos.Add(this);
                if (Codigo_impuesto != Impuesto.Codigo)
                {
                    Codigo_impuesto = Impuesto.Codigo;
                }
            }

            // A reference set back to the value recorded in OriginalValues removes that entry; any
            // other change passes the previous value to RecordOriginalValue. For example, going
            // from A to B records A, and going from B back to A finds A recorded and removes the
            // entry.
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Impuesto") 
                    && ChangeTracker.OriginalValues["Impuesto"] == Impuesto)
                {
                    ChangeTracker.OriginalValues.Remove("Impuesto");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Impuesto", previousValue);
                }
                // A newly assigned Impuesto whose tracker reports tracking off is started, so
                // entities attached to a tracked row are tracked as well.
                if (Impuesto != null && !Impuesto.ChangeTracker.ChangeTrackingEnabled)
                {
                    Impuesto.StartTracking();
                }
            }
        }
    
        private void FixupFacturas_venta(Facturas_venta previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Facturas_venta_impuestos.Contains(this))
            {
                previousValue.Facturas_venta_impuestos.Remove(this);
            }
    
            if (Facturas_venta != null)
            {
                Facturas_venta.Facturas_venta_impuestos.Add(this);
                // Serie is copied before Numero. Each copy matches the invoice, so neither setter
                // detaches it. Example: a row with Serie "A" and Numero 7 assigned to an invoice
                // "B"/7 gets Serie "B" and keeps Numero 7 with no second write.
                if (Serie != Facturas_venta.Serie)
                {
                    Serie = Facturas_venta.Serie;
                }
                if (Numero != Facturas_venta.Numero)
                {
                    Numero = Facturas_venta.Numero;
                }
            }

            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Facturas_venta") 
                    && ChangeTracker.OriginalValues["Facturas_venta"] == Facturas_venta)
                {
                    ChangeTracker.OriginalValues.Remove("Facturas_venta");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Facturas_venta", previousValue);
                }
                if (Facturas_venta != null && !Facturas_venta.ChangeTracker.ChangeTrackingEnabled)
                {
                    Facturas_venta.StartTracking();
                }
            }
        }

    #endregion

    }
}
