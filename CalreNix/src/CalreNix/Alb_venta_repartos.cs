/*
 * Represents one cost-distribution share of a sales delivery line as a self-tracking entity. It
 * holds an amount and an optional percentage, and links the share to a line through fk_linea and
 * to a distribution code through fk_codigo_reparto. Primitive setters go through
 * OnPropertyChanged, which marks the object Modified unless it is Added or Deleted and clears
 * PuedeCerrar. Navigation setters run a fixup that moves the object between the parents'
 * Alb_venta_repartos collections, copies the parent key into the foreign key and keeps the
 * tracker's original reference current. Foreign-key setters drop a navigation reference whose key
 * no longer matches, and both directions are suspended while deserialization runs.
 */
using System;
using System.ComponentModel;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    [Serializable]
    [DataContract(IsReference = true)]
    [KnownType(typeof(Alb_venta_lineas))]
    [KnownType(typeof(Asientos_codigos_reparto))]
    public class Alb_venta_repartos : IObjectWithChangeTracker, INotifyPropertyChanged
    {
        #region Primitive Properties
        /// <summary>
        /// Starts true and turns false on any primitive change reported through OnPropertyChanged,
        /// including key changes made by the fixups. Navigation notifications alone leave it
        /// unchanged.
        /// </summary>
        private Boolean _PuedeCerrar = true;
        public Boolean PuedeCerrar
        {
            get { return _PuedeCerrar; }
            set { _PuedeCerrar = value; }
        }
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
                    // Key guard: with tracking enabled, a new id is accepted only in the Added
                    // state. A deserialized object, which is tracked from then on, throws here
                    // unless it is Added.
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
                    // The previous code is passed to the tracker before the field changes.
                    ChangeTracker.RecordOriginalValue("fk_codigo_reparto", _fk_codigo_reparto);
                    // Outside deserialization, a loaded distribution code whose codigo differs
                    // from the new value is dropped, and the reference setter removes this object
                    // from that code's collection. If the fixup itself set the key, the values
                    // match and the reference stays.
                    if (!IsDeserializing && Asientos_codigos_reparto != null && Asientos_codigos_reparto.codigo != value)
                    {
                        Asientos_codigos_reparto = null;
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
                if (_importe != value)
                {
                    _importe = value;
                    OnPropertyChanged("importe");
                }
            }
        }
        private decimal _importe;
    
        [DataMember]
        public global::System.Guid fk_linea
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
                    // The same check for the line, comparing its Id with the new key. Clearing the
                    // reference leaves fk_linea to receive the new value just after.
                    if (!IsDeserializing && Alb_venta_lineas != null && Alb_venta_lineas.Id != value)
                    {
                        Alb_venta_lineas = null;
                    }
                    _fk_linea = value;
                    OnPropertyChanged("fk_linea");
                }
            }
        }
        private global::System.Guid _fk_linea;
    
        [DataMember]
        public Nullable<decimal> Porcentaje
        {
            get
            {
                return _porcentaje;
            }
            set
            {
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
        [XmlIgnore]
        public Alb_venta_lineas Alb_venta_lineas
        {
            get
            {
                return _alb_venta_lineas;
            }
            set
            {
                // An identical instance is ignored. Otherwise the field changes first, so the
                // fixup reads the new reference and gets the old one as previousValue.
                if (!ReferenceEquals(_alb_venta_lineas, value))
                {
                    var previousValue = _alb_venta_lineas;
                    _alb_venta_lineas = value;
                    FixupAlb_venta_lineas(previousValue);
                    OnNavigationPropertyChanged("Alb_venta_lineas");
                }
            }
        }
        private Alb_venta_lineas _alb_venta_lineas;
    
        [DataMember]
        [XmlIgnore]
        public Asientos_codigos_reparto Asientos_codigos_reparto
        {
            get
            {
                return _asientos_codigos_reparto;
            }
            set
            {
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
    
        /// <summary>
        /// Unchanged or Modified objects become Modified, while Added and Deleted ones keep their
        /// state. Reading ChangeTracker creates a tracker if none exists yet.
        /// </summary>
        protected virtual void OnPropertyChanged(String propertyName)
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
        /// Raises only the notification, leaving the tracked state and PuedeCerrar alone.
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
    
        [DataMember]
        [XmlIgnore]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                // Lazily created and subscribed to ObjectStateChanging, so the class can read
                // ChangeTracker without checking for null.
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
            	// longer triggers clearing of this object's references.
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
            // On deletion both references are cleared, which removes this share from its line's
            // and code's collections through the fixups. The foreign keys keep their values.
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }
        
        /// <summary>
        /// Set only while the serializer fills this object. Meanwhile the fixups return early and
        /// the key setters keep references, since the incoming graph is already linked and members
        /// arrive in serializer order.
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
            // Tracking starts once all members are in place, so keys assigned during
            // deserialization pass the guard.
            ChangeTracker.ChangeTrackingEnabled = true;
        }
        
        // This entity type is the dependent end in at least one association that performs cascade deletes.
        // This event handler will process notifications that occur when the principal end is deleted.
        internal void HandleCascadeDelete(object sender, ObjectStateChangingEventArgs e)
        {
            // Follows the principal end: when it becomes Deleted, this share is marked deleted
            // too.
            if (e.NewState == ObjectState.Deleted)
            {
                this.MarkAsDeleted();
            }
        }
        protected virtual void ClearNavigationProperties()
        {
            Alb_venta_lineas = null;
            Asientos_codigos_reparto = null;
        }

        #endregion
        #region Association Fixup
    
        private void FixupAlb_venta_lineas(Alb_venta_lineas previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            // Removal is guarded by Contains, so an object already gone from the old line's
            // collection is not removed again.
            if (previousValue != null && previousValue.Alb_venta_repartos.Contains(this))
            {
                previousValue.Alb_venta_repartos.Remove(this);
            }
    
            if (Alb_venta_lineas != null)
            {
                Alb_venta_lineas.Alb_venta_repartos.Add(this);
                // Assigning fk_linea through its setter records the old key and, since the Ids
                // match, keeps the reference. If the new reference is null, the key is not
                // touched.
                fk_linea = Alb_venta_lineas.Id;
            }
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // A reference set back to its recorded original removes the entry, since the
                // association is no longer changed; any other change records previousValue.
                // Example: moving from line A to B records A, and moving back to A removes it.
                if (ChangeTracker.OriginalValues.ContainsKey("Alb_venta_lineas")
                    && (ChangeTracker.OriginalValues["Alb_venta_lineas"] == Alb_venta_lineas))
                {
                    ChangeTracker.OriginalValues.Remove("Alb_venta_lineas");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Alb_venta_lineas", previousValue);
                }
                // A newly linked line that is not yet tracked starts tracking.
                if (Alb_venta_lineas != null && !Alb_venta_lineas.ChangeTracker.ChangeTrackingEnabled)
                {
                    Alb_venta_lineas.StartTracking();
                }
            }
        }
    
        private void FixupAsientos_codigos_reparto(Asientos_codigos_reparto previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Alb_venta_repartos.Contains(this))
            {
                previousValue.Alb_venta_repartos.Remove(this);
            }
    
            if (Asientos_codigos_reparto != null)
            {
                Asientos_codigos_reparto.Alb_venta_repartos.Add(this);
                // Copies codigo into fk_codigo_reparto. No branch resets the key, so clearing the
                // reference leaves it at its last value.
                fk_codigo_reparto = Asientos_codigos_reparto.codigo;
            }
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
                // A newly linked code that is not yet tracked is started, so its own changes are
                // recorded too.
                if (Asientos_codigos_reparto != null && !Asientos_codigos_reparto.ChangeTracker.ChangeTrackingEnabled)
                {
                    Asientos_codigos_reparto.StartTracking();
                }
            }
        }

        #endregion
    }
}
