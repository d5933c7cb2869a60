/*
 * An incident action that links an Incidencia to a Tipo_incidencia and tracks its own changes
 * through an ObjectChangeTracker. Scalar setters record original values and call
 * OnPropertyChanged, which marks the object Modified and clears PuedeCerrar. Navigation setters
 * run a fixup that moves this object between the related objects' Incidencia_acciones collections
 * and copies the related key into the matching foreign key. While deserializing, the fixup is
 * skipped, and tracking is switched on once deserialization ends. Moving to the Deleted state
 * clears both references.
 */
using System;
using System.Data.Entity;
using System.ComponentModel;
using System.Data.Entity.Core.Objects.DataClasses;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    [Serializable]
    [DataContract(IsReference = true)]
    [KnownType(typeof (Incidencia))]
    [KnownType(typeof (Tipo_incidencia))]
    public class Incidencia_acciones : IObjectWithChangeTracker, INotifyPropertyChanged
    {
        #region Primitive Properties

        /// <summary>
        /// Starts true and is set to false by every OnPropertyChanged call. Assigning a non-null
        /// navigation property also clears it, because the fixup then sets a foreign key.
        /// </summary>
        private bool _PuedeCerrar = true;

        public bool PuedeCerrar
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

        [DataMember]
        public global::System.Guid Id
        {
            get
            {
                return _id;
            }
            set
            {
                if (_id != value)
                {
                    // A key change is accepted only while tracking is off or the object is still
                    // Added; otherwise it throws.
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new global::System.InvalidOperationException("The property 'Id' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    _id = value;
                    OnPropertyChanged("Id");
                }
            }
        }
        private global::System.Guid _id;
    
        [DataMember]
        public System.Nullable<long> Fk_incidencia
        {
            get
            {
                return _fk_incidencia;
            }
            set
            {
                if (_fk_incidencia != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_incidencia", _fk_incidencia);
                    if (!IsDeserializing)
                    {
                        // Drops a reference whose Id no longer matches, so the key and the
                        // reference cannot disagree. For example, with Incidencia.Id 5 and a new
                        // value of 7, the reference is nulled. Its fixup sets the key to null, and
                        // then the next line sets it to 7.
                        if (this.Incidencia != null && this.Incidencia.Id != value)
                        {
                            this.Incidencia = null;
                        }
                    }
                    _fk_incidencia = value;
                    OnPropertyChanged("Fk_incidencia");
                }
            }
        }
        private System.Nullable<long> _fk_incidencia;
    
        [DataMember]
        public string Fk_tipo_incidencia
        {
            get
            {
                return _fk_tipo_incidencia;
            }
            set
            {
                if (_fk_tipo_incidencia != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_tipo_incidencia", _fk_tipo_incidencia);
                    if (!IsDeserializing)
                    {
                        // Same rule as Fk_incidencia, comparing Codigo with string equality. A
                        // reference whose Codigo differs is nulled, and its fixup briefly sets the
                        // key to null.
                        if (this.Tipo_incidencia != null && this.Tipo_incidencia.Codigo != value)
                        {
                            this.Tipo_incidencia = null;
                        }
                    }
                    _fk_tipo_incidencia = value;
                    OnPropertyChanged("Fk_tipo_incidencia");
                }
            }
        }
        private string _fk_tipo_incidencia;

        #endregion
        #region Navigation Properties
    
        [DataMember]
        [XmlIgnore]
        public Incidencia Incidencia
        {
            get
            {
                return _incidencia;
            }
            set
            {
                // Uses reference equality, so assigning a distinct but equal object still runs the
                // fixup.
                if (!ReferenceEquals(_incidencia, value))
                {
                    var previousValue = _incidencia;
                    _incidencia = value;
                    FixupIncidencia(previousValue);
                    OnNavigationPropertyChanged("Incidencia");
                }
            }
        }
        private Incidencia _incidencia;
    
        [DataMember]
        [XmlIgnore]
        public Tipo_incidencia Tipo_incidencia
        {
            get
            {
                return _tipo_incidencia;
            }
            set
            {
                if (!ReferenceEquals(_tipo_incidencia, value))
                {
                    var previousValue = _tipo_incidencia;
                    _tipo_incidencia = value;
                    FixupTipo_incidencia(previousValue);
                    OnNavigationPropertyChanged("Tipo_incidencia");
                }
            }
        }
        private Tipo_incidencia _tipo_incidencia;

        #endregion
        #region ChangeTracking
    
        protected virtual void OnPropertyChanged(String propertyName)
        {
            // Added and Deleted objects keep their state; any other state becomes Modified.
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
        /// Navigation changes only raise the event. They leave the tracker state and PuedeCerrar
        /// untouched; the key change made by the fixup handles those.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    
        /// <summary>
        /// Explicit implementation, so subscribers must go through an INotifyPropertyChanged
        /// reference.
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
        private ObjectChangeTracker _changeTracker;
    
        [DataMember]
        [XmlIgnore]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                // Created lazily, so the first access from any setter creates a tracker. Deletion
                // handling is then wired to it.
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            set
            {
                // Moves the state-change handler from the old tracker to the new one, so only the
                // current tracker drives ClearNavigationProperties.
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
        /// Clearing the references on Deleted runs both fixups, which removes this object from each
        /// parent's collection and nulls both foreign keys.
        /// </summary>
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }
    
        protected bool IsDeserializing { get; private set; }
    
        /// <summary>
        /// Set before the serializer fills members, so the key setters skip their reference checks
        /// and the fixups return early.
        /// </summary>
        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            IsDeserializing = true;
        }
    
        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            // Tracking starts only after all members have been restored.
            ChangeTracker.ChangeTrackingEnabled = true;
        }
    
        protected virtual void ClearNavigationProperties()
        {
            // Each assignment goes through its setter, so the fixup and change event run for each
            // reference.
            Incidencia = null;
            Tipo_incidencia = null;
        }
        #endregion

        #region Association Fixup
    
        /// <summary>
        /// Both calls shown omit skipKeys, so a null reference always sets Fk_incidencia to null.
        /// </summary>
        private void FixupIncidencia(Incidencia previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
            // Only removes this object if the previous parent actually holds it.
            if (previousValue != null && previousValue.Incidencia_acciones.Contains(this))
            {
                previousValue.Incidencia_acciones.Remove(this);
            }
    
            if (Incidencia != null)
            {
                // Adds this object to the new parent's collection before copying its Id into the
                // foreign key. That key assignment also marks this object Modified.
                Incidencia.Incidencia_acciones.Add(this);
                Fk_incidencia = Incidencia.Id;
            }
            else if (!skipKeys)
            {
                Fk_incidencia = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // If the new reference is the recorded original, the change has been reverted and
                // the entry is removed. For example, A to B records A, and a later B to A drops
                // it. Otherwise the previous reference is recorded.
                if (ChangeTracker.OriginalValues.ContainsKey("Incidencia")
                    && ChangeTracker.OriginalValues["Incidencia"] == Incidencia)
                {
                    ChangeTracker.OriginalValues.Remove("Incidencia");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Incidencia", previousValue);
                }
                // Starts tracking on a newly attached parent that is not yet tracked, so both
                // sides of the link record changes.
                if (Incidencia != null && !Incidencia.ChangeTracker.ChangeTrackingEnabled)
                {
                    Incidencia.StartTracking();
                }
            }
        }
    
        /// <summary>
        /// Mirrors FixupIncidencia for the type reference, using Codigo as the key.
        /// </summary>
        private void FixupTipo_incidencia(Tipo_incidencia previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (previousValue != null && previousValue.Incidencia_acciones.Contains(this))
            {
                previousValue.Incidencia_acciones.Remove(this);
            }
    
            if (Tipo_incidencia != null)
            {
                Tipo_incidencia.Incidencia_acciones.Add(this);
                // Copies the type's Codigo into the foreign key, which raises its change event and
                // marks this object Modified.
                Fk_tipo_incidencia = Tipo_incidencia.Codigo;
            }
            else if (!skipKeys)
            {
                Fk_tipo_incidencia = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // Same revert check as the Incidencia link, keyed by "Tipo_incidencia".
                if (ChangeTracker.OriginalValues.ContainsKey("Tipo_incidencia")
                    && ChangeTracker.OriginalValues["Tipo_incidencia"] == Tipo_incidencia)
                {
                    ChangeTracker.OriginalValues.Remove("Tipo_incidencia");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Tipo_incidencia", previousValue);
                }
                // Starts tracking on the newly linked type if its own tracker is not yet enabled.
                if (Tipo_incidencia != null && !Tipo_incidencia.ChangeTracker.ChangeTrackingEnabled)
                {
                    Tipo_incidencia.StartTracking();
                }
            }
        }

        #endregion
    }
}
