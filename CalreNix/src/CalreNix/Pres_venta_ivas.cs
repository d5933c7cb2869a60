/*
 * Holds one set of tax amounts for a Pres_venta, linked to it by Serie and Numero and to an Iva by
 * Codigo_iva, and tracks its own changes so it can be serialized and later saved. Each scalar
 * setter records the old value where needed, drops a navigation reference that no longer matches
 * its key, writes the field and calls OnPropertyChanged, which marks the object Modified and
 * clears PuedeCerrar. Setting Iva or Pres_venta runs a fixup that moves this object between the
 * related collections, copies the related keys back into the scalar fields and records the old
 * reference. While IsDeserializing is set, the key setters leave the references alone and the
 * fixups return at once; OnDeserializedMethod then turns on change tracking.
 */
namespace CalreNix
{
    using System;
    using System.ComponentModel;
    using System.Runtime.CompilerServices;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// IsReference=true keeps object identity when serialized, so the two-way links between this
    /// object, its Iva and its Pres_venta go out as references rather than nested copies that would
    /// repeat endlessly.
    /// </summary>
    [DataContract(IsReference=true)]
    [KnownType(typeof(Iva))]
    [KnownType(typeof(Pres_venta))]
    [Serializable()]
    public class Pres_venta_ivas : IObjectWithChangeTracker, INotifyPropertyChanged
    {
        #region Primitive Properties
        /// <summary>
        /// Starts true and is set false by OnPropertyChanged on every scalar change; nothing in
        /// this class sets it back, so it stays false until outside code resets it. Its own setter
        /// raises no notification and does not touch the tracker.
        /// </summary>
        bool _PuedeCerrar = true;
        public bool PuedeCerrar
        {
            get { return _PuedeCerrar; }
            set
            {
                _PuedeCerrar=value;
            }
        }
        /// <summary>
        /// Key property. While tracking is on, a different value is accepted only in the Added
        /// state. For example, after deserialization the tracker is enabled and the state is not
        /// Added, so any new Id throws. Assigning the current value never throws, because the
        /// equality check comes first.
        /// </summary>
        [DataMemberAttribute()]
        public global::System.Guid Id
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
        private global::System.Guid _id;
    
        [DataMemberAttribute()]
        public global::System.String Serie
        {
            get { return _serie; }
            set
            {
                // Serie and Numero together must match the linked Pres_venta. If either stops
                // matching, the reference is dropped, and its fixup removes this object from that
                // Pres_venta's collection. During deserialization the values are stored as they
                // arrive.
                if (_serie != value)
                {
                    ChangeTracker.RecordOriginalValue("Serie", _serie);
                    if (!IsDeserializing)
                    {
                        if (this.Pres_venta != null && this.Pres_venta.Serie != value)
                        {
                            this.Pres_venta = null;
                        }
                    }
                    _serie = value;
                    OnPropertyChanged("Serie");
                }
            }
        }
        private global::System.String _serie;
    
        [DataMemberAttribute()]
        public global::System.Int64 Numero
        {
            get { return _numero; }
            set
            {
                if (_numero != value)
                {
                    ChangeTracker.RecordOriginalValue("Numero", _numero);
                    if (!IsDeserializing)
                    {
                        // Example: with a Pres_venta whose Serie is "A" and Numero is 5, setting
                        // Numero to 6 clears Pres_venta, while Serie stays "A".
                        if (this.Pres_venta != null && this.Pres_venta.Numero != value)
                        {
                            this.Pres_venta = null;
                        }
                    }
                    _numero = value;
                    OnPropertyChanged("Numero");
                }
            }
        }
        private global::System.Int64 _numero;
    
        [DataMemberAttribute()]
        public global::System.Int16 Codigo_iva
        {
            get { return _codigo_iva; }
            set
            {
                // Works like Serie and Numero, but against Iva.Codigo. A value that differs from
                // the linked Iva's Codigo drops the Iva reference before the new code is stored.
                if (_codigo_iva != value)
                {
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
        private global::System.Int16 _codigo_iva;
    
        /// <summary>
        /// The amount properties record no original value. They only notify, which through
        /// OnPropertyChanged marks the object Modified. With Nullable comparison, going from null
        /// to 0 counts as a change.
        /// </summary>
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> Imp_dto_pp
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
        private Nullable<global::System.Decimal> _imp_dto_pp;
    
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> Imp_dto_esp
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
        private Nullable<global::System.Decimal> _imp_dto_esp;
    
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> Importe_base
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
        private Nullable<global::System.Decimal> _importe_base;
    
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> Valor_iva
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
        private Nullable<global::System.Decimal> _valor_iva;
    
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> Importe_iva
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
        private Nullable<global::System.Decimal> _importe_iva;
    
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> Valor_recargo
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
        private Nullable<global::System.Decimal> _valor_recargo;
    
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> Importe_recargo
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
        private Nullable<global::System.Decimal> _importe_recargo;
    
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> Valor_irpf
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
        private Nullable<global::System.Decimal> _valor_irpf;
    
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> Importe_irpf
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
        private Nullable<global::System.Decimal> _importe_irpf;
    
        /// <summary>
        /// Totals are stored as given. Nothing in this class works out Importe_total or
        /// Importe_neto from the other amounts.
        /// </summary>
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> Importe_total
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
        private Nullable<global::System.Decimal> _importe_total;
    
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> Importe_neto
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
        private Nullable<global::System.Decimal> _importe_neto;
    
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> Importe_base_irpf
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
        private Nullable<global::System.Decimal> _importe_base_irpf;

        #endregion
        #region Navigation Properties
    
        /// <summary>
        /// Compares by reference. The field is written before FixupIva runs, so the fixup reads the
        /// new value through the property and gets the old one as its argument.
        /// OnNavigationPropertyChanged does not itself mark the object Modified.
        /// </summary>
        [DataMemberAttribute()]
        [XmlIgnoreAttribute()]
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
        /// Same pattern as Iva. FixupPres_venta may then set Serie and Numero, and those scalar
        /// setters do mark the object Modified and clear PuedeCerrar.
        /// </summary>
        [DataMemberAttribute()]
        [XmlIgnoreAttribute()]
        public Pres_venta Pres_venta
        {
            get { return _pres_venta; }
            set
            {
                if (!ReferenceEquals(_pres_venta, value))
                {
                    var previousValue = _pres_venta;
                    _pres_venta = value;
                    FixupPres_venta(previousValue);
                    OnNavigationPropertyChanged("Pres_venta");
                }
            }
        }
        private Pres_venta _pres_venta;

        #endregion
        #region ChangeTracking
    
        /// <summary>
        /// Added and Deleted are kept as they are, so a new object still counts as new and a
        /// deleted one stays deleted. Any other state becomes Modified. The field is already
        /// written when this runs, so handlers read the new value.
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
        /// Only notifies. State changes for a reference come through the key fields set in the
        /// fixup and through the recorded original values.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    
        /// <summary>
        /// Implemented explicitly, so handlers can be added only through an INotifyPropertyChanged
        /// reference. They go into the private _propertyChanged event.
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
    
        [DataMemberAttribute()]
        [XmlIgnoreAttribute()]
        public ObjectChangeTracker ChangeTracker
        {
            // Created on first read with the delete handler attached. Any setter that touches
            // ChangeTracker therefore makes sure a tracker exists.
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
                // Unhooks from the old tracker first, so a later Deleted state on a replaced
                // tracker no longer clears this object's links.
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
    
        /// <summary>
        /// On a change to Deleted, both links are cleared. Their fixups remove this object from the
        /// Iva's and the Pres_venta's collections.
        /// </summary>
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }

        /// <summary>
        /// True from OnDeserializingMethod until OnDeserializedMethod. While it is set, the fixups
        /// do nothing and the key setters keep navigation references.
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
            // From here on the Id setter refuses changes unless the state is Added, and the fixups
            // record original references.
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        #endregion
        #region Association Fixup
    
        /// <summary>
        /// Meant to be an ObjectStateChanging handler. When the sender's new state is Deleted, this
        /// object is marked deleted as well.
        /// </summary>
        internal void HandleCascadeDelete(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                this.MarkAsDeleted();
            }
        }
        /// <summary>
        /// Goes through the property setters rather than the fields, so each fixup runs and records
        /// the old reference.
        /// </summary>
        protected virtual void ClearNavigationProperties()
        {
            Iva = null;
            Pres_venta = null;
        }

        #endregion
    
        #region Association FixupMethods
    
        private void FixupIva(Iva previousValue)
        {
            // While deserializing, the collections and keys are taken as serialized, and no fixup
            // is done.
            if (IsDeserializing)
            {
                return;
            }
    
            // Leaves the old Iva's collection only if this object is in it.
            if (previousValue != null && previousValue.Pres_venta_ivas.Contains(this))
            {
                previousValue.Pres_venta_ivas.Remove(this);
            }
    
            if (Iva != null)
            {
                Iva.Pres_venta_ivas.Add(this);
                // Copies the code into the key field. Because it now equals Iva.Codigo, the
                // Codigo_iva setter keeps the Iva reference instead of dropping it.
                if (Codigo_iva != Iva.Codigo)
                {
                    Codigo_iva = Iva.Codigo;
                }
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // Example: with tracking on, changing Iva from A to B calls RecordOriginalValue
                // with A. If OriginalValues then holds A under "Iva" and Iva is set back to A, the
                // entry is removed, since the reference matches its original again.
                if (ChangeTracker.OriginalValues.ContainsKey("Iva")
                    && ReferenceEquals(ChangeTracker.OriginalValues["Iva"], Iva))
                {
                    ChangeTracker.OriginalValues.Remove("Iva");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Iva", previousValue);
                }
                // Starts tracking on the newly linked Iva, so that later changes to it are also
                // recorded.
                if (Iva != null && !Iva.ChangeTracker.ChangeTrackingEnabled)
                {
                    Iva.StartTracking();
                }
            }
        }
    
        private void FixupPres_venta(Pres_venta previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Pres_venta_ivas.Contains(this))
            {
                previousValue.Pres_venta_ivas.Remove(this);
            }
    
            if (Pres_venta != null)
            {
                Pres_venta.Pres_venta_ivas.Add(this);
                // Serie is copied before Numero. Each setter compares against the linked
                // Pres_venta, and the copied value matches it, so the link is kept through both
                // assignments.
                if (Serie != Pres_venta.Serie)
                {
                    Serie = Pres_venta.Serie;
                }
                if (Numero != Pres_venta.Numero)
                {
                    Numero = Pres_venta.Numero;
                }
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // Same original-value rule as in FixupIva. Returning to the recorded Pres_venta
                // removes its entry, and any other change records the previous reference.
                if (ChangeTracker.OriginalValues.ContainsKey("Pres_venta")
                    && ReferenceEquals(ChangeTracker.OriginalValues["Pres_venta"], Pres_venta))
                {
                    ChangeTracker.OriginalValues.Remove("Pres_venta");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Pres_venta", previousValue);
                }
                // Turns on tracking for a Pres_venta that is not being tracked yet, so its changes
                // are recorded from this link onward.
                if (Pres_venta != null && !Pres_venta.ChangeTracker.ChangeTrackingEnabled)
                {
                    Pres_venta.StartTracking();
                }
            }
        }

        #endregion
    }
}
