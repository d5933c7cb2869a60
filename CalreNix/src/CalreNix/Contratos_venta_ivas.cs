/*
 * Holds one VAT line of a sales contract. It keeps a Guid key, the contract's Serie and Numero, a
 * VAT code, nullable decimal amounts and discounts, and links to an Iva and a Contratos_venta.
 * Navigation setters run fixups that move this row between the parents' Contratos_venta_ivas
 * collections, copy the parents' keys into Codigo_iva, Serie and Numero, and record original
 * values. Foreign-key setters drop a link whose parent key no longer matches. Scalar changes mark
 * the tracker Modified and clear PuedeCerrar, deserialization suspends fixups until tracking is
 * switched on, and HandleCascadeDelete lets this row follow another object into the Deleted state.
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
    [KnownType(typeof(Iva))]
    [KnownType(typeof(Contratos_venta))]
    public class Contratos_venta_ivas : IObjectWithChangeTracker, INotifyPropertyChanged
    {
        #region Primitive Properties
    	/// <summary>
    	/// Defaults to true and turns false on any scalar change reported through
    	/// OnPropertyChanged. Only an outside assignment sets it back, and because it carries no
    	/// DataMember attribute, it is not part of the data contract.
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
                if (_id != value)
                {
                    // A tracked row may change its key only in the Added state. In any other
                    // tracked state this throws and the stored Guid stays the same.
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
                    // The previous Serie is recorded before the link check, whether or not
                    // deserialization is under way.
                    ChangeTracker.RecordOriginalValue("Serie", _serie);
                    if (!IsDeserializing)
                    {
                        // When the new Serie differs from the linked contract's, the contract is
                        // unlinked first, and its fixup takes this row out of that contract's
                        // Contratos_venta_ivas. When FixupContratos_venta assigns the contract's
                        // own Serie, the check passes and nothing is unlinked.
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
                        // Applies the same consistency rule to the second key part: a mismatching
                        // Numero clears Contratos_venta before _numero is written.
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
                        // Clears Iva when the new code differs from Iva.Codigo. For example, a
                        // linked Iva with Codigo 2 and a new Codigo_iva of 4 ends with Iva null
                        // and Codigo_iva 4.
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
        private short _codigo_iva;
    
        [DataMember]
        public Nullable<decimal> Importe_neto
        {
            get { return _importe_neto; }
            set
            {
                // Equality here is on nullable decimals, so assigning null over null is ignored,
                // while 0 over null raises a change. The amount setters record no original value,
                // only a state change and a notification.
                if (_importe_neto != value)
                {
                    _importe_neto = value;
                    OnPropertyChanged("Importe_neto");
                }
            }
        }
        private Nullable<decimal> _importe_neto;
    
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
    
        /// <summary>
        /// Follows the same pattern as the other amounts: it is stored, notified and marks the
        /// object Modified without recording an original value.
        /// </summary>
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

        #endregion

        #region Navigation Properties
    
        [DataMember]
        [global::System.Xml.Serialization.XmlIgnore]
        public Iva Iva
        {
            get { return _iva; }
            set
            {
                // The old reference is kept in previousValue before the field is overwritten,
                // because FixupIva needs both the old and the new Iva.
                if (!ReferenceEquals(_iva, value))
                {
                    var previousValue = _iva;
                    _iva = value;
                    FixupIva(previousValue);
                    // The notification is raised after the fixup, so listeners see the collections
                    // and Codigo_iva already updated.
                    OnNavigationPropertyChanged("Iva");
                }
            }
        }
        private Iva _iva;
    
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
        protected virtual void OnPropertyChanged(String propertyName)
        {
            // Deleted and Added states are preserved, so a new row stays an insert and a deleted
            // row stays a delete. Every other state becomes Modified.
            if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
            {
                ChangeTracker.State = ObjectState.Modified;
            }
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
            // Runs for every scalar change, including the key and foreign-key fields, and this
            // includes those changed by a fixup.
            PuedeCerrar = false;
        }
        
        /// <summary>
        /// Only notifies listeners. It does not change ChangeTracker.State or PuedeCerrar.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    
        /// <summary>
        /// Listeners attach through the interface, and the add and remove accessors forward to the
        /// private delegate.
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
                // The tracker is created lazily and hooked to HandleObjectStateChanging, so a row
                // never tracked before still reacts to a move to Deleted.
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            set
            {
                // The handler is moved from the old tracker to the new one, so only the current
                // tracker can trigger HandleObjectStateChanging.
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
            // A move to Deleted detaches the row from its Iva and its contract through
            // ClearNavigationProperties.
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }
        #endregion
        
        #region Association Fixup

        private void FixupIva(Iva previousValue)
        {
            // Returns at once while the serializer is rebuilding the graph, so deserialized links
            // are not re-added or re-keyed.
            if (IsDeserializing)
            {
                return;
            }
            
            // Removal happens only if the previous Iva lists this row, so a null or unrelated
            // previous value has no effect.
            if (previousValue != null && previousValue.Contratos_venta_ivas.Contains(this))
            {
                previousValue.Contratos_venta_ivas.Remove(this);
            }
    
            if (Iva != null)
            {
                // Adds this row to the new Iva's collection and then copies Iva.Codigo into
                // Codigo_iva. With the codes now equal, the Codigo_iva setter keeps Iva.
                Iva.Contratos_venta_ivas.Add(this);
                if (Codigo_iva != Iva.Codigo)
                {
                    Codigo_iva = Iva.Codigo;
                }
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // Returning to the recorded original drops the stored entry. Otherwise
                // previousValue is recorded under "Iva", so swapping X for Y records X, and going
                // back to X removes the entry.
                if (ChangeTracker.OriginalValues.ContainsKey("Iva")
                    && ChangeTracker.OriginalValues["Iva"] == Iva)
                {
                    ChangeTracker.OriginalValues.Remove("Iva");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Iva", previousValue);
                }
                // Starts tracking on a newly linked Iva that was not tracked yet.
                if (Iva != null && !Iva.ChangeTracker.ChangeTrackingEnabled)
                {
                    Iva.StartTracking();
                }
            }
        }
        
        private void FixupContratos_venta(Contratos_venta previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            
            if (previousValue != null && previousValue.Contratos_venta_ivas.Contains(this))
            {
                previousValue.Contratos_venta_ivas.Remove(this);
            }
    
            if (Contratos_venta != null)
            {
                // Adds this row to the contract's collection, then aligns Serie and Numero with
                // the contract in that order. Each assignment matches the contract, so neither
                // setter unlinks it.
                Contratos_venta.Contratos_venta_ivas.Add(this);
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
                // Applies the revert rule to the contract link: going back to the recorded
                // contract clears the entry, and any other change records previousValue.
                if (ChangeTracker.OriginalValues.ContainsKey("Contratos_venta")
                    && ChangeTracker.OriginalValues["Contratos_venta"] == Contratos_venta)
                {
                    ChangeTracker.OriginalValues.Remove("Contratos_venta");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Contratos_venta", previousValue);
                }
                // A newly linked contract that was not tracked has StartTracking called on it.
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
            // Marks the object as being deserialized before its members are set, so the key
            // setters skip their link checks and the fixups return early.
            IsDeserializing = true;
        }
    
        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            // Ends the deserializing phase and then enables tracking, so later edits are recorded.
            IsDeserializing = false;
            ChangeTracker.ChangeTrackingEnabled = true;
        }
    
        protected bool IsDeserializing { get; private set; }


        /// <summary>
        /// Its signature matches the ObjectStateChanging event, so it can be attached to another
        /// object's tracker. When that object moves to Deleted, this row calls MarkAsDeleted and
        /// follows it.
        /// </summary>
        internal void HandleCascadeDelete(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                this.MarkAsDeleted();
            }
        }

        #endregion

        #region Helpers

        /// <summary>
        /// Clears out navigation properties that are setup as associations.
        /// This ensures that the graph can be cleanly gargage collected.
        /// </summary>
        protected virtual void ClearNavigationProperties()
        {
            // Iva is cleared before Contratos_venta. Each null assignment runs its fixup, which
            // removes this row from that parent's collection and, while tracking, records the
            // parent as an original value.
            Iva = null;
            Contratos_venta = null;
        }

        #endregion
    }
}
