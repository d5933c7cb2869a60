/*
 * Self-tracking entity that holds an importe and an optional Porcentaje for one fk_codigo_reparto
 * within one line. Its key is the Guid id alone. Fk_liquidacion and fk_linea tie it to a
 * Liquidaciones_lineas principal, and fk_codigo_reparto ties it to an Asientos_codigos_reparto
 * principal. Primitive setters call OnPropertyChanged, which marks the tracker Modified and clears
 * PuedeCerrar. Navigation setters run fixups that keep the principals'
 * Liquidaciones_lineas_repartos collections and the foreign keys aligned. Only id is guarded
 * against change; the foreign-key setters accept new values in any state and pass their previous
 * value to RecordOriginalValue.
 */
using System;
using System.ComponentModel;
using System.Data.Entity;
using System.Data.Entity.Core.Objects.DataClasses;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml;
namespace CalreNix
{
    /// <summary>
    /// With IsReference=true, the data-contract serializer preserves shared references, so the
    /// cycle between this entity and its principals' collections is written once.
    /// </summary>
    [Serializable]
    [DataContract(IsReference=true)]
    [KnownType(typeof(Liquidaciones_lineas))]
    [KnownType(typeof(Asientos_codigos_reparto))]
    public class Liquidaciones_lineas_repartos: IObjectWithChangeTracker, INotifyPropertyChanged
    {
        /// <summary>
        /// Starts true and is cleared by every primitive change through OnPropertyChanged; it has
        /// no DataMember and is not serialized.
        /// </summary>
        public bool         PuedeCerrar
        {
            get
            {
                return _PuedeCerrar;
            }
            set
            {
                _PuedeCerrar = value;
            }
        }


        #region Primitive Properties
    
        [DataMember]
        public global::System.Guid id
        {
            get
            {
                return _id;
            }
            set
            {
                if (_id != value)
                {
                    // id is the only key, so only id is guarded. On a tracked Unchanged entity a
                    // new Guid throws, while in the Added state it is accepted.
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property 'id' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    _id = value;
                    OnPropertyChanged("id");
                }
            }
        }
        private global::System.Guid _id;
    
        [DataMember]
        public short fk_codigo_reparto
        {
            get
            {
                return _fk_codigo_reparto;
            }
            set
            {
                if (_fk_codigo_reparto != value)
                {
                    // The old code goes to RecordOriginalValue before the reference is checked and
                    // the field is overwritten. For example, when switching 5 to 7, the recorded
                    // value is 5.
                    ChangeTracker.RecordOriginalValue("fk_codigo_reparto", _fk_codigo_reparto);
                    if (!IsDeserializing)
                    {
                        // Drops the Asientos_codigos_reparto reference when its codigo differs
                        // from the new value; FixupAsientos_codigos_reparto then takes this out of
                        // that principal's collection.
                        if (this.Asientos_codigos_reparto != null && this.Asientos_codigos_reparto.codigo != value)
                        {
                            this.Asientos_codigos_reparto = null;
                        }
                    }
                    _fk_codigo_reparto = value;
                    OnPropertyChanged("fk_codigo_reparto");
                }
            }
        }
        private short _fk_codigo_reparto;
    
        [DataMember]
        public decimal importe
        {
            get
            {
                return _importe;
            }
            set
            {
                // Decimal equality ignores trailing zeros, so changing 1.0 to 1.00 is not a change
                // and raises nothing.
                if (_importe != value)
                {
                    _importe = value;
                    OnPropertyChanged("importe");
                }
            }
        }
        private decimal _importe;
    
        [DataMember]
        public long Fk_liquidacion
        {
            get
            {
                return _fk_liquidacion;
            }
            set
            {
                if (_fk_liquidacion != value)
                {
                    // Unlike a key, this can change in any tracked state; the previous value is
                    // recorded first.
                    ChangeTracker.RecordOriginalValue("Fk_liquidacion", _fk_liquidacion);
                    if (!IsDeserializing)
                    {
                        // Skipped while deserializing. Otherwise a mismatch with the principal's
                        // Fk_liquidacion clears the reference and detaches this from the
                        // principal's collection.
                        if (this.Liquidaciones_lineas != null && this.Liquidaciones_lineas.Fk_liquidacion != value)
                        {
                            this.Liquidaciones_lineas = null;
                        }
                    }
                    _fk_liquidacion = value;
                    OnPropertyChanged("Fk_liquidacion");
                }
            }
        }
        private long _fk_liquidacion;
    
        [DataMember]
        public int fk_linea
        {
            get
            {
                return _fk_linea;
            }
            set
            {
                if (_fk_linea != value)
                {
                    ChangeTracker.RecordOriginalValue("fk_linea", _fk_linea);
                    if (!IsDeserializing)
                    {
                        // fk_linea is matched against the principal's Linea, since the two types
                        // name that value differently.
                        if (this.Liquidaciones_lineas != null && this.Liquidaciones_lineas.Linea != value)
                        {
                            this.Liquidaciones_lineas = null;
                        }
                    }
                    _fk_linea = value;
                    OnPropertyChanged("fk_linea");
                }
            }
        }
        private int _fk_linea;
    
        [DataMember]
        public Nullable<decimal> Porcentaje
        {
            get
            {
                return _porcentaje;
            }
            set
            {
                // Comparison between nullable decimals: null to 0 counts as a change, while null
                // to null does not.
                if (_porcentaje != value)
                {
                    _porcentaje = value;
                    OnPropertyChanged("Porcentaje");
                }
            }
        }
        private Nullable<decimal> _porcentaje;

        #endregion

        #region Navigation Properties
    
        [DataMember]
        [System.Xml.Serialization.XmlIgnore]
        public Liquidaciones_lineas Liquidaciones_lineas
        {
            get
            {
                return _liquidaciones_lineas;
            }
            set
            {
                // No identifying-relationship guard here: any principal can be set in any state,
                // and the fixup then rewrites the foreign keys to match it.
                if (!ReferenceEquals(_liquidaciones_lineas, value))
                {
                    var previousValue = _liquidaciones_lineas;
                    _liquidaciones_lineas = value;
                    FixupLiquidaciones_lineas(previousValue);
                    OnNavigationPropertyChanged("Liquidaciones_lineas");
                }
            }
        }
        private Liquidaciones_lineas _liquidaciones_lineas;
    
        [DataMember]
        [System.Xml.Serialization.XmlIgnore]
        public Asientos_codigos_reparto Asientos_codigos_reparto
        {
            get
            {
                return _asientos_codigos_reparto;
            }
            set
            {
                // As with Liquidaciones_lineas, any principal is accepted, and the fixup copies
                // its codigo into fk_codigo_reparto.
                if (!ReferenceEquals(_asientos_codigos_reparto, value))
                {
                    var previousValue = _asientos_codigos_reparto;
                    _asientos_codigos_reparto = value;
                    FixupAsientos_codigos_reparto(previousValue);
                    OnNavigationPropertyChanged("Asientos_codigos_reparto");
                }
            }
        }
        private Asientos_codigos_reparto _asientos_codigos_reparto;

        #endregion

        #region ChangeTracking
    
        protected virtual void OnPropertyChanged(string propertyName)
        {
            // Added and Deleted are kept, so only Unchanged or Modified entities become Modified
            // when a value changes.
            if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
            {
                ChangeTracker.State = ObjectState.Modified;
            }
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
            // Every primitive change clears PuedeCerrar, including foreign keys that a fixup
            // rewrites.
            PuedeCerrar=false;
        }
    
        /// <summary>
        /// Navigation changes only notify; they leave ChangeTracker.State and PuedeCerrar
        /// untouched.
        /// </summary>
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
        private ObjectChangeTracker _changeTracker;
    
        [DataMember]
        [System.Xml.Serialization.XmlIgnore]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                // Lazily created, so ChangeTracker is never null when read, and the deletion
                // handler is wired in at creation.
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            set
            {
                // Unhooks the handler from the old tracker before hooking the new one, so only the
                // current tracker's deletions clear navigation.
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

        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            // A move to Deleted clears both references, and the fixups detach this from each
            // principal's collection.
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }

        protected bool IsDeserializing { get; private set; }
        
        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            // Set while the serializer restores members; the fixups and foreign-key setters check
            // it.
            IsDeserializing = true;
        }
    
        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            // Tracking is enabled only after the restore completes.
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        // This entity type is the dependent end in at least one association that performs cascade deletes.
        // This event handler will process notifications that occur when the principal end is deleted.
        internal void HandleCascadeDelete(object sender, ObjectStateChangingEventArgs e)
        {
            // Follows the sender into the Deleted state by marking this entity deleted; other
            // transitions are ignored.
            if (e.NewState == ObjectState.Deleted)
            {
                this.MarkAsDeleted();
            }
        }

        #endregion

        #region Association Fixup
    
        protected virtual void ClearNavigationProperties()
        {
            // Routed through the setters so both fixups run and record the previous principals as
            // original values.
            this.Liquidaciones_lineas = null;
            this.Asientos_codigos_reparto = null;
        }
    
        private void FixupLiquidaciones_lineas(Liquidaciones_lineas previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            // Removes this from the old principal's collection only if it is still there.
            if (previousValue != null && previousValue.Liquidaciones_lineas_repartos.Contains(this))
            {
                previousValue.Liquidaciones_lineas_repartos.Remove(this);
            }
    
            if (Liquidaciones_lineas != null)
            {
                // After adding this to the collection, Fk_liquidacion and fk_linea are copied
                // through their setters. A real change records the old value, marks Modified and
                // clears PuedeCerrar, and the reference survives because the values now match.
                Liquidaciones_lineas.Liquidaciones_lineas_repartos.Add(this);
                Fk_liquidacion = Liquidaciones_lineas.Fk_liquidacion;
                fk_linea = Liquidaciones_lineas.Linea;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // Reference comparison: if the stored original is the principal now set, the
                // change was undone and the entry is removed; otherwise the previous principal is
                // recorded.
                if (ChangeTracker.OriginalValues.ContainsKey("Liquidaciones_lineas")
                    && (ChangeTracker.OriginalValues["Liquidaciones_lineas"] == Liquidaciones_lineas))
                {
                    ChangeTracker.OriginalValues.Remove("Liquidaciones_lineas");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Liquidaciones_lineas", previousValue);
                }
                // Starts tracking on a newly attached principal that is not yet tracking.
                if (Liquidaciones_lineas != null && !Liquidaciones_lineas.ChangeTracker.ChangeTrackingEnabled)
                {
                        Liquidaciones_lineas.StartTracking();
                }
            }
        }    

        private void FixupAsientos_codigos_reparto(Asientos_codigos_reparto previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Liquidaciones_lineas_repartos.Contains(this))
            {
                previousValue.Liquidaciones_lineas_repartos.Remove(this);
            }
    
            if (Asientos_codigos_reparto != null)
            {
                Asientos_codigos_reparto.Liquidaciones_lineas_repartos.Add(this);
                // The setter finds codigo equal to the reference just set, so it keeps the
                // reference while recording the old code if it changed.
                fk_codigo_reparto = Asientos_codigos_reparto.codigo;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // Same undo rule as for Liquidaciones_lineas: going from A to B and back to A
                // removes the recorded entry.
                if (ChangeTracker.OriginalValues.ContainsKey("Asientos_codigos_reparto")
                    && (ChangeTracker.OriginalValues["Asientos_codigos_reparto"] == Asientos_codigos_reparto))
                {
                    ChangeTracker.OriginalValues.Remove("Asientos_codigos_reparto");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Asientos_codigos_reparto", previousValue);
                }
                // An untracked new principal is started so its own edits are tracked.
                if (Asientos_codigos_reparto != null && !Asientos_codigos_reparto.ChangeTracker.ChangeTrackingEnabled)
                {
                        Asientos_codigos_reparto.StartTracking();
                }
            }
        }    

        #endregion

        /// <summary>
        /// Defaults to true until the first primitive property change clears it.
        /// </summary>
        private bool _PuedeCerrar = true;

    }
}
