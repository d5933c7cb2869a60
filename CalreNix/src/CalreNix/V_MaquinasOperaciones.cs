/*
 * Holds one machine-and-operation row as a self-tracking entity built on the same pattern as
 * V_LotesVariedades. Each setter stores only a value that differs from the current one and then
 * calls OnPropertyChanged. That method moves the lazily created ChangeTracker to Modified unless
 * it is Added or Deleted, notifies PropertyChanged subscribers and sets PuedeCerrar to false.
 * Deserialization callbacks set and clear IsDeserializing and afterwards enable change tracking,
 * which activates the key guard on Id.
 */
namespace CalreNix
{
    using System;
    using System.ComponentModel;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    [Serializable()]
    [DataContract(IsReference=true)]
    public partial class V_MaquinasOperaciones: IObjectWithChangeTracker, INotifyPropertyChanged
    {
        #region Miembros de INotifyPropertyChanged
        /// <summary>
        /// Private delegate behind the explicitly implemented PropertyChanged. It is null while no
        /// handler is attached, which is why both raise methods test it first.
        /// </summary>
        private event PropertyChangedEventHandler _propertyChanged;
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
        #region Miembros de IObjectWithChangeTracker
        /// <summary>
        /// Travels in DataContractSerializer output but is skipped by XmlSerializer.
        /// XML-deserialized copies therefore arrive with no tracker and get a new one on first
        /// access.
        /// </summary>
        [DataMember()]
        [XmlIgnore()]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    // The handler is attached when the tracker is created, so a tracker built
                    // lazily here reacts to Deleted just like one assigned through the setter.
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            set
            {
                // Unhooks the previous tracker's event before the swap, so only the current
                // tracker keeps a subscription from this entity.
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
        #region Control de cambios simple
        public bool PuedeCerrar
        {
            get { return _PuedeCerrar; }
            set { _PuedeCerrar = value;  }
        }
        /// <summary>
        /// Set to false by any effective scalar change, and stays false until outside code assigns
        /// true.
        /// </summary>
        private bool _PuedeCerrar = true;
        #endregion
        #region Simple Change Tracking
        /// <summary>
        /// Runs before the tracker enters its new state and ignores every target state except
        /// Deleted.
        /// </summary>
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {

            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }
        protected bool IsDeserializing { get; private set; }
        [OnDeserializing()]
        public void OnDeserializingMethod(StreamingContext context)
        {
            IsDeserializing = true;
        }
        [OnDeserialized()]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            // Turns tracking on after each deserialization, creating a tracker first if the stream
            // carried none.
            ChangeTracker.ChangeTrackingEnabled = true;
        }
        protected virtual void ClearNavigationProperties()
        {
        }
        #endregion
        [DataMember()]
        public System.Guid Id
        {
            get
            {
                return _id;
            }
            set
            {
                if (_id != value)
                {
                    // Id can change only while tracking is off or the entity is Added. For
                    // example, an Unchanged row received through deserialization throws here, and
                    // its Id stays as it was.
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
    
        [DataMember()]
        public string Fk_maquina
        {
            get
            {
                return _fk_maquina;
            }
            set
            {
                // String comparison is case-sensitive, so changing only the letter case of the
                // text counts as a change and marks the entity Modified.
                if (_fk_maquina != value)
                {
                    _fk_maquina = value;
                    OnPropertyChanged("Fk_maquina");
                }
            }
        }
        private string _fk_maquina;
    
        [DataMember()]
        public string Desc_maquina
        {
            get
            {
                return _desc_maquina;
            }
            set
            {
                if (_desc_maquina != value)
                {
                    _desc_maquina = value;
                    OnPropertyChanged("Desc_maquina");
                }
            }
        }
        private string _desc_maquina;
    
        [DataMember()]
        public string Fk_operacion
        {
            get
            {
                return _fk_operacion;
            }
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
    
        [DataMember()]
        public string Desc_operacion
        {
            get
            {
                return _desc_operacion;
            }
            set
            {
                if (_desc_operacion != value)
                {
                    _desc_operacion = value;
                    OnPropertyChanged("Desc_operacion");
                }
            }
        }
        private string _desc_operacion;
    
        [DataMember()]
        public Nullable<int> Periodo_mant_horas_funcionamiento
        {
            get
            {
                return _periodo_mant_horas_funcionamiento;
            }
            set
            {
                // Uses the lifted int? comparison. Setting null over null raises nothing, while
                // clearing 500 to null is a change and marks the entity Modified.
                if (_periodo_mant_horas_funcionamiento != value)
                {
                    _periodo_mant_horas_funcionamiento = value;
                    OnPropertyChanged("Periodo_mant_horas_funcionamiento");
                }
            }
        }
        private Nullable<int> _periodo_mant_horas_funcionamiento;
    
        [DataMember()]
        public Nullable<int> Periodo_mant_dias
        {
            get
            {
                return _periodo_mant_dias;
            }
            set
            {
                if (_periodo_mant_dias != value)
                {
                    _periodo_mant_dias = value;
                    OnPropertyChanged("Periodo_mant_dias");
                }
            }
        }
        private Nullable<int> _periodo_mant_dias;
    
        [DataMember()]
        public Nullable<int> Duracion
        {
            get
            {
                return _duracion;
            }
            set
            {
                if (_duracion != value)
                {
                    _duracion = value;
                    OnPropertyChanged("Duracion");
                }
            }
        }
        private Nullable<int> _duracion;
    
        [DataMember()]
        public Nullable<decimal> Coste
        {
            get
            {
                return _coste;
            }
            set
            {
                // Compared by decimal value, so replacing 10.0 with 10.00 leaves the entity, its
                // tracker state and PuedeCerrar untouched.
                if (_coste != value)
                {
                    _coste = value;
                    OnPropertyChanged("Coste");
                }
            }
        }
        private Nullable<decimal> _coste;
    
        [DataMember()]
        public Nullable<int> Numero_personas
        {
            get
            {
                return _numero_personas;
            }
            set
            {
                if (_numero_personas != value)
                {
                    _numero_personas = value;
                    OnPropertyChanged("Numero_personas");
                }
            }
        }
        private Nullable<int> _numero_personas;
    
        [DataMember()]
        public Nullable<bool> Operacion_externa
        {
            get
            {
                return _operacion_externa;
            }
            set
            {
                // A bool? has three values, so moving between false and null counts as a change
                // just as false to true does.
                if (_operacion_externa != value)
                {
                    _operacion_externa = value;
                    OnPropertyChanged("Operacion_externa");
                }
            }
        }
        private Nullable<bool> _operacion_externa;
    
        [DataMember()]
        public string Fk_externo_habitual
        {
            get
            {
                return _fk_externo_habitual;
            }
            set
            {
                if (_fk_externo_habitual != value)
                {
                    _fk_externo_habitual = value;
                    OnPropertyChanged("Fk_externo_habitual");
                }
            }
        }
        private string _fk_externo_habitual;
    
        [DataMember()]
        public string NombreCompleto
        {
            get
            {
                return _nombreCompleto;
            }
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
    
        [DataMember()]
        public string Notas
        {
            get
            {
                return _notas;
            }
            set
            {
                if (_notas != value)
                {
                    _notas = value;
                    OnPropertyChanged("Notas");
                }
            }
        }
        private string _notas;

        /// <summary>
        /// Called only after a setter has stored a different value. It updates the tracker state
        /// first, then notifies, then clears PuedeCerrar.
        /// </summary>
        protected virtual void OnPropertyChanged(String propertyName)
        {
            // Added and Deleted are kept as they are, and Unchanged or Modified becomes Modified,
            // so a late property set never turns a deleted row back into a modified one.
            if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
            {
                ChangeTracker.State = ObjectState.Modified;
            }
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }

            PuedeCerrar = false;  // Se indica que ya se ha modificado el valor
        }
        /// <summary>
        /// Notification-only path that leaves the tracker state and PuedeCerrar as they were.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
