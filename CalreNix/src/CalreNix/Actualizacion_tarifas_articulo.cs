/*
 * Defines a serializable entity with a Guid key, a string foreign key to an Articulo, twenty
 * nullable decimal fields named Tarifa1 to Tarifa20, a nullable date and a nullable Aplicada flag.
 * Scalar setters act only on a real change and send it through OnPropertyChanged, which raises
 * PropertyChanged, marks the tracker Modified unless it is Added or Deleted, and sets PuedeCerrar
 * false. Assigning Articulo runs FixupArticulo, which moves this object between the
 * Actualizacion_tarifas_articulo collections of the old and new Articulo, copies Codigo into
 * Fk_articulo and keeps an original value for undo. While deserialization runs, IsDeserializing is
 * true and fixup does nothing; afterwards tracking is enabled.
 */
namespace CalreNix
{
    using System;
    using System.Data.Entity;
    using System.ComponentModel;
    using System.Linq;
    using System.Xml.Serialization;
    using System.Xml.Schema;
    using System.Runtime.Serialization;
    
    
    /// <summary>
    /// With IsReference=true the serializer preserves object identity. This matters because the
    /// Articulo reference and that Articulo's collection point back at this object.
    /// </summary>
    [Serializable]
    [DataContract(IsReference=true)]
    [KnownType(typeof(Articulo))]
    public class Actualizacion_tarifas_articulo : IObjectWithChangeTracker, INotifyPropertyChanged
    {
        private System.Guid _id;
        private string _fk_articulo;
        /// <summary>
        /// These are declared Nullable, so each tariff can be null, which is not the same as zero.
        /// Null to 0 counts as a change and raises an event.
        /// </summary>
        private Nullable<decimal> _tarifa1;
        private Nullable<decimal> _tarifa2;
        private Nullable<decimal> _tarifa3;
        private Nullable<decimal> _tarifa4;
        private Nullable<decimal> _tarifa5;
        private Nullable<decimal> _tarifa6;
        private Nullable<decimal> _tarifa7;
        private Nullable<decimal> _tarifa8;
        private Nullable<decimal> _tarifa9;
        private Nullable<decimal> _tarifa10;
        private Nullable<System.DateTime> _fecha;
        private Nullable<bool> _aplicada;
        private Nullable<decimal> _tarifa11;
        private Nullable<decimal> _tarifa12;
        private Nullable<decimal> _tarifa13;
        private Nullable<decimal> _tarifa14;
        private Nullable<decimal> _tarifa15;
        private Nullable<decimal> _tarifa16;
        private Nullable<decimal> _tarifa17;
        private Nullable<decimal> _tarifa18;
        private Nullable<decimal> _tarifa19;
        private Nullable<decimal> _tarifa20;
    
        /// <summary>
        /// Plain property, not serialized. It is true until the first scalar change and is never
        /// reset to true inside this class.
        /// </summary>
        public bool PuedeCerrar
        {
            get { return this._PuedeCerrar; }
            set { this._PuedeCerrar = value; }   
        }
        
        [DataMember]
        public System.Guid Id
        {
            get { return _id; }
            set
            {
                if (_id != value)
                {
                    // Tracking is off until OnDeserializedMethod runs or the tracker is switched
                    // on elsewhere, and during that time Id may be set freely. OnPropertyChanged
                    // still runs in both branches.
                    if (!ChangeTracker.ChangeTrackingEnabled)
                    {
                        _id = value;
                    }
                    else
                    {
                        // Once tracking is on, a key change is allowed only for Added objects. For
                        // any other state the setter throws, and nothing has been assigned yet.
                        if (ChangeTracker.State != ObjectState.Added)
                        {
                            throw new InvalidOperationException("The property 'Id' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                        }
                        _id = value;
                    }
                    OnPropertyChanged("Id");
                }
            }
        }
    
        [DataMember]
        public string Fk_articulo
        {
            get { return _fk_articulo; }
            set
            {
                if (_fk_articulo != value)
                {
                    // The old key is handed to the tracker before any assignment in this setter.
                    ChangeTracker.RecordOriginalValue("Fk_articulo", _fk_articulo);
                    if (!IsDeserializing)
                    {
                        // A new key that differs from the attached Articulo's Codigo detaches it.
                        // Example: Codigo "X" and a new value "Y" set Articulo to null.
                        // FixupArticulo then re-enters this setter with null, which records and
                        // notifies, and after that the outer setter stores "Y".
                        if (this.Articulo != null && this.Articulo.Codigo != value)
                        {
                            this.Articulo = null;
                        }
                    }
                    _fk_articulo = value;
                    OnPropertyChanged("Fk_articulo");
                }
            }
        }
    
        [DataMember]
        public Nullable<decimal> Tarifa1
        {
            get { return _tarifa1; }
            set
            {
                // Nullable decimal comparison follows decimal equality, which ignores scale.
                // Assigning 1.00m over 1.0m is therefore no change and raises no event, and the
                // stored value keeps the scale 1.0m had.
                if (_tarifa1 != value)
                {
                    _tarifa1 = value;
                    OnPropertyChanged("Tarifa1");
                }
            }
        }
    
        [DataMember]
        public Nullable<decimal> Tarifa2
        {
            get { return _tarifa2; }
            set
            {
                if (_tarifa2 != value)
                {
                    // Each tariff setter has the same shape: compare, store, then notify through
                    // OnPropertyChanged. That call also sets the tracker to Modified unless the
                    // state is Added or Deleted.
                    _tarifa2 = value;
                    OnPropertyChanged("Tarifa2");
                }
            }
        }
    
        [DataMember]
        public Nullable<decimal> Tarifa3
        {
            get { return _tarifa3; }
            set
            {
                if (_tarifa3 != value)
                {
                    _tarifa3 = value;
                    OnPropertyChanged("Tarifa3");
                }
            }
        }
    
        [DataMember]
        public Nullable<decimal> Tarifa4
        {
            get { return _tarifa4; }
            set
            {
                if (_tarifa4 != value)
                {
                    _tarifa4 = value;
                    OnPropertyChanged("Tarifa4");
                }
            }
        }
    
        [DataMember]
        public Nullable<decimal> Tarifa5
        {
            get { return _tarifa5; }
            set
            {
                if (_tarifa5 != value)
                {
                    _tarifa5 = value;
                    OnPropertyChanged("Tarifa5");
                }
            }
        }
    
        [DataMember]
        public Nullable<decimal> Tarifa6
        {
            get { return _tarifa6; }
            set
            {
                if (_tarifa6 != value)
                {
                    _tarifa6 = value;
                    OnPropertyChanged("Tarifa6");
                }
            }
        }
    
        [DataMember]
        public Nullable<decimal> Tarifa7
        {
            get { return _tarifa7; }
            set
            {
                if (_tarifa7 != value)
                {
                    _tarifa7 = value;
                    OnPropertyChanged("Tarifa7");
                }
            }
        }
    
        [DataMember]
        public Nullable<decimal> Tarifa8
        {
            get { return _tarifa8; }
            set
            {
                if (_tarifa8 != value)
                {
                    _tarifa8 = value;
                    OnPropertyChanged("Tarifa8");
                }
            }
        }
    
        [DataMember]
        public Nullable<decimal> Tarifa9
        {
            get { return _tarifa9; }
            set
            {
                if (_tarifa9 != value)
                {
                    _tarifa9 = value;
                    OnPropertyChanged("Tarifa9");
                }
            }
        }
    
        [DataMember]
        public Nullable<decimal> Tarifa10
        {
            get { return _tarifa10; }
            set
            {
                if (_tarifa10 != value)
                {
                    _tarifa10 = value;
                    OnPropertyChanged("Tarifa10");
                }
            }
        }
    
        [DataMember]
        public Nullable<System.DateTime> Fecha
        {
            get { return _fecha; }
            set
            {
                // Comparing two DateTime values checks their ticks only, not their Kind. A value
                // that differs only in Kind is treated as equal and is not stored.
                if (_fecha != value)
                {
                    _fecha = value;
                    OnPropertyChanged("Fecha");
                }
            }
        }
    
        [DataMember]
        public Nullable<bool> Aplicada
        {
            get { return _aplicada; }
            set
            {
                // Aplicada has three states: null, false and true. Moving from null to false is a
                // change; it marks the entity Modified and clears PuedeCerrar.
                if (_aplicada != value)
                {
                    _aplicada = value;
                    OnPropertyChanged("Aplicada");
                }
            }
        }
    
        [DataMember]
        public Nullable<decimal> Tarifa11
        {
            get { return _tarifa11; }
            set
            {
                // Tarifa11 to Tarifa20 behave exactly like Tarifa1 to Tarifa10; only the property
                // name given to OnPropertyChanged differs.
                if (_tarifa11 != value)
                {
                    _tarifa11 = value;
                    OnPropertyChanged("Tarifa11");
                }
            }
        }
    
        [DataMember]
        public Nullable<decimal> Tarifa12
        {
            get { return _tarifa12; }
            set
            {
                if (_tarifa12 != value)
                {
                    _tarifa12 = value;
                    OnPropertyChanged("Tarifa12");
                }
            }
        }
    
        [DataMember]
        public Nullable<decimal> Tarifa13
        {
            get { return _tarifa13; }
            set
            {
                if (_tarifa13 != value)
                {
                    _tarifa13 = value;
                    OnPropertyChanged("Tarifa13");
                }
            }
        }
    
        [DataMember]
        public Nullable<decimal> Tarifa14
        {
            get { return _tarifa14; }
            set
            {
                if (_tarifa14 != value)
                {
                    _tarifa14 = value;
                    OnPropertyChanged("Tarifa14");
                }
            }
        }
    
        [DataMember]
        public Nullable<decimal> Tarifa15
        {
            get { return _tarifa15; }
            set
            {
                if (_tarifa15 != value)
                {
                    _tarifa15 = value;
                    OnPropertyChanged("Tarifa15");
                }
            }
        }
    
        [DataMember]
        public Nullable<decimal> Tarifa16
        {
            get { return _tarifa16; }
            set
            {
                if (_tarifa16 != value)
                {
                    _tarifa16 = value;
                    OnPropertyChanged("Tarifa16");
                }
            }
        }
    
        [DataMember]
        public Nullable<decimal> Tarifa17
        {
            get { return _tarifa17; }
            set
            {
                if (_tarifa17 != value)
                {
                    _tarifa17 = value;
                    OnPropertyChanged("Tarifa17");
                }
            }
        }
    
        [DataMember]
        public Nullable<decimal> Tarifa18
        {
            get { return _tarifa18; }
            set
            {
                if (_tarifa18 != value)
                {
                    _tarifa18 = value;
                    OnPropertyChanged("Tarifa18");
                }
            }
        }
    
        [DataMember]
        public Nullable<decimal> Tarifa19
        {
            get { return _tarifa19; }
            set
            {
                if (_tarifa19 != value)
                {
                    _tarifa19 = value;
                    OnPropertyChanged("Tarifa19");
                }
            }
        }
    
        [DataMember]
        public Nullable<decimal> Tarifa20
        {
            get { return _tarifa20; }
            set
            {
                if (_tarifa20 != value)
                {
                    _tarifa20 = value;
                    OnPropertyChanged("Tarifa20");
                }
            }
        }

        private Articulo _articulo;
        [DataMember]
        [XmlIgnore]  
        public Articulo Articulo
        {
            get { return _articulo; }
            set
            {
                // Reference comparison: assigning the same instance again does nothing, and any
                // other instance triggers fixup even if its data is equal.
                if (!ReferenceEquals(_articulo, value))
                {
                    var previousValue = _articulo;
                    // The backing field must be updated before FixupArticulo runs, because fixup
                    // reads the Articulo property to find the new owner and its Codigo.
                    _articulo = value;
                    FixupArticulo(previousValue);
                    // Navigation changes raise PropertyChanged only. They do not mark the entity
                    // Modified or clear PuedeCerrar; the key change made inside fixup does that.
                    OnNavigationPropertyChanged("Articulo");
                }
            }
        }

        protected virtual void OnPropertyChanged(String propertyName)
        {
            // Keeping Added and Deleted avoids turning a pending insert or delete into an update.
            if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
            {
                ChangeTracker.State = ObjectState.Modified;
            }
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
            // This runs for every scalar change, including changes to Id and Fk_articulo.
            this.PuedeCerrar = false;
        }
    
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            // Unlike OnPropertyChanged, this only notifies listeners.
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    
        #region INotifyPropertyChanged
    
        private event PropertyChangedEventHandler _propertyChanged;
        /// <summary>
        /// Explicit interface implementation: code holding an Actualizacion_tarifas_articulo
        /// reference must cast it to INotifyPropertyChanged before subscribing.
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
    
        #region ChangeTracking
    
        [DataMember]
        [XmlIgnore]  
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                // On first access a new tracker is created and HandleObjectStateChanging is
                // subscribed to it, so state changes are seen from then on.
                if (_changeTracker == null) {
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            set
            {
                // Replacing the tracker moves the subscription from the old tracker to the new
                // one, so that an old tracker no longer clears this object's navigation.
                if(_changeTracker != null) {
                    _changeTracker.ObjectStateChanging -= HandleObjectStateChanging;
                }
                _changeTracker = value;
                if(_changeTracker != null) {
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
            }
        }
        private ObjectChangeTracker _changeTracker;
    
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            // A move to Deleted detaches the Articulo. Through fixup, this takes the object out of
            // that Articulo's collection and sets Fk_articulo to null.
            if(e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }
    
        protected bool IsDeserializing { get; private set; }
    
        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            // Raised by the data contract serializer before members are read. While this is true,
            // both fixup and the key setter leave the Articulo reference alone.
            IsDeserializing = true;
        }
    
        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            // After all members are read, fixup is re-enabled and change tracking is switched on.
            // Key changes from then on follow the Added-only rule in the Id setter.
            IsDeserializing = false;
            ChangeTracker.ChangeTrackingEnabled = true;
        }
    
        protected virtual void ClearNavigationProperties()
        {
            // Goes through the Articulo setter rather than the field, so that collection cleanup
            // and key nulling happen too.
            Articulo = null;
        }

        #endregion
    
        #region Association Fixup
    
        private void FixupArticulo(Articulo previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                // While deserializing, the serializer fills both the collections and Fk_articulo
                // itself, so no fixup is wanted.
                return;
            }
    
            // The Contains check limits the Remove call to the case where this object is actually
            // in the previous Articulo's collection.
            if (previousValue != null && previousValue.Actualizacion_tarifas_articulo.Contains(this))
            {
                previousValue.Actualizacion_tarifas_articulo.Remove(this);
            }
    
            if (Articulo != null)
            {
                // The key is copied from the new Articulo through the Fk_articulo setter. Since
                // Codigo equals the new value, the reference stays, and the change is recorded and
                // notified.
                Articulo.Actualizacion_tarifas_articulo.Add(this);
                Fk_articulo = Articulo.Codigo;
            }
            else if (!skipKeys)
            {
                // skipKeys is false in the only call made here, from the Articulo setter, so
                // detaching always nulls the key.
                Fk_articulo = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // Revert detection. Example: moving from P to Q records P; moving back to P finds
                // the stored original equal to the current reference and removes the entry, so the
                // link no longer shows as changed.
                if (ChangeTracker.OriginalValues.ContainsKey("Articulo")
                    && ChangeTracker.OriginalValues["Articulo"] == Articulo)
                {
                    ChangeTracker.OriginalValues.Remove("Articulo");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Articulo", previousValue);
                }
                // An untracked Articulo that is newly attached starts tracking, so its own later
                // changes are recorded.
                if (Articulo != null && !Articulo.ChangeTracker.ChangeTrackingEnabled)
                {
                    Articulo.StartTracking();
                }
            }
        }

        #endregion

        /// <summary>
        /// Initialized to true, so a freshly created or deserialized object reports PuedeCerrar
        /// true until a scalar property changes.
        /// </summary>
        private bool _PuedeCerrar = true;
    }
}
