/*
 * Holds one Calendarios_operarios_lineas row as a self-tracking entity whose setters feed a shared
 * ObjectChangeTracker and raise PropertyChanged. Scalar setters compare the values, may pass the
 * old value to RecordOriginalValue, store the new value, and then call OnPropertyChanged. The
 * Perfiles_jornadas reference is kept in step with the profile's Calendarios_operarios_lineas
 * collection by FixupPerfiles_jornadas, which also records the original reference. Deserialization
 * callbacks open a window in which fixup is skipped and then switch tracking on, and a move to
 * Deleted clears the reference.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    // Entidad con seguimiento propio de la tabla o vista Calendarios_operarios_lineas: columnas de las vistas de
    // correspondencia del modelo y relaciones con las entidades que la nombran.
    [DataContract(IsReference = true)]
    [KnownType(typeof(Perfiles_jornadas))]
    [Serializable]
    public partial class Calendarios_operarios_lineas : IObjectWithChangeTracker, INotifyPropertyChanged
    {
        #region Primitive Properties

        [DataMember]
        public Guid Id
        {
            get { return _id; }
            set
            {
                if (_id != value)
                {
                    _id = value;
                    OnPropertyChanged("Id");
                }
            }
        }
        private Guid _id;

        [DataMember]
        public Guid Fk_cabecera
        {
            get { return _fk_cabecera; }
            set
            {
                if (_fk_cabecera != value)
                {
                    // The old key goes to the tracker before it is overwritten; swapping these two
                    // lines would record the new value instead.
                    ChangeTracker.RecordOriginalValue("Fk_cabecera", _fk_cabecera);
                    _fk_cabecera = value;
                    OnPropertyChanged("Fk_cabecera");
                }
            }
        }
        private Guid _fk_cabecera;

        [DataMember]
        public DateTime? Fecha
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
        private DateTime? _fecha;

        [DataMember]
        public string Fk_perfil_jornada
        {
            get { return _fk_perfil_jornada; }
            set
            {
                if (_fk_perfil_jornada != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_perfil_jornada", _fk_perfil_jornada);
                    _fk_perfil_jornada = value;
                    OnPropertyChanged("Fk_perfil_jornada");
                }
            }
        }
        private string _fk_perfil_jornada;

        #endregion

        #region Navigation Properties

        [DataMember]
        [XmlIgnore]
        public Perfiles_jornadas Perfiles_jornadas
        {
            get { return _perfiles_jornadas; }
            set
            {
                if (!ReferenceEquals(_perfiles_jornadas, value))
                {
                    // The previous reference is kept so the fixup can detach this line from the
                    // old profile's collection and record that profile as the original value.
                    var previousValue = _perfiles_jornadas;
                    _perfiles_jornadas = value;
                    FixupPerfiles_jornadas(previousValue);
                    OnNavigationPropertyChanged("Perfiles_jornadas");
                }
            }
        }
        private Perfiles_jornadas _perfiles_jornadas;

        #endregion

        #region ChangeTracking

        /// <summary>
        /// Added and Deleted are left alone, so a new entity is still inserted and a deleted one is
        /// still removed; any other state becomes Modified. Reading ChangeTracker here creates the
        /// tracker on first use.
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
        }

        /// <summary>
        /// Navigation changes only notify listeners and do not set Modified; the fixup records the
        /// reference change in OriginalValues instead.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged { add { _propertyChanged += value; } remove { _propertyChanged -= value; } }
        private event PropertyChangedEventHandler _propertyChanged;
        private ObjectChangeTracker _changeTracker;

        [DataMember]
        [XmlIgnore]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                // The tracker is created lazily and hooked at once, so a later move to Deleted
                // still clears the navigation reference.
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            set
            {
                // The old tracker is unhooked so its state changes no longer clear this entity;
                // null is accepted, and the next read then creates a fresh tracker.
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
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }

        protected bool IsDeserializing { get; private set; }

        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            // While this is true, FixupPerfiles_jornadas returns early, so references restored by
            // the serializer neither edit collections nor record original values.
            IsDeserializing = true;
        }

        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            // Tracking starts only after restoring, so nothing set during deserialization counts
            // as a change.
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        // Se engancha al ObjectStateChanging de la entidad principal: al borrarla, se borra esta.
        internal void HandleCascadeDelete(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                this.MarkAsDeleted();
            }
        }

        protected virtual void ClearNavigationProperties()
        {
            // Going through the setter rather than the field runs the fixup, so the line also
            // leaves the old profile's collection.
            Perfiles_jornadas = null;
        }

        #endregion

        #region Association Fixup

        private void FixupPerfiles_jornadas(Perfiles_jornadas previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }

            // Detaching first keeps the line from being listed under two profiles at once.
            if (previousValue != null && previousValue.Calendarios_operarios_lineas.Contains(this))
            {
                previousValue.Calendarios_operarios_lineas.Remove(this);
            }

            if (Perfiles_jornadas != null)
            {
                // The Contains check keeps the line from being added twice when the collection
                // already holds it.
                if (!Perfiles_jornadas.Calendarios_operarios_lineas.Contains(this))
                {
                    Perfiles_jornadas.Calendarios_operarios_lineas.Add(this);
                }
            }
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // Example: the reference starts at profile A and is set to B, so A is recorded;
                // setting it back to A finds A stored under this key, equal to the current
                // reference, so the entry is dropped and no change remains.
                if (ChangeTracker.OriginalValues.ContainsKey("Perfiles_jornadas")
                    && ReferenceEquals(ChangeTracker.OriginalValues["Perfiles_jornadas"], Perfiles_jornadas))
                {
                    ChangeTracker.OriginalValues.Remove("Perfiles_jornadas");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Perfiles_jornadas", previousValue);
                }
                // A profile attached to a tracked line is put under tracking too, so its later
                // edits are recorded.
                if (Perfiles_jornadas != null && !Perfiles_jornadas.ChangeTracker.ChangeTrackingEnabled)
                {
                    Perfiles_jornadas.StartTracking();
                }
            }
        }

        #endregion
    }
}
