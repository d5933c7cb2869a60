/*
 * Holds one reparto row (a fk_codigo_reparto with its importe and optional Porcentaje) for a
 * Pres_venta_lineas, as an entity that tracks its own changes and serializes by data contract. Key
 * setters pass old values to the ChangeTracker and drop navigations that no longer match.
 * Navigation setters run Fixup methods that keep the related Pres_venta_repartos collections and
 * the copied keys in step. HandleCascadeDelete lets another object's move to Deleted mark this row
 * as deleted too.
 */
namespace CalreNix
{
    using System;
    using System.ComponentModel;
    using System.Data.Entity;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    using System.Collections.Generic;
    
    /// <summary>
    /// IsReference=true keeps shared instances and the cycles through the related
    /// Pres_venta_repartos collections intact when the data contract serializer writes them.
    /// </summary>
    [Serializable]
    [DataContract(IsReference=true)]
    [KnownType(typeof(Asientos_codigos_reparto))]
    [KnownType(typeof(Pres_venta_lineas))]
    public class Pres_venta_repartos: IObjectWithChangeTracker, INotifyPropertyChanged
    {
        private System.Guid _id;
        /// <summary>
        /// Both foreign keys here are non-nullable, so neither Fixup method resets them when its
        /// navigation is cleared; a detached row keeps its last key values.
        /// </summary>
        private short _fk_codigo_reparto;
        private decimal _importe;
        private System.Guid _fk_linea;
        private System.Nullable<decimal> _porcentaje;
    
        private bool _PuedeCerrar = true;
        public bool PuedeCerrar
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
    
        /// <summary>
        /// Key guard: changing id throws once tracking is on and the state is anything but Added;
        /// an equal value is ignored.
        /// </summary>
        [DataMember]
        public System.Guid id
        {
            get { return _id; }
            set
            {
                if (_id != value)
                {
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new System.InvalidOperationException("The property 'id' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    _id = value;
                    OnPropertyChanged("id");
                }
            }
        }
        [DataMember]
        public short fk_codigo_reparto
        {
            get { return _fk_codigo_reparto; }
            set
            {
                // The old value goes to the tracker first. Then, outside deserialization, an
                // Asientos_codigos_reparto whose codigo differs from the new value is dropped; its
                // fixup leaves the key alone, so the field write that follows is the only one.
                if (_fk_codigo_reparto != value)
                {
                    ChangeTracker.RecordOriginalValue("fk_codigo_reparto", _fk_codigo_reparto);
                    if (!IsDeserializing)
                    {
                        if (Asientos_codigos_reparto != null && Asientos_codigos_reparto.codigo != value)
                        {
                            Asientos_codigos_reparto = null;
                        }
                    }
                    _fk_codigo_reparto = value;
                    OnPropertyChanged("fk_codigo_reparto");
                }
            }
        }
        /// <summary>
        /// No check ties importe to Porcentaje; each is stored as given and only marks the row
        /// Modified.
        /// </summary>
        [DataMember]
        public decimal importe
        {
            get { return _importe; }
            set
            {
                if (_importe != value)
                {
                    _importe = value;
                    OnPropertyChanged("importe");
                }
            }
        }
        [DataMember]
        public System.Guid fk_linea
        {
            get { return _fk_linea; }
            set
            {
                // Same pattern for the line link: a Pres_venta_lineas whose Id differs from the
                // new Guid is dropped, and the key is then written.
                if (_fk_linea != value)
                {
                    ChangeTracker.RecordOriginalValue("fk_linea", _fk_linea);
                    if (!IsDeserializing)
                    {
                        if (Pres_venta_lineas != null && Pres_venta_lineas.Id != value)
                        {
                            Pres_venta_lineas = null;
                        }
                    }
                    _fk_linea = value;
                    OnPropertyChanged("fk_linea");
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
        [XmlIgnore]
        public Asientos_codigos_reparto Asientos_codigos_reparto
        {
            get { return _asientos_codigos_reparto; }
            set
            {
                // Reference comparison: a distinct but equal instance still triggers the fixup and
                // the notification.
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
    
        [DataMember]
        [XmlIgnore]
        public Pres_venta_lineas Pres_venta_lineas
        {
            get { return _pres_venta_lineas; }
            set
            {
                if (!ReferenceEquals(_pres_venta_lineas, value))
                {
                    var previousValue = _pres_venta_lineas;
                    _pres_venta_lineas = value;
                    FixupPres_venta_lineas(previousValue);
                    OnNavigationPropertyChanged("Pres_venta_lineas");
                }
            }
        }
        private Pres_venta_lineas _pres_venta_lineas;

        /// <summary>
        /// Keeps the Added and Deleted states and sets every other state to Modified, then clears
        /// PuedeCerrar; reading ChangeTracker creates it if needed.
        /// </summary>
        protected virtual void OnPropertyChanged(string propertyName)
        {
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
    
        /// <summary>
        /// Notification only; the tracker state and PuedeCerrar stay as they were.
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
    	/// <summary>
    	/// Lazily created and subscribed; the setter moves the ObjectStateChanging handler to the
    	/// new tracker so that a replaced tracker no longer calls into this object.
    	/// </summary>
    	[DataMember]
    	[XmlIgnore]
        public ObjectChangeTracker ChangeTracker
        {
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
    
        /// <summary>
        /// On a move to Deleted, both navigations are cleared, which takes this row out of both
        /// related collections while fk_codigo_reparto and fk_linea keep their values.
        /// </summary>
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }
    
        protected bool IsDeserializing { get; private set; }
    
        /// <summary>
        /// Turns off navigation clearing in the key setters and the Fixup work while members are
        /// being read in arbitrary order.
        /// </summary>
        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            IsDeserializing = true;
        }
    
        /// <summary>
        /// Tracking is switched on after each deserialization.
        /// </summary>
        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            ChangeTracker.ChangeTrackingEnabled = true;
        }
    
        /// <summary>
        /// Has the ObjectStateChanging handler signature, so it can be attached to another object's
        /// tracker; when that object's new state is Deleted, MarkAsDeleted is called on this row.
        /// </summary>
        internal void HandleCascadeDelete(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                this.MarkAsDeleted();
            }
        }
        protected virtual void ClearNavigationProperties()
        {
            Asientos_codigos_reparto = null;
            Pres_venta_lineas = null;
        }
    
        /// <summary>
        /// Without a null branch, clearing the navigation keeps fk_codigo_reparto as is.
        /// </summary>
        private void FixupAsientos_codigos_reparto(Asientos_codigos_reparto previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            // Removal is skipped when the old entity no longer lists this row.
            if (previousValue != null && previousValue.Pres_venta_repartos.Contains(this))
            {
                previousValue.Pres_venta_repartos.Remove(this);
            }
    
            // The key is copied after linking, so fk_codigo_reparto's setter sees a matching
            // codigo and keeps the navigation.
            if (Asientos_codigos_reparto != null)
            {
                Asientos_codigos_reparto.Pres_venta_repartos.Add(this);
                fk_codigo_reparto = Asientos_codigos_reparto.codigo;
            }
    
            // If the stored original is the current value, the change has been undone and the
            // entry is removed; otherwise the previous value is recorded.
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Asientos_codigos_reparto")
                    && (ChangeTracker.OriginalValues["Asientos_codigos_reparto"] == Asientos_codigos_reparto))
                {
                    ChangeTracker.OriginalValues.Remove("Asientos_codigos_reparto");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Asientos_codigos_reparto", previousValue);
                }
                if (Asientos_codigos_reparto != null && !Asientos_codigos_reparto.ChangeTracker.ChangeTrackingEnabled)
                {
                    Asientos_codigos_reparto.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// Same steps as the reparto fixup for Pres_venta_lineas: the row moves between
        /// Pres_venta_repartos collections and Id is copied into fk_linea.
        /// </summary>
        private void FixupPres_venta_lineas(Pres_venta_lineas previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Pres_venta_repartos.Contains(this))
            {
                previousValue.Pres_venta_repartos.Remove(this);
            }
    
            // Because fk_linea is a non-nullable Guid, a null navigation leaves the last line Id
            // in place.
            if (Pres_venta_lineas != null)
            {
                Pres_venta_lineas.Pres_venta_repartos.Add(this);
                fk_linea = Pres_venta_lineas.Id;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Pres_venta_lineas")
                    && (ChangeTracker.OriginalValues["Pres_venta_lineas"] == Pres_venta_lineas))
                {
                    ChangeTracker.OriginalValues.Remove("Pres_venta_lineas");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Pres_venta_lineas", previousValue);
                }
                if (Pres_venta_lineas != null && !Pres_venta_lineas.ChangeTracker.ChangeTrackingEnabled)
                {
                    Pres_venta_lineas.StartTracking();
                }
            }
        }
    }
}
