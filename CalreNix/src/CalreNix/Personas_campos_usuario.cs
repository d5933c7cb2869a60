/*
 * Stores one value that a person has for a user-defined field, optionally tied to one of that
 * field's options, and tracks its own changes. The key is fk_persona plus fk_campo; both setters
 * refuse changes once tracking is on unless the row is Added. The Persona and Campos_usuario
 * setters are identifying relationships: while tracked and not Added, they accept only a principal
 * whose Codigo matches the existing key. The option link is optional, so its fixup nulls fk_opcion
 * when the reference is cleared. Scalar changes pass through OnPropertyChanged. Navigation changes
 * pass through fixups that keep the principals' Personas_campos_usuario collections, the keys and
 * the recorded originals in step. Deserialization suppresses the fixups, and a deleted row clears
 * its references.
 */
namespace CalreNix
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data.Entity;
    using System.Linq;
    using System.Runtime.Serialization;
    
    [Serializable()]
    [DataContractAttribute(IsReference = true)]
    [KnownType(typeof(Campos_usuario_opciones))]
    [KnownType(typeof(Campos_usuario))]
    [KnownType(typeof(Persona))]
    public class Personas_campos_usuario : IObjectWithChangeTracker, INotifyPropertyChanged
    {
        #region Flag no Objeto
        /// <summary>
        /// Starts true; any scalar change sets it to false, and this class never restores it.
        /// </summary>
        public Boolean PuedeCerrar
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
        private Boolean _PuedeCerrar = true;
        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// The key guard runs before anything else, so a rejected change leaves both the key and
        /// Persona untouched. Unlike fk_opcion, no original value is recorded for the key.
        /// </summary>
        [DataMember]
        public string fk_persona
        {
            get { return _fk_persona; }
            set
            {
                if (_fk_persona != value)
                {
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property 'fk_persona' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    if (!IsDeserializing)
                    {
                        if (this.Persona != null && this.Persona.Codigo != value)
                        {
                            this.Persona = null;
                        }
                    }
                    _fk_persona = value;
                    OnPropertyChanged("fk_persona");
                }
            }
        }
        private string _fk_persona;
    
        /// <summary>
        /// Same key guard and detach rule as fk_persona, applied to Campos_usuario and its Guid
        /// Codigo.
        /// </summary>
        [DataMember]
        public System.Guid fk_campo
        {
            get { return _fk_campo; }
            set
            {
                if (_fk_campo != value)
                {
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property 'fk_campo' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    if (!IsDeserializing)
                    {
                        if (this.Campos_usuario != null && this.Campos_usuario.Codigo != value)
                        {
                            this.Campos_usuario = null;
                        }
                    }
                    _fk_campo = value;
                    OnPropertyChanged("fk_campo");
                }
            }
        }
        private System.Guid _fk_campo;
    
        /// <summary>
        /// Only a different string marks the row Modified; null to null is no change.
        /// </summary>
        [DataMember]
        public string Valor
        {
            get { return _valor; }
            set
            {
                if (_valor != value)
                {
                    _valor = value;
                    OnPropertyChanged("Valor");
                }
            }
        }
        private string _valor;
    
        /// <summary>
        /// Not part of the key, so it can change in any state. Example: option with Codigo 5, set
        /// to 7: the option is set to null, and its fixup then sets fk_opcion to null. That inner
        /// call still sees 5 stored, so it records 5 again and notifies with null. The outer setter
        /// then stores 7, so observers get two fk_opcion notifications.
        /// </summary>
        [DataMember]
        public Nullable<long> fk_opcion
        {
            get { return _fk_opcion; }
            set
            {
                if (_fk_opcion != value)
                {
                    ChangeTracker.RecordOriginalValue("fk_opcion", _fk_opcion);
                    if (!IsDeserializing)
                    {
                        if (this.Campos_usuario_opciones != null && this.Campos_usuario_opciones.Codigo != value)
                        {
                            this.Campos_usuario_opciones = null;
                        }
                    }
                    _fk_opcion = value;
                    OnPropertyChanged("fk_opcion");
                }
            }
        }
        private Nullable<long> _fk_opcion;

        #endregion
        #region Navigation Properties
    
        /// <summary>
        /// No identifying-relationship guard here, because the option link is optional.
        /// </summary>
        [DataMember]
        [System.Xml.Serialization.XmlIgnore]
        public Campos_usuario_opciones Campos_usuario_opciones
        {
            get { return _campos_usuario_opciones; }
            set
            {
                if (!ReferenceEquals(_campos_usuario_opciones, value))
                {
                    var previousValue = _campos_usuario_opciones;
                    _campos_usuario_opciones = value;
                    FixupCampos_usuario_opciones(previousValue);
                    OnNavigationPropertyChanged("Campos_usuario_opciones");
                }
            }
        }
        private Campos_usuario_opciones _campos_usuario_opciones;
    
        /// <summary>
        /// Example: tracked, Unchanged, fk_campo G1. Assigning a Campos_usuario with Codigo G2
        /// throws, while one with Codigo G1 is accepted. Null is always accepted, which lets
        /// ClearNavigationProperties run on a tracked row. Because a mismatch is refused in this
        /// state, the fixup never has to rewrite the key, which would trip the fk_campo guard.
        /// </summary>
        [DataMember]
        [System.Xml.Serialization.XmlIgnore]
        public Campos_usuario Campos_usuario
        {
            get { return _campos_usuario; }
            set
            {
                if (!ReferenceEquals(_campos_usuario, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added && value != null && !(value.Codigo == fk_campo))
                    {
                        throw new InvalidOperationException("The principal end of an identifying relationship can only be changed when the dependent end is in the Added state.");
                    }
                    var previousValue = _campos_usuario;
                    _campos_usuario = value;
                    FixupCampos_usuario(previousValue);
                    OnNavigationPropertyChanged("Campos_usuario");
                }
            }
        }
        private Campos_usuario _campos_usuario;
    
        /// <summary>
        /// Same identifying rule as Campos_usuario, checked against fk_persona.
        /// </summary>
        [DataMember]
        [System.Xml.Serialization.XmlIgnore]
        public Persona Persona
        {
            get { return _persona; }
            set
            {
                if (!ReferenceEquals(_persona, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added && value != null && !(value.Codigo == fk_persona))
                    {
                        throw new InvalidOperationException("The principal end of an identifying relationship can only be changed when the dependent end is in the Added state.");
                    }
                    var previousValue = _persona;
                    _persona = value;
                    FixupPersona(previousValue);
                    OnNavigationPropertyChanged("Persona");
                }
            }
        }
        private Persona _persona;

        #endregion
        #region ChangeTracking
    
        /// <summary>
        /// Leaves Added and Deleted as they are and moves any other state to Modified, without
        /// checking ChangeTrackingEnabled here.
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
    
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add { _propertyChanged += value; }
            remove { _propertyChanged -= value; }
        }
        private event PropertyChangedEventHandler _propertyChanged;
        private ObjectChangeTracker _changeTracker;
    
        /// <summary>
        /// Lazily created. Swapping trackers moves the ObjectStateChanging subscription, so
        /// HandleObjectStateChanging reacts only to the current tracker.
        /// </summary>
        [DataMember]
        [System.Xml.Serialization.XmlIgnore]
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
    
        /// <summary>
        /// Moving to Deleted clears all three references, taking this row out of each principal's
        /// collection.
        /// </summary>
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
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
    
        /// <summary>
        /// Tracking is switched on only after every member has been assigned, since the fixups were
        /// skipped during deserialization.
        /// </summary>
        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            ChangeTracker.ChangeTrackingEnabled = true;
        }
    
        /// <summary>
        /// Has the ObjectStateChangingEventArgs signature, so it can be attached to another
        /// object's ObjectStateChanging event; it calls MarkAsDeleted on this row when that object
        /// moves to Deleted.
        /// </summary>
        internal void HandleCascadeDelete(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                this.MarkAsDeleted();
            }
        }
    
        /// <summary>
        /// Each null passes the identifying guards, because they only check non-null values. Only
        /// the option's fixup also clears its key, so fk_persona and fk_campo survive.
        /// </summary>
        protected virtual void ClearNavigationProperties()
        {
            Campos_usuario_opciones = null;
            Campos_usuario = null;
            Persona = null;
        }

        #endregion
        #region Association Fixup
    
        /// <summary>
        /// skipKeys is false for the only caller here, so clearing the option also sets fk_opcion
        /// to null; passing true would keep the key. The original-value handling matches the other
        /// fixups: an undo drops the entry, and any other change records the previous option.
        /// </summary>
        private void FixupCampos_usuario_opciones(Campos_usuario_opciones previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Personas_campos_usuario.Contains(this))
            {
                previousValue.Personas_campos_usuario.Remove(this);
            }
    
            if (Campos_usuario_opciones != null)
            {
                Campos_usuario_opciones.Personas_campos_usuario.Add(this);
                if (fk_opcion != Campos_usuario_opciones.Codigo)
                {
                    fk_opcion = Campos_usuario_opciones.Codigo;
                }
            }
            else if (!skipKeys)
            {
                fk_opcion = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Campos_usuario_opciones")
                    && ReferenceEquals(ChangeTracker.OriginalValues["Campos_usuario_opciones"], Campos_usuario_opciones))
                {
                    ChangeTracker.OriginalValues.Remove("Campos_usuario_opciones");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Campos_usuario_opciones", previousValue);
                }
                if (Campos_usuario_opciones != null && !Campos_usuario_opciones.ChangeTracker.ChangeTrackingEnabled)
                {
                    Campos_usuario_opciones.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// There is no else branch: fk_campo is kept when the reference is cleared, because it is
        /// part of the key.
        /// </summary>
        private void FixupCampos_usuario(Campos_usuario previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Personas_campos_usuario.Contains(this))
            {
                previousValue.Personas_campos_usuario.Remove(this);
            }
    
            if (Campos_usuario != null)
            {
                Campos_usuario.Personas_campos_usuario.Add(this);
                // Only reached with a differing Codigo when the row is untracked or Added, since
                // the setter rejects that case otherwise.
                if (fk_campo != Campos_usuario.Codigo)
                {
                    fk_campo = Campos_usuario.Codigo;
                }
            }

            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Campos_usuario")
                    && ReferenceEquals(ChangeTracker.OriginalValues["Campos_usuario"], Campos_usuario))
                {
                    ChangeTracker.OriginalValues.Remove("Campos_usuario");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Campos_usuario", previousValue);
                }
                if (Campos_usuario != null && !Campos_usuario.ChangeTracker.ChangeTrackingEnabled)
                {
                    Campos_usuario.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// Mirrors FixupCampos_usuario for Persona and fk_persona. The key stays when the reference
        /// is cleared, and an untracked new Persona is put under tracking.
        /// </summary>
        private void FixupPersona(Persona previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Personas_campos_usuario.Contains(this))
            {
                previousValue.Personas_campos_usuario.Remove(this);
            }
    
            if (Persona != null)
            {
                Persona.Personas_campos_usuario.Add(this);
                if (fk_persona != Persona.Codigo)
                {
                    fk_persona = Persona.Codigo;
                }
            }

            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Persona")
                    && ReferenceEquals(ChangeTracker.OriginalValues["Persona"], Persona))
                {
                    ChangeTracker.OriginalValues.Remove("Persona");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Persona", previousValue);
                }
                if (Persona != null && !Persona.ChangeTracker.ChangeTrackingEnabled)
                {
                    Persona.StartTracking();
                }
            }
        }

        #endregion
    }
}
