/*
 * Holds one row of limits for a variety within an origin denomination, optionally tied to a
 * campaign: kilos per hectare, a minimum grade and a correction factor, with self-tracking change
 * support. Scalar setters go through OnPropertyChanged, which moves the tracker to Modified and
 * clears PuedeCerrar. Foreign-key setters record the old value and drop a loaded navigation whose
 * Codigo no longer matches. Navigation setters call a Fixup method that moves this object between
 * the parents' Denom_origen_variedad_limites collections, copies the parent's Codigo into the key
 * and records the original reference. Deserialization suspends this syncing until
 * OnDeserializedMethod turns tracking on.
 */
namespace CalreNix
{
    using System;
    using System.Data.Entity;
    using System.ComponentModel;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    [KnownType(typeof(Denom_origen_variedad))]
    [KnownType(typeof(Denom_origen))]
    [KnownType(typeof(Campañas))]
    public class Denom_origen_variedad_limites: IObjectWithChangeTracker, INotifyPropertyChanged
    {
        private System.Guid _id;
        private short _fk_denom_origen;
        private string _fk_denom_origen_variedad;
        private Nullable<decimal> _quilos_hectarea;
        private Nullable<int> _fk_campanya;
        private Nullable<decimal> _grado_minimo;
        private Nullable<decimal> _factor_correcion;

        /// <summary>
        /// Starts true and is set to false by OnPropertyChanged on any scalar change; navigation
        /// changes go through OnNavigationPropertyChanged and leave it alone.
        /// </summary>
        private bool _PuedeCerrar = true;
    	public bool PuedeCerrar{
    		get{ return _PuedeCerrar;}
    		set{_PuedeCerrar=value;}
    	}
        [DataMemberAttribute()]
        public System.Guid Id
        {
            get
            {
                return _id;
            }
            set
            {
                // The equality check comes first, so assigning the same Guid never throws, even
                // while the object is tracked.
                if (_id != value)
                {
                    // A key change is rejected only when tracking is on and the object is not
                    // Added; a detached or newly added object may get a new Id.
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property 'Id' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    _id = value;
                    OnPropertyChanged("Id");
                }
            }
        }
        [DataMemberAttribute()]
        public short Fk_denom_origen
        {
            get
            {
                return _fk_denom_origen;
            }
            set
            {
                if (_fk_denom_origen != value)
                {
                    // The old key is handed to the tracker before it is overwritten, so the value
                    // before the edit can still be recovered.
                    ChangeTracker.RecordOriginalValue("Fk_denom_origen", _fk_denom_origen);
                    // During deserialization the reference is kept as it comes in; otherwise a
                    // loaded Denom_origen whose Codigo differs is dropped, e.g. Codigo 5 and new
                    // key 7 clears the reference and then stores 7.
                    if (!IsDeserializing)
                    {
                        if (this.Denom_origen != null && this.Denom_origen.Codigo != value)
                        {
                            // Setting null runs FixupDenom_origen, which removes this object from
                            // the old parent's collection but leaves the key alone.
                            this.Denom_origen = null;
                        }
                    }
                    _fk_denom_origen = value;
                    OnPropertyChanged("Fk_denom_origen");
                }
            }
        }
        [DataMemberAttribute()]
        public string Fk_denom_origen_variedad
        {
            get
            {
                return _fk_denom_origen_variedad;
            }
            set
            {
                if (_fk_denom_origen_variedad != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_denom_origen_variedad", _fk_denom_origen_variedad);
                    if (!IsDeserializing)
                    {
                        if (this.Denom_origen_variedad != null && this.Denom_origen_variedad.Codigo != value)
                        {
                            this.Denom_origen_variedad = null;
                        }
                    }
                    _fk_denom_origen_variedad = value;
                    OnPropertyChanged("Fk_denom_origen_variedad");
                }
            }
        }
        [DataMemberAttribute()]
        public Nullable<decimal> Quilos_hectarea
        {
            get
            {
                return _quilos_hectarea;
            }
            set
            {
                // Plain data value: no original value is recorded, only the state change and
                // notification in OnPropertyChanged.
                if (_quilos_hectarea != value)
                {
                    _quilos_hectarea = value;
                    OnPropertyChanged("Quilos_hectarea");
                }
            }
        }
        [DataMemberAttribute()]
        public Nullable<int> Fk_campanya
        {
            get
            {
                return _fk_campanya;
            }
            set
            {
                if (_fk_campanya != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_campanya", _fk_campanya);
                    if (!IsDeserializing)
                    {
                        // Codigo is compared with a nullable value, so assigning null while a
                        // campaign is loaded also clears the campaign.
                        if (this.Campañas != null && this.Campañas.Codigo != value)
                        {
                            // Clearing the campaign runs FixupCampañas, which itself assigns
                            // Fk_campanya = null through this setter before the outer call stores
                            // the new value; with Codigo 4 and a new value 9 the key briefly
                            // becomes null and then 9.
                            this.Campañas = null;
                        }
                    }
                    _fk_campanya = value;
                    OnPropertyChanged("Fk_campanya");
                }
            }
        }
        [DataMemberAttribute()]
        public Nullable<decimal> Grado_minimo
        {
            get
            {
                return _grado_minimo;
            }
            set
            {
                if (_grado_minimo != value)
                {
                    _grado_minimo = value;
                    OnPropertyChanged("Grado_minimo");
                }
            }
        }
        [DataMemberAttribute()]
        public Nullable<decimal> Factor_correcion
        {
            get
            {
                return _factor_correcion;
            }
            set
            {
                if (_factor_correcion != value)
                {
                    _factor_correcion = value;
                    OnPropertyChanged("Factor_correcion");
                }
            }
        }

        [DataMemberAttribute()]
        [XmlIgnoreAttribute()]
        public Denom_origen_variedad Denom_origen_variedad
        {
            get
            {
                return _denom_origen_variedad;
            }
            set
            {
                // References are compared by identity, so assigning the same object again does no
                // fixup and raises no event.
                if (!ReferenceEquals(_denom_origen_variedad, value))
                {
                    var previousValue = _denom_origen_variedad;
                    _denom_origen_variedad = value;
                    // The new value is stored before the fixup, so FixupDenom_origen_variedad
                    // reads the new parent through the property and the old one from its argument.
                    FixupDenom_origen_variedad(previousValue);
                    OnNavigationPropertyChanged("Denom_origen_variedad");
                }
            }
        }
        private Denom_origen_variedad _denom_origen_variedad;
        [DataMemberAttribute()]
        [XmlIgnoreAttribute()]
        public Denom_origen Denom_origen
        {
            get
            {
                return _denom_origen;
            }
            set
            {
                if (!ReferenceEquals(_denom_origen, value))
                {
                    var previousValue = _denom_origen;
                    _denom_origen = value;
                    FixupDenom_origen(previousValue);
                    OnNavigationPropertyChanged("Denom_origen");
                }
            }
        }
        private Denom_origen _denom_origen;
        [DataMemberAttribute()]
        [XmlIgnoreAttribute()]
        public Campañas Campañas
        {
            get
            {
                return _campañas;
            }
            set
            {
                if (!ReferenceEquals(_campañas, value))
                {
                    var previousValue = _campañas;
                    _campañas = value;
                    FixupCampañas(previousValue);
                    OnNavigationPropertyChanged("Campañas");
                }
            }
        }
        private Campañas _campañas;

        protected virtual void OnPropertyChanged(String propertyName)
        {
            // Added and Deleted states are kept as they are; any other state becomes Modified on a
            // scalar change.
            if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
            {
                ChangeTracker.State = ObjectState.Modified;
            }
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
            this.PuedeCerrar=false;
        }

        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Implemented explicitly, so subscribers must go through the INotifyPropertyChanged
        /// interface to attach handlers.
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
        private event PropertyChangedEventHandler _propertyChanged;
        private ObjectChangeTracker _changeTracker;
    
        [DataMemberAttribute()]
        [XmlIgnoreAttribute()]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                // The tracker is created on first read and subscribed at once, so a Deleted
                // transition always reaches HandleObjectStateChanging.
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            set
            {
                // The old tracker is unsubscribed so that its later state changes no longer clear
                // this object's navigations.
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
            // Moving to Deleted clears every navigation, which through the fixups removes this
            // object from each parent's collection and sets Fk_campanya to null.
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }


        /// <summary>
        /// True only between OnDeserializingMethod and OnDeserializedMethod; while set, foreign-key
        /// setters keep navigations and every Fixup returns at once.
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
            // Tracking starts only after the whole object has been restored, so values set during
            // deserialization are not recorded as edits.
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        protected virtual void ClearNavigationProperties()
        {
            this.Denom_origen_variedad = null;
            this.Denom_origen = null;
            this.Campañas = null;
        }
    
        private void FixupDenom_origen_variedad(Denom_origen_variedad previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }

            // The old parent's collection is changed only if it still holds this object.
            if (previousValue != null && previousValue.Denom_origen_variedad_limites.Contains(this))
            {
                previousValue.Denom_origen_variedad_limites.Remove(this);
            }

            if (this.Denom_origen_variedad != null)
            {
                this.Denom_origen_variedad.Denom_origen_variedad_limites.Add(this);
                // The key is copied from the parent after the reference is set, so the key setter
                // sees a matching Codigo and does not clear the navigation again.
                Fk_denom_origen_variedad = this.Denom_origen_variedad.Codigo;
            }
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // If the new reference is the one first recorded, the entry is removed because the
                // navigation is back to its original; e.g. A to B records A, then B back to A
                // drops that record.
                if (ChangeTracker.OriginalValues.ContainsKey("Denom_origen_variedad")
                    && (ChangeTracker.OriginalValues["Denom_origen_variedad"] == this.Denom_origen_variedad))
                {
                    ChangeTracker.OriginalValues.Remove("Denom_origen_variedad");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Denom_origen_variedad", previousValue);
                }
                // A newly attached parent that is not tracking yet is started, so it takes part in
                // tracking with this object.
                if (this.Denom_origen_variedad != null && !this.Denom_origen_variedad.ChangeTracker.ChangeTrackingEnabled)
                {
                    this.Denom_origen_variedad.StartTracking();
                }
            }
        }
    
        private void FixupDenom_origen(Denom_origen previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (previousValue != null && previousValue.Denom_origen_variedad_limites.Contains(this))
            {
                previousValue.Denom_origen_variedad_limites.Remove(this);
            }

            // Unlike FixupCampañas, a null parent here leaves Fk_denom_origen unchanged.
            if (this.Denom_origen != null)
            {
                this.Denom_origen.Denom_origen_variedad_limites.Add(this);
                Fk_denom_origen = this.Denom_origen.Codigo;
            }
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Denom_origen")
                    && (ChangeTracker.OriginalValues["Denom_origen"] == this.Denom_origen))
                {
                    ChangeTracker.OriginalValues.Remove("Denom_origen");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Denom_origen", previousValue);
                }
                if (this.Denom_origen != null && !this.Denom_origen.ChangeTracker.ChangeTrackingEnabled)
                {
                    this.Denom_origen.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// skipKeys defaults to false and the Campañas setter never passes it, so clearing the
        /// campaign always sets Fk_campanya to null.
        /// </summary>
        private void FixupCampañas(Campañas previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (previousValue != null && previousValue.Denom_origen_variedad_limites.Contains(this))
            {
                previousValue.Denom_origen_variedad_limites.Remove(this);
            }

            if (this.Campañas != null)
            {
                this.Campañas.Denom_origen_variedad_limites.Add(this);
                Fk_campanya = this.Campañas.Codigo;
            }
            else if (!skipKeys)
            {
                Fk_campanya = null;
            }
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Campañas")
                    && (ChangeTracker.OriginalValues["Campañas"] == this.Campañas))
                {
                    ChangeTracker.OriginalValues.Remove("Campañas");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Campañas", previousValue);
                }
                if (this.Campañas != null && !this.Campañas.ChangeTracker.ChangeTrackingEnabled)
                {
                    this.Campañas.StartTracking();
                }
            }
        }

    }
}
