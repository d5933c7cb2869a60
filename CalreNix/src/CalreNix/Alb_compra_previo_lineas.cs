/*
 * Represents one line entity with quantity, price, box, pallet and line-number values, plus keys
 * and object references to a parent Alb_compra_previo, an optional Ped_compra_lineas and an
 * Articulo. Every scalar setter goes through OnPropertyChanged, which marks the entity Modified,
 * raises PropertyChanged and clears PuedeCerrar. Each reference setter calls a Fixup method that
 * moves this line between the related objects' Alb_compra_previo_lineas collections, copies the
 * related key into the foreign-key property and records the previous reference in the
 * ChangeTracker. Foreign-key setters work the other way, dropping a reference whose key no longer
 * matches. While data-contract deserialization runs, all of this reconciliation is switched off.
 */
namespace CalreNix
{
    using System;
    using System.ComponentModel;
    using System.Data.Entity;
    using System.Data.Entity.Infrastructure;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    /// <summary>
    /// IsReference=true makes the data contract serializer keep object identity, so the cyclic
    /// links between this line and the collections of its related objects are written as references
    /// rather than repeated copies; the KnownType entries list the types reachable through the
    /// navigation properties.
    /// </summary>
    [DataContract(IsReference=true)]
    [KnownType(typeof(Alb_compra_previo))]
    [KnownType(typeof(Ped_compra_lineas))]
    [KnownType(typeof(Articulo))]
    [Serializable]
    public class Alb_compra_previo_lineas : IObjectWithChangeTracker, INotifyPropertyChanged
    {
        #region Primitive Properties

        /// <summary>
        /// Starts true and is set to false by every OnPropertyChanged call, so it shows whether any
        /// scalar property has changed since construction; a reference change alone leaves it, but
        /// a fixup that writes a different key clears it. Nothing in this class sets it back to
        /// true.
        /// </summary>
        public bool PuedeCerrar { get; set; } = true;

        [DataMember]
        public System.Guid Id
        {
            get { return _id; }
            set
            {
                if (_id != value)
                {
                    // The key may change freely while tracking is off or the entity is still
                    // Added; in any other tracked state the change throws
                    // InvalidOperationException and _id keeps its value.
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
        public System.Guid Fk_alb_compra_previo
        {
            get { return _fk_alb_compra_previo; }
            set
            {
                if (_fk_alb_compra_previo != value)
                {
                    // The old key goes to the tracker before the reference or the field is
                    // touched.
                    ChangeTracker.RecordOriginalValue("Fk_alb_compra_previo", _fk_alb_compra_previo);
                    if (!IsDeserializing)
                    {
                        // Keeps key and reference consistent: if the loaded parent has a different
                        // Id, the reference is dropped, which runs FixupAlb_compra_previo to take
                        // this line out of that parent's collection. That fixup leaves the key
                        // alone for a null reference, so the assignment below still stores value.
                        // Skipped during deserialization, where stored values are taken as they
                        // come.
                        if (Alb_compra_previo != null && Alb_compra_previo.Id != value)
                        {
                            Alb_compra_previo = null;
                        }
                    }
                    _fk_alb_compra_previo = value;
                    OnPropertyChanged("Fk_alb_compra_previo");
                }
            }
        }
        private System.Guid _fk_alb_compra_previo;
    
        [DataMember]
        public string Fk_articulo
        {
            get { return _fk_articulo; }
            set
            {
                if (_fk_articulo != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_articulo", _fk_articulo);
                    if (!IsDeserializing)
                    {
                        // Same check against the article's Codigo; string != is an ordinal,
                        // case-sensitive comparison, so a code differing only in letter case also
                        // drops the reference.
                        if (Articulo != null && Articulo.Codigo != value)
                        {
                            Articulo = null;
                        }
                    }
                    _fk_articulo = value;
                    OnPropertyChanged("Fk_articulo");
                }
            }
        }
        private string _fk_articulo;
    
        [DataMember]
        public decimal Cantidad
        {
            get { return _cantidad; }
            set
            {
                if (_cantidad != value)
                {
                    _cantidad = value;
                    OnPropertyChanged("Cantidad");
                }
            }
        }
        private decimal _cantidad;
    
        [DataMember]
        public string Observaciones
        {
            get { return _observaciones; }
            set
            {
                if (_observaciones != value)
                {
                    _observaciones = value;
                    OnPropertyChanged("Observaciones");
                }
            }
        }
        private string _observaciones;
    
        [DataMember]
        public Nullable<decimal> Precio
        {
            get { return _precio; }
            set
            {
                // Lifted != on Nullable<decimal> treats null and any value as different, so going
                // from null to 0 still counts as a change.
                if (_precio != value)
                {
                    _precio = value;
                    OnPropertyChanged("Precio");
                }
            }
        }
        private Nullable<decimal> _precio;
    
        [DataMember]
        public Nullable<int> Cajas
        {
            get { return _cajas; }
            set
            {
                if (_cajas != value)
                {
                    _cajas = value;
                    OnPropertyChanged("Cajas");
                }
            }
        }
        private Nullable<int> _cajas;
    
        [DataMember]
        public Nullable<System.Guid> Fk_ped_compra_linea
        {
            get { return _fk_ped_compra_linea; }
            set
            {
                if (_fk_ped_compra_linea != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_ped_compra_linea", _fk_ped_compra_linea);
                    if (!IsDeserializing)
                    {
                        // Dropping the order line runs FixupPed_compra_lineas with a null
                        // reference, which sets Fk_ped_compra_linea to null through this same
                        // setter, a nested call that passes the old key to the tracker again and
                        // raises its own change; the assignment below then replaces that null with
                        // value.
                        if (Ped_compra_lineas != null && Ped_compra_lineas.Id != value)
                        {
                            Ped_compra_lineas = null;
                        }
                    }
                    _fk_ped_compra_linea = value;
                    OnPropertyChanged("Fk_ped_compra_linea");
                }
            }
        }
        private Nullable<System.Guid> _fk_ped_compra_linea;
    
        [DataMember]
        public Nullable<int> Num_linea
        {
            get { return _num_linea; }
            set
            {
                if (_num_linea != value)
                {
                    _num_linea = value;
                    OnPropertyChanged("Num_linea");
                }
            }
        }
        private Nullable<int> _num_linea;
    
        [DataMember]
        public Nullable<int> NumPalets
        {
            get { return _numPalets; }
            set
            {
                if (_numPalets != value)
                {
                    _numPalets = value;
                    OnPropertyChanged("NumPalets");
                }
            }
        }
        private Nullable<int> _numPalets;

        #endregion

        #region Navigation Properties

        [DataMember]
        [XmlIgnore]
        public Alb_compra_previo Alb_compra_previo
        {
            get { return _alb_compra_previo; }
            set
            {
                // Comparison is by reference, not by key: assigning a different instance with the
                // same Id still runs the fixup and moves this line into the new object's
                // collection.
                if (!ReferenceEquals(_alb_compra_previo, value))
                {
                    var previousValue = _alb_compra_previo;
                    _alb_compra_previo = value;
                    // The field is updated first because the fixup reads the new reference through
                    // the property and needs previousValue only to detach from the old one.
                    FixupAlb_compra_previo(previousValue);
                    // Only raises the event; tracker state and PuedeCerrar change solely through
                    // the key assignment made inside the fixup.
                    OnNavigationPropertyChanged("Alb_compra_previo");
                }
            }
        }
        private Alb_compra_previo _alb_compra_previo;
    
        [DataMember]
        [XmlIgnore]
        public Ped_compra_lineas Ped_compra_lineas
        {
            get { return _ped_compra_lineas; }
            set
            {
                if (!ReferenceEquals(_ped_compra_lineas, value))
                {
                    var previousValue = _ped_compra_lineas;
                    _ped_compra_lineas = value;
                    FixupPed_compra_lineas(previousValue);
                    OnNavigationPropertyChanged("Ped_compra_lineas");
                }
            }
        }
        private Ped_compra_lineas _ped_compra_lineas;
    
        [DataMember]
        [XmlIgnore]
        public Articulo Articulo
        {
            get { return _articulo; }
            set
            {
                if (!ReferenceEquals(_articulo, value))
                {
                    var previousValue = _articulo;
                    _articulo = value;
                    FixupArticulo(previousValue);
                    OnNavigationPropertyChanged("Articulo");
                }
            }
        }
        private Articulo _articulo;

        #endregion

        /// <summary>
        /// Backing delegate for the explicitly implemented PropertyChanged event, so handlers
        /// attach through the INotifyPropertyChanged interface.
        /// </summary>
        private event System.ComponentModel.PropertyChangedEventHandler _propertyChanged;

        event System.ComponentModel.PropertyChangedEventHandler System.ComponentModel.INotifyPropertyChanged.PropertyChanged
        {
            add { _propertyChanged += value; }
            remove { _propertyChanged -= value; }
        }
        protected virtual void OnPropertyChanged(string propertyName)
        {
            // Added and Deleted are kept so a new row stays an insert and a removed row stays a
            // delete; any other state becomes Modified. Reading ChangeTracker here creates a
            // tracker on first use.
            if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
            {
                ChangeTracker.State = ObjectState.Modified;
            }
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
            // Cleared after the event is raised, so handlers still read the value from before this
            // change.
            PuedeCerrar = false;
        }

        protected virtual void OnNavigationPropertyChanged(string propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }

        #region ChangeTracking
    
        [DataMember]
        [XmlIgnore]
        public ObjectChangeTracker ChangeTracker
        {
            // Created lazily and subscribed to its state-change event, so reading the property
            // never returns null and state changes reach HandleObjectStateChanging.
            get
            {
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            set
            {
                // Unsubscribes from the old tracker before subscribing to the new one, so a
                // replaced tracker no longer drives this entity; assigning null leaves no
                // subscription until the getter creates a fresh tracker.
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
            // Before the entity becomes Deleted its three references are set to null, and each
            // fixup then removes this line from the related collection it was in.
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }

        #region Deserialization Method
    
        /// <summary>
        /// True only between the OnDeserializing and OnDeserialized callbacks; while set, fixups
        /// return at once and foreign-key setters keep their references.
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
            // Tracking is turned on after every deserialization, whatever its setting was before
            // serializing.
            ChangeTracker.ChangeTrackingEnabled = true;
        }
        
        #endregion
    
        #endregion
    
        #region Association Fixup
    
        /// <summary>
        /// Going through the properties rather than the fields is what runs the fixups; the parent
        /// and article keys keep their values, while Fk_ped_compra_linea becomes null.
        /// </summary>
        protected virtual void ClearNavigationProperties()
        {
            Alb_compra_previo = null;
            Ped_compra_lineas = null;
            Articulo = null;
        }
    
        /// <summary>
        /// Runs after the field already holds the new reference: detach from previousValue's
        /// collection, attach to the new parent and copy its Id into Fk_alb_compra_previo, then
        /// update the tracker's record of the original reference.
        /// </summary>
        private void FixupAlb_compra_previo(Alb_compra_previo previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Alb_compra_previo_lineas.Contains(this))
            {
                previousValue.Alb_compra_previo_lineas.Remove(this);
            }
    
            if (Alb_compra_previo != null)
            {
                Alb_compra_previo.Alb_compra_previo_lineas.Add(this);                
                // The reference already matches this Id, so the key setter's mismatch check does
                // not clear it again.
                Fk_alb_compra_previo = Alb_compra_previo.Id;                
            }

            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // Example: changing from A to B records A; changing back from B to A finds the
                // stored A equal to the current reference and removes the entry, so the round trip
                // leaves no recorded reference change.
                if (ChangeTracker.OriginalValues.ContainsKey("Alb_compra_previo")
                    && ChangeTracker.OriginalValues["Alb_compra_previo"] == Alb_compra_previo)
                {
                    ChangeTracker.OriginalValues.Remove("Alb_compra_previo");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Alb_compra_previo", previousValue);
                }
                // A newly attached parent whose tracker is off gets StartTracking, so tracking
                // extends to objects linked after this one.
                if (Alb_compra_previo != null && !Alb_compra_previo.ChangeTracker.ChangeTrackingEnabled)
                {
                    Alb_compra_previo.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// With skipKeys true the order-line key is left as it is when the reference becomes null;
        /// the property setter passes no argument, so it is false there and in
        /// ClearNavigationProperties.
        /// </summary>
        private void FixupPed_compra_lineas(Ped_compra_lineas previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Alb_compra_previo_lineas.Contains(this))
            {
                previousValue.Alb_compra_previo_lineas.Remove(this);
            }
    
            if (Ped_compra_lineas != null)
            {
                Ped_compra_lineas.Alb_compra_previo_lineas.Add(this);                
                Fk_ped_compra_linea = Ped_compra_lineas.Id;                
            }
            else if(!skipKeys)
            {
                // Unlike the parent and article keys, this nullable key is cleared when the
                // reference is removed.
                Fk_ped_compra_linea = null;
            }

            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Ped_compra_lineas")
                    && ChangeTracker.OriginalValues["Ped_compra_lineas"] == Ped_compra_lineas)
                {
                    ChangeTracker.OriginalValues.Remove("Ped_compra_lineas");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Ped_compra_lineas", previousValue);
                }
                if (Ped_compra_lineas != null && !Ped_compra_lineas.ChangeTracker.ChangeTrackingEnabled)
                {
                    Ped_compra_lineas.StartTracking();
                }
            }
        }
    
        private void FixupArticulo(Articulo previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Alb_compra_previo_lineas.Contains(this))
            {
                previousValue.Alb_compra_previo_lineas.Remove(this);
            }
    
            if (Articulo != null)
            {
                Articulo.Alb_compra_previo_lineas.Add(this);                
                // The article is matched by its Codigo string, not a Guid Id; the key setter sees
                // a matching Codigo and keeps the reference.
                Fk_articulo = Articulo.Codigo;                
            }

            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Articulo")
                    && ChangeTracker.OriginalValues["Articulo"] == Articulo)
                {
                    ChangeTracker.OriginalValues.Remove("Articulo");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Articulo", previousValue);
                }
                if (Articulo != null && !Articulo.ChangeTracker.ChangeTrackingEnabled)
                {
                    Articulo.StartTracking();
                }
            }
        }

        #endregion

    }
}
