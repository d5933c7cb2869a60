/*
 * Represents one VAT breakdown line of a sales record as a serializable, self-tracking entity. It
 * stores discount, base, tax, surcharge, withholding, net and total amounts exactly as assigned
 * and computes none of them. Id, Serie, Numero and Codigo_iva form the key: once tracking is on,
 * they refuse a different value unless the object is Added. Each data-member setter compares old
 * and new values and, on a difference, calls OnPropertyChanged, which moves the tracker to
 * Modified, raises PropertyChanged and sets PuedeCerrar to false. Tracking is switched on when
 * deserialization completes.
 */
namespace CalreNix
{
    using System;
    using System.ComponentModel;
    using System.Runtime.Serialization;

    /// <summary>
    /// With IsReference = true, an instance reachable along several paths is written once and
    /// referenced afterwards, which keeps circular graphs serializable.
    /// </summary>
    [DataContract(IsReference = true)]
    [Serializable]

    public class FacturasVentaIva : IObjectWithChangeTracker, INotifyPropertyChanged
    {
        /// <summary>
        /// Initialized to true; any data-member change clears it through OnPropertyChanged, and
        /// only an explicit assignment restores it. It is not a data member, so serialization does
        /// not carry it.
        /// </summary>
        private bool _PuedeCerrar = true;

        public bool PuedeCerrar
        {
            get { return this._PuedeCerrar; }
            set { this._PuedeCerrar = value; }
        }
        #region Primitive Properties
        private System.Guid _id;

        private string _serie;

        private long _numero;

        private short _codigo_iva;

        private Nullable<decimal> _imp_dto_pp;

        private Nullable<decimal> _imp_dto_esp;

        private Nullable<decimal> _importe_base;

        private Nullable<decimal> _valor_iva;

        private Nullable<decimal> _importe_iva;

        private Nullable<decimal> _valor_recargo;

        private Nullable<decimal> _importe_recargo;

        private Nullable<decimal> _valor_irpf;

        private Nullable<decimal> _importe_irpf;

        private Nullable<decimal> _importe_total;

        private string _desc_iva;

        private Nullable<decimal> _importe_neto;

        private Nullable<decimal> _importe_base_irpf;
        [DataMember]
        public System.Guid Id
        {
            get { return this._id; }
            set
            {
                // The comparison comes first, so assigning the current Guid is a no-op: no guard
                // check, no state change and no event.
                if (this._id != value)
                {
                    // Reading ChangeTracker may create a tracker on the spot. Example: tracking
                    // enabled and state Unchanged throws; state Added, or tracking disabled,
                    // stores the new Guid and notifies.
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property 'Id' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    this._id = value;
                    OnPropertyChanged("Id");
                }
            }
        }
        [DataMember]
        public string Serie
        {
            get { return this._serie; }
            set
            {
                // String inequality is by content, so a different instance with the same text
                // passes straight through, while null versus empty string counts as a change and
                // is checked by the guard.
                if (this._serie != value)
                {
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property 'Serie' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    this._serie = value;
                    OnPropertyChanged("Serie");
                }
            }
        }
        [DataMember]
        public long Numero
        {
            get { return this._numero; }
            set
            {
                // Identical guard to Id; a rejected number throws before the field is touched, so
                // the object stays exactly as it was.
                if (this._numero != value)
                {
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property 'Numero' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    this._numero = value;
                    OnPropertyChanged("Numero");
                }
            }
        }
        [DataMember]
        public short Codigo_iva
        {
            get { return this._codigo_iva; }
            set
            {
                // Fourth key member, guarded the same way, so a line's VAT code can only be
                // changed while the object is untracked or Added.
                if (this._codigo_iva != value)
                {
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property 'Codigo_iva' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    this._codigo_iva = value;
                    OnPropertyChanged("Codigo_iva");
                }
            }
        }
        [DataMember]
        public Nullable<decimal> Imp_dto_pp
        {
            get { return this._imp_dto_pp; }
            set
            {
                // Non-key amounts have no guard. Lifted != treats null and null as equal and null
                // and 0 as different. 2.50m versus 2.5m compares equal, so that assignment is
                // ignored.
                if (this._imp_dto_pp != value)
                {
                    this._imp_dto_pp = value;
                    OnPropertyChanged("Imp_dto_pp");
                }
            }
        }
        [DataMember]
        public Nullable<decimal> Imp_dto_esp
        {
            get { return this._imp_dto_esp; }
            set
            {
                if (this._imp_dto_esp != value)
                {
                    this._imp_dto_esp = value;
                    OnPropertyChanged("Imp_dto_esp");
                }
            }
        }
        [DataMember]
        public Nullable<decimal> Importe_base
        {
            get { return this._importe_base; }
            set
            {
                // Stored as given; this class does not subtract the discount amounts or otherwise
                // relate it to the other figures.
                if (this._importe_base != value)
                {
                    this._importe_base = value;
                    OnPropertyChanged("Importe_base");
                }
            }
        }
        [DataMember]

        public Nullable<decimal> Valor_iva
        {
            get { return this._valor_iva; }
            set
            {
                if (this._valor_iva != value)
                {
                    this._valor_iva = value;
                    OnPropertyChanged("Valor_iva");
                }
            }
        }
        [DataMember]
        public Nullable<decimal> Importe_iva
        {
            get { return this._importe_iva; }
            set
            {
                if (this._importe_iva != value)
                {
                    this._importe_iva = value;
                    OnPropertyChanged("Importe_iva");
                }
            }
        }
        [DataMember]
        public Nullable<decimal> Valor_recargo
        {
            get { return this._valor_recargo; }
            set
            {
                if (this._valor_recargo != value)
                {
                    this._valor_recargo = value;
                    OnPropertyChanged("Valor_recargo");
                }
            }
        }
        [DataMember]
        public Nullable<decimal> Importe_recargo
        {
            get { return this._importe_recargo; }
            set
            {
                if (this._importe_recargo != value)
                {
                    this._importe_recargo = value;
                    OnPropertyChanged("Importe_recargo");
                }
            }
        }
        [DataMember]
        public Nullable<decimal> Valor_irpf
        {
            get { return this._valor_irpf; }
            set
            {
                if (this._valor_irpf != value)
                {
                    this._valor_irpf = value;
                    OnPropertyChanged("Valor_irpf");
                }
            }
        }
        [DataMember]
        public Nullable<decimal> Importe_irpf
        {
            get { return this._importe_irpf; }
            set
            {
                if (this._importe_irpf != value)
                {
                    this._importe_irpf = value;
                    OnPropertyChanged("Importe_irpf");
                }
            }
        }
        [DataMember]
        public Nullable<decimal> Importe_total
        {
            get { return this._importe_total; }
            set
            {
                // No property here adds base, tax and surcharge into the total, so a caller that
                // changes one amount must update the others itself.
                if (this._importe_total != value)
                {
                    this._importe_total = value;
                    OnPropertyChanged("Importe_total");
                }
            }
        }
        [DataMember]
        public string Desc_iva
        {
            get { return this._desc_iva; }
            set
            {
                if (this._desc_iva != value)
                {
                    this._desc_iva = value;
                    OnPropertyChanged("Desc_iva");
                }
            }
        }
        [DataMember]
        public Nullable<decimal> Importe_neto
        {
            get { return this._importe_neto; }
            set
            {
                if (this._importe_neto != value)
                {
                    // Kept separately from Importe_base and Importe_total with no formula linking
                    // them in this class; each changes only through its own setter.
                    this._importe_neto = value;
                    OnPropertyChanged("Importe_neto");
                }
            }
        }
        [DataMember]
        public Nullable<decimal> Importe_base_irpf
        {
            get { return this._importe_base_irpf; }
            set
            {
                // Last data member; like every non-key setter, it notifies only on a real change,
                // so setting the same value repeatedly keeps PuedeCerrar unchanged.
                if (this._importe_base_irpf != value)
                {
                    this._importe_base_irpf = value;
                    OnPropertyChanged("Importe_base_irpf");
                }
            }
        }
        #endregion

        #region ChangeTrackingMembers

        /// <summary>
        /// Added and Deleted states are preserved so a pending add or delete stays as it is;
        /// Unchanged or Modified becomes Modified. Because the state is set before the event fires,
        /// handlers see the updated state, but PuedeCerrar is cleared only after all handlers
        /// return.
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
            this.PuedeCerrar = false;
        }


        /// <summary>
        /// Raises PropertyChanged without touching the tracker state or PuedeCerrar, unlike
        /// OnPropertyChanged.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(string propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Explicitly implemented, so subscription requires casting to INotifyPropertyChanged;
        /// handlers are kept in the private _propertyChanged.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add { _propertyChanged += value; }
            remove { _propertyChanged -= value; }
        }
        private event PropertyChangedEventHandler _propertyChanged;
        private ObjectChangeTracker _changeTracker;

        /// <summary>
        /// Excluded from XmlSerializer by XmlIgnore but still written by the data contract
        /// serializer because of DataMember.
        /// </summary>
        [DataMember]
        [System.Xml.Serialization.XmlIgnore]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                // Creates a tracker on first read and wires HandleObjectStateChanging to it, so
                // code reading ChangeTracker never receives null.
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            set
            {
                // Detaching from the outgoing tracker stops it from notifying this object after
                // the swap; the incoming one, if not null, is attached. Setting null simply defers
                // to a new tracker on the next read.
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
            // Reacts only when the requested state is Deleted; other transitions pass through
            // without action.
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }
        #endregion

        #region Methods
        /// <summary>
        /// Set by OnDeserializingMethod and cleared by OnDeserializedMethod, so it is true only
        /// while the serializer is filling members.
        /// </summary>
        protected bool IsDeserializing { get; private set; }

        [System.Runtime.Serialization.OnDeserializing]
        public void OnDeserializingMethod(System.Runtime.Serialization.StreamingContext context)
        {
            IsDeserializing = true;
        }

        [System.Runtime.Serialization.OnDeserialized]
        public void OnDeserializedMethod(System.Runtime.Serialization.StreamingContext context)
        {
            // Tracking is turned on only after all members are populated, so the key guards apply
            // to edits made after deserialization.
            IsDeserializing = false;
        ChangeTracker.ChangeTrackingEnabled = true;
        }

        /// <summary>
        /// Empty, so a transition to Deleted leaves everything in place unless a derived class
        /// overrides this method.
        /// </summary>
        protected virtual void ClearNavigationProperties()
        {
        }
        #endregion
    }
}
