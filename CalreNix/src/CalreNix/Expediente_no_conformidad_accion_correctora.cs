/*
 * Holds one Expediente_no_conformidad_accion_correctora entity, a child in the collection of the
 * same name on Expediente_no_conformidad, built on the same self-tracking pattern. Primitive
 * setters go through OnPropertyChanged, which marks the tracker Modified, notifies listeners and
 * clears PuedeCerrar. The single navigation property and the Fk_expediente_no_conformidad key keep
 * each other in step. FixupExpediente_no_conformidad keeps the parent's collection matching, and
 * the parent's collection handler sets this entity's back reference in turn. Fixup is skipped
 * while deserializing, and tracking is enabled once deserialization ends.
 */
namespace CalreNix
{
    using System;
    using System.Runtime.Serialization;
    using System.Runtime.Serialization.Formatters.Binary;
    using System.Data.Objects.DataClasses;
    using System.Linq;
    using System.ComponentModel;
    using System.Xml.Serialization;
    
    /// <summary>
    /// IsReference keeps one instance per object in the serialized graph, which the two-way link to
    /// the parent needs.
    /// </summary>
    [Serializable()]
    [DataContract(IsReference=true)]
    [KnownType(typeof(Expediente_no_conformidad))]
    public class Expediente_no_conformidad_accion_correctora: IObjectWithChangeTracker, INotifyPropertyChanged
    {
        #region Primitive Properties

        /// <summary>
        /// True on construction, set to false by every real primitive change. It has no DataMember,
        /// so serialization does not carry it.
        /// </summary>
        public bool PuedeCerrar { get => _PuedeCerrar; set => _PuedeCerrar = value; }
        [DataMember]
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
                    // The key can change under tracking only in the Added state; otherwise the
                    // setter throws and nothing changes.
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
        public string Propuesta
        {
            get
            {
                return _propuesta;
            }
            set
            {
                if (_propuesta != value)
                {
                    _propuesta = value;
                    OnPropertyChanged("Propuesta");
                }
            }
        }
        private string _propuesta;
    
        [DataMember]
        public string Respuesta
        {
            get
            {
                return _respuesta;
            }
            set
            {
                if (_respuesta != value)
                {
                    _respuesta = value;
                    OnPropertyChanged("Respuesta");
                }
            }
        }
        private string _respuesta;
    
        /// <summary>
        /// Nullable, so the value can be left unset as well as true or false. Moving between any
        /// two of the three counts as a change.
        /// </summary>
        [DataMember]
        public Nullable<bool> Aceptada
        {
            get
            {
                return _aceptada;
            }
            set
            {
                if (_aceptada != value)
                {
                    _aceptada = value;
                    OnPropertyChanged("Aceptada");
                }
            }
        }
        private Nullable<bool> _aceptada;
    
        [DataMember]
        public Nullable<System.DateTime> Fecha_propuesta
        {
            get
            {
                return _fecha_propuesta;
            }
            set
            {
                if (_fecha_propuesta != value)
                {
                    _fecha_propuesta = value;
                    OnPropertyChanged("Fecha_propuesta");
                }
            }
        }
        private Nullable<System.DateTime> _fecha_propuesta;
    
        [DataMember]
        public Nullable<System.DateTime> Fecha_respuesta
        {
            get
            {
                return _fecha_respuesta;
            }
            set
            {
                if (_fecha_respuesta != value)
                {
                    _fecha_respuesta = value;
                    OnPropertyChanged("Fecha_respuesta");
                }
            }
        }
        private Nullable<System.DateTime> _fecha_respuesta;
    
        [DataMember]
        public System.Guid Fk_expediente_no_conformidad
        {
            get
            {
                return _fk_expediente_no_conformidad;
            }
            set
            {
                if (_fk_expediente_no_conformidad != value)
                {
                    // The key is a non-nullable Guid, so removing the parent link never clears it.
                    // The old value is given to the tracker first.
                    ChangeTracker.RecordOriginalValue("Fk_expediente_no_conformidad", _fk_expediente_no_conformidad);
                    if (!IsDeserializing)
                    {
                        // A key that differs from the attached parent's Id drops the parent. The
                        // fixup that runs then has no key-clearing branch, so the new value is
                        // simply stored below.
                        if (this.Expediente_no_conformidad != null && this.Expediente_no_conformidad.Id != value)
                        {
                            this.Expediente_no_conformidad = null;
                        }
                    }
                    _fk_expediente_no_conformidad = value;
                    OnPropertyChanged("Fk_expediente_no_conformidad");
                }
            }
        }
        private System.Guid _fk_expediente_no_conformidad;
    
        [DataMember]
        public string Propuesta_analisis_desviacion
        {
            get
            {
                return _propuesta_analisis_desviacion;
            }
            set
            {
                if (_propuesta_analisis_desviacion != value)
                {
                    _propuesta_analisis_desviacion = value;
                    OnPropertyChanged("Propuesta_analisis_desviacion");
                }
            }
        }
        private string _propuesta_analisis_desviacion;
    
        [DataMember]
        public Nullable<System.DateTime> Fecha_validacion
        {
            get
            {
                return _fecha_validacion;
            }
            set
            {
                if (_fecha_validacion != value)
                {
                    _fecha_validacion = value;
                    OnPropertyChanged("Fecha_validacion");
                }
            }
        }
        private Nullable<System.DateTime> _fecha_validacion;

        #endregion
        #region Navigation Properties
    
        [DataMember]
        [XmlIgnore]
        public Expediente_no_conformidad Expediente_no_conformidad
        {
            get
            {
                return _expediente_no_conformidad;
            }
            set
            {
                // The field is assigned before the fixup runs, so the fixup sees the new parent
                // through the property and the old one as its argument.
                if (!ReferenceEquals(_expediente_no_conformidad, value))
                {
                    var previousValue = _expediente_no_conformidad;
                    _expediente_no_conformidad = value;
                    FixupExpediente_no_conformidad(previousValue);
                    OnNavigationPropertyChanged("Expediente_no_conformidad");
                }
            }
        }
        private Expediente_no_conformidad _expediente_no_conformidad;

        #endregion
        #region ChangeTracking
    
        /// <summary>
        /// Added and Deleted states are kept; any other state becomes Modified. PuedeCerrar is
        /// cleared after the listeners run.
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
    
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    
        #region INotifyPropertyChanged Members
    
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
    
        [DataMember]
        [XmlIgnore]
        public ObjectChangeTracker ChangeTracker 
        {
            // Lazily created and always wired to HandleObjectStateChanging. Replacing the tracker
            // moves the handler to the new instance.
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
        /// On deletion, the parent link is cleared; through the fixup, this removes the entity from
        /// the parent's collection. The key keeps its value.
        /// </summary>
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }

        /// <summary>
        /// True only between the two serialization callbacks below, during which fixup and the key
        /// setter's parent check are skipped.
        /// </summary>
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
            // A deserialized entity starts tracking right away.
            ChangeTracker.ChangeTrackingEnabled = true;
        }
    
        protected virtual void ClearNavigationProperties()
        {
            Expediente_no_conformidad = null;
        }

    #endregion
    #region Association Fixup
    
        /// <summary>
        /// Unlike the parent's fixups, this has no skipKeys parameter and no branch for a null
        /// parent, so Fk_expediente_no_conformidad keeps the old Guid when the link is removed.
        /// </summary>
        private void FixupExpediente_no_conformidad(Expediente_no_conformidad previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Expediente_no_conformidad_accion_correctora.Contains(this))
            {
                previousValue.Expediente_no_conformidad_accion_correctora.Remove(this);
            }
    
            if (Expediente_no_conformidad != null)
            {
                // If the parent's collection handler runs on this Add, it finds the back reference
                // already pointing at that parent, and the setter's reference check turns it into
                // a no-op. The parent's Id is then copied into the key, which matches and keeps
                // the reference.
                Expediente_no_conformidad.Expediente_no_conformidad_accion_correctora.Add(this);
                Fk_expediente_no_conformidad = Expediente_no_conformidad.Id;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // Same undo-aware recording as in the parent's fixups: a return to the stored
                // original drops the entry, and any other change records the previous parent.
                if (ChangeTracker.OriginalValues.ContainsKey("Expediente_no_conformidad") && ChangeTracker.OriginalValues["Expediente_no_conformidad"] == Expediente_no_conformidad)
                {
                    ChangeTracker.OriginalValues.Remove("Expediente_no_conformidad");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Expediente_no_conformidad", previousValue);
                }
                // A parent that is not yet tracking is started, so linking to a tracked child
                // brings the parent under tracking.
                if (Expediente_no_conformidad != null && !Expediente_no_conformidad.ChangeTracker.ChangeTrackingEnabled)
                {
                    Expediente_no_conformidad.StartTracking();
                }
            }
        }

        #endregion

        /// <summary>
        /// Initial true for entities built with new; cleared by OnPropertyChanged.
        /// </summary>
        private bool _PuedeCerrar = true;
    }
}
