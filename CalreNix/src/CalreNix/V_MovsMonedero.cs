/*
 * Holds one movement record with terminal, person, amount, origin references and posting fields,
 * using the same self-tracking pattern. A setter that receives a different value stores it and
 * calls OnPropertyChanged, which marks the tracker Modified unless Added or Deleted, raises
 * PropertyChanged and clears PuedeCerrar. Id refuses changes while tracking is on outside Added.
 * The tracker is created on first use, tracking starts after deserialization, and moving to
 * Deleted calls ClearNavigationProperties.
 */
namespace CalreNix
{
    using System;
    using System.Data.Entity;
    using System.Data.Entity.Infrastructure;
    using System.Runtime.Serialization;
    using System.ComponentModel;
    using System.Runtime.Serialization.Formatters;
    using System.Xml.Serialization;
    
    [DataContract(IsReference=true)]
    [Serializable()]
    public class V_MovsMonedero: IObjectWithChangeTracker, INotifyPropertyChanged
    {
        #region Primitive Properties
    
        /// <summary>
        /// Not a data member and not tracked; it reads true on a new instance and false after any
        /// real value change.
        /// </summary>
        public bool PuedeCerrar
        {
            get { return _PuedeCerrar; }
            set { _PuedeCerrar = value; }
        }

        /// <summary>
        /// Equal Guids are ignored; a different one throws when tracking is enabled and the state
        /// is not Added, leaving _id unchanged.
        /// </summary>
        [DataMember]
        public System.Guid Id
        {
            get { return _id; }
            set
            {
                if (_id != value)
                {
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
        public Nullable<short> Terminal
        {
            get { return _terminal; }
            set
            {
                if (_terminal != value)
                {
                    _terminal = value;
                    OnPropertyChanged("Terminal");
                }
            }
        }
        private Nullable<short> _terminal;

        /// <summary>
        /// Non-nullable, so it cannot be cleared, only replaced. DateTime equality compares ticks
        /// and ignores Kind, so the same instant with a different Kind raises no change.
        /// </summary>
        [DataMember]
        public System.DateTime Fecha
        {
            get { return _fecha; }
            set
            {
                if (_fecha != value)
                {
                    _fecha = value;
                    OnPropertyChanged("Fecha");
                }
            }
        }
        private System.DateTime _fecha;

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
        public string NombreCompleto
        {
            get { return _nombreCompleto; }
            set
            {
                if (_nombreCompleto != value)
                {
                    _nombreCompleto = value;
                    OnPropertyChanged("NombreCompleto");
                }
            }
        }
        private string _nombreCompleto;

        [DataMember]
        public string Concepto
        {
            get { return _concepto; }
            set
            {
                if (_concepto != value)
                {
                    _concepto = value;
                    OnPropertyChanged("Concepto");
                }
            }
        }
        private string _concepto;

        [DataMember]
        public string E_S
        {
            get { return _e_S; }
            set
            {
                if (_e_S != value)
                {
                    _e_S = value;
                    OnPropertyChanged("E_S");
                }
            }
        }
        private string _e_S;

        /// <summary>
        /// Non-nullable amount; decimal equality ignores scale, so 5.0 replaced by 5.00 is not
        /// reported as a change.
        /// </summary>
        [DataMember]
        public decimal Importe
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
        private decimal _importe;

        [DataMember]
        public string SerieTipoDoc_origen
        {
            get { return _serieTipoDoc_origen; }
            set
            {
                if (_serieTipoDoc_origen != value)
                {
                    _serieTipoDoc_origen = value;
                    OnPropertyChanged("SerieTipoDoc_origen");
                }
            }
        }
        private string _serieTipoDoc_origen;

        [DataMember]
        public string SerieTipoMov_origen
        {
            get { return _serieTipoMov_origen; }
            set
            {
                if (_serieTipoMov_origen != value)
                {
                    _serieTipoMov_origen = value;
                    OnPropertyChanged("SerieTipoMov_origen");
                }
            }
        }
        private string _serieTipoMov_origen;

        /// <summary>
        /// Nullable comparison: null and 0 differ, so setting 0 on an empty value is reported.
        /// </summary>
        [DataMember]
        public Nullable<long> NumeroMov_origen
        {
            get { return _numeroMov_origen; }
            set
            {
                if (_numeroMov_origen != value)
                {
                    _numeroMov_origen = value;
                    OnPropertyChanged("NumeroMov_origen");
                }
            }
        }
        private Nullable<long> _numeroMov_origen;

        [DataMember]
        public string Usuario_alta
        {
            get { return _usuario_alta; }
            set
            {
                if (_usuario_alta != value)
                {
                    _usuario_alta = value;
                    OnPropertyChanged("Usuario_alta");
                }
            }
        }
        private string _usuario_alta;

        /// <summary>
        /// A new instance holds DateTime.MinValue here until it is set, since the type cannot be
        /// null.
        /// </summary>
        [DataMember]
        public System.DateTime Fecha_alta
        {
            get { return _fecha_alta; }
            set
            {
                if (_fecha_alta != value)
                {
                    _fecha_alta = value;
                    OnPropertyChanged("Fecha_alta");
                }
            }
        }
        private System.DateTime _fecha_alta;

        [DataMember]
        public Nullable<int> numero_asiento
        {
            get { return _numero_asiento; }
            set
            {
                if (_numero_asiento != value)
                {
                    _numero_asiento = value;
                    OnPropertyChanged("numero_asiento");
                }
            }
        }
        private Nullable<int> _numero_asiento;

        /// <summary>
        /// Nullable Guid: null and Guid.Empty are different values, so switching between them
        /// counts as a change.
        /// </summary>
        [DataMember]
        public Nullable<System.Guid> Fk_asiento_contabilizacion
        {
            get { return _fk_asiento_contabilizacion; }
            set
            {
                if (_fk_asiento_contabilizacion != value)
                {
                    _fk_asiento_contabilizacion = value;
                    OnPropertyChanged("Fk_asiento_contabilizacion");
                }
            }
        }
        private Nullable<System.Guid> _fk_asiento_contabilizacion;

        [DataMember]
        public Nullable<System.DateTime> Fecha_hora_contabilizacion
        {
            get { return _fecha_hora_contabilizacion; }
            set
            {
                if (_fecha_hora_contabilizacion != value)
                {
                    _fecha_hora_contabilizacion = value;
                    OnPropertyChanged("Fecha_hora_contabilizacion");
                }
            }
        }
        private Nullable<System.DateTime> _fecha_hora_contabilizacion;

        [DataMember]
        public string Usuario_contabilizacion
        {
            get { return _usuario_contabilizacion; }
            set
            {
                if (_usuario_contabilizacion != value)
                {
                    _usuario_contabilizacion = value;
                    OnPropertyChanged("Usuario_contabilizacion");
                }
            }
        }
        private string _usuario_contabilizacion;

        [DataMember]
        public Nullable<System.DateTime> Fecha_valor
        {
            get { return _fecha_valor; }
            set
            {
                if (_fecha_valor != value)
                {
                    _fecha_valor = value;
                    OnPropertyChanged("Fecha_valor");
                }
            }
        }
        private Nullable<System.DateTime> _fecha_valor;

        #endregion

        #region ChangeTracking
    
        #region INotifyPropertyChanged implementation
        /// <summary>
        /// Handlers are not part of the serialized state; a rebuilt copy has none.
        /// </summary>
        [field: NonSerialized]
        private event PropertyChangedEventHandler _propertyChanged;
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add { _propertyChanged += value; }
            remove { _propertyChanged -= value; }
        }
        
        /// <summary>
        /// Runs after each stored change: tracker first, so handlers observe the new state, then
        /// notification, then PuedeCerrar is cleared in every state.
        /// </summary>
        protected virtual void OnPropertyChanged(String propertyName)
        {
            if (ChangeTracker.State!=ObjectState.Added && ChangeTracker.State!=ObjectState.Deleted)
            {
                ChangeTracker.State = ObjectState.Modified;
            }
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
            PuedeCerrar=false;
        }

        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        #endregion
        #region ChangeTracker
        
        /// <summary>
        /// XmlIgnore hides it from XmlSerializer, while the data contract still carries it. Never
        /// null when read.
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
            // Moves the Deleted subscription from the old tracker to the new one; null is allowed
            // and replaced on the next read.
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
    
        #endregion
        #region ComplexType Change Tracking

        /// <summary>
        /// Only the Deleted transition triggers clearing; Modified or Added pass through.
        /// </summary>
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }
        #endregion
    
        #endregion

        #region Navigation Properties
        protected bool IsDeserializing { get; private set; }
        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            IsDeserializing = true;
        }
        /// <summary>
        /// Runs once every member is restored; from then on Id changes throw unless the state is
        /// Added.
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
        /// <summary>
        /// Set only by the initializer on construction; instances created without a constructor
        /// start false.
        /// </summary>
        private bool _PuedeCerrar=true;
    }
}
