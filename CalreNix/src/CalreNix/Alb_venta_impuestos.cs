/*
 * Represents a serializable, change-tracked entity that stores nullable decimal amounts for one
 * Impuesto within one Alb_venta. The Alb_venta is identified by Serie and Numero, and the Impuesto
 * by Codigo_impuesto. Scalar setters notify listeners, move the ObjectChangeTracker to Modified
 * and clear PuedeCerrar. The key-part setters also record original values and drop a navigation
 * reference whose key no longer matches. Navigation setters run a fixup that moves this object
 * between the related entities' Alb_venta_impuestos collections, copies their keys into the scalar
 * fields and records the previous reference. Deserialization callbacks suspend that fixup until
 * the object is read, then switch tracking on.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Runtime.Serialization;

namespace CalreNix
{
    /// <summary>
    /// DataContract with IsReference keeps one identity for an instance that is reached more than
    /// once in a serialized graph. The KnownType entries let the Impuesto and Alb_venta navigation
    /// values be resolved when reading.
    /// </summary>
    [Serializable]
    [DataContract(IsReference = true)]
    [KnownType(typeof(Impuesto))]
    [KnownType(typeof(Alb_venta))]
    public class Alb_venta_impuestos : IObjectWithChangeTracker, INotifyPropertyChanged
    {
        #region Primitive Properties
        /// <summary>
        /// Starts true and is set to false by every OnPropertyChanged call. A navigation change
        /// clears it only when its fixup alters Serie, Numero or Codigo_impuesto. It carries no
        /// DataMember attribute, so it is not part of the data contract.
        /// </summary>
        public bool PuedeCerrar { get; set; } = true;

        [DataMember]
        public global::System.Guid Id
        {
            get { return _id; }
            // Once tracking is on, a key change is refused unless the state is Added. For example,
            // a new Guid on a tracked Unchanged object throws, while the same assignment on an
            // Added object, or before tracking is enabled, succeeds. Reading ChangeTracker here
            // creates a tracker if none exists yet.
            set
            {
                if (_id != value)
                {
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
                    // The old Serie goes to the tracker before anything else, including while
                    // deserializing.
                    ChangeTracker.RecordOriginalValue("Serie", _serie);
                    // During deserialization the link to Alb_venta is kept even if Serie does not
                    // match it.
                    if (!IsDeserializing)
                    {
                        // A Serie that differs from the linked Alb_venta breaks the link. Setting
                        // Alb_venta to null runs FixupAlb_venta, which takes this object out of
                        // the old parent's collection. This runs before _serie is stored; because
                        // Alb_venta is then null, the fixup copies no keys back.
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
                        // Same rule as Serie. If this object is linked to an Alb_venta whose
                        // Numero is 10, assigning 11 unlinks it. FixupAlb_venta's own assignment
                        // of 10 passes because it equals the parent's value.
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
        public global::System.Int16 Codigo_impuesto
        {
            get { return _codigo_impuesto; }
            set
            {
                if (_codigo_impuesto != value)
                {
                    ChangeTracker.RecordOriginalValue("Codigo_impuesto", _codigo_impuesto);
                    if (!IsDeserializing)
                    {
                        // Compared with Impuesto.Codigo. FixupImpuesto writes exactly that value,
                        // so its own assignment never unlinks the Impuesto.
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
        private global::System.Int16 _codigo_impuesto;
    
        [DataMember]
        public global::System.Decimal? Importe_base
        {
            get { return _importe_base; }
            set
            {
                // From here on, the amount setters record no original value and check no
                // navigation property; they only notify. For a nullable decimal, null to null is
                // no change, but null to 0 is a change and marks the object Modified.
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
        public global::System.Boolean Repercutir_total_documento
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
        private global::System.Boolean _repercutir_total_documento;

        #endregion

        #region Navigation Properties
    
        [DataMember]
        [XmlIgnore]
        public Impuesto Impuesto
        {
            get { return _impuesto; }
            set
            {
                // Reference identity decides: reassigning the same instance does nothing, while a
                // different instance with equal data runs the full fixup. The field is written
                // before FixupImpuesto, so the fixup reads the new value through the property and
                // the old one through its argument.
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
        [XmlIgnore]
        public Alb_venta Alb_venta
        {
            get { return _alb_venta; }
            set
            {
                if (!ReferenceEquals(_alb_venta, value))
                {
                    var previousValue = _alb_venta;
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
        /// Any state other than Added or Deleted becomes Modified; Added and Deleted are left as
        /// they are. Listeners are then notified, and PuedeCerrar is cleared last.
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
        /// Unlike OnPropertyChanged, leaves the tracker state and PuedeCerrar unchanged. A link
        /// change that alters key fields still reaches OnPropertyChanged through those key setters.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    
        /// <summary>
        /// Listeners subscribe through the INotifyPropertyChanged interface only; the class raises
        /// the private event itself.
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
            // Created on first read, so any code that reads ChangeTracker, such as the Id setter
            // or OnPropertyChanged, makes sure a tracker exists with HandleObjectStateChanging
            // attached.
            get
            {
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            // The handler is taken off the old tracker before being put on the new one, so a
            // replaced tracker no longer clears this object's links. Assigning null leaves no
            // tracker until the next read creates one.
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
        /// When the state is about to become Deleted, both links are cleared. This removes this
        /// object from the related entities' collections.
        /// </summary>
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }

        /// <summary>
        /// True only between OnDeserializingMethod and OnDeserializedMethod. While it is set, both
        /// fixups return at once and the key setters leave navigation properties alone.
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
            // After reading, tracking is switched on whatever the deserialized tracker held.
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        /// <summary>
        /// Handler with the ObjectStateChanging signature: when the observed object moves to
        /// Deleted, this object is marked deleted as well.
        /// </summary>
        internal void HandleCascadeDelete(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                this.MarkAsDeleted();
            }
        }
    
        /// <summary>
        /// Each null assignment goes through its setter, so fixup runs. With tracking on, the old
        /// reference is recorded as an original value.
        /// </summary>
        protected virtual void ClearNavigationProperties()
        {
            Impuesto = null;
            Alb_venta = null;
        }

        #endregion

        #region Association Fixup
    
        private void FixupImpuesto(Impuesto previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            // Takes this object out of the old Impuesto's collection, only if that collection
            // holds it.
            if (previousValue != null && previousValue.Alb_venta_impuestos.Contains(this))
            {
                previousValue.Alb_venta_impuestos.Remove(this);
            }
    
            if (Impuesto != null)
            {
                // Joins the new Impuesto's collection and copies its Codigo into Codigo_impuesto,
                // which keeps the scalar key in step with the reference.
                Impuesto.Alb_venta_impuestos.Add(this);
                Codigo_impuesto = Impuesto.Codigo;
            }

            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // If the new reference equals the one already stored as original, the change has
                // been undone and the entry is removed. For example, if Impuesto A was recorded
                // when B replaced it, setting A back removes the entry. Otherwise the previous
                // reference is passed to RecordOriginalValue.
                if (ChangeTracker.OriginalValues.ContainsKey("Impuesto")
                    && ChangeTracker.OriginalValues["Impuesto"] == Impuesto)
                {
                    ChangeTracker.OriginalValues.Remove("Impuesto");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Impuesto", previousValue);
                }
                // A related Impuesto linked to a tracked object gets its own tracking started if
                // it was off.
                if (Impuesto != null && !Impuesto.ChangeTracker.ChangeTrackingEnabled)
                {
                    Impuesto.StartTracking();
                }
            }
        }
    
        private void FixupAlb_venta(Alb_venta previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            // Same detach step as FixupImpuesto, applied to the parent's Alb_venta_impuestos
            // collection.
            if (previousValue != null && previousValue.Alb_venta_impuestos.Contains(this))
            {
                previousValue.Alb_venta_impuestos.Remove(this);
            }
    
            if (Alb_venta != null)
            {
                Alb_venta.Alb_venta_impuestos.Add(this);
                // Both key parts are copied from the parent, Serie first and then Numero. Neither
                // assignment unlinks the parent, since each equals the parent's own value.
                Serie = Alb_venta.Serie;
                Numero = Alb_venta.Numero;
            }

            // Recording works as in FixupImpuesto. For example, moving from parent P to Q and back
            // to P leaves no "Alb_venta" entry, provided P was recorded on the first move.
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Alb_venta")
                    && ChangeTracker.OriginalValues["Alb_venta"] == Alb_venta)
                {
                    ChangeTracker.OriginalValues.Remove("Alb_venta");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Alb_venta", previousValue);
                }
                if (Alb_venta != null && !Alb_venta.ChangeTracker.ChangeTrackingEnabled)
                {
                    Alb_venta.StartTracking();
                }
            }
        }

        #endregion

    }
}
