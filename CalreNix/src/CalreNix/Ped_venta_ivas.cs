/*
 * Holds one tax line of a sales order: a Guid key, the order's Serie and Numero, an Iva code and a
 * set of nullable decimal amounts. Scalar setters report changes through OnPropertyChanged, which
 * moves an Unchanged tracker to Modified, raises PropertyChanged and clears PuedeCerrar. The Iva
 * and Ped_venta references are kept in step with the key fields in both directions. Assigning a
 * reference copies its keys and adds this line to its Ped_venta_ivas collection. Changing a key to
 * a value the reference does not carry drops the reference. Both kinds of fixup are suspended
 * while deserializing, and change tracking is switched on when deserialization ends.
 */
namespace CalreNix
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Xml.Serialization;
    using System.Runtime.Serialization;
    using System.Data.Objects;
    using System.Data.Objects.DataClasses;
    using System.Data.Entity;
    using System.Data.Entity.Infrastructure;

    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [Serializable()]
    [DataContract(IsReference = true)]
    [KnownType(typeof(CalreNix.Ped_venta))]
    [KnownType(typeof(CalreNix.Iva))]
    public partial class Ped_venta_ivas : IObjectWithChangeTracker, INotifyPropertyChanged
    {
        /// <summary>
        /// Starts true and is set to false by every OnPropertyChanged call, so any scalar change,
        /// including one made indirectly by association fixup, clears it. Navigation-only
        /// notifications leave it as it is.
        /// </summary>
        public bool PuedeCerrar { get { return this._PuedeCerrar; } set { this._PuedeCerrar = value; } }
        private bool _PuedeCerrar = true;
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember]
        public System.Guid Id
        {
            get { return _id; }
            set
            {
                // Setting the same Guid does nothing: there is no exception, no notification and
                // no state change.
                if (_id != value)
                {
                    // A key may only change while tracking is off or the entity is still Added.
                    // For example, after OnDeserializedMethod has enabled tracking, an Unchanged
                    // or Modified instance throws here. Unlike the other key fields, no original
                    // value is recorded for Id.
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property '" + "Id" + "' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    _id = value;
                    OnPropertyChanged("Id");
                }
            }
        }
        private System.Guid _id;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember]
        public string Serie
        {
            get { return _serie; }
            set
            {
                if (_serie != value)
                {
                    // Unlike the decimal amounts, this key field hands its old value to the
                    // tracker under its own name before it is overwritten.
                    ChangeTracker.RecordOriginalValue("Serie", _serie);
                    // While deserializing, the reference may not be wired up yet, so the
                    // consistency check is skipped to avoid discarding it.
                    if (!IsDeserializing)
                    {
                        if (this.Ped_venta != null)
                        {
                            // A parent whose Serie no longer matches is dropped. For example, if
                            // the order has Serie "A" and this is set to "B", Ped_venta becomes
                            // null, and its fixup removes this line from that order's collection.
                            // A matching value keeps the reference, which is what lets
                            // FixupPed_venta copy the keys without undoing itself.
                            if (this.Ped_venta.Serie != value)
                            {
                                this.Ped_venta = null;
                            }
                        }
                    }
                    _serie = value;
                    OnPropertyChanged("Serie");
                }
            }
        }
        private string _serie;
    
        /// <summary>
        /// No Metadata Documentation available.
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
                        if (this.Ped_venta != null)
                        {
                            // Same rule as Serie. If the attached order's Numero is 10 and this is
                            // set to 11, the order reference is cleared before the new number is
                            // stored.
                            if (this.Ped_venta.Numero != value)
                            {
                                this.Ped_venta = null;
                            }
                        }
                    }
                    _numero = value;
                    OnPropertyChanged("Numero");
                }
            }
        }
        private long _numero;
    
        /// <summary>
        /// No Metadata Documentation available.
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
                        if (this.Iva != null)
                        {
                            // Compares against the Iva's Codigo. A mismatch clears the Iva
                            // reference, which removes this line from that Iva's Ped_venta_ivas
                            // collection.
                            if (this.Iva.Codigo != value)
                            {
                                this.Iva = null;
                            }
                        }
                    }
                    _codigo_iva = value;
                    OnPropertyChanged("Codigo_iva");
                }
            }
        }
        private short _codigo_iva;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember]
        public Nullable<decimal> Imp_dto_pp
        {
            get { return _imp_dto_pp; }
            set
            {
                // Nullable comparison treats null and 0 as different, so going from null to 0
                // counts as a change and marks the entity Modified. No original value is recorded
                // for any of these amount fields.
                if (_imp_dto_pp != value)
                {
                    _imp_dto_pp = value;
                    OnPropertyChanged("Imp_dto_pp");
                }
            }
        }
        private Nullable<decimal> _imp_dto_pp;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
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
    
        /// <summary>
        /// No Metadata Documentation available.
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
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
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
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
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
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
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
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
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
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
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
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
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
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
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
        /// No Metadata Documentation available.
        /// </summary>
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
    
        /// <summary>
        /// No Metadata Documentation available.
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
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public CalreNix.Iva Iva
        {
            get { return _iva; }
            set
            {
                // Only a different instance triggers work. Reassigning the same object, even after
                // its Codigo changed, runs no fixup and raises no event.
                if (!ReferenceEquals(_iva, value))
                {
                    var previousValue = _iva;
                    // The field is written before FixupIva runs, so the fixup reads the new
                    // reference through the property and receives the old one as a parameter.
                    _iva = value;
                    FixupIva(previousValue);
                    OnNavigationPropertyChanged("Iva");
                }
            }
        }
        private CalreNix.Iva _iva;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public CalreNix.Ped_venta Ped_venta
        {
            get { return _ped_venta; }
            set
            {
                if (!ReferenceEquals(_ped_venta, value))
                {
                    var previousValue = _ped_venta;
                    // The new order is stored before the fixup, so the Serie and Numero setters
                    // called from FixupPed_venta see a parent whose values match. They therefore
                    // do not clear the reference again.
                    _ped_venta = value;
                    FixupPed_venta(previousValue);
                    OnNavigationPropertyChanged("Ped_venta");
                }
            }
        }
        private CalreNix.Ped_venta _ped_venta;

        #endregion

        /// <summary>
        /// Called when property changed.
        /// </summary>
        /// <param name="propertyName">
        /// PropertyName.
        /// </param>
        protected virtual void OnPropertyChanged(String propertyName)
        {
            // Added and Deleted are left alone. Any other state, including an already Modified
            // one, ends as Modified. Reading ChangeTracker here creates a tracker on first use.
            if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
            {
                ChangeTracker.State = ObjectState.Modified;
            }
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
            // Runs after the event handlers, so a handler that reads PuedeCerrar during the
            // notification still sees the previous value.
            PuedeCerrar = false;
        }

        /// <summary>
        /// Called when navigation property changed.
        /// </summary>
        /// <param name="propertyName">
        /// PropertyName.
        /// </param>
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            // Navigation changes raise the event only. Tracker state and PuedeCerrar change only
            // through the scalar key setters that the fixup methods call.
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        #region ChangeTracking
    
        #region INotifyPropertyChanged
    
        private event PropertyChangedEventHandler _propertyChanged;
        /// <summary>
        /// Exposed only through the interface, so callers must cast to INotifyPropertyChanged to
        /// subscribe. Handlers are kept in the private _propertyChanged event.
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
    
        #endregion
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                // Created lazily on first read, so the property never returns null. The
                // state-change handler is attached at creation so that deletion always clears the
                // navigation references.
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            set
            {
                // Moves the HandleObjectStateChanging subscription from the old tracker to the new
                // one, so a replaced tracker no longer triggers clearing. Assigning null is
                // allowed, and the next read then creates a fresh tracker.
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
        /// Handles the change of state for the object.
        /// </summary>
        void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            // Runs before the tracker reports Deleted. Clearing the references detaches this line
            // from both related collections and records their old values if tracking is on.
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }

        /// <summary>
        /// Gets a value indicating whether this instance is being deserialized.
        /// </summary>
        protected bool IsDeserializing { get; private set; }

        /// <summary>
        /// Marks the instance as being deserialized.
        /// </summary>
        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            // Set before any member is deserialized, so the key setters skip the reference check
            // and both fixup methods return early while fields arrive in arbitrary order.
            IsDeserializing = true;
        }

        /// <summary>
        /// Ends deserialization mode and turns tracking on. From then on, reference changes record
        /// original values and key changes on non-Added instances throw.
        /// </summary>
        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        /// <summary>
        /// Has the signature of an ObjectStateChanging handler. When the observed sender moves to
        /// Deleted, this line is marked deleted as well. Any other state change is ignored.
        /// </summary>
        internal void HandleCascadeDelete(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                this.MarkAsDeleted();
            }
        }

        /// <summary>
        /// Clears the navigation properties.
        /// </summary>
        protected virtual void ClearNavigationProperties()
        {
            // Each assignment goes through its setter, so both fixups run and remove this line
            // from the collections of the previous Iva and order.
            Iva = null;
            Ped_venta = null;
        }
    
        #endregion

        #region Association Fixup
    
        private void FixupIva(CalreNix.Iva previousValue)
        {
            // During deserialization, collections and keys are restored as serialized, so adding
            // to collections or copying keys here would duplicate or overwrite them.
            if (IsDeserializing)
            {
                return;
            }
    
            // The Contains check makes the removal a no-op when the old Iva no longer lists this
            // line.
            if (previousValue != null && previousValue.Ped_venta_ivas.Contains(this))
            {
                previousValue.Ped_venta_ivas.Remove(this);
            }
    
            if (Iva != null)
            {
                Iva.Ped_venta_ivas.Add(this);
                // Copies the key after the reference is set. Because the values then match, the
                // Codigo_iva setter keeps the reference and only records and notifies if the code
                // actually differed.
                Codigo_iva = Iva.Codigo;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // If the reference returns to the instance already saved as the original, the
                // saved entry is discarded as no longer a change. For example, Iva X to Y records
                // X, and Y back to X removes the entry. Any other change hands previousValue to
                // the tracker as the original.
                if (ChangeTracker.OriginalValues.ContainsKey("Iva")
                    && ReferenceEquals(ChangeTracker.OriginalValues["Iva"], Iva))
                {
                    ChangeTracker.OriginalValues.Remove("Iva");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Iva", previousValue);
                }
                // Starts tracking a newly attached Iva that is not tracking yet, so later edits to
                // it are tracked as well.
                if (Iva != null && !Iva.ChangeTracker.ChangeTrackingEnabled)
                {
                    ObjectWithChangeTrackerExtensions.StartTracking(Iva);
                }
            }
        }
    
        private void FixupPed_venta(CalreNix.Ped_venta previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            // Detaches this line from the previous order's collection only if it is still listed
            // there.
            if (previousValue != null && previousValue.Ped_venta_ivas.Contains(this))
            {
                previousValue.Ped_venta_ivas.Remove(this);
            }
    
            if (Ped_venta != null)
            {
                Ped_venta.Ped_venta_ivas.Add(this);
                // Serie is copied before Numero. Each setter compares against the newly attached
                // order, finds a match and leaves the reference in place, so both keys end up
                // equal to the parent's.
                Serie = Ped_venta.Serie;
                Numero = Ped_venta.Numero;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // Same original-value rule as for Iva, keyed by "Ped_venta". Reassigning the first
                // recorded order drops the entry, and any other change records the replaced order.
                if (ChangeTracker.OriginalValues.ContainsKey("Ped_venta")
                    && ReferenceEquals(ChangeTracker.OriginalValues["Ped_venta"], Ped_venta))
                {
                    ChangeTracker.OriginalValues.Remove("Ped_venta");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Ped_venta", previousValue);
                }
                // Turns tracking on for an attached order that is not tracking yet, so it joins
                // this line's tracked graph.
                if (Ped_venta != null && !Ped_venta.ChangeTracker.ChangeTrackingEnabled)
                {
                    ObjectWithChangeTrackerExtensions.StartTracking(Ped_venta);
                }
            }
        }

        #endregion

    }
}
