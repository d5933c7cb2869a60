/*
 * Defines a serializable entity with a Guid key, a string foreign key, a nullable date, five
 * nullable decimal amounts and a reference to one Activo. Every scalar setter that sees a real
 * change calls OnPropertyChanged, which raises PropertyChanged, moves the ObjectChangeTracker to
 * Modified unless it is Added or Deleted, and clears PuedeCerrar. Assigning Activo runs
 * FixupActivo, which keeps the Activo's Activos_amort_cotiz collection, Fk_activo and the
 * tracker's original values in step. The deserialization callbacks switch that fixup off while an
 * object graph is being rebuilt, then switch tracking on.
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
    /// IsReference=true makes the data contract serializer write shared instances once and refer to
    /// them after that. The Activo reference and that Activo's collection, which holds this object,
    /// therefore serialize without endless recursion.
    /// </summary>
    [Serializable]
    [DataContract(IsReference=true)]
    [KnownType(typeof(Activo))]
    public class Activos_amort_cotiz : IObjectWithChangeTracker, INotifyPropertyChanged
    {
        private System.Guid _id;
        private string _fk_activo;
        private System.Nullable<System.DateTime> _fecha;
        private System.Nullable<decimal> _importe;
        private System.Nullable<decimal> _importe_base;
        private System.Nullable<decimal> _porcentaje;
        private System.Nullable<decimal> _importe_pendiente;
        private System.Nullable<decimal> _importe_intereses;
    
        /// <summary>
        /// Not a DataMember, so it is not serialized. It starts true from _PuedeCerrar, and
        /// OnPropertyChanged sets it false on each scalar change; nothing in this class sets it
        /// back to true.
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
                    // With tracking off, as before OnDeserializedMethod runs, the key can be set
                    // freely. With tracking on, it can change only while the state is Added.
                    if (!ChangeTracker.ChangeTrackingEnabled)
                    {
                        _id = value;
                    }
                    else
                    {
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
        public string Fk_activo
        {
            get { return _fk_activo; }
            set
            {
                if (_fk_activo != value)
                {
                    // The value from before the change goes to the tracker before anything else in
                    // this setter can alter _fk_activo.
                    ChangeTracker.RecordOriginalValue("Fk_activo", _fk_activo);
                    if (!IsDeserializing)
                    {
                        // A key that no longer matches the attached Activo drops that reference.
                        // Example: Activo.Codigo is "A1" and the key is set to "B2". Clearing
                        // Activo runs FixupActivo, which re-enters this setter with null, and then
                        // the line below stores "B2".
                        if (this.Activo != null && this.Activo.Codigo != value)
                        {
                            this.Activo = null;
                        }
                    }
                    _fk_activo = value;
                    OnPropertyChanged("Fk_activo");
                }
            }
        }
    
        [DataMember]
        public Nullable<System.DateTime> Fecha
        {
            get { return _fecha; }
            set
            {
                // Nullable comparison treats null and null as equal, so assigning null over null
                // raises no event and does not mark the entity Modified.
                if (_fecha != value)
                {
                    _fecha = value;
                    OnPropertyChanged("Fecha");
                }
            }
        }
    
        [DataMember]
        public Nullable<decimal> Importe
        {
            get { return _importe; }
            set
            {
                if (_importe != value)
                {
                    _importe = value;
                    OnPropertyChanged("Importe");
                }
            }
        }
    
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
    
        [DataMember]
        public Nullable<decimal> Porcentaje
        {
            get { return _porcentaje; }
            set
            {
                if (_porcentaje != value)
                {
                    _porcentaje = value;
                    OnPropertyChanged("Porcentaje");
                }
            }
        }
    
        [DataMember]
        public Nullable<decimal> Importe_pendiente
        {
            get { return _importe_pendiente; }
            set
            {
                if (_importe_pendiente != value)
                {
                    _importe_pendiente = value;
                    OnPropertyChanged("Importe_pendiente");
                }
            }
        }
    
        [DataMember]
        public Nullable<decimal> Importe_intereses
        {
            get { return _importe_intereses; }
            set
            {
                if (_importe_intereses != value)
                {
                    _importe_intereses = value;
                    OnPropertyChanged("Importe_intereses");
                }
            }
        }

        private Activo _activo;
        [DataMember]
        [XmlIgnore]  
        public Activo Activo
        {
            get { return _activo; }
            set
            {
                // The comparison is by reference, so a different instance that represents the same
                // asset still counts as a change and runs fixup.
                if (!ReferenceEquals(_activo, value))
                {
                    var previousValue = _activo;
                    _activo = value;
                    // The field is assigned first because FixupActivo reads the Activo property to
                    // find the new owner.
                    FixupActivo(previousValue);
                    OnNavigationPropertyChanged("Activo");
                }
            }
        }

        protected virtual void OnPropertyChanged(String propertyName)
        {
            // Added and Deleted are left as they are, so that editing a new or removed entity does
            // not turn it into an update.
            if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
            {
                ChangeTracker.State = ObjectState.Modified;
            }
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
            this.PuedeCerrar = false;
        }
    
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    
        #region INotifyPropertyChanged
    
        private event PropertyChangedEventHandler _propertyChanged;
        /// <summary>
        /// The event is implemented explicitly, so a subscriber has to go through an
        /// INotifyPropertyChanged reference.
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
                // The tracker is created lazily on first read, and the state handler is attached
                // at that point.
                if (_changeTracker == null) {
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            set
            {
                // Detaching from the old tracker before attaching to the new one leaves the
                // handler on the current tracker only. Assigning null leaves none, and the next
                // read creates a fresh one.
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
            // On a move to Deleted, the Activo reference is cleared. Fixup then takes this object
            // out of that Activo's collection and nulls the key.
            if(e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }
    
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
            ChangeTracker.ChangeTrackingEnabled = true;
        }
    
        protected virtual void ClearNavigationProperties()
        {
            Activo = null;
        }

        #endregion
    
        #region Association Fixup
    
        private void FixupActivo(Activo previousValue, bool skipKeys = false)
        {
            // During deserialization the collections and keys come from the stream, so fixup would
            // rewrite half-built data.
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Activos_amort_cotiz.Contains(this))
            {
                previousValue.Activos_amort_cotiz.Remove(this);
            }
    
            if (Activo != null)
            {
                Activo.Activos_amort_cotiz.Add(this);
                // Assigning the key goes through the Fk_activo setter. Because Codigo equals the
                // new value, it keeps the reference but records and notifies the key change.
                Fk_activo = Activo.Codigo;
            }
            else if (!skipKeys)
            {
                // The Activo setter is the only caller here, and it leaves skipKeys false, so
                // clearing Activo always nulls the key.
                Fk_activo = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // This handles reverting a change. Example: moving from A to B records A as the
                // original; moving back to A finds that original equal to the current reference
                // and removes the entry.
                if (ChangeTracker.OriginalValues.ContainsKey("Activo")
                    && ChangeTracker.OriginalValues["Activo"] == Activo)
                {
                    ChangeTracker.OriginalValues.Remove("Activo");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Activo", previousValue);
                }
                // An Activo that is not yet tracked has tracking started, so that changes made
                // through the new link are recorded as well.
                if (Activo != null && !Activo.ChangeTracker.ChangeTrackingEnabled)
                {
                    Activo.StartTracking();
                }
            }
        }

        #endregion
        
        private bool _PuedeCerrar = true;
    }
}
