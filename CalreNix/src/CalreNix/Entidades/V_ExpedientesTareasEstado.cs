/*
 * Holds one row of expediente, task and state data as a change-tracked entity that can be
 * serialized. Each property setter ignores a value equal to the current one; otherwise it stores
 * the value and calls OnPropertyChanged. OnPropertyChanged marks the tracker Modified unless the
 * entity is Added or Deleted, then raises PropertyChanged. The three Fk_ setters first pass the
 * old value to ChangeTracker.RecordOriginalValue. The tracker is created on first read, and the
 * entity listens to its ObjectStateChanging event so that a move to Deleted calls
 * ClearNavigationProperties.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    // Entidad con seguimiento propio de la tabla o vista V_ExpedientesTareasEstado: columnas de las vistas de
    // correspondencia del modelo y relaciones con las entidades que la nombran.
    [DataContract(IsReference = true)]
    [Serializable]
    public partial class V_ExpedientesTareasEstado : IObjectWithChangeTracker, INotifyPropertyChanged
    {
        #region Primitive Properties

        /// <summary>
        /// Assigning the value the property already holds does nothing. The inequality check skips
        /// both the field write and OnPropertyChanged, so there is no state change and no event.
        /// </summary>
        [DataMember]
        public string Id_alternativo
        {
            get { return _id_alternativo; }
            set
            {
                if (_id_alternativo != value)
                {
                    _id_alternativo = value;
                    OnPropertyChanged("Id_alternativo");
                }
            }
        }
        private string _id_alternativo;

        [DataMember]
        public string Fk_persona
        {
            get { return _fk_persona; }
            set
            {
                if (_fk_persona != value)
                {
                    // This runs before the field is overwritten, so the tracker gets the previous
                    // value with the property name. For example, changing Fk_persona from "A" to
                    // "B" hands over "A".
                    ChangeTracker.RecordOriginalValue("Fk_persona", _fk_persona);
                    _fk_persona = value;
                    OnPropertyChanged("Fk_persona");
                }
            }
        }
        private string _fk_persona;

        [DataMember]
        public string NombreCliente
        {
            get { return _nombreCliente; }
            set
            {
                if (_nombreCliente != value)
                {
                    _nombreCliente = value;
                    OnPropertyChanged("NombreCliente");
                }
            }
        }
        private string _nombreCliente;

        [DataMember]
        public string Fk_representante1
        {
            get { return _fk_representante1; }
            set
            {
                if (_fk_representante1 != value)
                {
                    // As with Fk_persona, the old value is passed before the field changes.
                    // NombreCliente, NombreTecnico and the other setters without the Fk_ prefix
                    // skip this call.
                    ChangeTracker.RecordOriginalValue("Fk_representante1", _fk_representante1);
                    _fk_representante1 = value;
                    OnPropertyChanged("Fk_representante1");
                }
            }
        }
        private string _fk_representante1;

        [DataMember]
        public string NombreTecnico
        {
            get { return _nombreTecnico; }
            set
            {
                if (_nombreTecnico != value)
                {
                    _nombreTecnico = value;
                    OnPropertyChanged("NombreTecnico");
                }
            }
        }
        private string _nombreTecnico;

        [DataMember]
        public DateTime Fecha_apertura
        {
            get { return _fecha_apertura; }
            set
            {
                // DateTime is a value type compared by ticks, so this property can never be null,
                // and two values that differ only in Kind count as equal.
                if (_fecha_apertura != value)
                {
                    _fecha_apertura = value;
                    OnPropertyChanged("Fecha_apertura");
                }
            }
        }
        private DateTime _fecha_apertura;

        [DataMember]
        public DateTime? Fecha_finalizacion
        {
            get { return _fecha_finalizacion; }
            set
            {
                // This is a lifted comparison on DateTime?. Null to null counts as equal and
                // raises nothing, while null to a date, or a date to null, counts as a change.
                if (_fecha_finalizacion != value)
                {
                    _fecha_finalizacion = value;
                    OnPropertyChanged("Fecha_finalizacion");
                }
            }
        }
        private DateTime? _fecha_finalizacion;

        [DataMember]
        public long Id
        {
            get { return _id; }
            set
            {
                // Id is set like any other column, with no RecordOriginalValue call, and a change
                // here also marks the entity Modified.
                if (_id != value)
                {
                    _id = value;
                    OnPropertyChanged("Id");
                }
            }
        }
        private long _id;

        [DataMember]
        public bool Cerrada
        {
            get { return _cerrada; }
            set
            {
                if (_cerrada != value)
                {
                    _cerrada = value;
                    OnPropertyChanged("Cerrada");
                }
            }
        }
        private bool _cerrada;

        [DataMember]
        public bool Validada
        {
            get { return _validada; }
            set
            {
                if (_validada != value)
                {
                    _validada = value;
                    OnPropertyChanged("Validada");
                }
            }
        }
        private bool _validada;

        [DataMember]
        public short? Orden
        {
            get { return _orden; }
            set
            {
                // For short?, assigning 3 over 3 is skipped, while assigning null over 3 counts as
                // a change.
                if (_orden != value)
                {
                    _orden = value;
                    OnPropertyChanged("Orden");
                }
            }
        }
        private short? _orden;

        [DataMember]
        public bool Abierta
        {
            get { return _abierta; }
            set
            {
                if (_abierta != value)
                {
                    _abierta = value;
                    OnPropertyChanged("Abierta");
                }
            }
        }
        private bool _abierta;

        [DataMember]
        public DateTime? Fecha_apertura_tarea
        {
            get { return _fecha_apertura_tarea; }
            set
            {
                if (_fecha_apertura_tarea != value)
                {
                    _fecha_apertura_tarea = value;
                    OnPropertyChanged("Fecha_apertura_tarea");
                }
            }
        }
        private DateTime? _fecha_apertura_tarea;

        [DataMember]
        public DateTime? Fecha_apertura_sistema
        {
            get { return _fecha_apertura_sistema; }
            set
            {
                if (_fecha_apertura_sistema != value)
                {
                    _fecha_apertura_sistema = value;
                    OnPropertyChanged("Fecha_apertura_sistema");
                }
            }
        }
        private DateTime? _fecha_apertura_sistema;

        [DataMember]
        public DateTime? Fecha_cierre
        {
            get { return _fecha_cierre; }
            set
            {
                if (_fecha_cierre != value)
                {
                    _fecha_cierre = value;
                    OnPropertyChanged("Fecha_cierre");
                }
            }
        }
        private DateTime? _fecha_cierre;

        [DataMember]
        public DateTime? Fecha_limite_cierre
        {
            get { return _fecha_limite_cierre; }
            set
            {
                if (_fecha_limite_cierre != value)
                {
                    _fecha_limite_cierre = value;
                    OnPropertyChanged("Fecha_limite_cierre");
                }
            }
        }
        private DateTime? _fecha_limite_cierre;

        [DataMember]
        public string Descripcion
        {
            get { return _descripcion; }
            set
            {
                if (_descripcion != value)
                {
                    _descripcion = value;
                    OnPropertyChanged("Descripcion");
                }
            }
        }
        private string _descripcion;

        [DataMember]
        public Guid Fk_expediente
        {
            get { return _fk_expediente; }
            set
            {
                if (_fk_expediente != value)
                {
                    // This is the third and last setter here that records an original value. Guid
                    // is compared by value, so assigning an identical Guid again changes nothing.
                    ChangeTracker.RecordOriginalValue("Fk_expediente", _fk_expediente);
                    _fk_expediente = value;
                    OnPropertyChanged("Fk_expediente");
                }
            }
        }
        private Guid _fk_expediente;

        #endregion

        #region Navigation Properties

        #endregion

        #region ChangeTracking

        /// <summary>
        /// In any state other than Added or Deleted, a real change to a column turns the state into
        /// Modified. For example, setting NombreCliente from "X" to "Y" gives Modified and one
        /// PropertyChanged with "NombreCliente". An Added entity keeps Added after edits, and a
        /// Deleted one keeps Deleted.
        /// </summary>
        protected virtual void OnPropertyChanged(String propertyName)
        {
            if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
            {
                ChangeTracker.State = ObjectState.Modified;
            }
            // The event is raised only when at least one listener is subscribed; with none, the
            // call ends after the state update.
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// This raises the same notification as OnPropertyChanged but leaves the tracker state
        /// untouched.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// The event is explicitly implemented, so subscribers must go through an
        /// INotifyPropertyChanged reference. Add and remove forward to the private backing event
        /// that both raise methods invoke.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged { add { _propertyChanged += value; } remove { _propertyChanged -= value; } }
        private event PropertyChangedEventHandler _propertyChanged;
        /// <summary>
        /// This stays null until ChangeTracker is first read or assigned.
        /// </summary>
        private ObjectChangeTracker _changeTracker;

        /// <summary>
        /// The tracker is part of the data contract, but XmlSerializer skips it because of
        /// XmlIgnore.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                // The first read builds a tracker and subscribes HandleObjectStateChanging to it.
                // Every setter reaches this getter through OnPropertyChanged, so it always gets a
                // non-null tracker.
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            set
            {
                // This unsubscribes from the tracker being replaced, so it no longer calls back
                // into this entity. Assigning null leaves no tracker, and the next read creates a
                // fresh one.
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
        /// Only a new state of Deleted triggers clearing of navigation properties; every other
        /// state is ignored.
        /// </summary>
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }

        /// <summary>
        /// This is true only between the OnDeserializing and OnDeserialized callbacks.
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
            IsDeserializing = false;
            // Reading ChangeTracker here creates a tracker if the serialized data carried none,
            // and then tracking is enabled on it.
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        // Se engancha al ObjectStateChanging de la entidad principal: al borrarla, se borra esta.
        internal void HandleCascadeDelete(object sender, ObjectStateChangingEventArgs e)
        {
            // Any other new state of the principal leaves this entity alone.
            if (e.NewState == ObjectState.Deleted)
            {
                this.MarkAsDeleted();
            }
        }

        /// <summary>
        /// No navigation properties are declared, so the body is empty. A derived class can
        /// override it, and HandleObjectStateChanging will then run the override on delete.
        /// </summary>
        protected virtual void ClearNavigationProperties()
        {
        }

        #endregion

        #region Association Fixup

        #endregion
    }
}
