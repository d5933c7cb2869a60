/*
 * Holds one V_Campañas row as a self-tracking entity. Each mapped property setter compares the new
 * value, stores it and calls OnPropertyChanged. That call marks the ChangeTracker as Modified
 * unless the object is Added or Deleted, raises PropertyChanged and clears PuedeCerrar. Codigo and
 * Cerrada are guarded as key properties and refuse changes while tracking is on and the state is
 * not Added. The ChangeTracker is created on first use and wired to HandleObjectStateChanging, and
 * data-contract deserialization turns tracking back on once the object is filled.
 */
using System;
using System.Data.Objects;
using System.Data.EntityClient;
using System.Data.Objects.DataClasses;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.Transactions;
using System.Security.Permissions;
namespace  CalreNix
{
    [Serializable]
    [DataContract(IsReference=true)]
    public class V_Campañas : IObjectWithChangeTracker, INotifyPropertyChanged
    {
        #region Primitive Properties

    /// <summary>
    /// Not read by the getter; CodigoString always reports _codigo as text.
    /// </summary>
    private string _codigoString;
    [DataMember]
    public string CodigoString

    {
        get
        { 
            return _codigo.ToString(); 
        }

        // Assigning CodigoString leaves Codigo unchanged but still goes through OnPropertyChanged,
        // even for an equal value, so it marks the object Modified and clears PuedeCerrar.
        set
        {
            _codigoString = value;
            OnPropertyChanged("CodigoString");
        }

    }

         /// <summary>
         /// Starts true and turns false on the first OnPropertyChanged call; it has no DataMember
         /// attribute, so data-contract serialization does not carry it.
         /// </summary>
         private bool _PuedeCerrar = true;
        //para que cierre campaña
        public bool PuedeCerrar
        {
            set
            {
                this._PuedeCerrar = value;
            }
            get
            {
                return _PuedeCerrar;
            }
        }

        /// <summary>
        /// Key property: setting a different value throws while tracking is enabled and the state
        /// is not Added; assigning the current value does nothing.
        /// </summary>
        [DataMember]
        public int Codigo
        {
            get
            { 
                return _codigo; 
            }
            set
            {
                if (_codigo != value)
                {
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property 'Codigo' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    _codigo = value;
                    OnPropertyChanged("Codigo");
                }
            }
        }
        private int _codigo;
    
        [DataMember]
        public string Descripcion
        {
            get
            { 
                return _descripcion; 
            }
            set
            {
                // The equality check means that re-assigning the same value neither marks the
                // object Modified nor clears PuedeCerrar.
                if (_descripcion != value)
                {
                    _descripcion = value;
                    OnPropertyChanged("Descripcion");
                }
            }
        }
        private string _descripcion;
    
        [DataMember]
        public Nullable<System.DateTime> Fecha_inicio
        {
            get
            { 
                return _fecha_inicio; 
            }
            set
            {
                if (_fecha_inicio != value)
                {
                    _fecha_inicio = value;
                    OnPropertyChanged("Fecha_inicio");
                }
            }
        }
        private Nullable<System.DateTime> _fecha_inicio;
    
        [DataMember]
        public Nullable<System.DateTime> Fecha_fin
        {
            get
            { 
                return _fecha_fin; 
            }
            set
            {
                if (_fecha_fin != value)
                {
                    _fecha_fin = value;
                    OnPropertyChanged("Fecha_fin");
                }
            }
        }
        private Nullable<System.DateTime> _fecha_fin;
    
        [DataMember]
        public Nullable<System.DateTime> Fecha_cierre
        {
            get
            { 
                return _fecha_cierre; 
            }
            set
            {
                if (_fecha_cierre != value)
                {
                    _fecha_cierre = value;
                    OnPropertyChanged("Fecha_cierre");
                }
            }
        }
        private Nullable<System.DateTime> _fecha_cierre;
    
        [DataMember]
        public Nullable<short> Fk_codigo_reparto
        {
            get
            { 
                return _fk_codigo_reparto; 
            }
            set
            {
                if (_fk_codigo_reparto != value)
                {
                    _fk_codigo_reparto = value;
                    OnPropertyChanged("Fk_codigo_reparto");
                }
            }
        }
        private Nullable<short> _fk_codigo_reparto;
    
        /// <summary>
        /// Also guarded as part of the key, so Cerrada can only change on an untracked or Added
        /// object.
        /// </summary>
        [DataMember]
        public int Cerrada
        {
            get
            { 
                return _cerrada; 
            }
            set
            {
                if (_cerrada != value)
                {
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property 'Cerrada' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    _cerrada = value;
                    OnPropertyChanged("Cerrada");
                }
            }
        }
        private int _cerrada;

        /// <summary>
        /// Added and Deleted states are kept, so a new or removed object is not turned into an
        /// update; every call, whatever the state, sets PuedeCerrar to false.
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

            //para que siempre que haya algu modificacion entonces no puede cerrar campaña
            PuedeCerrar = false;
        }

        /// <summary>
        /// Raises PropertyChanged only, without touching the tracking state or PuedeCerrar.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        #endregion
    
    
        #region Change Tracking

        #region INotifyPropertyChanged Members

        /// <summary>
        /// Implemented explicitly, so subscribers must go through the INotifyPropertyChanged
        /// interface.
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

        #endregion

        #region INotifyPropertyChanging Members
        /// <summary>
        /// XmlIgnore keeps the tracker out of XML serialization, while DataMember keeps it in the
        /// data contract.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public ObjectChangeTracker ChangeTracker
        {
            get {
                // Created lazily, so reading ChangeTracker from a setter or from OnPropertyChanged
                // always yields a tracker hooked to HandleObjectStateChanging.
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker; 
            }
            // Unhooks the old tracker before hooking the new one, so a replaced tracker no longer
            // reaches this object; assigning null leaves none attached until the getter makes a
            // fresh one.
            set { 
                if (_changeTracker != null)
                {
                    _changeTracker.ObjectStateChanging -= HandleObjectStateChanging;
                }
                _changeTracker = value;
                if (_changeTracker != null)
                {
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
            }
        }
        private ObjectChangeTracker _changeTracker;

        #endregion

        /// <summary>
        /// ClearNavigationProperties has an empty body here, so a move to Deleted clears nothing
        /// unless a subclass overrides it.
        /// </summary>
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }

        /// <summary>
        /// True only between OnDeserializingMethod and OnDeserializedMethod.
        /// </summary>
        protected bool IsDeserializing { get; private set; }

        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            IsDeserializing = true;
        }

        /// <summary>
        /// Tracking is switched on only after all members are read in, so later edits to Codigo or
        /// Cerrada throw unless the state is Added.
        /// </summary>
        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            ChangeTracker.ChangeTrackingEnabled = true;
        }
    
        protected virtual void ClearNavigationProperties()
        {
        }

        #endregion
    }
}
