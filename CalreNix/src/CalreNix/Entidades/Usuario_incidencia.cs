/*
 * Represents one Usuario_incidencia row that pairs Fk_usuario with Fk_tipo_incidencia, plus a
 * reference to Tipo_incidencia. Both key setters record their previous values when changed.
 * Assigning the reference runs FixupTipo_incidencia with the previous value; that fixup moves this
 * entity between the two types' Usuario_incidencia collections and, while tracking is on, records
 * or drops the original reference. A move to Deleted sets the reference to null through the same
 * path. Nothing here syncs the key strings with the reference.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    // Entidad con seguimiento propio de la tabla o vista Usuario_incidencia: columnas de las vistas de
    // correspondencia del modelo y relaciones con las entidades que la nombran.
    [DataContract(IsReference = true)]
    [KnownType(typeof(Tipo_incidencia))]
    [Serializable]
    public partial class Usuario_incidencia : IObjectWithChangeTracker, INotifyPropertyChanged
    {
        #region Primitive Properties

        [DataMember]
        public string Fk_usuario
        {
            get { return _fk_usuario; }
            set
            {
                // String != compares characters, and a null and a non-null string always count as
                // different.
                if (_fk_usuario != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_usuario", _fk_usuario);
                    _fk_usuario = value;
                    OnPropertyChanged("Fk_usuario");
                }
            }
        }
        private string _fk_usuario;

        [DataMember]
        public string Fk_tipo_incidencia
        {
            get { return _fk_tipo_incidencia; }
            set
            {
                // The previous value is recorded before assignment, so the tracker keeps the
                // original key.
                if (_fk_tipo_incidencia != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_tipo_incidencia", _fk_tipo_incidencia);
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
        public Tipo_incidencia Tipo_incidencia
        {
            get { return _tipo_incidencia; }
            set
            {
                // Assigning the same instance does nothing, so no fixup, record or notification
                // runs.
                if (!ReferenceEquals(_tipo_incidencia, value))
                {
                    var previousValue = _tipo_incidencia;
                    _tipo_incidencia = value;
                    // The fixup runs after the field is set, because it reads Tipo_incidencia to
                    // find the new owner, and before listeners are notified.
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
            // Only Unchanged or Modified entities become Modified. Added and Deleted entities keep
            // their state when a key string changes.
            if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
            {
                ChangeTracker.State = ObjectState.Modified;
            }
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            // Reassigning Tipo_incidencia raises PropertyChanged without marking the entity
            // Modified; the change shows in the recorded original value instead.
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
                // The tracker is created lazily and subscribed at once, so a later Deleted state
                // always clears the reference.
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            set
            {
                // Moving the subscription keeps an old tracker from nulling this entity's
                // reference.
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
            // On the move to Deleted, ClearNavigationProperties detaches this entity from its
            // type.
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }

        protected bool IsDeserializing { get; private set; }

        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            // While this is set, FixupTipo_incidencia returns early, so the reference the
            // serializer fills in does not edit the type's collection.
            IsDeserializing = true;
        }

        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            // Fixup is re-enabled before tracking starts, so later edits run in full and are
            // recorded.
            IsDeserializing = false;
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        // Se engancha al ObjectStateChanging de la entidad principal: al borrarla, se borra esta.
        internal void HandleCascadeDelete(object sender, ObjectStateChangingEventArgs e)
        {
            // Only the principal's move to Deleted cascades.
            if (e.NewState == ObjectState.Deleted)
            {
                this.MarkAsDeleted();
            }
        }

        protected virtual void ClearNavigationProperties()
        {
            // This goes through the setter, so the previous type loses this entity from its
            // collection and, under tracking, the old reference is recorded.
            Tipo_incidencia = null;
        }

        #endregion

        #region Association Fixup

        private void FixupTipo_incidencia(Tipo_incidencia previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }

            // The Contains guards make both ends idempotent: when the collection side started the
            // change, the Remove or Add is skipped.
            if (previousValue != null && previousValue.Usuario_incidencia.Contains(this))
            {
                previousValue.Usuario_incidencia.Remove(this);
            }

            if (Tipo_incidencia != null)
            {
                if (!Tipo_incidencia.Usuario_incidencia.Contains(this))
                {
                    Tipo_incidencia.Usuario_incidencia.Add(this);
                }
            }
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // If the recorded original is T1, then T1 to T2 records T1, and setting T2 back to
                // T1 removes the entry. Any other change records previousValue.
                if (ChangeTracker.OriginalValues.ContainsKey("Tipo_incidencia")
                    && ReferenceEquals(ChangeTracker.OriginalValues["Tipo_incidencia"], Tipo_incidencia))
                {
                    ChangeTracker.OriginalValues.Remove("Tipo_incidencia");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Tipo_incidencia", previousValue);
                }
                // A newly referenced type starts tracking too, so both ends are tracked.
                if (Tipo_incidencia != null && !Tipo_incidencia.ChangeTracker.ChangeTrackingEnabled)
                {
                    Tipo_incidencia.StartTracking();
                }
            }
        }

        #endregion
    }
}
