/*
 * Self-tracking entity holding one application's latest update: the user who launched it, when it
 * started and, optionally, when it finished. Each property setter does nothing when the value is
 * unchanged; otherwise it stores the value and calls OnPropertyChanged, which moves the tracker to
 * Modified and raises PropertyChanged. The ChangeTracker is created on first read and this entity
 * subscribes to its ObjectStateChanging event, so moving to Deleted clears navigation properties.
 * The deserialization callbacks bracket a load and switch tracking on once it ends.
 */
using System;
using CalreNix;

namespace BeldeDexEntities
{
    /// <summary>
    /// Última actualización de una aplicación: quién la lanzó, cuándo y cuándo terminó.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    public class Actualizaciones: IObjectWithChangeTracker, global::System.ComponentModel.INotifyPropertyChanged
    {
        #region Primitive Properties
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Aplicacion
        {
            get
            {
                return _aplicacion;
            }
            set
            {
                // Equal values return early, so reassigning the same key neither throws nor marks
                // the entity Modified.
                if (_aplicacion != value)
                {
                    // Propiedad de la clave: con el seguimiento activo sólo cambia en estado Added.
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        // For example, with tracking enabled and state Unchanged this throws. A
                        // new tracker starts with tracking disabled, so any key may be set before
                        // tracking begins.
                        throw new InvalidOperationException("The property 'Aplicacion' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    _aplicacion = value;
                    OnPropertyChanged("Aplicacion");
                }
            }
        }
        private string _aplicacion;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Id_usuario
        {
            get
            {
                return _id_usuario;
            }
            set
            {
                if (_id_usuario != value)
                {
                    _id_usuario = value;
                    OnPropertyChanged("Id_usuario");
                }
            }
        }
        private string _id_usuario;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public DateTime Fecha_hora_actualizacion
        {
            get
            {
                return _fecha_hora_actualizacion;
            }
            set
            {
                if (_fecha_hora_actualizacion != value)
                {
                    _fecha_hora_actualizacion = value;
                    OnPropertyChanged("Fecha_hora_actualizacion");
                }
            }
        }
        private DateTime _fecha_hora_actualizacion;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<DateTime> Fecha_actualizacion_completada
        {
            get
            {
                return _fecha_actualizacion_completada;
            }
            set
            {
                // Nullable comparison: null against null counts as equal; null against a date
                // counts as a change.
                if (_fecha_actualizacion_completada != value)
                {
                    _fecha_actualizacion_completada = value;
                    OnPropertyChanged("Fecha_actualizacion_completada");
                }
            }
        }
        private Nullable<DateTime> _fecha_actualizacion_completada;

        #endregion
        #region ChangeTracking
    
        #region INotifyPropertyChanged
        /// <summary>
        /// Shared by every primitive setter, so one edit is enough to flag the whole entity for
        /// update.
        /// </summary>
        protected virtual void OnPropertyChanged(String propertyName)
        {
            // Added y Deleted se conservan; cualquier otro estado pasa a Modified.
            if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
            {
                // The tracker ignores this assignment while tracking is disabled, unless it is
                // itself deserializing. An entity edited before tracking starts therefore keeps
                // its state, such as the initial Added.
                ChangeTracker.State = ObjectState.Modified;
            }
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    
        /// <summary>
        /// Raises the event without touching the tracker state.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
        /// <summary>
        /// Implemented explicitly, so subscribers must go through an INotifyPropertyChanged
        /// reference.
        /// </summary>
        event global::System.ComponentModel.PropertyChangedEventHandler global::System.ComponentModel.INotifyPropertyChanged.PropertyChanged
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
        private event global::System.ComponentModel.PropertyChangedEventHandler _propertyChanged;
        #endregion
    
        #region IObjectWithChangeTracker
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public ObjectChangeTracker ChangeTracker
        {
            get 
            {
                // Created on demand so a tracker is always available. A tracker built here starts
                // in Added with tracking disabled.
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker; 
            }
            set 
            {
                // Unsubscribes from the old tracker so it can no longer call back into this entity
                // after being replaced.
                if(_changeTracker != null)
                {
                    _changeTracker.ObjectStateChanging -= HandleObjectStateChanging;
                }
                _changeTracker = value;
                // A null assignment is stored as is; the next read of the getter then builds a
                // fresh tracker.
                if(_changeTracker != null)
                {
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
            }
        }
        private ObjectChangeTracker _changeTracker;
    
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            // Only the move to Deleted is handled; all other state changes pass through.
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }
        #endregion
    
        #region Association Fixup
    
        protected bool IsDeserializing { get; private set; }
    
        [global::System.Runtime.Serialization.OnDeserializing]
        public void OnDeserializingMethod(global::System.Runtime.Serialization.StreamingContext context)
        {
            // Lets subclasses tell setter calls made by the serializer apart from user edits.
            IsDeserializing = true;
        }
    
        [global::System.Runtime.Serialization.OnDeserialized]
        public void OnDeserializedMethod(global::System.Runtime.Serialization.StreamingContext context)
        {
            IsDeserializing = false;
            // Reading ChangeTracker here creates a tracker if none was deserialized. Tracking is
            // switched on so that later edits are recorded.
            ChangeTracker.ChangeTrackingEnabled = true;
        }
    
        /// <summary>
        /// Empty because this entity declares no navigation properties; derived classes can
        /// override it to break their relationships.
        /// </summary>
        protected virtual void ClearNavigationProperties()
        {
        }

        #endregion

        #endregion
    }
}
