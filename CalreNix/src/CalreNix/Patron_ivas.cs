/*
 * Holds one row of amounts tied to a Patron and an Iva, keeping keys, navigation references and a
 * per-object change tracker in step. Writing a scalar key records its old value and drops a
 * related object whose Codigo no longer matches. Writing a navigation reference moves this row
 * from the old related object's Patron_ivas collection to the new one's and copies its Codigo into
 * the key. Real scalar changes go through OnPropertyChanged, which marks the tracker Modified,
 * notifies listeners and clears PuedeCerrar. IsDeserializing suspends the fixups during data
 * contract deserialization, and HandleCascadeDelete lets a deletion elsewhere mark this row
 * deleted.
 */
namespace CalreNix
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Xml.Serialization;
    using System.Runtime.Serialization;
    
    [DataContract(IsReference=true)]
    [KnownType(typeof(Iva))]
    [KnownType(typeof(Patron))]
    [Serializable]
    public class Patron_ivas : IObjectWithChangeTracker, INotifyPropertyChanged
    {
        /// <summary>
        /// True until some scalar property really changes; OnPropertyChanged then sets it to false,
        /// and this class never restores it.
        /// </summary>
        public bool PuedeCerrar
        {
            get { return _PuedeCerrar; }
            set { _PuedeCerrar = value; }
        }
        private bool _PuedeCerrar = true;
        #region Primitive Properties
    
        [DataMember]
        public System.Guid Id
        {
            get { return _id; }
            set
            {
                if (_id != value)
                {
                    // Once tracking is enabled, the key may change only while the object is Added;
                    // otherwise the setter throws without writing the new Id.
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new System.InvalidOperationException("The property 'Id' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    _id = value;
                    OnPropertyChanged("Id");
                }
            }
        }
        private System.Guid _id;
    
        [DataMember]
        public long Fk_patron
        {
            get { return _fk_patron; }
            set
            {
                if (_fk_patron != value)
                {
                    // The old value goes to the tracker first, before any deserialization check.
                    ChangeTracker.RecordOriginalValue("Fk_patron", _fk_patron);
                    if (!IsDeserializing)
                    {
                        // Keeps key and reference in agreement. If Patron.Codigo is 3 and
                        // Fk_patron is set to 4, Patron becomes null; FixupPatron removes this row
                        // from that Patron's Patron_ivas, and only then is the field set to 4.
                        // Skipped during deserialization.
                        if (Patron != null && Patron.Codigo != value)
                        {
                            Patron = null;
                        }
                    }
                    _fk_patron = value;
                    OnPropertyChanged("Fk_patron");
                }
            }
        }
        private long _fk_patron;
    
        [DataMember]
        public string Serie
        {
            get { return _serie; }
            set
            {
                // Compares string contents; going from null to the empty string, or back, counts
                // as a change.
                if (_serie != value)
                {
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
                    // Same steps as Fk_patron, but for Iva. With Iva.Codigo 2, setting 2 keeps
                    // Iva, while setting 9 detaches it before storing 9.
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
    
        [DataMember]
        public Nullable<decimal> Importe_bruto
        {
            get { return _importe_bruto; }
            set
            {
                // Lifted nullable comparison: null to null is no change, but null to 0 is. Each of
                // the amounts below behaves the same way.
                if (_importe_bruto != value)
                {
                    _importe_bruto = value;
                    OnPropertyChanged("Importe_bruto");
                }
            }
        }
        private Nullable<decimal> _importe_bruto;
    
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
        public Nullable<decimal> Valor_recar
        {
            get { return _valor_recar; }
            set
            {
                if (_valor_recar != value)
                {
                    _valor_recar = value;
                    OnPropertyChanged("Valor_recar");
                }
            }
        }
        private Nullable<decimal> _valor_recar;
    
        [DataMember]
        public Nullable<decimal> Importe_recar
        {
            get { return _importe_recar; }
            set
            {
                if (_importe_recar != value)
                {
                    _importe_recar = value;
                    OnPropertyChanged("Importe_recar");
                }
            }
        }
        private Nullable<decimal> _importe_recar;
    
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

        #endregion

        #region Navigation Properties
    
        [DataMember]
        [XmlIgnore]
        public Iva Iva
        {
            get
            {
                return _iva;
            }
            set
            {
                // Reassigning the same Iva does nothing. The new reference is stored before
                // FixupIva, which reads it back through the property, and listeners are told only
                // after the fixup has finished.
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
    
        [DataMember]
        [XmlIgnore]
        public Patron Patron
        {
            get
            {
                return _patron;
            }
            set
            {
                // Stores the new Patron first so FixupPatron can attach to it and detach from the
                // previous one passed in.
                if (!ReferenceEquals(_patron, value))
                {
                    var previousValue = _patron;
                    _patron = value;
                    FixupPatron(previousValue);
                    OnNavigationPropertyChanged("Patron");
                }
            }
        }
        private Patron _patron;

        #endregion

        #region ChangeTracking
    
        protected virtual void OnPropertyChanged(String propertyName)
        {
            // An Added object stays Added and a Deleted one stays Deleted; any other state becomes
            // Modified. ChangeTrackingEnabled is not checked here.
            if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
            {
                ChangeTracker.State = ObjectState.Modified;
            }
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
			
			// Set after the event is raised, so handlers still see the value from before this
			// change.
			PuedeCerrar = false;
        }
    
        /// <summary>
        /// Only listeners are told. The tracker state changes only when the fixup writes a
        /// different Codigo into a key.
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
            // Implemented explicitly, so subscribers must go through the INotifyPropertyChanged
            // interface.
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
                // Lazily created and wired to HandleObjectStateChanging, so any tracker returned
                // here reports deletion back to this object.
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            set
            {
                // Unhooks from the old tracker before switching, so only the current tracker can
                // clear this object's references. After null is assigned, the next read builds a
                // new tracker.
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
            // On a move to Deleted both references are cleared, and the fixups remove this row
            // from the Iva's and the Patron's Patron_ivas collections.
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }

        /// <summary>
        /// Set only by the two serialization callbacks below; while true, the fixups and the key
        /// setters' reference checks are skipped.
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
            // Turned on after the whole object has been read, so a received row is tracked from
            // this point.
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        /// <summary>
        /// Its signature fits the ObjectStateChanging event, so it can be attached to another
        /// object's tracker. When that object moves to Deleted, this row is marked deleted as well;
        /// other state changes are ignored.
        /// </summary>
        internal void HandleCascadeDelete(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                this.MarkAsDeleted();
            }
        }
    
        /// <summary>
        /// Each null assignment runs its fixup, detaching from Iva first and then from Patron.
        /// </summary>
        protected virtual void ClearNavigationProperties()
        {
            Iva = null;
            Patron = null;
        }

        #endregion

        #region Association Fixup
    
        private void FixupIva(Iva previousValue)
        {
            // Deserialization leaves the collections, the key and the tracker as they are.
            if (IsDeserializing)
            {
                return;
            }
    
            // The row leaves the old Iva's collection before joining the new one. The new Codigo
            // is then copied into Codigo_iva, whose setter sees a match and keeps Iva, so the two
            // setters do not call each other in a loop. Setting Iva to null leaves Codigo_iva
            // unchanged.
            if (previousValue != null && previousValue.Patron_ivas.Contains(this))
            {
                previousValue.Patron_ivas.Remove(this);
            }
    
            if (Iva != null)
            {
                Iva.Patron_ivas.Add(this);
                Codigo_iva = Iva.Codigo;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // A change back to the original cancels the record. Original X, set to Y: X is
                // recorded. Set back to X: the stored X equals the current Iva, so the entry is
                // removed.
                if (ChangeTracker.OriginalValues.ContainsKey("Iva")
                    && (ChangeTracker.OriginalValues["Iva"] == Iva))
                {
                    ChangeTracker.OriginalValues.Remove("Iva");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Iva", previousValue);
                }
                // Starts tracking on a newly attached Iva that is not tracked yet, so related
                // edits are captured too.
                if (Iva != null && !Iva.ChangeTracker.ChangeTrackingEnabled)
                {
                    Iva.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// Same steps as FixupIva, applied to Patron, its Patron_ivas collection and Fk_patron.
        /// </summary>
        private void FixupPatron(Patron previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Patron_ivas.Contains(this))
            {
                previousValue.Patron_ivas.Remove(this);
            }
    
            // The new Patron gains this row, then its Codigo is copied into Fk_patron. The
            // Fk_patron setter sees the match and leaves Patron in place.
            if (Patron != null)
            {
                Patron.Patron_ivas.Add(this);
                Fk_patron = Patron.Codigo;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Patron")
                    && (ChangeTracker.OriginalValues["Patron"] == Patron))
                {
                    ChangeTracker.OriginalValues.Remove("Patron");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Patron", previousValue);
                }
                if (Patron != null && !Patron.ChangeTracker.ChangeTrackingEnabled)
                {
                    Patron.StartTracking();
                }
            }
        }

        #endregion
    }
}
