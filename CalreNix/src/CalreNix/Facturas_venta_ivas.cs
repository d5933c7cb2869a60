/*
 * Keeps one change-tracked row of VAT amounts, in document and local currency, linked to a
 * Facturas_venta and to an Iva, and serialized as a DataContract reference. Scalar setters write
 * only on a real change and call OnPropertyChanged, which turns the tracker state to Modified
 * unless it is Added or Deleted, notifies subscribers and sets PuedeCerrar to false. The key
 * fields Serie, Numero and Codigo_iva stay in step with the Facturas_venta and Iva references. A
 * mismatching key detaches the reference, and assigning a reference copies its keys and registers
 * this row in its collection. Deserialization suspends this syncing, and a Deleted state clears
 * both references.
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
    /// Ivas que se repercuten en las líneas de las facturas de venta
    /// </summary>
    [Serializable]
    [DataContract(IsReference = true)]
    [KnownType(typeof(Iva))]
    [KnownType(typeof(Facturas_venta))]
    public class Facturas_venta_ivas: IObjectWithChangeTracker, INotifyPropertyChanged
    {
        
        #region Primitive Properties
    
        /// <summary>
        /// The key may only change while tracking is off or the row is still Added. In any other
        /// tracked state, assigning a different Guid throws InvalidOperationException and the old
        /// Id stays.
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
        /// The previous Serie is handed to RecordOriginalValue before anything else. Outside
        /// deserialization, if the linked invoice has another Serie, Facturas_venta is set to null
        /// first, and that fixup drops this row from the invoice's Facturas_venta_ivas. Only then
        /// is the new value stored and the change announced.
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
        /// Numero shares the invoice-matching rule of Serie. A row whose invoice has Numero 40
        /// keeps its invoice when set to 40 again, but loses it when set to 41, and keeps 41.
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
        /// Codigo_iva must match Iva.Codigo while Iva is set. A different code nulls Iva, running
        /// FixupIva against the old instance, before the new code is written.
        /// </summary>
        [DataMember]
        public short Codigo_iva
        {
            get { return _codigo_iva; }
            set
            {
                if (_codigo_iva != value)
                {
                    ChangeTracker.RecordOriginalValue("Codigo_iva", _codigo_iva);
                    if (!IsDeserializing)
                    {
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
        private short _codigo_iva;
    
        /// <summary>
        /// These amount setters keep no original value and only trigger OnPropertyChanged. The
        /// nullable comparison treats null and 0 as different values, while 2.50 and 2.5 compare
        /// equal, so such a rewrite is ignored.
        /// </summary>
        [DataMember]
        public Nullable<decimal> Imp_dto_pp
        {
            get { return _imp_dto_pp; }
            set
            {
                if (_imp_dto_pp != value)
                {
                    _imp_dto_pp = value;
                    OnPropertyChanged("Imp_dto_pp");
                }
            }
        }
        private Nullable<decimal> _imp_dto_pp;
    
        [DataMember]
        public Nullable<decimal> Imp_dto_esp
        {
            get { return _imp_dto_esp; }
            set
            {
                if (_imp_dto_esp != value)
                {
                    _imp_dto_esp = value;
                    OnPropertyChanged("Imp_dto_esp");
                }
            }
        }
        private Nullable<decimal> _imp_dto_esp;
    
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
        public Nullable<decimal> Importe_neto
        {
            get { return _importe_neto; }
            set
            {
                if (_importe_neto != value)
                {
                    _importe_neto = value;
                    OnPropertyChanged("Importe_neto");
                }
            }
        }
        private Nullable<decimal> _importe_neto;
    
        [DataMember]
        public Nullable<decimal> Importe_base_irpf
        {
            get { return _importe_base_irpf; }
            set
            {
                if (_importe_base_irpf != value)
                {
                    _importe_base_irpf = value;
                    OnPropertyChanged("Importe_base_irpf");
                }
            }
        }
        private Nullable<decimal> _importe_base_irpf;
    
        /// <summary>
        /// The local amounts follow the same rule. None of the amount setters checks sign or range,
        /// and none derives one amount from another; whatever is assigned is stored.
        /// </summary>
        [DataMember]
        public Nullable<decimal> Importe_iva_local
        {
            get { return _importe_iva_local; }
            set
            {
                if (_importe_iva_local != value)
                {
                    _importe_iva_local = value;
                    OnPropertyChanged("Importe_iva_local");
                }
            }
        }
        private Nullable<decimal> _importe_iva_local;
    
        [DataMember]
        public Nullable<decimal> Importe_base_local
        {
            get { return _importe_base_local; }
            set
            {
                if (_importe_base_local != value)
                {
                    _importe_base_local = value;
                    OnPropertyChanged("Importe_base_local");
                }
            }
        }
        private Nullable<decimal> _importe_base_local;
    
        [DataMember]
        public Nullable<decimal> Importe_recargo_local
        {
            get { return _importe_recargo_local; }
            set
            {
                if (_importe_recargo_local != value)
                {
                    _importe_recargo_local = value;
                    OnPropertyChanged("Importe_recargo_local");
                }
            }
        }
        private Nullable<decimal> _importe_recargo_local;
    
        [DataMember]
        public Nullable<decimal> Importe_total_local
        {
            get { return _importe_total_local; }
            set
            {
                if (_importe_total_local != value)
                {
                    _importe_total_local = value;
                    OnPropertyChanged("Importe_total_local");
                }
            }
        }
        private Nullable<decimal> _importe_total_local;

        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// Compared by reference, so assigning another Iva instance with the same Codigo still runs
        /// FixupIva. The new value is stored before the fixup, which receives only the previous
        /// instance and reads the new one through Iva.
        /// </summary>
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
    
        /// <summary>
        /// Stores the new invoice, lets FixupFacturas_venta move this row between collections using
        /// the previous one, then notifies. Null leaves the row detached from any invoice.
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
	/// True until OnPropertyChanged runs for any scalar field. Changing only a navigation reference
	/// leaves it untouched unless the fixup had to copy a differing key.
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
        /// A row in Added or Deleted keeps that state; any other state becomes Modified before
        /// subscribers are told. PuedeCerrar is cleared last, even when nobody is subscribed.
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
    
        /// <summary>
        /// Raises PropertyChanged only, without changing the tracker state. Key fields rewritten by
        /// a fixup have already gone through OnPropertyChanged on their own.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(string propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        /// <summary>
        /// Implemented explicitly, so subscribers reach the event through the
        /// INotifyPropertyChanged interface; the add and remove accessors forward to the private
        /// delegate.
        /// </summary>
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
            // The getter creates the tracker on first access, so callers never receive null from
            // it. The handler is hooked once, at creation.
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
            // Unhooking from the outgoing tracker prevents that tracker's state changes from still
            // clearing this row's references. Assigning null is allowed, and the next read then
            // builds a new tracker.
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
        /// Only a transition to Deleted matters here. It nulls Iva and Facturas_venta, so the row
        /// is removed from both related collections.
        /// </summary>
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }

        /// <summary>
        /// True between the OnDeserializing and OnDeserialized callbacks. During that span, key
        /// setters keep their references and both fixups return at once, so values are stored as
        /// read.
        /// </summary>
        protected bool IsDeserializing { get; private set; }

        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            IsDeserializing = true;
        }

        /// <summary>
        /// The flag is cleared before tracking is enabled, so later assignments go through the
        /// normal syncing and tracking paths.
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
            // Any state other than Deleted reported for the principal is ignored.
            if (e.NewState == ObjectState.Deleted)
            {
                this.MarkAsDeleted();
            }
        }

        /// <summary>
        /// Iva is cleared before Facturas_venta. Each assignment runs its fixup, which updates the
        /// related collection and the OriginalValues entry.
        /// </summary>
        protected virtual void ClearNavigationProperties()
        {
            this.Iva = null;
            this.Facturas_venta = null;
        }

        #endregion

    #endregion

    #region Association Fixup

        private void FixupIva(Iva previousValue)
        {
            // Returning here leaves collections and Codigo_iva exactly as the deserializer set
            // them.
            if (IsDeserializing)
            {
                return;
            }
    
            // Removing from the old Iva happens only when its collection holds this row.
            if (previousValue != null && previousValue.Facturas_venta_ivas.Contains(this))
            {
                previousValue.Facturas_venta_ivas.Remove(this);
            }
    
            if (Iva != null)
            {
                // After registering in the new Iva's collection, Codigo_iva is copied only when it
                // differs. The copied value matches, so the setter keeps the reference just
                // assigned.
                Iva.Facturas_venta_ivas.Add(this);
                if (Codigo_iva != Iva.Codigo)
                {
                    Codigo_iva = Iva.Codigo;
                }
            }

            // Restoring the recorded reference cancels the entry in OriginalValues; anything else
            // records the previous reference. Example: from I1 to I2 records I1; from I2 back to
            // I1 finds I1 recorded and removes the key.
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
                // An Iva that is not yet tracking is started, so it is tracked together with this
                // row.
                if (Iva != null && !Iva.ChangeTracker.ChangeTrackingEnabled)
                {
                    Iva.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// Mirrors FixupIva for the invoice, whose key is the pair Serie and Numero.
        /// </summary>
        private void FixupFacturas_venta(Facturas_venta previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Facturas_venta_ivas.Contains(this))
            {
                previousValue.Facturas_venta_ivas.Remove(this);
            }
    
            if (Facturas_venta != null)
            {
                Facturas_venta.Facturas_venta_ivas.Add(this);
                // Both key parts are copied from the invoice. Because each copy equals the
                // invoice's value, the Serie and Numero setters keep the reference.
                if (Serie != Facturas_venta.Serie)
                {
                    Serie = Facturas_venta.Serie;
                }
                if (Numero != Facturas_venta.Numero)
                {
                    Numero = Facturas_venta.Numero;
                }
            }

            // OriginalValues handling is the same as for Iva: a return to the recorded invoice
            // removes the entry, and any other move records the previous invoice.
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
                // The newly linked invoice is started tracking when its tracker reports tracking
                // off.
                if (Facturas_venta != null && !Facturas_venta.ChangeTracker.ChangeTrackingEnabled)
                {
                    Facturas_venta.StartTracking();
                }
            }
        }

    #endregion

    }
}
