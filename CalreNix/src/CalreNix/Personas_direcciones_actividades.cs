/*
 * Holds one record keyed by a Guid Id that joins a Personas_direcciones and an Actividade, keeping
 * the two foreign keys, the two references and the change tracker consistent. Setting either
 * reference runs a Fixup that moves this object between the old and new parent's
 * Personas_direcciones_actividades collections and copies the parent's Codigo into the matching
 * foreign key. Setting a foreign key to a value other than the loaded parent's Codigo drops that
 * reference. Scalar changes end in OnPropertyChanged, which marks the object Modified and clears
 * PuedeCerrar; fixups are skipped while deserializing, and tracking is enabled once reading ends.
 */
namespace CalreNix
{
    using System;
    using System.Collections.Generic;
    using System.Xml.Serialization;
    using System.Runtime.Serialization;
    using System.ComponentModel;
    
    [DataContract(IsReference=true)]
    [KnownType(typeof(Actividade))]
    [KnownType(typeof(Personas_direcciones))]
    [Serializable()]
    public class Personas_direcciones_actividades : IObjectWithChangeTracker, INotifyPropertyChanged
    {
        private System.Guid _id;
        private Nullable<System.Guid> _fk_personas_direcciones;
        private string _fk_actividades;
    
        /// <summary>
        /// Starts true and is cleared by every OnPropertyChanged call; reference changes alone do
        /// not clear it unless they change a foreign key.
        /// </summary>
        public bool PuedeCerrar { get; set; } = true;
    
       [DataMember]
        public System.Guid Id
        {
            get { return _id; }
            set
            {
                if (_id != value)
                {
                    // Id is the key, so once tracking is enabled it may change only in the Added
                    // state: a tracked Unchanged object throws on a new Guid, while an Added or
                    // untracked one accepts it.
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property 'Id' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    _id = value;
                    OnPropertyChanged("Id");
                }
            }
        }
        [DataMember]
        public Nullable<System.Guid> Fk_personas_direcciones
        {
            get { return _fk_personas_direcciones; }
            set
            {
                // Lifted nullable comparison: two nulls are equal, and null differs from any Guid.
                if (_fk_personas_direcciones != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_personas_direcciones", _fk_personas_direcciones);
                    if (!IsDeserializing)
                    {
                        // A loaded Personas_direcciones whose Codigo differs from the new key is
                        // dropped; when FixupPersonas_direcciones writes its own Codigo here the
                        // values match and the reference stays.
                        if (Personas_direcciones != null && Personas_direcciones.Codigo != value)
                        {
                            Personas_direcciones = null;
                        }
                    }
                    _fk_personas_direcciones = value;
                    OnPropertyChanged("Fk_personas_direcciones");
                }
            }
        }
        [DataMember]
        public string Fk_actividades
        {
            get { return _fk_actividades; }
            set
            {
                if (_fk_actividades != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_actividades", _fk_actividades);
                    if (!IsDeserializing)
                    {
                        // Same rule against Actividade.Codigo; the old key is passed to the
                        // tracker first, even while deserializing.
                        if (Actividade != null && Actividade.Codigo != value)
                        {
                            Actividade = null;
                        }
                    }
                    _fk_actividades = value;
                    OnPropertyChanged("Fk_actividades");
                }
            }
        }
        [DataMember]
        [XmlIgnoreAttribute()]
        public Actividade Actividade
        {
            get { return _actividade; }
            set
            {
                // ReferenceEquals guards the fixup, so reassigning the same instance does nothing;
                // the field is stored before FixupActividade runs because the fixup reads the
                // property.
                if (!ReferenceEquals(_actividade, value))
                {
                    var previousValue = _actividade;
                    _actividade = value;
                    FixupActividade(previousValue);
                    OnNavigationPropertyChanged("Actividade");
                }
            }
        }
        private Actividade _actividade;
        [DataMember]
        [XmlIgnoreAttribute()]
        public Personas_direcciones Personas_direcciones
        {
            get { return _personas_direcciones; }
            set
            {
                if (!ReferenceEquals(_personas_direcciones, value))
                {
                    var previousValue = _personas_direcciones;
                    _personas_direcciones = value;
                    FixupPersonas_direcciones(previousValue);
                    OnNavigationPropertyChanged("Personas_direcciones");
                }
            }
        }
        private Personas_direcciones _personas_direcciones;
        protected virtual void OnPropertyChanged(String propertyName)
        {
            // Added and Deleted states are kept; any other state becomes Modified.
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
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add { _propertyChanged += value; }
            remove { _propertyChanged -= value; }
        }
        private event PropertyChangedEventHandler _propertyChanged;
        private ObjectChangeTracker _changeTracker;
    
        [DataMember]
        [XmlIgnoreAttribute()]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                // Created on first access with the delete handler attached, so setters that read
                // ChangeTracker always find one.
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            set
            {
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
    
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            // Becoming Deleted clears both references, which through the fixups removes this
            // object from both parents and nulls both foreign keys.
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
            // Tracking starts only after reading, so the Id check and the tracking branches of the
            // fixups apply to later changes only.
            IsDeserializing = false;
            ChangeTracker.ChangeTrackingEnabled = true;
        }
    
        // This entity type is the dependent end in at least one association that performs cascade deletes.
        // This event handler will process notifications that occur when the principal end is deleted.
        internal void HandleCascadeDelete(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                // Any other new state of the principal is ignored.
                this.MarkAsDeleted();
            }
        }
    
        protected virtual void ClearNavigationProperties()
        {
            Actividade = null;
            Personas_direcciones = null;
        }
    
        /// <summary>
        /// Assigning an Actividade whose Codigo is "A" adds this object to its
        /// Personas_direcciones_actividades and sets Fk_actividades to "A"; the Fk_actividades
        /// setter then sees a matching Codigo and keeps the reference.
        /// </summary>
        private void FixupActividade(Actividade previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Personas_direcciones_actividades.Contains(this))
            {
                previousValue.Personas_direcciones_actividades.Remove(this);
            }
    
            if (Actividade != null)
            {
                Actividade.Personas_direcciones_actividades.Add(this);
                Fk_actividades = Actividade.Codigo;
            }
            else if (!skipKeys)
            {
                Fk_actividades = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // Assigning back the object stored under "Actividade" in OriginalValues removes
                // the entry, since the change is undone; otherwise the previous reference is
                // passed to RecordOriginalValue, and an untracked new parent has tracking started.
                if (ChangeTracker.OriginalValues.ContainsKey("Actividade")
                    && (ReferenceEquals(ChangeTracker.OriginalValues["Actividade"], Actividade)))
                {
                    ChangeTracker.OriginalValues.Remove("Actividade");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Actividade", previousValue);
                }
                if (Actividade != null && !Actividade.ChangeTracker.ChangeTrackingEnabled)
                {
                    Actividade.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// Same steps as FixupActividade for the Personas_direcciones reference, writing its Codigo
        /// into the nullable Fk_personas_direcciones.
        /// </summary>
        private void FixupPersonas_direcciones(Personas_direcciones previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Personas_direcciones_actividades.Contains(this))
            {
                previousValue.Personas_direcciones_actividades.Remove(this);
            }
    
            if (Personas_direcciones != null)
            {
                Personas_direcciones.Personas_direcciones_actividades.Add(this);
                Fk_personas_direcciones = Personas_direcciones.Codigo;
            }
            else if (!skipKeys)
            {
                Fk_personas_direcciones = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Personas_direcciones")
                    && (ReferenceEquals(ChangeTracker.OriginalValues["Personas_direcciones"], Personas_direcciones)))
                {
                    ChangeTracker.OriginalValues.Remove("Personas_direcciones");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Personas_direcciones", previousValue);
                }
                if (Personas_direcciones != null && !Personas_direcciones.ChangeTracker.ChangeTrackingEnabled)
                {
                    Personas_direcciones.StartTracking();
                }
            }
        }
    }
}
