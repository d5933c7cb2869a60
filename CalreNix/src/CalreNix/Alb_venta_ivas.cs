/*
 * Represents a change-tracked, serializable entity holding nullable decimal amounts for one Iva
 * within one Alb_venta, including Imp_dto_pp, Imp_dto_esp, Importe_neto and Importe_base_irpf
 * alongside the base, rate and total fields. Its keys to the related entities are Serie and Numero
 * for the Alb_venta and Codigo_iva for the Iva. Every scalar change passes through
 * OnPropertyChanged, which updates the tracker state, raises PropertyChanged and clears
 * PuedeCerrar. Assigning Iva or Alb_venta runs a fixup that keeps the related Alb_venta_ivas
 * collections and the scalar keys in step, and records the previous reference. Between the two
 * deserialization callbacks, that fixup is suspended.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Runtime.Serialization;

namespace CalreNix
{
    /// <summary>
    /// IsReference in the DataContract keeps shared instances as one object when serialized. The
    /// KnownType list names Iva and Alb_venta, the types held by the navigation properties.
    /// </summary>
    [Serializable]
    [DataContract(IsReference = true)]
    [KnownType(typeof(Iva))]
    [KnownType(typeof(Alb_venta))]
    public class Alb_venta_ivas : IObjectWithChangeTracker, INotifyPropertyChanged
    {
        #region Primitive Properties
        /// <summary>
        /// True on construction and false after the first call to OnPropertyChanged. Changing Iva
        /// or Alb_venta alone clears it only if the fixup changes Codigo_iva, Serie or Numero. It
        /// is not a DataMember.
        /// </summary>
        public bool PuedeCerrar { get; set; } = true;

        [DataMember]
        public global::System.Guid Id
        {
            get { return _id; }
            set
            {
                // Equal Guids are ignored, before any tracker check.
                if (_id != value)
                {
                    // A tracked object may change its key only while Added. For example, with
                    // tracking enabled and state Modified, any new Guid throws
                    // InvalidOperationException and _id keeps its old value.
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new System.InvalidOperationException("The property 'Id' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    _id = value;
                    OnPropertyChanged("Id");
                }
            }
        }
        private global::System.Guid _id;
    
        [DataMember]
        public global::System.String Serie
        {
            get { return _serie; }
            set
            {
                if (_serie != value)
                {
                    // Called for every real change of Serie, whether or not the object is being
                    // deserialized.
                    ChangeTracker.RecordOriginalValue("Serie", _serie);
                    if (!IsDeserializing)
                    {
                        // When the linked Alb_venta has another Serie, the link is dropped through
                        // the Alb_venta setter, whose fixup takes this object out of that parent's
                        // Alb_venta_ivas. The check uses string inequality, so a null Serie on
                        // either side only matches another null.
                        if (Alb_venta != null && Alb_venta.Serie != value)
                        {
                            Alb_venta = null;
                        }
                    }
                    _serie = value;
                    OnPropertyChanged("Serie");
                }
            }
        }
        private global::System.String _serie;
    
        [DataMember]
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
                        // The check runs before _numero changes, so the parent is detached while
                        // this object still shows its old Numero.
                        if (Alb_venta != null && Alb_venta.Numero != value)
                        {
                            Alb_venta = null;
                        }
                    }
                    _numero = value;
                    OnPropertyChanged("Numero");
                }
            }
        }
        private global::System.Int64 _numero;
    
        [DataMember]
        public global::System.Int16 Codigo_iva
        {
            get { return _codigo_iva; }
            set
            {
                if (_codigo_iva != value)
                {
                    ChangeTracker.RecordOriginalValue("Codigo_iva", _codigo_iva);
                    // Deserialization leaves Iva in place even when Codigo_iva disagrees with it.
                    if (!IsDeserializing)
                    {
                        // Example: linked to an Iva whose Codigo is 3, setting Codigo_iva to 5
                        // sets Iva to null, and FixupIva removes this object from that Iva's
                        // collection; setting it to 3 keeps the link.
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
        private global::System.Int16 _codigo_iva;
    
        [DataMember]
        public global::System.Decimal? Imp_dto_pp
        {
            get { return _imp_dto_pp; }
            set
            {
                // These decimal setters only compare, store and notify. They keep no original
                // values, so a reverted amount still leaves the object Modified.
                if (_imp_dto_pp != value)
                {
                    _imp_dto_pp = value;
                    OnPropertyChanged("Imp_dto_pp");
                }
            }
        }
        private global::System.Decimal? _imp_dto_pp;
    
        [DataMember]
        public global::System.Decimal? Imp_dto_esp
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
        private global::System.Decimal? _imp_dto_esp;
    
        [DataMember]
        public global::System.Decimal? Importe_base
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
        private global::System.Decimal? _importe_base;
    
        [DataMember]
        public global::System.Decimal? Valor_iva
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
        private global::System.Decimal? _valor_iva;
    
        [DataMember]
        public global::System.Decimal? Importe_iva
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
        private global::System.Decimal? _importe_iva;
    
        [DataMember]
        public global::System.Decimal? Valor_recargo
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
        private global::System.Decimal? _valor_recargo;
    
        [DataMember]
        public global::System.Decimal? Importe_recargo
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
        private global::System.Decimal? _importe_recargo;
    
        [DataMember]
        public global::System.Decimal? Valor_irpf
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
        private global::System.Decimal? _valor_irpf;
    
        [DataMember]
        public global::System.Decimal? Importe_irpf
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
        private global::System.Decimal? _importe_irpf;
    
        [DataMember]
        public global::System.Decimal? Importe_total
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
        private global::System.Decimal? _importe_total;
    
        [DataMember]
        public global::System.Decimal? Importe_neto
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
        private global::System.Decimal? _importe_neto;
    
        [DataMember]
        public global::System.Decimal? Importe_base_irpf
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
        private global::System.Decimal? _importe_base_irpf;

        #endregion

        #region Navigation Properties
    
        [DataMember]
        [XmlIgnore]
        public Iva Iva
        {
            get { return _iva; }
            set
            {
                // Only a different instance triggers the fixup and notification; the same
                // reference reassigned is a no-op.
                if (!ReferenceEquals(_iva, value))
                {
                    // Captured before the field changes, so FixupIva knows which collection to
                    // leave.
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
        public Alb_venta Alb_venta
        {
            get { return _alb_venta; }
            set
            {
                if (!ReferenceEquals(_alb_venta, value))
                {
                    var previousValue = _alb_venta;
                    // Stored first; FixupAlb_venta then reads the new parent through the property.
                    _alb_venta = value;
                    FixupAlb_venta(previousValue);
                    OnNavigationPropertyChanged("Alb_venta");
                }
            }
        }
        private Alb_venta _alb_venta;

        #endregion

        #region ChangeTracking
    
        /// <summary>
        /// An Added object stays Added and a Deleted one stays Deleted; every other state turns
        /// into Modified on the first scalar change.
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
        /// Raises PropertyChanged only. Tracker state for links is handled by the original-value
        /// recording in the fixups.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    
        /// <summary>
        /// Subscriptions pass through to the private event field, so only code in this class can
        /// raise it.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add { _propertyChanged += value; }
            remove { _propertyChanged -= value; }
        }
        private event PropertyChangedEventHandler _propertyChanged;
        private ObjectChangeTracker _changeTracker;
    
        [DataMember]
        [XmlIgnore]
        public ObjectChangeTracker ChangeTracker 
        {
            // Lazy creation means a new object gets a tracker, with the delete handler attached,
            // on first access.
            get
            {
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            // Rewires the delete handler when the tracker is replaced, so only the current tracker
            // can trigger ClearNavigationProperties.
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
        /// Clearing links on delete leaves neither the Iva nor the Alb_venta holding this object in
        /// its collection.
        /// </summary>
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }

        /// <summary>
        /// Set by the serialization callbacks below; both fixups check it first.
        /// </summary>
        protected bool IsDeserializing { get; private set; }
    
        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            // From here until the object is read, navigation assignments skip fixup.
            IsDeserializing = true;
        }

        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            // Cleared before tracking is enabled, so later assignments run the full fixup with
            // tracking on.
            IsDeserializing = false;
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        /// <summary>
        /// Marks this object deleted whenever the sender reports a move to Deleted; other state
        /// changes are ignored.
        /// </summary>
        internal void HandleCascadeDelete(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                this.MarkAsDeleted();
            }
        }
    
        /// <summary>
        /// Iva is cleared before Alb_venta; each setter's fixup removes this object from the
        /// matching collection.
        /// </summary>
        protected virtual void ClearNavigationProperties()
        {
            Iva = null;
            Alb_venta = null;
        }

        #endregion

        #region Association Fixup
    
        /// <summary>
        /// Keeps the Iva reference, Codigo_iva and the Iva's Alb_venta_ivas collection consistent
        /// after the Iva setter changes the field.
        /// </summary>
        private void FixupIva(Iva previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            // Leaves the previous Iva's collection, if it holds this object.
            if (previousValue != null && previousValue.Alb_venta_ivas.Contains(this))
            {
                previousValue.Alb_venta_ivas.Remove(this);
            }
    
            if (Iva != null)
            {
                // Joins the new Iva's collection, then copies its Codigo. Example: for an Iva with
                // Codigo 7, Codigo_iva becomes 7, and the Codigo_iva setter keeps the link because
                // 7 equals Iva.Codigo.
                Iva.Alb_venta_ivas.Add(this);
                Codigo_iva = Iva.Codigo;
            }

            // Original-value bookkeeping only happens with tracking on. Returning to the recorded
            // Iva removes the "Iva" entry; any other change records the previous Iva.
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
                // Starts tracking on the newly linked Iva if it is not yet tracked.
                if (Iva != null && !Iva.ChangeTracker.ChangeTrackingEnabled)
                {
                    Iva.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// Mirrors FixupIva for the parent, keeping Serie and Numero equal to the parent's key
        /// parts.
        /// </summary>
        private void FixupAlb_venta(Alb_venta previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Alb_venta_ivas.Contains(this))
            {
                previousValue.Alb_venta_ivas.Remove(this);
            }
    
            if (Alb_venta != null)
            {
                Alb_venta.Alb_venta_ivas.Add(this);
                // Serie is copied before Numero. Neither copy breaks the link, because each new
                // value equals the parent's.
                Serie = Alb_venta.Serie;
                Numero = Alb_venta.Numero;
            }

            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // If the parent is set back to the one recorded as original, the "Alb_venta" entry
                // is removed; otherwise the previous parent is recorded.
                if (ChangeTracker.OriginalValues.ContainsKey("Alb_venta")
                    && ChangeTracker.OriginalValues["Alb_venta"] == Alb_venta)
                {
                    ChangeTracker.OriginalValues.Remove("Alb_venta");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Alb_venta", previousValue);
                }
                // Tracking spreads to a newly linked parent that was not yet tracked.
                if (Alb_venta != null && !Alb_venta.ChangeTracker.ChangeTrackingEnabled)
                {
                    Alb_venta.StartTracking();
                }
            }
        }

        #endregion

    }
}
