/*
 * Holds one set of nullable decimal amounts keyed by Serie, Numero and Codigo_iva, linked to one
 * Alb_compra and one Iva, and tracks its own changes. Scalar setters go through OnPropertyChanged,
 * which marks the tracker Modified and clears PuedeCerrar. Foreign-key setters drop a navigation
 * reference whose key no longer matches. Navigation setters call a Fixup method that moves this
 * object between the parents' Alb_compra_ivas collections, copies the parent's key into the
 * foreign-key fields and records original references. IsDeserializing, set by the serialization
 * callbacks, suppresses that linking while the serializer fills members, and a move to Deleted
 * clears both references.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.ComponentModel; 
namespace CalreNix
{
    /// <summary>
    /// IsReference = true makes the data contract serializer keep object identity, so the cycle
    /// between this object and its parents' Alb_compra_ivas collections is written once per object
    /// instead of recursing.
    /// </summary>
    [DataContract(IsReference = true)]
    [KnownType(typeof(Iva))]
    [KnownType(typeof(Alb_compra))]
    [Serializable()]
    public class Alb_compra_ivas: IObjectWithChangeTracker, INotifyPropertyChanged
    {

        #region Propiedades locales
        /// <summary>
        /// Starts true and is set false by OnPropertyChanged on any scalar change; navigation-only
        /// changes leave it alone.
        /// </summary>
        private bool _PuedeCerrar = true;
        public bool PuedeCerrar { get { return _PuedeCerrar; } set { _PuedeCerrar = value; } }
        #endregion

        #region Primitive Properties
    
        [DataMember]
        public global::System.Guid Id
        {
            get { return _id; }
            set
            {
                if (_id != value)
                {
                    // The key may only change while tracking is off or the object is Added; for
                    // example, a tracked Unchanged object throws here.
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property 'Id' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    _id = value;
                    // Besides raising the event, this moves an Unchanged object to Modified.
                    OnPropertyChanged("Id");
                }
            }
        }
        private global::System.Guid _id;
    
        [DataMember]
        public string Serie
        {
            get { return _serie; }
            set
            {
                if (_serie != value)
                {
                    // The value is passed before _serie is overwritten, so the tracker receives
                    // the pre-change value.
                    ChangeTracker.RecordOriginalValue("Serie", _serie);
                    if (!IsDeserializing)
                    {
                        // If the linked Alb_compra has a different Serie, the reference is dropped
                        // so key and navigation never disagree. For example, with a parent whose
                        // Serie is "A", setting "B" nulls Alb_compra, and FixupAlb_compra removes
                        // this object from that parent's collection. Skipped while deserializing,
                        // because members are set one at a time and the key may arrive after the
                        // reference.
                        if (this.Alb_compra != null && this.Alb_compra.Serie != value)
                        {
                            this.Alb_compra = null;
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
                        // Same rule as Serie: a parent with a different Numero is unlinked.
                        if (this.Alb_compra != null && this.Alb_compra.Numero != value)
                        {
                            this.Alb_compra = null;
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
                        // A linked Iva whose Codigo differs from the new value is unlinked, which
                        // also removes this object from that Iva's Alb_compra_ivas.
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
        public Nullable<decimal> Imp_dto_pp
        {
            get { return _imp_dto_pp; }
            set
            {
                // The amount fields record no original value; they only raise the event and mark
                // the object Modified. Nullable comparison treats two nulls as equal, so null to
                // null raises nothing.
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

        #endregion

        #region Navigation Properties
    
        [DataMember]
        [XmlIgnore]
        public Iva Iva
        {
            get { return _iva; }
            set
            {
                // Reference comparison, so assigning a different instance with the same key still
                // runs the fixup.
                if (!ReferenceEquals(_iva, value))
                {
                    var previousValue = _iva;
                    _iva = value;
                    // The fixup runs before the event, so listeners already see the updated
                    // collections and Codigo_iva.
                    FixupIva(previousValue);
                    OnNavigationPropertyChanged("Iva");
                }
            }
        }
        private Iva _iva;
    
        [DataMember]
        [XmlIgnore]
        public Alb_compra Alb_compra
        {
            get { return _alb_compra; }
            set
            {
                if (!ReferenceEquals(_alb_compra, value))
                {
                    var previousValue = _alb_compra;
                    _alb_compra = value;
                    // The fixup sets Serie and Numero, so a parent change also raises their events
                    // and marks this object Modified.
                    FixupAlb_compra(previousValue);
                    OnNavigationPropertyChanged("Alb_compra");
                }
            }
        }
        private Alb_compra _alb_compra;

        #endregion

        #region ChangeTracking
        #pragma warning disable 219, 162
    
        protected virtual void OnPropertyChanged(String propertyName)
        {
            // Added and Deleted are kept as they are, so a new object is still inserted and a
            // deleted one still deleted rather than turned into an update.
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
        /// Unlike OnPropertyChanged, this neither changes the tracker state nor clears PuedeCerrar.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(String propertyName)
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
        private ObjectChangeTracker _changeTracker;
    
        [DataMember]
        [XmlIgnore]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                // Created on first use, and the state handler is attached at the same time, so
                // deletion clears navigation even for a tracker nobody assigned.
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
                    // The handler is detached from the old tracker before the new one is attached,
                    // so a replaced tracker can no longer clear this object's references.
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
            if (e.NewState == ObjectState.Deleted)
            {
                // Clearing goes through the navigation setters, so the fixups remove this object
                // from both parents' collections.
                ClearNavigationProperties();
            }
        }
    
        /// <summary>
        /// True only between OnDeserializingMethod and OnDeserializedMethod; setters and fixups
        /// check it to skip cross-object work.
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
            // Every deserialized instance comes back with tracking switched on, so later edits are
            // recorded.
            ChangeTracker.ChangeTrackingEnabled = true;
        }
    
        /// <summary>
        /// Intended as an ObjectStateChanging handler on another tracker: when the sender's object
        /// moves to Deleted, this object is marked deleted too.
        /// </summary>
        internal void HandleCascadeDelete(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                this.MarkAsDeleted();
            }
        }
    
        protected virtual void ClearNavigationProperties()
        {
            // Both references are cleared through their setters, not their fields, so collection
            // cleanup and original-value recording still happen.
            Iva = null;
            Alb_compra = null;
        }

        #pragma warning restore 219, 162
        #endregion


        #region Association Fixup
    
        private void FixupIva(Iva previousValue)
        {
            if (IsDeserializing)
            {
                // While the serializer is filling members, no collection, key or original value is
                // touched.
                return;
            }
    
            // The Contains check keeps the removal from running on a collection that no longer
            // holds this object.
            if (previousValue != null && previousValue.Alb_compra_ivas.Contains(this))
            {
                previousValue.Alb_compra_ivas.Remove(this);
            }
    
            if (Iva != null)
            {
                Iva.Alb_compra_ivas.Add(this);
                // The key is copied through the Codigo_iva setter. Since Iva.Codigo now equals the
                // value, that setter keeps the reference it would otherwise drop.
                Codigo_iva = Iva.Codigo;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // If the reference returns to the recorded original, the entry is removed;
                // otherwise the previous value is recorded. For example, changing from X to Y
                // records X, and changing back from Y to X finds X and removes the entry.
                if (ChangeTracker.OriginalValues.ContainsKey("Iva")
                    && (ChangeTracker.OriginalValues["Iva"] == Iva))
                {
                    ChangeTracker.OriginalValues.Remove("Iva");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Iva", previousValue);
                }
                if (Iva != null && !Iva.ChangeTracker.ChangeTrackingEnabled)
                {
                    // A newly linked Iva that is not tracking yet starts tracking, so changes
                    // reach it as well as this object.
                    Iva.StartTracking();
                }
            }
        }
    
        private void FixupAlb_compra(Alb_compra previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            // Same guard as in FixupIva, for the previous Alb_compra's collection.
            if (previousValue != null && previousValue.Alb_compra_ivas.Contains(this))
            {
                previousValue.Alb_compra_ivas.Remove(this);
            }
    
            if (Alb_compra != null)
            {
                Alb_compra.Alb_compra_ivas.Add(this);
                // Serie and Numero are copied one after the other. Each setter compares against
                // the linked Alb_compra, which already holds the same values, so the reference is
                // kept.
                Serie = Alb_compra.Serie;
                Numero = Alb_compra.Numero;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // Same original-value bookkeeping as for Iva: returning to the original reference
                // erases the entry, and any other change records previousValue.
                if (ChangeTracker.OriginalValues.ContainsKey("Alb_compra")
                    && (ChangeTracker.OriginalValues["Alb_compra"] == Alb_compra))
                {
                    ChangeTracker.OriginalValues.Remove("Alb_compra");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Alb_compra", previousValue);
                }
                if (Alb_compra != null && !Alb_compra.ChangeTracker.ChangeTrackingEnabled)
                {
                    // The linked Alb_compra starts tracking if it was not, so both sides of the
                    // link record later changes.
                    Alb_compra.StartTracking();
                }
            }
        }

        #endregion

    }
}
