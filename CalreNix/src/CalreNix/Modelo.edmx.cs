/*
 * Holds one N43 import control record as a self-tracking entity that carries its own change state
 * through data contract serialization. Each primitive setter stores a differing value and calls
 * OnPropertyChanged. That call marks the shared ObjectChangeTracker Modified unless it is Added or
 * Deleted, raises PropertyChanged and clears PuedeCerrar. Every CollectionChanged event of
 * Movimientos_N43 goes to FixupMovimientos_N43, which keeps each item's back reference, the
 * tracker's collection records and the cascade-delete subscriptions in step. Fixup is skipped
 * while deserializing and tracking is switched on afterwards; a later change of state to Deleted
 * empties the collection.
 */
namespace CalreNix
{
    using System;
    using System.Collections.Specialized;
    using System.ComponentModel;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    /// <summary>
    /// KnownType lets the data contract serializer resolve Movimientos_N43 objects reached through
    /// the collection. IsReference=true writes a shared object once and refers to it afterwards, so
    /// the loop between this record and items pointing back to it is not followed endlessly.
    /// </summary>
    [KnownType(typeof(Movimientos_N43))]
    [DataContract(IsReference=true)]
    [Serializable()]
    public class Control_importaciones_N43: IObjectWithChangeTracker, INotifyPropertyChanged
    {
        #region Primitive Properties
    
        [DataMember]
        public long Codigo
        {
            get { return _codigo; }
            set
            {
                if (_codigo != value)
                {
                    // Codigo is the key. While tracking is on and the state is anything but Added,
                    // a differing value throws before the field is touched, so changing 5 to 6 on
                    // a Modified record fails and 5 stays. Assigning the same value is filtered
                    // out above and never throws.
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property 'Codigo' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    _codigo = value;
                    OnPropertyChanged("Codigo");
                }
            }
        }
        private long _codigo;
    
        [DataMember]
        public string Entidad
        {
            get { return _entidad; }
            set
            {
                // String != compares contents, so assigning an equal string raises no event and
                // leaves State and PuedeCerrar alone.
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
        public string Numero_cuenta
        {
            get { return _numero_cuenta; }
            set
            {
                if (_numero_cuenta != value)
                {
                    _numero_cuenta = value;
                    OnPropertyChanged("Numero_cuenta");
                }
            }
        }
        private string _numero_cuenta;
    
        [DataMember]
        public Nullable<System.DateTime> Fecha_inicial_periodo
        {
            get { return _fecha_inicial_periodo; }
            set
            {
                // Lifted comparison on the nullable: null against null counts as equal and null
                // against any date as different, so clearing a set date still notifies.
                if (_fecha_inicial_periodo != value)
                {
                    _fecha_inicial_periodo = value;
                    OnPropertyChanged("Fecha_inicial_periodo");
                }
            }
        }
        private Nullable<System.DateTime> _fecha_inicial_periodo;
    
        [DataMember]
        public Nullable<System.DateTime> Fecha_final_periodo
        {
            get { return _fecha_final_periodo; }
            set
            {
                if (_fecha_final_periodo != value)
                {
                    _fecha_final_periodo = value;
                    OnPropertyChanged("Fecha_final_periodo");
                }
            }
        }
        private Nullable<System.DateTime> _fecha_final_periodo;
    
        [DataMember]
        public Nullable<decimal> Importe_inicial
        {
            get { return _importe_inicial; }
            set
            {
                if (_importe_inicial != value)
                {
                    _importe_inicial = value;
                    OnPropertyChanged("Importe_inicial");
                }
            }
        }
        private Nullable<decimal> _importe_inicial;
    
        [DataMember]
        public Nullable<decimal> Clase_divisa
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
        private Nullable<decimal> _clase_divisa;
    
        [DataMember]
        public Nullable<decimal> Codigo_modalidad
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
        private Nullable<decimal> _codigo_modalidad;
    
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
        public Nullable<decimal> Codigo_cliente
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
        private Nullable<decimal> _codigo_cliente;
    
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

        #endregion

        #region Navigation Properties
    
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Movimientos_N43> Movimientos_N43
        {
            get
            {
                // Created on first read and hooked to the fixup handler at once, so items added to
                // the fresh collection get their back reference and tracking set.
                if (_movimientos_N43 == null)
                {
                    _movimientos_N43 = new TrackableCollection<Movimientos_N43>();
                    _movimientos_N43.CollectionChanged += FixupMovimientos_N43;
                }
                return _movimientos_N43;
            }
            set
            {
                if(!ReferenceEquals(_movimientos_N43, value))
                {
                    // Replacing the collection with a different instance is allowed only while
                    // tracking is off; otherwise it throws and the old collection stays.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    // The old collection and its items are unhooked from the fixup handler and
                    // from this tracker's ObjectStateChanging, so they stop reacting to this
                    // record.
                    if (_movimientos_N43 != null)
                    {
                        _movimientos_N43.CollectionChanged -= FixupMovimientos_N43;
                        foreach (var item in _movimientos_N43)
                        {
                            ChangeTracker.ObjectStateChanging -= item.HandleCascadeDelete;
                        }
                    }
                    _movimientos_N43 = value;
                    // Items already in the new collection get their HandleCascadeDelete
                    // subscribed, but no back reference is set and nothing is recorded in the
                    // tracker here. FixupMovimientos_N43 only runs for later changes to that
                    // collection.
                    if (_movimientos_N43 != null)
                    {
                        _movimientos_N43.CollectionChanged += FixupMovimientos_N43;
                        foreach (var item in _movimientos_N43)
                        {
                            ChangeTracker.ObjectStateChanging += item.HandleCascadeDelete;
                        }
                    }
                    OnNavigationPropertyChanged("Movimientos_N43");
                }
            }
        }
        private TrackableCollection<Movimientos_N43> _movimientos_N43;

        #endregion

        /// <summary>
        /// Starts true and is set to false by every OnPropertyChanged call. This class never sets
        /// it back to true, and navigation changes leave it alone.
        /// </summary>
        public bool PuedeCerrar { get; set; } = true;


        #region ChangeTracking
    
        protected virtual void OnPropertyChanged(String propertyName)
        {
            // Added and Deleted states are kept, so a property edit neither turns a new object
            // into Modified nor revives a deleted one; any other state ends as Modified.
            if(ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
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
        /// Navigation changes only notify listeners; unlike OnPropertyChanged they change neither
        /// State nor PuedeCerrar.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        #region INotifyPropertyChanged Members
    
        private event PropertyChangedEventHandler _propertyChanged;
        /// <summary>
        /// Implemented explicitly, so subscribers must go through an INotifyPropertyChanged
        /// reference; add and remove both forward to the private backing event.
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
    
        [DataMember]
        [XmlIgnore]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                // Created lazily, so the getter never returns null, and the new tracker is hooked
                // to HandleObjectStateChanging at once.
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            set
            {
                // Assigning a tracker moves the state-change subscription from the old tracker to
                // the new one. The HandleCascadeDelete subscriptions of the collection's items
                // stay on whichever tracker they were added to.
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
            // Only a change to Deleted clears the navigation collection; other state changes are
            // ignored.
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }
    
        /// <summary>
        /// True only between the serializer's OnDeserializing and OnDeserialized callbacks.
        /// FixupMovimientos_N43 checks it to stay out of the way while the relation is rebuilt from
        /// the stream.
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
            // Tracking is switched on once all members are restored. From then on, the key guard
            // on Codigo and the guard on replacing the collection apply.
            ChangeTracker.ChangeTrackingEnabled = true;
        }
    
        protected virtual void ClearNavigationProperties()
        {
            // Reading through the property creates an empty collection if none exists, so this
            // never meets a null field.
            Movimientos_N43.Clear();
        }

        #endregion

        #region Association Fixup
    
        private void FixupMovimientos_N43(object sender, NotifyCollectionChangedEventArgs e)
        {
            // Skipped during deserialization, so the serializer's own restore of items causes no
            // back-reference writes, tracker records or subscriptions.
            if (IsDeserializing)
            {
                return;
            }
            if (e.NewItems != null)
            {
                foreach (Movimientos_N43 item in e.NewItems)
                {
                    item.Control_importaciones_N43 = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        // When this record is tracked, an untracked item is started first. The
                        // addition is then recorded under the property name Movimientos_N43.
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Movimientos_N43", item);
                    }
                    // Subscribed whether or not tracking is on, so the item's HandleCascadeDelete
                    // hears this record's state changes.
                    ChangeTracker.ObjectStateChanging += item.HandleCascadeDelete;
                }
            }
            if (e.OldItems != null)
            {
                foreach (Movimientos_N43 item in e.OldItems)
                {
                    // The back reference is cleared only while it still points here, so an item
                    // already moved to another record keeps its new parent.
                    if (ReferenceEquals(item.Control_importaciones_N43, this))
                    {
                        item.Control_importaciones_N43 = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Movimientos_N43", item);
                    }
                    // Unsubscribing mirrors the addition above, so a removed item no longer hears
                    // this record's state changes.
                    ChangeTracker.ObjectStateChanging -= item.HandleCascadeDelete;
                }
            }
        }

        #endregion

    }
}
