/*
 * Holds the link between an Expediente and a Marca, identified by both foreign keys (a Guid and an
 * int), together with two volumes, a status byte and who set that status and when. Once tracking
 * is on and the entity is not Added, changing either key, or pointing either navigation at a
 * principal with a different key, throws. Navigation setters run Fixup methods that keep each
 * principal's Expediente_marca collection in step and copy its key into the matching foreign key.
 * Scalar changes go through OnPropertyChanged, which marks the entity Modified and clears
 * PuedeCerrar. Deserialization suppresses fixups until tracking is switched on at its end.
 */
namespace CalreNix
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data.Objects.DataClasses;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    /// <summary>
    /// IsReference = true lets data-contract serialization write shared objects once. This matters
    /// because each principal also lists this entity in its Expediente_marca collection. The two
    /// known types are the navigation targets.
    /// </summary>
    [Serializable]
    [DataContract(IsReference = true)]
    [KnownType(typeof(Expediente))]
    [KnownType(typeof(Marca))]
    public class Expediente_marca: IObjectWithChangeTracker, INotifyPropertyChanged
    {
        #region Primitive Properties
               
        /// <summary>
        /// Initialized to true, and every OnPropertyChanged call sets it to false; navigation-only
        /// notifications leave it as it is. It has no DataMember, so it is not part of serialized
        /// data.
        /// </summary>
        public bool PuedeCerrar
        {
            get { return _PuedeCerrar; }
            set { _PuedeCerrar = value; }
        }
        private bool _PuedeCerrar = true;

        /// <summary>
        /// Key member. With tracking on, only an Added entity may change it; otherwise the setter
        /// throws before storing anything. No original value is recorded here, unlike ordinary
        /// foreign keys.
        /// </summary>
        [DataMember]
        public System.Guid Fk_expediente
        {
            get { return _fk_expediente; }
            set
            {
                if (_fk_expediente != value)
                {
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property 'Fk_expediente' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    // Guids are compared by value. When FixupExpediente copies Expediente.Id here,
                    // the values match and the reference stays.
                    if (!IsDeserializing)
                    {
                        if (Expediente != null && Expediente.Id != value)
                        {
                            Expediente = null;
                        }
                    }
                    _fk_expediente = value;
                    OnPropertyChanged("Fk_expediente");
                }
            }
        }
        private System.Guid _fk_expediente;
    
        /// <summary>
        /// Matched against Marca.Codigo rather than an Id property. It follows the same key-change
        /// and detach rules as Fk_expediente.
        /// </summary>
        [DataMember]
        public int Fk_marca
        {
            get { return _fk_marca; }
            set
            {
                if (_fk_marca != value)
                {
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property 'Fk_marca' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    if (!IsDeserializing)
                    {
                        if (Marca != null && Marca.Codigo != value)
                        {
                            Marca = null;
                        }
                    }
                    _fk_marca = value;
                    OnPropertyChanged("Fk_marca");
                }
            }
        }
        private int _fk_marca;
    
        /// <summary>
        /// Lifted decimal comparison: null to 0 counts as a change and raises the event, while 0 to
        /// 0.0 does not.
        /// </summary>
        [DataMember]
        public Nullable<decimal> Volumen_expediente
        {
            get { return _volumen_expediente; }
            set
            {
                if (_volumen_expediente != value)
                {
                    _volumen_expediente = value;
                    OnPropertyChanged("Volumen_expediente");
                }
            }
        }
        private Nullable<decimal> _volumen_expediente;
    
        [DataMember]
        public Nullable<decimal> Volumen_expediente_granel
        {
            get { return _volumen_expediente_granel; }
            set
            {
                if (_volumen_expediente_granel != value)
                {
                    _volumen_expediente_granel = value;
                    OnPropertyChanged("Volumen_expediente_granel");
                }
            }
        }
        private Nullable<decimal> _volumen_expediente_granel;
    
        /// <summary>
        /// Nullable byte, so the stored value is null or 0 to 255.
        /// </summary>
        [DataMember]
        public Nullable<byte> Estado
        {
            get { return _estado; }
            set
            {
                if (_estado != value)
                {
                    _estado = value;
                    OnPropertyChanged("Estado");
                }
            }
        }
        private Nullable<byte> _estado;
    
        [DataMember]
        public Nullable<System.DateTime> Fecha_estado
        {
            get { return _fecha_estado; }
            set
            {
                if (_fecha_estado != value)
                {
                    _fecha_estado = value;
                    OnPropertyChanged("Fecha_estado");
                }
            }
        }
        private Nullable<System.DateTime> _fecha_estado;
    
        [DataMember]
        public string Usuario_estado
        {
            get { return _usuario_estado; }
            set
            {
                if (_usuario_estado != value)
                {
                    _usuario_estado = value;
                    OnPropertyChanged("Usuario_estado");
                }
            }
        }
        private string _usuario_estado;

        #endregion
        #region Navigation Properties
    
        /// <summary>
        /// With tracking on and the entity not Added, a non-null new Expediente must carry the same
        /// Id as Fk_expediente. Example: a tracked Modified entity with Fk_expediente G accepts
        /// another Expediente instance whose Id is G, but throws for one whose Id is H. Null is
        /// always allowed.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public Expediente Expediente
        {
            get { return _expediente; }
            set
            {
                if (!ReferenceEquals(_expediente, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added && value != null && Fk_expediente != value.Id)
                    {
                        throw new InvalidOperationException("The principal end of an identifying relationship can only be changed when the dependent end is in the Added state.");
                    }
                    var previousValue = _expediente;
                    _expediente = value;
                    // Fixup runs before the navigation event, so listeners see the collections and
                    // key already updated.
                    FixupExpediente(previousValue);
                    OnNavigationPropertyChanged("Expediente");
                }
            }
        }
        private Expediente _expediente;
    
        [DataMember]
        [XmlIgnore]
        public Marca Marca
        {
            get { return _marca; }
            set
            {
                if (!ReferenceEquals(_marca, value))
                {
                    // Same guard as Expediente, compared against Codigo.
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added && value != null && Fk_marca != value.Codigo)
                    {
                        throw new InvalidOperationException("The principal end of an identifying relationship can only be changed when the dependent end is in the Added state.");
                    }
                    var previousValue = _marca;
                    _marca = value;
                    FixupMarca(previousValue);
                    OnNavigationPropertyChanged("Marca");
                }
            }
        }
        private Marca _marca;

        #endregion
        #region ChangeTracking
    
        /// <summary>
        /// Keeps Added and Deleted as they are and sets any other state to Modified, whether or not
        /// tracking is enabled. PuedeCerrar is cleared after listeners have been called.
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
        /// Navigation changes only notify; they do not mark Modified or clear PuedeCerrar.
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
            add { _propertyChanged += value; }
            remove { _propertyChanged -= value; }
        }
        private event PropertyChangedEventHandler _propertyChanged;
        private ObjectChangeTracker _changeTracker;
    
        /// <summary>
        /// Created on first read with the state-change handler attached. The key setters read it,
        /// so each of them ensures a tracker exists.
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
            // Moves the subscription to the new tracker. After null is assigned, the next read
            // creates a new one.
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
    
        /// <summary>
        /// Entering Deleted clears both references, which removes this link from each principal's
        /// collection through the Fixup methods.
        /// </summary>
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }
    
        /// <summary>
        /// Set only while data-contract deserialization runs. During that time the key setters skip
        /// detaching and both Fixup methods return at once.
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
            // The flag is lowered before tracking starts, so later key changes face the Added-only
            // rule.
            IsDeserializing = false;
            ChangeTracker.ChangeTrackingEnabled = true;
        }
    
        // This entity type is the dependent end in at least one association that performs cascade deletes.
        // This event handler will process notifications that occur when the principal end is deleted.
        internal void HandleCascadeDelete(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                this.MarkAsDeleted();
            }
        }
    
        /// <summary>
        /// The identifying guard skips null, so both references can be cleared even on a tracked
        /// entity. Neither foreign key is reset, so Fk_expediente and Fk_marca still identify the
        /// link.
        /// </summary>
        protected virtual void ClearNavigationProperties()
        {
            Expediente = null;
            Marca = null;
        }

        #endregion
        #region Association Fixup
    
        /// <summary>
        /// Moves this link from the previous Expediente's Expediente_marca collection to the new
        /// one and copies Expediente.Id into Fk_expediente. For a tracked entity that is not Added,
        /// the navigation guard has already ensured the Ids match, so that assignment changes
        /// nothing and cannot hit the key exception.
        /// </summary>
        private void FixupExpediente(Expediente previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Expediente_marca.Contains(this))
            {
                previousValue.Expediente_marca.Remove(this);
            }
    
            if (Expediente != null)
            {
                Expediente.Expediente_marca.Add(this);
                Fk_expediente = Expediente.Id;
            }
    
            // A return to the recorded original removes the entry; any other change passes
            // previousValue to RecordOriginalValue.
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Expediente")
                    && (ReferenceEquals(ChangeTracker.OriginalValues["Expediente"], Expediente)))
                {
                    ChangeTracker.OriginalValues.Remove("Expediente");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Expediente", previousValue);
                }
                // A newly attached Expediente that is not yet tracked is switched on through
                // StartTracking.
                if (Expediente != null && !Expediente.ChangeTracker.ChangeTrackingEnabled)
                {
                    Expediente.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// Mirrors FixupExpediente for Marca and copies Codigo into Fk_marca. A null Marca leaves
        /// Fk_marca as it was.
        /// </summary>
        private void FixupMarca(Marca previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Expediente_marca.Contains(this))
            {
                previousValue.Expediente_marca.Remove(this);
            }
    
            if (Marca != null)
            {
                Marca.Expediente_marca.Add(this);
                Fk_marca = Marca.Codigo;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Marca")
                    && (ReferenceEquals(ChangeTracker.OriginalValues["Marca"], Marca)))
                {
                    ChangeTracker.OriginalValues.Remove("Marca");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Marca", previousValue);
                }
                if (Marca != null && !Marca.ChangeTracker.ChangeTrackingEnabled)
                {
                    Marca.StartTracking();
                }
            }
        }

        #endregion

    }
}
