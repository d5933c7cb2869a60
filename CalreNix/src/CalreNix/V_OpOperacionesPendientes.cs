/*
 * Holds one record of pending-operation data as a self-tracking object that can be serialized as a
 * data contract. Each property setter compares the new value with the stored one; only when they
 * differ does it store the value and call OnPropertyChanged. That call marks the shared
 * ObjectChangeTracker as Modified unless the tracker is Added or Deleted, raises PropertyChanged,
 * then clears PuedeCerrar. The tracker is created on first access and reports changes to Deleted
 * back through HandleObjectStateChanging. After deserialization, change tracking is switched on.
 */
using System;
using System.Data.Entity;
using System.Data.Entity.Core.Objects.DataClasses;
using System.Data.Entity.Infrastructure;
using System.Runtime.Serialization;
using System.ComponentModel;
namespace CalreNix
{
    /// <summary>
    /// IsReference = true makes the data contract serializer keep object identity, so one instance
    /// reached twice in a graph is written once and read back as a single object.
    /// </summary>
    [DataContract(IsReference = true)]
    [Serializable()]
    public class V_OpOperacionesPendientes: IObjectWithChangeTracker, INotifyPropertyChanged
    {
        #region Primitive Properties
        [DataMember]
        public string Fk_serie
        {
            get { return _fk_serie; }
            set
            {
                // Strings are compared by value, so assigning equal text, or null over null,
                // raises no event and leaves both the tracker state and PuedeCerrar unchanged.
                if (_fk_serie != value)
                {
                    _fk_serie = value;
                    OnPropertyChanged("Fk_serie");
                }
            }
        }
        private string _fk_serie;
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
        public System.Nullable<short> Orden
        {
            get { return _orden; }
            set
            {
                // The lifted comparison treats null and null as equal but null and 0 as different,
                // so changing Orden from null to 0 counts as a change and fires OnPropertyChanged.
                if (_orden != value)
                {
                    _orden = value;
                    OnPropertyChanged("Orden");
                }
            }
        }
        private System.Nullable<short> _orden;
        [DataMember]
        public System.Nullable<System.DateTime> Fecha_inicio
        {
            get { return _fecha_inicio; }
            set
            {
                if (_fecha_inicio != value)
                {
                    _fecha_inicio = value;
                    OnPropertyChanged("Fecha_inicio");
                }
            }
        }
        private System.Nullable<System.DateTime> _fecha_inicio;
        [DataMember]
        public System.Nullable<System.DateTime> Fecha_fin
        {
            get { return _fecha_fin; }
            set
            {
                if (_fecha_fin != value)
                {
                    _fecha_fin = value;
                    OnPropertyChanged("Fecha_fin");
                }
            }
        }
        private System.Nullable<System.DateTime> _fecha_fin;
        [DataMember]
        public string Fk_operacion
        {
            get { return _fk_operacion; }
            set
            {
                if (_fk_operacion != value)
                {
                    _fk_operacion = value;
                    OnPropertyChanged("Fk_operacion");
                }
            }
        }
        private string _fk_operacion;
        [DataMember]
        public string DescOperacion
        {
            get { return _descOperacion; }
            set
            {
                if (_descOperacion != value)
                {
                    _descOperacion = value;
                    OnPropertyChanged("DescOperacion");
                }
            }
        }
        private string _descOperacion;
        [DataMember]
        public System.Nullable<System.DateTime> Fecha_cerrada
        {
            get { return _fecha_cerrada; }
            set
            {
                if (_fecha_cerrada != value)
                {
                    _fecha_cerrada = value;
                    OnPropertyChanged("Fecha_cerrada");
                }
            }
        }
        private System.Nullable<System.DateTime> _fecha_cerrada;
        [DataMember]
        public System.Guid Id
        {
            get { return _id; }
            set
            {
                if (_id != value)
                {
                    // Id is the key, so it may change only while tracking is off or the object is
                    // Added. For example, an Unchanged tracked object throws here, and the stored
                    // value and state stay as they were.
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property 'Id' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    _id = value;
                    OnPropertyChanged("Id");
                }
            }
        }
        private System.Guid _id;
        [DataMember]
        public int Fk_centro
        {
            get { return _fk_centro; }
            set
            {
                if (_fk_centro != value)
                {
                    _fk_centro = value;
                    OnPropertyChanged("Fk_centro");
                }
            }
        }
        private int _fk_centro;
        [DataMember]
        public string DescCentro
        {
            get { return _descCentro; }
            set
            {
                if (_descCentro != value)
                {
                    _descCentro = value;
                    OnPropertyChanged("DescCentro");
                }
            }
        }
        private string _descCentro;
        [DataMember]
        public string Fk_articulo
        {
            get { return _fk_articulo; }
            set
            {
                if (_fk_articulo != value)
                {
                    _fk_articulo = value;
                    OnPropertyChanged("Fk_articulo");
                }
            }
        }
        private string _fk_articulo;
        [DataMember]
        public string DescArticulo
        {
            get { return _descArticulo; }
            set
            {
                if (_descArticulo != value)
                {
                    _descArticulo = value;
                    OnPropertyChanged("DescArticulo");
                }
            }
        }
        private string _descArticulo;
        [DataMember]
        public string Fk_persona
        {
            get { return _fk_persona; }
            set
            {
                if (_fk_persona != value)
                {
                    _fk_persona = value;
                    OnPropertyChanged("Fk_persona");
                }
            }
        }
        private string _fk_persona;
        [DataMember]
        public string DescPersona
        {
            get { return _descPersona; }
            set
            {
                if (_descPersona != value)
                {
                    _descPersona = value;
                    OnPropertyChanged("DescPersona");
                }
            }
        }
        private string _descPersona;
        [DataMember]
        public string Id_auxiliar
        {
            get { return _id_auxiliar; }
            set
            {
                if (_id_auxiliar != value)
                {
                    _id_auxiliar = value;
                    OnPropertyChanged("Id_auxiliar");
                }
            }
        }
        private string _id_auxiliar;
    
        #endregion
        #region Navigation Properties
        /// <summary>
        /// PuedeCerrar has no DataMember attribute, so it is not part of the serialized contract.
        /// Setting it raises no event and does not touch the tracker. Any real change to a
        /// primitive property resets it to false.
        /// </summary>
        public bool PuedeCerrar
        {
            get { return _PuedeCerrar; }
            set { _PuedeCerrar = value; }
        }
        /// <summary>
        /// Field initializers do not run for objects that the data contract serializer creates, so
        /// this true default applies only to instances built with new.
        /// </summary>
        private bool _PuedeCerrar = true;
    
        #endregion
        #region ChangeTracking
    
        #region INotifyPropertyChanged
        protected virtual void OnPropertyChanged(String propertyName)
        {
            // Unchanged and Modified both end up Modified. Added stays Added, so the object is
            // still inserted rather than updated, and Deleted stays Deleted. Reading ChangeTracker
            // here creates a tracker if none exists yet.
            if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
            {
                ChangeTracker.State = ObjectState.Modified;
            }
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
            // This runs after the PropertyChanged handlers, so those handlers still see the value
            // PuedeCerrar had before the change.
            this.PuedeCerrar = false;
        }
        /// <summary>
        /// Raises only the notification; unlike OnPropertyChanged, it changes neither the tracker
        /// state nor PuedeCerrar.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        /// <summary>
        /// The event is implemented explicitly, so subscribers must go through an
        /// INotifyPropertyChanged reference.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add { _propertyChanged += value; }
            remove { _propertyChanged -= value; }
        }
        private event PropertyChangedEventHandler _propertyChanged;
        #endregion
    	private ObjectChangeTracker _changeTracker;
        [DataMember]
        [System.Xml.Serialization.XmlIgnore]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                // Lazily creates the tracker and subscribes to it, so this getter never returns
                // null even after the setter was given null.
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += new EventHandler<ObjectStateChangingEventArgs>(HandleObjectStateChanging);
                }
                return _changeTracker;
            }
            set
            {
                // Detaches from the old tracker before replacing it, so state changes on that
                // tracker no longer reach this object. The new tracker is then subscribed, unless
                // it is null.
                if(_changeTracker != null)
                {
                    _changeTracker.ObjectStateChanging -= HandleObjectStateChanging;
                }
                _changeTracker = value;
                if(_changeTracker != null)
                {
                    _changeTracker.ObjectStateChanging += new EventHandler<ObjectStateChangingEventArgs>(HandleObjectStateChanging);
                }
            }
        }
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
    		// Only a new state of Deleted triggers clearing; all other transitions are ignored.
    		if (e.NewState == ObjectState.Deleted)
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
            // Tracking is enabled only once every member has been read, so key checks in setters
            // apply to later edits.
            ChangeTracker.ChangeTrackingEnabled = true;
        }
    
        /// <summary>
        /// The body is empty, so a Deleted transition clears nothing at this level; derived classes
        /// can override it.
        /// </summary>
        protected virtual void ClearNavigationProperties() {
        }
    
        #endregion
    }
}
