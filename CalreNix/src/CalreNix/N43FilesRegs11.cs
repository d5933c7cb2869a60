/*
 * Holds one row: an Id, a Fk_id_cab link value, a line number, and several account, date, amount
 * and counter fields. It also has a Conciliado flag and sits between a parent N43Files and a
 * collection of N43FilesRegs22 children. Primitive setters go through OnPropertyChanged, which
 * moves the tracker to Modified unless it is Added or Deleted, raises PropertyChanged and clears
 * PuedeCerrar. Assigning N43Files runs FixupN43Files, which moves this row between parents'
 * collections, copies the parent's Id into Fk_id_cab and records the previous parent as an
 * original value. The child collection is wired the same way the parent wires this row, and
 * HandleCascadeDelete lets a deleted parent delete this row.
 */
using Globales;
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Linq;
using System.Runtime.Serialization;

namespace CalreNix
{
    [Serializable]
    [DataContract(IsReference = true)]
    [KnownType(typeof(N43Files))]
    [KnownType(typeof(N43FilesRegs22))]
    public class N43FilesRegs11 : IObjectWithChangeTracker, INotifyPropertyChanged
    {
        /// <summary>
        /// Starts true and becomes false on any primitive property change; nothing in this class
        /// resets it.
        /// </summary>
        public bool PuedeCerrar { get; set; } = true;
        #region Primitive Properties
    
        [DataMember]
        public long Id
        {
            get { return _id; }
            set
            {
                if (_id != value)
                {
                    // Once tracking is on, the key may change only while the row is in the Added
                    // state.
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property 'Id' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    _id = value;
                    OnPropertyChanged("Id");
                }
            }
        }
        private long _id;
    
        [DataMember]
        public long Fk_id_cab
        {
            get { return _fk_id_cab; }
            set
            {
                if (_fk_id_cab != value)
                {
                    // The old value is passed to RecordOriginalValue before the field is
                    // overwritten. This call sits outside the IsDeserializing check, so it also
                    // runs during deserialization.
                    ChangeTracker.RecordOriginalValue("Fk_id_cab", _fk_id_cab);
                    if (!IsDeserializing)
                    {
                        // A value that no longer matches the attached parent's Id detaches the
                        // parent. For example, with a parent whose Id is 7, a value of 9 nulls
                        // N43Files and its fixup removes this row from that parent's collection; a
                        // value of 7 keeps the link.
                        if (N43Files != null && N43Files.Id != value)
                        {
                            N43Files = null;
                        }
                    }
                    _fk_id_cab = value;
                    OnPropertyChanged("Fk_id_cab");
                }
            }
        }
        private long _fk_id_cab;
    
        [DataMember]
        public int NumLinea
        {
            get { return _numLinea; }
            set
            {
                if (_numLinea != value)
                {
                    _numLinea = value;
                    OnPropertyChanged("NumLinea");
                }
            }
        }
        private int _numLinea;
    
        [DataMember]
        public string Entidad
        {
            get { return _entidad; }
            set
            {
                if (_entidad != value)
                {
                    _entidad = value;
                    OnPropertyChanged("Entidad");
                }
            }
        }
        private string _entidad;
    
        [DataMember]
        public string Oficina
        {
            get { return _oficina; }
            set
            {
                if (_oficina != value)
                {
                    _oficina = value;
                    OnPropertyChanged("Oficina");
                }
            }
        }
        private string _oficina;
    
        [DataMember]
        public string Num_Cuenta
        {
            get { return _num_Cuenta; }
            set
            {
                if (_num_Cuenta != value)
                {
                    _num_Cuenta = value;
                    OnPropertyChanged("Num_Cuenta");
                }
            }
        }
        private string _num_Cuenta;
    
        /// <summary>
        /// Nullable comparison: null to a date or a date to null counts as a change, while null to
        /// null does not.
        /// </summary>
        [DataMember]
        public Nullable<System.DateTime> Fecha_inicial
        {
            get { return _fecha_inicial; }
            set
            {
                if (_fecha_inicial != value)
                {
                    _fecha_inicial = value;
                    OnPropertyChanged("Fecha_inicial");
                }
            }
        }
        private Nullable<System.DateTime> _fecha_inicial;
    
        [DataMember]
        public Nullable<System.DateTime> Fecha_final
        {
            get { return _fecha_final; }
            set
            {
                if (_fecha_final != value)
                {
                    _fecha_final = value;
                    OnPropertyChanged("Fecha_final");
                }
            }
        }
        private Nullable<System.DateTime> _fecha_final;
    
        [DataMember]
        public string Debe_haber
        {
            get { return _debe_haber; }
            set
            {
                if (_debe_haber != value)
                {
                    _debe_haber = value;
                    OnPropertyChanged("Debe_haber");
                }
            }
        }
        private string _debe_haber;
    
        [DataMember]
        public string Debe_haber_final
        {
            get { return _debe_haber_final; }
            set
            {
                if (_debe_haber_final != value)
                {
                    _debe_haber_final = value;
                    OnPropertyChanged("Debe_haber_final");
                }
            }
        }
        private string _debe_haber_final;
    
        /// <summary>
        /// Decimal equality ignores scale, so changing 1.0m to 1.00m is treated as no change and
        /// raises nothing.
        /// </summary>
        [DataMember]
        public Nullable<decimal> Importe_Inicial
        {
            get { return _importe_Inicial; }
            set
            {
                if (_importe_Inicial != value)
                {
                    _importe_Inicial = value;
                    OnPropertyChanged("Importe_Inicial");
                }
            }
        }
        private Nullable<decimal> _importe_Inicial;
    
        [DataMember]
        public Nullable<decimal> Importe_final
        {
            get { return _importe_final; }
            set
            {
                if (_importe_final != value)
                {
                    _importe_final = value;
                    OnPropertyChanged("Importe_final");
                }
            }
        }
        private Nullable<decimal> _importe_final;
    
        [DataMember]
        public string Clase_divisa
        {
            get { return _clase_divisa; }
            set
            {
                if (_clase_divisa != value)
                {
                    _clase_divisa = value;
                    OnPropertyChanged("Clase_divisa");
                }
            }
        }
        private string _clase_divisa;
    
        [DataMember]
        public string Codigo_modalidad
        {
            get { return _codigo_modalidad; }
            set
            {
                if (_codigo_modalidad != value)
                {
                    _codigo_modalidad = value;
                    OnPropertyChanged("Codigo_modalidad");
                }
            }
        }
        private string _codigo_modalidad;
    
        [DataMember]
        public string Nombre_abreviado
        {
            get { return _nombre_abreviado; }
            set
            {
                if (_nombre_abreviado != value)
                {
                    _nombre_abreviado = value;
                    OnPropertyChanged("Nombre_abreviado");
                }
            }
        }
        private string _nombre_abreviado;
    
        [DataMember]
        public string Codigo_cliente
        {
            get { return _codigo_cliente; }
            set
            {
                if (_codigo_cliente != value)
                {
                    _codigo_cliente = value;
                    OnPropertyChanged("Codigo_cliente");
                }
            }
        }
        private string _codigo_cliente;
    
        /// <summary>
        /// A null count and a count of 0 are different values here; switching between them marks
        /// the row Modified.
        /// </summary>
        [DataMember]
        public Nullable<int> Num_apuntes_debe
        {
            get { return _num_apuntes_debe; }
            set
            {
                if (_num_apuntes_debe != value)
                {
                    _num_apuntes_debe = value;
                    OnPropertyChanged("Num_apuntes_debe");
                }
            }
        }
        private Nullable<int> _num_apuntes_debe;
    
        [DataMember]
        public Nullable<decimal> Total_Importes_debe
        {
            get { return _total_Importes_debe; }
            set
            {
                if (_total_Importes_debe != value)
                {
                    _total_Importes_debe = value;
                    OnPropertyChanged("Total_Importes_debe");
                }
            }
        }
        private Nullable<decimal> _total_Importes_debe;
    
        [DataMember]
        public Nullable<int> Num_apuntes_haber
        {
            get { return _num_apuntes_haber; }
            set
            {
                if (_num_apuntes_haber != value)
                {
                    _num_apuntes_haber = value;
                    OnPropertyChanged("Num_apuntes_haber");
                }
            }
        }
        private Nullable<int> _num_apuntes_haber;
    
        [DataMember]
        public Nullable<decimal> Total_Importes_haber
        {
            get { return _total_Importes_haber; }
            set
            {
                if (_total_Importes_haber != value)
                {
                    _total_Importes_haber = value;
                    OnPropertyChanged("Total_Importes_haber");
                }
            }
        }
        private Nullable<decimal> _total_Importes_haber;
    
        [DataMember]
        public bool Conciliado
        {
            get { return _conciliado; }
            set
            {
                if (_conciliado != value)
                {
                    _conciliado = value;
                    OnPropertyChanged("Conciliado");
                }
            }
        }
        private bool _conciliado;

        #endregion
        #region Navigation Properties
    
        [DataMember]
        [System.Xml.Serialization.XmlIgnore]
        public N43Files N43Files
        {
            get { return _n43Files; }
            set
            {
                // Parents are compared by reference, and the previous parent is captured so
                // FixupN43Files can take this row out of that parent's collection.
                if (!ReferenceEquals(_n43Files, value))
                {
                    var previousValue = _n43Files;
                    // The field is set before fixup runs. When the parent's collection fixup
                    // assigns N43Files back to the same parent, the setter sees an equal reference
                    // and stops instead of recursing.
                    _n43Files = value;
                    FixupN43Files(previousValue);
                    // Raises PropertyChanged only; the tracker records the parent change inside
                    // FixupN43Files, not here.
                    OnNavigationPropertyChanged("N43Files");
                }
            }
        }
        private N43Files _n43Files;
    
        [DataMember]
        [System.Xml.Serialization.XmlIgnore]
        public TrackableCollection<N43FilesRegs22> N43FilesRegs22
        {
            // Created lazily with FixupN43FilesRegs22 attached, so every add or remove through
            // this getter is handled.
            get
            {
                if (_n43FilesRegs22 == null)
                {
                    _n43FilesRegs22 = new TrackableCollection<N43FilesRegs22>();
                    _n43FilesRegs22.CollectionChanged += FixupN43FilesRegs22;
                }
                return _n43FilesRegs22;
            }
            set
            {
                if (!ReferenceEquals(_n43FilesRegs22, value))
                {
                    // Replacing the whole child collection is refused while tracking is on;
                    // assigning the same instance does nothing.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    // The old children's cascade subscriptions are moved to the new collection's
                    // items, so only current children follow this row into Deleted.
                    if (_n43FilesRegs22 != null)
                    {
                        _n43FilesRegs22.CollectionChanged -= FixupN43FilesRegs22;
                        foreach (var item in _n43FilesRegs22)
                        {
                            ChangeTracker.ObjectStateChanging -= item.HandleCascadeDelete;
                        }
                    }
                    _n43FilesRegs22 = value;
                    if (_n43FilesRegs22 != null)
                    {
                        _n43FilesRegs22.CollectionChanged += FixupN43FilesRegs22;
                        foreach (var item in _n43FilesRegs22)
                        {
                            ChangeTracker.ObjectStateChanging += item.HandleCascadeDelete;
                        }
                    }
                    OnNavigationPropertyChanged("N43FilesRegs22");
                }
            }
        }
        private TrackableCollection<N43FilesRegs22> _n43FilesRegs22;

        #endregion
        #region ChangeTracking
    
        protected virtual void OnPropertyChanged(string propertyName)
        {
            // An Added row stays Added and a Deleted row stays Deleted; any other state becomes
            // Modified.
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
    
        protected virtual void OnNavigationPropertyChanged(string propertyName)
        {
            // Navigation changes neither alter the tracker state nor clear PuedeCerrar.
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    
        /// <summary>
        /// Forwards INotifyPropertyChanged subscriptions to the private _propertyChanged handler
        /// list.
        /// </summary>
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
                // Lazily created tracker; the setter moves the HandleObjectStateChanging
                // subscription so it stays attached to the current tracker.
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
            // When this row is about to become Deleted, ClearNavigationProperties unlinks it from
            // its parent and its children.
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }

        /// <summary>
        /// True between the OnDeserializing and OnDeserialized callbacks; both fixup methods return
        /// early while it is set.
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
            // Tracking is switched on after every deserialization, regardless of the serialized
            // setting.
            ChangeTracker.ChangeTrackingEnabled = true;
        }
			
        /// <summary>
        /// The parent's collection fixup subscribes this handler to the parent's
        /// ObjectStateChanging event. When the parent is about to become Deleted, the row calls
        /// MarkAsDeleted on itself; other parent state changes are ignored.
        /// </summary>
        internal void HandleCascadeDelete(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                this.MarkAsDeleted();
            }
        }
        /// <summary>
        /// Nulling N43Files removes this row from the parent's collection through FixupN43Files.
        /// Clearing the child collection runs FixupN43FilesRegs22 for each removed child.
        /// </summary>
        protected virtual void ClearNavigationProperties()
        {
            N43Files = null;
            N43FilesRegs22.Clear();
        }

        #endregion
        #region Association Fixup
    
        private void FixupN43Files(N43Files previousValue)
        {
            // Both ends of the link come from the serialized graph, so no collection moves, key
            // copy or original-value record happen here.
            if (IsDeserializing)
            {
                return;
            }
    
            // Contains is checked first so Remove runs only when this row is actually in the old
            // parent's collection.
            if (previousValue != null && previousValue.N43FilesRegs11.Contains(this))
            {
                previousValue.N43FilesRegs11.Remove(this);
            }
    
            if (N43Files != null)
            {
                // This add fires the parent's FixupN43FilesRegs11, which sets N43Files to the same
                // parent; that assignment is a no-op because the field already holds it.
                N43Files.N43FilesRegs11.Add(this);
                // Keeps the link value equal to the parent's key. With a parent Id of 7 the
                // Fk_id_cab setter sees a match and leaves N43Files attached.
                Fk_id_cab = N43Files.Id;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // The entry is compared by reference. If a parent moves from A to B, A is passed
                // to RecordOriginalValue; if A is the stored original, a later move from B back to
                // A finds it and drops the entry.
                if (ChangeTracker.OriginalValues.ContainsKey("N43Files")
                    && (ChangeTracker.OriginalValues["N43Files"] == N43Files))
                {
                    ChangeTracker.OriginalValues.Remove("N43Files");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("N43Files", previousValue);
                }
                // A tracked row starts tracking on its new parent when that parent is not yet
                // tracked.
                if (N43Files != null && !N43Files.ChangeTracker.ChangeTrackingEnabled)
                {
                    N43Files.StartTracking();
                }
            }
        }
    
        private void FixupN43FilesRegs22(object sender, NotifyCollectionChangedEventArgs e)
        {
            // Serializer adds get no back reference, tracker record or cascade subscription from
            // this handler.
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (N43FilesRegs22 item in e.NewItems)
                {
                    // Each added child is pointed back at this row before its tracking is
                    // considered.
                    item.N43FilesRegs11 = this;
                    
                    // The child is tracked and the addition recorded only while this row is
                    // tracking.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("N43FilesRegs22", item);
                    }
                    // Subscribed regardless of tracking, so deleting this row also reaches every
                    // current child.
                    ChangeTracker.ObjectStateChanging += item.HandleCascadeDelete;
                }
            }
            if (e.OldItems != null)
            {
                foreach (N43FilesRegs22 item in e.OldItems)
                {
                    // Only a back reference that still points here is cleared; a child already
                    // moved elsewhere keeps its new parent.
                    if (ReferenceEquals(item.N43FilesRegs11, this))
                    {
                        item.N43FilesRegs11 = null;
                    }
                    
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("N43FilesRegs22", item);
                    }
                    // Unsubscribed regardless of tracking, matching the unconditional subscription
                    // made on add.
                    ChangeTracker.ObjectStateChanging -= item.HandleCascadeDelete;
                }
            }
        }

        #endregion
    }
}
