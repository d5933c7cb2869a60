/*
 * Holds one row of article data as a self-tracking entity: an Id key, Codigo, Descripcion, Tarifa1
 * to Tarifa10 with matching Fecha_act_tarifa dates, quantities and CodigoEAN. Every primitive
 * setter compares the new value with the stored one and, only when they differ, stores it and
 * calls OnPropertyChanged. That call moves the ChangeTracker to Modified unless the object is
 * Added or Deleted, raises PropertyChanged and clears PuedeCerrar. The ChangeTracker is created
 * lazily and wired to a handler that clears navigation properties when the state becomes Deleted.
 * Serialization callbacks bracket deserialization, then turn change tracking on and set
 * PuedeCerrar back to true.
 */
using System;
using System.ComponentModel;
using System.Data.Entity;
using System.Data.Entity.Infrastructure;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    #region Entities

    /// <summary>
    /// IsReference = true makes the data contract serializer write shared instances once and
    /// restore them as the same object, so graphs that reach this entity twice, or cyclically,
    /// round-trip without duplication.
    /// </summary>
    [DataContract(IsReference = true)]
    [Serializable()]
    public class V_ArticulosEAN: IObjectWithChangeTracker, INotifyPropertyChanged
    {
        #region Primitive Properties
    
        /// <summary>
        /// Id is the entity key, so its setter enforces an extra rule before the usual compare,
        /// store and notify sequence.
        /// </summary>
        [DataMember]
        public string Id
        {
            get { return _id; }
            set
            {
                // String inequality compares contents ordinally, so assigning an equal string from
                // another source is a no-op. Null to null is also a no-op, while null to an empty
                // string counts as a change.
                if (_id != value)
                {
                    // A key change is rejected only while tracking is on and the state is not
                    // Added. For example, an entity loaded and then marked Modified throws here,
                    // while a new Added entity, or any entity with ChangeTrackingEnabled false,
                    // accepts the new Id.
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property 'Id' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    // The field is assigned before notifying, so PropertyChanged handlers reading
                    // Id already see the new value.
                    _id = value;
                    OnPropertyChanged("Id");
                }
            }
        }
        private string _id;
    
        [DataMember]
        public string Codigo
        {
            get { return _codigo; }
            set
            {
                if (_codigo != value)
                {
                    _codigo = value;
                    OnPropertyChanged("Codigo");
                }
            }
        }
        private string _codigo;
    
        [DataMember]
        public Nullable<bool> Entrada_web
        {
            get { return _entrada_web; }
            set
            {
                // Lifted bool? inequality treats null and false as different, so setting false on
                // a null field raises a change and marks the entity Modified.
                if (_entrada_web != value)
                {
                    _entrada_web = value;
                    OnPropertyChanged("Entrada_web");
                }
            }
        }
        private Nullable<bool> _entrada_web;
    
        [DataMember]
        public string Descripcion
        {
            get { return _descripcion; }
            set
            {
                if (_descripcion != value)
                {
                    _descripcion = value;
                    OnPropertyChanged("Descripcion");
                }
            }
        }
        private string _descripcion;
    
        [DataMember]
        public Nullable<decimal> Tarifa1
        {
            get { return _tarifa1; }
            set
            {
                // Lifted decimal inequality compares numeric value, not scale. Setting 5.00 when
                // 5.0 is stored is equal, so no event fires and the stored 5.0 keeps its scale.
                if (_tarifa1 != value)
                {
                    _tarifa1 = value;
                    OnPropertyChanged("Tarifa1");
                }
            }
        }
        private Nullable<decimal> _tarifa1;
    
        [DataMember]
        public Nullable<decimal> Tarifa2
        {
            get { return _tarifa2; }
            set
            {
                if (_tarifa2 != value)
                {
                    _tarifa2 = value;
                    OnPropertyChanged("Tarifa2");
                }
            }
        }
        private Nullable<decimal> _tarifa2;
    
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
        private Nullable<decimal> _tarifa3;
    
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
        private Nullable<decimal> _tarifa4;
    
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
        private Nullable<decimal> _tarifa5;
    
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
        private Nullable<decimal> _tarifa6;
    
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
        private Nullable<decimal> _tarifa7;
    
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
        private Nullable<decimal> _tarifa8;
    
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
        private Nullable<decimal> _tarifa9;
    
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
        private Nullable<decimal> _tarifa10;
    
        [DataMember]
        public Nullable<int> Cantidad
        {
            get { return _cantidad; }
            set
            {
                // An int? comparison here means that going from null to 0 counts as a change,
                // while 0 to 0 does not.
                if (_cantidad != value)
                {
                    _cantidad = value;
                    OnPropertyChanged("Cantidad");
                }
            }
        }
        private Nullable<int> _cantidad;
    
        [DataMember]
        public Nullable<byte> Tipo_codigo
        {
            get { return _tipo_codigo; }
            set
            {
                // Tipo_codigo is limited by its byte type to 0 through 255, or null.
                if (_tipo_codigo != value)
                {
                    _tipo_codigo = value;
                    OnPropertyChanged("Tipo_codigo");
                }
            }
        }
        private Nullable<byte> _tipo_codigo;
    
        [DataMember]
        public string CodigoEAN
        {
            get { return _codigoEAN; }
            set
            {
                if (_codigoEAN != value)
                {
                    _codigoEAN = value;
                    OnPropertyChanged("CodigoEAN");
                }
            }
        }
        private string _codigoEAN;
    
        [DataMember]
        public Nullable<System.DateTime> Fecha_act_tarifa2
        {
            get { return _fecha_act_tarifa2; }
            set
            {
                // Lifted DateTime? comparison uses DateTime equality, which compares ticks and
                // ignores Kind. A value differing only in Kind is therefore treated as unchanged
                // and is not stored.
                if (_fecha_act_tarifa2 != value)
                {
                    _fecha_act_tarifa2 = value;
                    OnPropertyChanged("Fecha_act_tarifa2");
                }
            }
        }
        private Nullable<System.DateTime> _fecha_act_tarifa2;
    
        [DataMember]
        public Nullable<System.DateTime> Fecha_act_tarifa3
        {
            get { return _fecha_act_tarifa3; }
            set
            {
                if (_fecha_act_tarifa3 != value)
                {
                    _fecha_act_tarifa3 = value;
                    OnPropertyChanged("Fecha_act_tarifa3");
                }
            }
        }
        private Nullable<System.DateTime> _fecha_act_tarifa3;
    
        [DataMember]
        public Nullable<System.DateTime> Fecha_act_tarifa1
        {
            get { return _fecha_act_tarifa1; }
            set
            {
                if (_fecha_act_tarifa1 != value)
                {
                    _fecha_act_tarifa1 = value;
                    OnPropertyChanged("Fecha_act_tarifa1");
                }
            }
        }
        private Nullable<System.DateTime> _fecha_act_tarifa1;
    
        [DataMember]
        public Nullable<System.DateTime> Fecha_act_tarifa4
        {
            get { return _fecha_act_tarifa4; }
            set
            {
                if (_fecha_act_tarifa4 != value)
                {
                    _fecha_act_tarifa4 = value;
                    OnPropertyChanged("Fecha_act_tarifa4");
                }
            }
        }
        private Nullable<System.DateTime> _fecha_act_tarifa4;
    
        [DataMember]
        public Nullable<System.DateTime> Fecha_act_tarifa5
        {
            get { return _fecha_act_tarifa5; }
            set
            {
                if (_fecha_act_tarifa5 != value)
                {
                    _fecha_act_tarifa5 = value;
                    OnPropertyChanged("Fecha_act_tarifa5");
                }
            }
        }
        private Nullable<System.DateTime> _fecha_act_tarifa5;
    
        [DataMember]
        public Nullable<System.DateTime> Fecha_act_tarifa7
        {
            get { return _fecha_act_tarifa7; }
            set
            {
                if (_fecha_act_tarifa7 != value)
                {
                    _fecha_act_tarifa7 = value;
                    OnPropertyChanged("Fecha_act_tarifa7");
                }
            }
        }
        private Nullable<System.DateTime> _fecha_act_tarifa7;
    
        [DataMember]
        public Nullable<System.DateTime> Fecha_act_tarifa8
        {
            get { return _fecha_act_tarifa8; }
            set
            {
                if (_fecha_act_tarifa8 != value)
                {
                    _fecha_act_tarifa8 = value;
                    OnPropertyChanged("Fecha_act_tarifa8");
                }
            }
        }
        private Nullable<System.DateTime> _fecha_act_tarifa8;
    
        [DataMember]
        public Nullable<System.DateTime> Fecha_act_tarifa6
        {
            get { return _fecha_act_tarifa6; }
            set
            {
                if (_fecha_act_tarifa6 != value)
                {
                    _fecha_act_tarifa6 = value;
                    OnPropertyChanged("Fecha_act_tarifa6");
                }
            }
        }
        private Nullable<System.DateTime> _fecha_act_tarifa6;
    
        [DataMember]
        public Nullable<System.DateTime> Fecha_act_tarifa9
        {
            get { return _fecha_act_tarifa9; }
            set
            {
                if (_fecha_act_tarifa9 != value)
                {
                    _fecha_act_tarifa9 = value;
                    OnPropertyChanged("Fecha_act_tarifa9");
                }
            }
        }
        private Nullable<System.DateTime> _fecha_act_tarifa9;
    
        [DataMember]
        public Nullable<System.DateTime> Fecha_act_tarifa10
        {
            get { return _fecha_act_tarifa10; }
            set
            {
                if (_fecha_act_tarifa10 != value)
                {
                    _fecha_act_tarifa10 = value;
                    OnPropertyChanged("Fecha_act_tarifa10");
                }
            }
        }
        private Nullable<System.DateTime> _fecha_act_tarifa10;
    
        [DataMember]
        public Nullable<decimal> Cantidad_por_bulto
        {
            get { return _cantidad_por_bulto; }
            set
            {
                // Cantidad_por_bulto follows the same decimal rule as the Tarifa properties:
                // values equal in amount but different in scale do not notify.
                if (_cantidad_por_bulto != value)
                {
                    _cantidad_por_bulto = value;
                    OnPropertyChanged("Cantidad_por_bulto");
                }
            }
        }
        private Nullable<decimal> _cantidad_por_bulto;

        #endregion

    	/// <summary>
    	/// PuedeCerrar starts true, becomes false after any primitive property change, and is set
    	/// true again after deserialization. It is not a DataMember, so its value is not carried
    	/// through data contract serialization.
    	/// </summary>
    	public bool PuedeCerrar { get => _PuedeCerrar; set => _PuedeCerrar = value; } bool _PuedeCerrar = true;

        #region ChangeTracking
        
        /// <summary>
        /// Shared by every primitive setter, and called only after the field already holds the new
        /// value.
        /// </summary>
        protected virtual void OnPropertyChanged(String propertyName)
        {
            // Added and Deleted are kept so that an insert or a pending delete is not downgraded
            // into an update. Unchanged or Modified entities become Modified.
            if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
            {
                ChangeTracker.State = ObjectState.Modified;
            }
            // The backing event is null when nobody has subscribed, so it is checked before being
            // invoked.
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }		
// Runs whether or not the value had listeners or changed the tracker state, so any primitive
// change clears PuedeCerrar.
PuedeCerrar=false;		
        }

        /// <summary>
        /// Unlike OnPropertyChanged, this only raises the event. It neither changes the tracker
        /// state nor clears PuedeCerrar.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    
        /// <summary>
        /// Implemented explicitly, so subscribers must reach the event through an
        /// INotifyPropertyChanged reference. Add and remove forward to the private backing event.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add { _propertyChanged += value; }
            remove { _propertyChanged -= value; }
        }
        private event PropertyChangedEventHandler _propertyChanged;
        /// <summary>
        /// Backing field for ChangeTracker. It may stay null until the getter first runs.
        /// </summary>
        private ObjectChangeTracker _changeTracker;
    
        /// <summary>
        /// XmlIgnore keeps XmlSerializer from writing the tracker, while DataMember still includes
        /// it in data contract serialization.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                // Lazy creation means reading ChangeTracker never returns null, even after the
                // setter was given null, and each new tracker is subscribed once to the deletion
                // handler.
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            set
            {
                // The old tracker is unsubscribed first, so a replaced tracker no longer triggers
                // this entity's handler and does not keep its delegate alive.
                if(_changeTracker != null)
                {
                    _changeTracker.ObjectStateChanging -= HandleObjectStateChanging;
                }
                _changeTracker = value;
                // A null assignment leaves no subscription, and the next read of the getter
                // creates a fresh tracker.
                if(_changeTracker != null)
                {
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
            }
        }
    
        /// <summary>
        /// Reacts to the tracker's state-changing event, before the new state takes effect.
        /// </summary>
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                // Runs only for a move to Deleted. Other transitions leave navigation properties
                // untouched.
                ClearNavigationProperties();
            }
        }

        #endregion
    
        #region Association Fixup

        
        /// <summary>
        /// True only between the OnDeserializing and OnDeserialized callbacks. The setter is
        /// private, so only those callbacks change it.
        /// </summary>
        protected bool IsDeserializing { get; private set; }
        
        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            // The serializer calls this before it reads any member of this object.
            IsDeserializing = true;
        }
    
        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            // Reading ChangeTracker here creates a tracker if none was deserialized, then turns
            // tracking on. After this point the key check in the Id setter applies.
            ChangeTracker.ChangeTrackingEnabled = true;
            // Setter calls made while members were read may have cleared PuedeCerrar. Resetting it
            // means a freshly deserialized object starts as true.
            PuedeCerrar = true;
        }
    	
        /// <summary>
        /// Called on deletion by the state handler. The body is empty here, and because it is
        /// virtual a derived class can supply the clearing logic.
        /// </summary>
        protected virtual void ClearNavigationProperties() {
        }

        #endregion
    }

    #endregion
}
