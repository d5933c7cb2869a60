/*
 * Holds one line of a purchase order (Ped_compra) that is linked to one Iva record, carrying
 * nullable decimal amounts plus the order's Serie and Numero and the Codigo_iva key, as a
 * serializable self-tracking entity. Scalar setters notify listeners and mark an Unchanged object
 * as Modified. The three key fields also record original values and drop a parent whose key no
 * longer matches. Assigning Iva or Ped_compra runs a fixup that keeps the parents' Ped_compra_ivas
 * collections and the copied keys consistent and records the previous parent. Deserialization
 * bypasses these fixups until reading finishes, and HandleCascadeDelete lets another object's
 * tracker pass its deletion on to this line.
 */
namespace CalreNix {
    using System;
    using System.ComponentModel;
    using System.Data.Objects.DataClasses;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// With IsReference=true, the order, this line and the Iva record can point at each other in a
    /// serialized graph without each being written repeatedly. The KnownType entries allow Iva and
    /// Ped_compra to be read back.
    /// </summary>
    [DataContract(IsReference=true)]
    [Serializable()]
    [KnownType(typeof(Iva))]
    [KnownType(typeof(Ped_compra))]
    public class Ped_compra_ivas : IObjectWithChangeTracker, INotifyPropertyChanged {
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
        private Nullable<decimal> _importe_neto;
        private Nullable<decimal> _importe_base_irpf;
		/// <summary>
		/// Every OnPropertyChanged call sets this to false, so editing any amount or key, or a
		/// fixup copying a key that differs, clears it. Changing only Iva or Ped_compra leaves it
		/// as it was, and nothing in this class resets it to true.
		/// </summary>
		private bool _PuedeCerrar =true;
		public bool PuedeCerrar { get { return _PuedeCerrar; } set { _PuedeCerrar=value; } }
        /// <summary>
        /// Set these only through the Iva and Ped_compra properties. Assigning the fields directly
        /// would skip the fixups, leaving the parent collections and Codigo_iva, Serie and Numero
        /// out of step.
        /// </summary>
        private Iva _iva;
        private Ped_compra _ped_compra;
        #region Primitive Properties
        [DataMember]
        public System.Guid Id
        {
            get
            {
                return _id;
            }
            set
            {
                if (_id != value)
                {
                    // With tracking enabled, an object already Unchanged, Modified or Deleted
                    // cannot take a new key. While tracking is disabled, or in the Added state,
                    // any Guid is accepted.
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property 'Id' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    _id = value;
                    OnPropertyChanged("Id");
                }
            }
        }
        [DataMember]
        public string Serie
        {
            get
            {
                return _serie;
            }
            set
            {
                if (_serie != value)
                {
                    // The tracker receives the current value before it is overwritten.
                    ChangeTracker.RecordOriginalValue("Serie", _serie);
                    if (!IsDeserializing)
                    {
                        // A mismatch with the linked order's Serie detaches the order, and
                        // FixupPed_compra then removes this line from that order's
                        // Ped_compra_ivas. FixupPed_compra assigns Serie only after linking the
                        // order, so its own copy always matches and keeps the link.
                        if (Ped_compra != null && Ped_compra.Serie != value)
                        {
                            Ped_compra = null;
                        }
                    }
                    _serie = value;
                    OnPropertyChanged("Serie");
                }
            }
        }
        [DataMember]
        public long Numero
        {
            get
            {
                return _numero;
            }
            set
            {
                if (_numero != value)
                {
                    ChangeTracker.RecordOriginalValue("Numero", _numero);
                    if (!IsDeserializing)
                    {
                        // A Numero that no longer matches the linked order's number detaches the
                        // order, as Serie does.
                        if (Ped_compra != null && Ped_compra.Numero != value)
                        {
                            Ped_compra = null;
                        }
                    }
                    _numero = value;
                    OnPropertyChanged("Numero");
                }
            }
        }
        [DataMember]
        public short Codigo_iva
        {
            get
            {
                return _codigo_iva;
            }
            set
            {
                if (_codigo_iva != value)
                {
                    ChangeTracker.RecordOriginalValue("Codigo_iva", _codigo_iva);
                    if (!IsDeserializing)
                    {
                        // When the new code is not Iva.Codigo, the Iva link is dropped and
                        // FixupIva removes this line from that record's collection. Codigo_iva
                        // copied by FixupIva matches and leaves the link in place.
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
        [DataMember]
        public Nullable<decimal> Imp_dto_pp
        {
            get
            {
                return _imp_dto_pp;
            }
            set
            {
                // Uses lifted decimal? inequality: assigning null over null, or 5.50 over 5.5,
                // counts as no change and raises nothing, while null against any number, including
                // 0, counts as a change.
                if (_imp_dto_pp != value)
                {
                    _imp_dto_pp = value;
                    OnPropertyChanged("Imp_dto_pp");
                }
            }
        }
        [DataMember]
        public Nullable<decimal> Imp_dto_esp
        {
            get
            {
                return _imp_dto_esp;
            }
            set
            {
                if (_imp_dto_esp != value)
                {
                    _imp_dto_esp = value;
                    OnPropertyChanged("Imp_dto_esp");
                }
            }
        }
        [DataMember]
        public Nullable<decimal> Importe_base
        {
            get
            {
                return _importe_base;
            }
            set
            {
                if (_importe_base != value)
                {
                    _importe_base = value;
                    OnPropertyChanged("Importe_base");
                }
            }
        }
        [DataMember]
        public Nullable<decimal> Valor_iva
        {
            get
            {
                return _valor_iva;
            }
            set
            {
                if (_valor_iva != value)
                {
                    _valor_iva = value;
                    OnPropertyChanged("Valor_iva");
                }
            }
        }
        [DataMember]
        public Nullable<decimal> Importe_iva
        {
            get
            {
                return _importe_iva;
            }
            set
            {
                if (_importe_iva != value)
                {
                    _importe_iva = value;
                    OnPropertyChanged("Importe_iva");
                }
            }
        }
        [DataMember]
        public Nullable<decimal> Valor_recargo
        {
            get
            {
                return _valor_recargo;
            }
            set
            {
                if (_valor_recargo != value)
                {
                    _valor_recargo = value;
                    OnPropertyChanged("Valor_recargo");
                }
            }
        }
        [DataMember]
        public Nullable<decimal> Importe_recargo
        {
            get
            {
                return _importe_recargo;
            }
            set
            {
                if (_importe_recargo != value)
                {
                    _importe_recargo = value;
                    OnPropertyChanged("Importe_recargo");
                }
            }
        }
        [DataMember]
        public Nullable<decimal> Valor_irpf
        {
            get
            {
                return _valor_irpf;
            }
            set
            {
                if (_valor_irpf != value)
                {
                    _valor_irpf = value;
                    OnPropertyChanged("Valor_irpf");
                }
            }
        }
        [DataMember]
        public Nullable<decimal> Importe_irpf
        {
            get
            {
                return _importe_irpf;
            }
            set
            {
                if (_importe_irpf != value)
                {
                    _importe_irpf = value;
                    OnPropertyChanged("Importe_irpf");
                }
            }
        }
        [DataMember]
        public Nullable<decimal> Importe_total
        {
            get
            {
                return _importe_total;
            }
            set
            {
                if (_importe_total != value)
                {
                    _importe_total = value;
                    OnPropertyChanged("Importe_total");
                }
            }
        }
        [DataMember]
        public Nullable<decimal> Importe_neto
        {
            get
            {
                return _importe_neto;
            }
            set
            {
                if (_importe_neto != value)
                {
                    _importe_neto = value;
                    OnPropertyChanged("Importe_neto");
                }
            }
        }
        /// <summary>
        /// The amount properties in this region only store the value and notify. None of them
        /// computes or checks another, so keeping Importe_base, Importe_iva and the totals
        /// consistent is left to the caller.
        /// </summary>
        [DataMember]
        public Nullable<decimal> Importe_base_irpf
        {
            get
            {
                return _importe_base_irpf;
            }
            set
            {
                if (_importe_base_irpf != value)
                {
                    _importe_base_irpf = value;
                    OnPropertyChanged("Importe_base_irpf");
                }
            }
        }
        #endregion
        #region Navigation Properties
        [DataMember]
        [XmlIgnore()]
        public Iva Iva
        {
            get
            {
                return _iva;
            }
            set
            {
                // The fixup runs only for a different instance. The field already holds the new
                // Iva when FixupIva runs, and the old one is passed in as previousValue.
                if (!ReferenceEquals(_iva, value))
                {
                    var previousValue = _iva;
                    _iva = value;
                    FixupIva(previousValue);
                    OnNavigationPropertyChanged("Iva");
                }
            }
        }
        [DataMember]
        [XmlIgnore()]
        public Ped_compra Ped_compra
        {
            get
            {
                return _ped_compra;
            }
            set
            {
                // The new order is stored before FixupPed_compra runs, so the Serie and Numero
                // setters called from it compare against this order and do not clear it.
                if (!ReferenceEquals(_ped_compra, value))
                {
                    var previousValue = _ped_compra;
                    _ped_compra = value;
                    FixupPed_compra(previousValue);
                    OnNavigationPropertyChanged("Ped_compra");
                }
            }
        }
        #endregion
        #region ChangeTracking
        #region INotifyPropertyChanged Members
        /// <summary>
        /// Only an Unchanged or Modified object becomes Modified, so an Added line still inserts
        /// and a Deleted one still deletes. This method is also where PuedeCerrar is cleared.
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
			PuedeCerrar=false;
        }
        /// <summary>
        /// Navigation changes raise PropertyChanged but leave the object state and PuedeCerrar
        /// alone. The fixups record them in OriginalValues instead.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        /// <summary>
        /// Handlers reach the private _propertyChanged event only through an INotifyPropertyChanged
        /// reference, because the event is implemented explicitly.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add { _propertyChanged += value; }
            remove { _propertyChanged -= value; }
        }
        private event PropertyChangedEventHandler _propertyChanged;
        #endregion
        #region IObjectWithChangeTracker Members
        [DataMember]
        [XmlIgnore()]
        public ObjectChangeTracker ChangeTracker
        {
            // The first read builds a tracker and hooks HandleObjectStateChanging, so Id, the key
            // setters and OnPropertyChanged never see a null tracker.
            get
            {
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
			// Moving the handler from the old tracker to the new one means a replaced tracker no
			// longer clears this object's navigation properties. Assigning null removes the
			// tracker until the getter creates a new one.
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
		private ObjectChangeTracker _changeTracker;
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            // On Deleted, clearing Iva and Ped_compra runs both fixups, removing this line from
            // each parent collection.
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }
        #endregion
        protected bool IsDeserializing { get; private set; }
        /// <summary>
        /// The flag makes the key setters skip the parent-mismatch check and makes both fixups
        /// return early, so the graph is rebuilt from the serialized references without collection
        /// changes.
        /// </summary>
        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            IsDeserializing = true;
        }
        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            // The flag is cleared before tracking is enabled, so later assignments run the full
            // fixups and record their original values.
            IsDeserializing = false;
            ChangeTracker.ChangeTrackingEnabled = true;
        }
        /// <summary>
        /// Its signature matches ObjectStateChanging, so it can be attached to another object's
        /// tracker. When that object's new state is Deleted, this line is passed to MarkAsDeleted.
        /// Other state changes are ignored.
        /// </summary>
        internal void HandleCascadeDelete(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                this.MarkAsDeleted();
            }
        }
        /// <summary>
        /// This is virtual, so a subclass can clear more links. Setting each navigation property to
        /// null runs its fixup rather than just resetting the field.
        /// </summary>
        protected virtual void ClearNavigationProperties()
        {
            Iva = null;
            Ped_compra = null;
        }
        #endregion
        #region Association Fixup
        private void FixupIva(Iva previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            // The line is removed from the previous Iva only if it is still there, so a collection
            // already changed from the other side is left alone.
            if (previousValue != null && previousValue.Ped_compra_ivas.Contains(this))
            {
                previousValue.Ped_compra_ivas.Remove(this);
            }
            if (Iva != null)
            {
                // After joining the new Iva's collection, the line takes its code. Example:
                // linking an Iva whose Codigo is 3 sets Codigo_iva to 3 through the setter, which
                // keeps Iva because 3 matches.
                Iva.Ped_compra_ivas.Add(this);
                Codigo_iva = Iva.Codigo;
            }
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // Returning to the Iva stored as original removes the OriginalValues entry, so the
                // link no longer counts as changed. Any other switch records previousValue; for
                // example, original X, set to Y, then back to X ends with no entry.
                if (ChangeTracker.OriginalValues.ContainsKey("Iva")
                    && ChangeTracker.OriginalValues["Iva"] == Iva)
                {
                    ChangeTracker.OriginalValues.Remove("Iva");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Iva", previousValue);
                }
                // Tracking is started on a newly linked Iva that is not yet tracked, so edits made
                // to it are also recorded.
                if (Iva != null && !Iva.ChangeTracker.ChangeTrackingEnabled)
                {
                    Iva.StartTracking();
                }
            }
        }
        /// <summary>
        /// Mirrors FixupIva for the purchase order, using its Ped_compra_ivas collection and
        /// copying both Serie and Numero.
        /// </summary>
        private void FixupPed_compra(Ped_compra previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (previousValue != null && previousValue.Ped_compra_ivas.Contains(this))
            {
                previousValue.Ped_compra_ivas.Remove(this);
            }
            if (Ped_compra != null)
            {
                // Serie is copied before Numero. Each goes through its setter, which finds the
                // same order already linked and keeps it, while a changed value records the
                // original and calls OnPropertyChanged.
                Ped_compra.Ped_compra_ivas.Add(this);
                Serie = Ped_compra.Serie;
                Numero = Ped_compra.Numero;
            }
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Ped_compra")
                    && ChangeTracker.OriginalValues["Ped_compra"] == Ped_compra)
                {
                    ChangeTracker.OriginalValues.Remove("Ped_compra");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Ped_compra", previousValue);
                }
                if (Ped_compra != null && !Ped_compra.ChangeTracker.ChangeTrackingEnabled)
                {
                    Ped_compra.StartTracking();
                }
            }
        }
        #endregion
        
    }
}
