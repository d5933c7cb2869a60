/*
 * Holds one row of amounts tied to a Patron and an Impuesto, and keeps that row consistent with
 * both related objects and with its own change tracker. Setting a scalar key drops a navigation
 * reference that no longer matches it. Setting a navigation reference moves the row between the
 * related objects' Patron_impuestos collections and copies their Codigo into the key. Every real
 * scalar change goes through OnPropertyChanged, which marks the tracker Modified, raises
 * PropertyChanged and clears PuedeCerrar. During data contract deserialization IsDeserializing
 * holds the fixups back, and tracking is switched on once deserialization ends.
 */
namespace CalreNix
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Xml.Serialization;
    using System.Runtime.Serialization;
    
    [DataContract(IsReference=true)]
    [KnownType(typeof(Impuesto))]
    [KnownType(typeof(Patron))]
    [Serializable]
    public class Patron_impuestos : IObjectWithChangeTracker, INotifyPropertyChanged
    {
        /// <summary>
        /// Starts true and is set to false by OnPropertyChanged after any scalar property actually
        /// changes. OnNavigationPropertyChanged does not touch it, but a fixup that copies a
        /// different Codigo into a key still clears it. Nothing in this class sets it back to true.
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
                    // Changing the key is refused once tracking is on, unless the object is still
                    // in the Added state. The exception is thrown before the field is written, so
                    // the old Id stays in place.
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
                    // The old key is handed to the tracker before anything else, and this call is
                    // made even while deserializing.
                    ChangeTracker.RecordOriginalValue("Fk_patron", _fk_patron);
                    if (!IsDeserializing)
                    {
                        // A loaded Patron whose Codigo differs is dropped so key and navigation
                        // never disagree. For example, with Patron.Codigo 5, setting 7 nulls
                        // Patron; its fixup takes this row out of that Patron's collection, and
                        // then the field becomes 7. Setting 5 keeps Patron. The check is skipped
                        // while deserializing, so the incoming graph is not pulled apart.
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
                // String inequality compares contents, so null and the empty string count as
                // different and switching between them raises a change.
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
        public short Codigo_impuesto
        {
            get { return _codigo_impuesto; }
            set
            {
                if (_codigo_impuesto != value)
                {
                    // Same pattern as Fk_patron: record the old code, then drop an Impuesto whose
                    // Codigo no longer matches, except while deserializing.
                    ChangeTracker.RecordOriginalValue("Codigo_impuesto", _codigo_impuesto);
                    if (!IsDeserializing)
                    {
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
        private short _codigo_impuesto;
    
        [DataMember]
        public Nullable<decimal> Importe_base
        {
            get { return _importe_base; }
            set
            {
                // Nullable comparison: null equals null, but null against 0 counts as a change.
                // Clearing an amount to 0, or from 0 to null, therefore marks the object modified.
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

        #endregion

        #region Navigation Properties
    
        [DataMember]
        [XmlIgnore]
        public Impuesto Impuesto
        {
            get
            {
                return _impuesto;
            }
            set
            {
                // Only a different reference triggers the fixup, so assigning the same Impuesto
                // again does nothing. The field is written before FixupImpuesto runs because the
                // fixup reads the new value back through the property.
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
        public Patron Patron
        {
            get
            {
                return _patron;
            }
            set
            {
                // As with Impuesto, the new Patron is stored first so FixupPatron sees it, and the
                // old one is passed in to be detached.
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
            // Added and Deleted are kept as they are so a new row stays new and a deleted one
            // stays deleted; any other state becomes Modified. This step does not look at
            // ChangeTrackingEnabled.
            if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
            {
                ChangeTracker.State = ObjectState.Modified;
            }
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
			
			// Runs after listeners have been notified, so a handler reading PuedeCerrar during the
			// event still sees the earlier value.
			PuedeCerrar = false;
        }
    
        /// <summary>
        /// Navigation changes only notify listeners. They reach the tracker state indirectly, when
        /// the fixup copies a different Codigo into the key.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    
        /// <summary>
        /// Explicit interface implementation: handlers attach through INotifyPropertyChanged, not
        /// through a public event on the class.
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
            get
            {
                // Created lazily on first read and subscribed at once, so any tracker obtained
                // here will report a move to Deleted back to this object.
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            set
            {
                // The handler moves from the old tracker to the new one, so a replaced tracker no
                // longer clears this object's references. Null may be assigned, and the next read
                // then creates a fresh tracker.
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
            // Moving to Deleted clears both references, and each fixup then takes this row out of
            // the related object's collection.
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }

        /// <summary>
        /// True only between OnDeserializingMethod and OnDeserializedMethod; the fixups and the key
        /// setters check it.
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
            // Tracking is switched on only after all members have been restored, so a deserialized
            // object is tracked from then on.
            ChangeTracker.ChangeTrackingEnabled = true;
        }
    
        /// <summary>
        /// Each assignment runs its fixup, so Impuesto is detached first and then Patron.
        /// </summary>
        protected virtual void ClearNavigationProperties()
        {
            Impuesto = null;
            Patron = null;
        }

        #endregion

        #region Association Fixup
    
        private void FixupImpuesto(Impuesto previousValue)
        {
            // While deserializing, the fixup leaves collections, key and tracker untouched.
            if (IsDeserializing)
            {
                return;
            }
    
            // Order: take this row out of the old Impuesto's collection, add it to the new one,
            // then copy the new Codigo into Codigo_impuesto. That setter finds a matching Codigo
            // and keeps the reference, so no loop arises. When set to null, Codigo_impuesto keeps
            // its last value.
            if (previousValue != null && previousValue.Patron_impuestos.Contains(this))
            {
                previousValue.Patron_impuestos.Remove(this);
            }
    
            if (Impuesto != null)
            {
                Impuesto.Patron_impuestos.Add(this);
                Codigo_impuesto = Impuesto.Codigo;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // Reverting cancels the record. With original A, moving A to B records A; moving B
                // back to A finds the stored A equal to the current Impuesto and removes the
                // entry, leaving no pending change for this reference.
                if (ChangeTracker.OriginalValues.ContainsKey("Impuesto")
                    && (ChangeTracker.OriginalValues["Impuesto"] == Impuesto))
                {
                    ChangeTracker.OriginalValues.Remove("Impuesto");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Impuesto", previousValue);
                }
                // A newly attached Impuesto that is not yet tracked is told to start, so its
                // changes are tracked together with this row.
                if (Impuesto != null && !Impuesto.ChangeTracker.ChangeTrackingEnabled)
                {
                    Impuesto.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// Works like FixupImpuesto, but for Patron, its Patron_impuestos collection and Fk_patron.
        /// </summary>
        private void FixupPatron(Patron previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Patron_impuestos.Contains(this))
            {
                previousValue.Patron_impuestos.Remove(this);
            }
    
            if (Patron != null)
            {
                Patron.Patron_impuestos.Add(this);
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
