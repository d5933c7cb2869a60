/*
 * Calendarios_operarios is an entity with its own change tracking and only scalar columns: Id,
 * Fk_operario, Anyo, Usuario_creacion, Usuario_modificacion, Fecha_creacion, Fecha_modificacion,
 * Horas_laborables_teoricas, Horas_vacaciones_teoricas and Notas. Each setter ignores a value
 * equal to the current one. A real change marks the entity Modified, unless it is Added or
 * Deleted, and notifies listeners. Of all the setters, only Fk_operario passes its previous value
 * to the tracker. Deserialization sets IsDeserializing and turns tracking on when it ends.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    // Entidad con seguimiento propio de la tabla o vista Calendarios_operarios: columnas de las vistas de
    // correspondencia del modelo y relaciones con las entidades que la nombran.
    [DataContract(IsReference = true)]
    [Serializable]
    public partial class Calendarios_operarios : IObjectWithChangeTracker, INotifyPropertyChanged
    {
        #region Primitive Properties

        [DataMember]
        public Guid Id
        {
            get { return _id; }
            set
            {
                // Guid compares by value, so assigning an equal Guid does nothing.
                if (_id != value)
                {
                    // Unlike Fk_operario, the old Id is not passed to the tracker; the change only
                    // affects state and notification.
                    _id = value;
                    OnPropertyChanged("Id");
                }
            }
        }
        private Guid _id;

        [DataMember]
        public string Fk_operario
        {
            get { return _fk_operario; }
            set
            {
                // Strings compare by content, so assigning an equal string is ignored. Null and
                // the empty string differ, so switching between them counts as a change.
                if (_fk_operario != value)
                {
                    // The old value is recorded before the field is overwritten, so the tracker
                    // receives the value being replaced.
                    ChangeTracker.RecordOriginalValue("Fk_operario", _fk_operario);
                    _fk_operario = value;
                    OnPropertyChanged("Fk_operario");
                }
            }
        }
        private string _fk_operario;

        [DataMember]
        public int? Anyo
        {
            get { return _anyo; }
            set
            {
                // Under nullable comparison, null to null is no change, but null to 0 is a change,
                // because an empty value differs from zero.
                if (_anyo != value)
                {
                    _anyo = value;
                    OnPropertyChanged("Anyo");
                }
            }
        }
        private int? _anyo;

        [DataMember]
        public string Usuario_creacion
        {
            get { return _usuario_creacion; }
            set
            {
                // Assigning equal text is ignored here too, so setting the same user again does
                // not mark the entity Modified.
                if (_usuario_creacion != value)
                {
                    _usuario_creacion = value;
                    OnPropertyChanged("Usuario_creacion");
                }
            }
        }
        private string _usuario_creacion;

        [DataMember]
        public string Usuario_modificacion
        {
            get { return _usuario_modificacion; }
            set
            {
                if (_usuario_modificacion != value)
                {
                    _usuario_modificacion = value;
                    OnPropertyChanged("Usuario_modificacion");
                }
            }
        }
        private string _usuario_modificacion;

        [DataMember]
        public DateTime? Fecha_creacion
        {
            get { return _fecha_creacion; }
            set
            {
                // DateTime equality compares ticks and ignores Kind, so a value with the same
                // ticks but a different Kind is no change.
                if (_fecha_creacion != value)
                {
                    _fecha_creacion = value;
                    OnPropertyChanged("Fecha_creacion");
                }
            }
        }
        private DateTime? _fecha_creacion;

        [DataMember]
        public DateTime? Fecha_modificacion
        {
            get { return _fecha_modificacion; }
            set
            {
                // The same tick comparison applies, and null versus any date counts as a change.
                if (_fecha_modificacion != value)
                {
                    _fecha_modificacion = value;
                    OnPropertyChanged("Fecha_modificacion");
                }
            }
        }
        private DateTime? _fecha_modificacion;

        [DataMember]
        public int? Horas_laborables_teoricas
        {
            get { return _horas_laborables_teoricas; }
            set
            {
                // Null and 0 differ here as well, so clearing a count to null marks the entity
                // Modified.
                if (_horas_laborables_teoricas != value)
                {
                    _horas_laborables_teoricas = value;
                    OnPropertyChanged("Horas_laborables_teoricas");
                }
            }
        }
        private int? _horas_laborables_teoricas;

        [DataMember]
        public int? Horas_vacaciones_teoricas
        {
            get { return _horas_vacaciones_teoricas; }
            set
            {
                if (_horas_vacaciones_teoricas != value)
                {
                    _horas_vacaciones_teoricas = value;
                    OnPropertyChanged("Horas_vacaciones_teoricas");
                }
            }
        }
        private int? _horas_vacaciones_teoricas;

        [DataMember]
        public string Notas
        {
            get { return _notas; }
            set
            {
                // Notes follow the string rules above: a null and an empty note are different
                // values.
                if (_notas != value)
                {
                    _notas = value;
                    OnPropertyChanged("Notas");
                }
            }
        }
        private string _notas;

        #endregion

        #region Navigation Properties

        #endregion

        #region ChangeTracking

        protected virtual void OnPropertyChanged(String propertyName)
        {
            // Example: setting Notas on an Unchanged entity makes it Modified. On an Added entity
            // the state stays Added, and Deleted stays Deleted.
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
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Listeners subscribe through INotifyPropertyChanged, while the private event lets this
        /// class raise it.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged { add { _propertyChanged += value; } remove { _propertyChanged -= value; } }
        private event PropertyChangedEventHandler _propertyChanged;
        private ObjectChangeTracker _changeTracker;

        [DataMember]
        [XmlIgnore]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                // The tracker is created on first read and subscribed at once, so the deletion
                // handler is wired from the start.
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            set
            {
                // The subscription moves to the new tracker. After a null is assigned, the next
                // read creates a fresh one.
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
                // This calls the empty ClearNavigationProperties, so deleting this entity detaches
                // nothing.
                ClearNavigationProperties();
            }
        }

        protected bool IsDeserializing { get; private set; }

        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            // Set when deserialization begins and cleared when it ends.
            IsDeserializing = true;
        }

        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            // Tracking is on after deserialization, so later Fk_operario changes on a received
            // entity pass their old value to the tracker.
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        // Se engancha al ObjectStateChanging de la entidad principal: al borrarla, se borra esta.
        internal void HandleCascadeDelete(object sender, ObjectStateChangingEventArgs e)
        {
            // Only a move to Deleted is acted on; other state changes of the principal entity
            // leave this one alone.
            if (e.NewState == ObjectState.Deleted)
            {
                this.MarkAsDeleted();
            }
        }

        /// <summary>
        /// Empty because this class has no navigation properties to detach.
        /// </summary>
        protected virtual void ClearNavigationProperties()
        {
        }

        #endregion

        #region Association Fixup

        #endregion
    }
}
