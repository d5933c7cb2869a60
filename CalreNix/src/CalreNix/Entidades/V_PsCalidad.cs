/*
 * Holds one row of V_PsCalidad as a serializable object that tracks its own edits. Each property
 * setter ignores a value equal to the current one. Otherwise it stores the value and calls
 * OnPropertyChanged, which sets the lazily created ChangeTracker to Modified unless it is Added or
 * Deleted, and then raises PropertyChanged. Only the three Fk_ setters also pass the previous
 * value to ChangeTracker.RecordOriginalValue before overwriting it. The deserialization callbacks
 * turn tracking on after a DataContract read, and HandleCascadeDelete lets a principal entity's
 * deletion mark this one as deleted as well.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    // Entidad con seguimiento propio de la tabla o vista V_PsCalidad: columnas de las vistas de
    // correspondencia del modelo y relaciones con las entidades que la nombran.
    [DataContract(IsReference = true)]
    [Serializable]
    public partial class V_PsCalidad : IObjectWithChangeTracker, INotifyPropertyChanged
    {
        #region Primitive Properties

        /// <summary>
        /// A change to Id marks the entity Modified and notifies listeners like any other column,
        /// but its old value is not passed to RecordOriginalValue, unlike the Fk_ keys.
        /// </summary>
        [DataMember]
        public Guid Id
        {
            get { return _id; }
            set
            {
                // Guid equality compares the full 128-bit value, so assigning an equal Guid raises
                // no event and leaves the tracker state as it was.
                if (_id != value)
                {
                    _id = value;
                    OnPropertyChanged("Id");
                }
            }
        }
        private Guid _id;

        [DataMember]
        public string Fk_serie
        {
            get { return _fk_serie; }
            set
            {
                if (_fk_serie != value)
                {
                    // The previous key is captured before it is overwritten; recording after the
                    // assignment would store the new value as the original. For example, a change
                    // from "A" to "B" passes "A" here.
                    ChangeTracker.RecordOriginalValue("Fk_serie", _fk_serie);
                    _fk_serie = value;
                    OnPropertyChanged("Fk_serie");
                }
            }
        }
        private string _fk_serie;

        [DataMember]
        public string Desc_serie
        {
            get { return _desc_serie; }
            set
            {
                // String != is an ordinal, case-sensitive comparison, so writing "abc" over "ABC"
                // counts as a change and marks the entity Modified.
                if (_desc_serie != value)
                {
                    _desc_serie = value;
                    OnPropertyChanged("Desc_serie");
                }
            }
        }
        private string _desc_serie;

        [DataMember]
        public long Numero
        {
            get { return _numero; }
            set
            {
                // Numero is a non-nullable long, so a new instance holds 0 until it is set, and
                // assigning 0 first raises nothing.
                if (_numero != value)
                {
                    _numero = value;
                    OnPropertyChanged("Numero");
                }
            }
        }
        private long _numero;

        [DataMember]
        public DateTime? Fecha
        {
            get { return _fecha; }
            set
            {
                // The lifted != on DateTime? treats two nulls as equal and null versus any date as
                // different. Two dates with equal ticks but a different Kind compare equal, so
                // that assignment is skipped.
                if (_fecha != value)
                {
                    _fecha = value;
                    OnPropertyChanged("Fecha");
                }
            }
        }
        private DateTime? _fecha;

        [DataMember]
        public string Fk_articulo
        {
            get { return _fk_articulo; }
            set
            {
                if (_fk_articulo != value)
                {
                    // Uses the same ordering as Fk_serie: the old article key is captured first,
                    // including null when the key was never set.
                    ChangeTracker.RecordOriginalValue("Fk_articulo", _fk_articulo);
                    _fk_articulo = value;
                    OnPropertyChanged("Fk_articulo");
                }
            }
        }
        private string _fk_articulo;

        [DataMember]
        public string Desc_articulo
        {
            get { return _desc_articulo; }
            set
            {
                if (_desc_articulo != value)
                {
                    _desc_articulo = value;
                    OnPropertyChanged("Desc_articulo");
                }
            }
        }
        private string _desc_articulo;

        [DataMember]
        public decimal? Cantidad_verde
        {
            get { return _cantidad_verde; }
            set
            {
                // For decimal?, null to 0 counts as a change, while 1.0m over 1.00m is ignored
                // because decimal equality does not consider scale.
                if (_cantidad_verde != value)
                {
                    _cantidad_verde = value;
                    OnPropertyChanged("Cantidad_verde");
                }
            }
        }
        private decimal? _cantidad_verde;

        [DataMember]
        public decimal? Cantidad_pelado
        {
            get { return _cantidad_pelado; }
            set
            {
                if (_cantidad_pelado != value)
                {
                    _cantidad_pelado = value;
                    OnPropertyChanged("Cantidad_pelado");
                }
            }
        }
        private decimal? _cantidad_pelado;

        [DataMember]
        public decimal? Cantidad_seco
        {
            get { return _cantidad_seco; }
            set
            {
                if (_cantidad_seco != value)
                {
                    _cantidad_seco = value;
                    OnPropertyChanged("Cantidad_seco");
                }
            }
        }
        private decimal? _cantidad_seco;

        [DataMember]
        public decimal? Cantidad_muestra
        {
            get { return _cantidad_muestra; }
            set
            {
                if (_cantidad_muestra != value)
                {
                    _cantidad_muestra = value;
                    OnPropertyChanged("Cantidad_muestra");
                }
            }
        }
        private decimal? _cantidad_muestra;

        [DataMember]
        public string Albaranes
        {
            get { return _albaranes; }
            set
            {
                if (_albaranes != value)
                {
                    _albaranes = value;
                    OnPropertyChanged("Albaranes");
                }
            }
        }
        private string _albaranes;

        [DataMember]
        public int? Fk_empresa
        {
            get { return _fk_empresa; }
            set
            {
                if (_fk_empresa != value)
                {
                    // Captures the previous company key, which may be null, before replacing it
                    // with the new one.
                    ChangeTracker.RecordOriginalValue("Fk_empresa", _fk_empresa);
                    _fk_empresa = value;
                    OnPropertyChanged("Fk_empresa");
                }
            }
        }
        private int? _fk_empresa;

        [DataMember]
        public string Desc_empresa
        {
            get { return _desc_empresa; }
            set
            {
                if (_desc_empresa != value)
                {
                    _desc_empresa = value;
                    OnPropertyChanged("Desc_empresa");
                }
            }
        }
        private string _desc_empresa;

        [DataMember]
        public string Usuario_creacion
        {
            get { return _usuario_creacion; }
            set
            {
                if (_usuario_creacion != value)
                {
                    _usuario_creacion = value;
                    OnPropertyChanged("Usuario_creacion");
                }
            }
        }
        private string _usuario_creacion;

        [DataMember]
        public DateTime? Fecha_creacion
        {
            get { return _fecha_creacion; }
            set
            {
                if (_fecha_creacion != value)
                {
                    _fecha_creacion = value;
                    OnPropertyChanged("Fecha_creacion");
                }
            }
        }
        private DateTime? _fecha_creacion;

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
        public DateTime? Fecha_modificacion
        {
            get { return _fecha_modificacion; }
            set
            {
                if (_fecha_modificacion != value)
                {
                    _fecha_modificacion = value;
                    OnPropertyChanged("Fecha_modificacion");
                }
            }
        }
        private DateTime? _fecha_modificacion;

        [DataMember]
        public string Observaciones
        {
            get { return _observaciones; }
            set
            {
                if (_observaciones != value)
                {
                    _observaciones = value;
                    OnPropertyChanged("Observaciones");
                }
            }
        }
        private string _observaciones;

        #endregion

        #region Navigation Properties

        #endregion

        #region ChangeTracking

        /// <summary>
        /// Added and Deleted are left as they are, so editing a new or removed entity never turns
        /// it into Modified; any other state becomes Modified. The state is set before the event is
        /// raised, so handlers already see the new state.
        /// </summary>
        protected virtual void OnPropertyChanged(String propertyName)
        {
            if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
            {
                ChangeTracker.State = ObjectState.Modified;
            }
            // With no subscribers the field is null and no event is raised, but the state change
            // above has already happened.
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Raises PropertyChanged without touching the tracker state, so relationship changes on
        /// their own do not make the entity Modified.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// The event is implemented explicitly, so callers can subscribe only through an
        /// INotifyPropertyChanged reference. Handlers go into the private field that both raise
        /// methods check.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged { add { _propertyChanged += value; } remove { _propertyChanged -= value; } }
        private event PropertyChangedEventHandler _propertyChanged;
        private ObjectChangeTracker _changeTracker;

        /// <summary>
        /// DataMember serializes the tracker together with the entity under DataContract, while
        /// XmlIgnore keeps XmlSerializer from writing it.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public ObjectChangeTracker ChangeTracker
        {
            // The getter creates the tracker on first access and subscribes
            // HandleObjectStateChanging to it. Every setter reads ChangeTracker, so none of them
            // ever sees null.
            get
            {
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            // The setter unhooks the handler from the old tracker before the swap, so a replaced
            // tracker no longer triggers this entity. Null may be assigned, and the next get then
            // builds a fresh tracker.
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
        /// Reacts to this entity's own tracker. On a change to Deleted it clears the navigation
        /// properties, and here there are none to clear.
        /// </summary>
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }

        /// <summary>
        /// True only between the two serialization callbacks below; the setter is private, so only
        /// they change it.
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
            // Switches tracking on after a DataContract read. If no tracker came with the data,
            // the getter creates one at this point.
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        // Se engancha al ObjectStateChanging de la entidad principal: al borrarla, se borra esta.
        internal void HandleCascadeDelete(object sender, ObjectStateChangingEventArgs e)
        {
            // Only a change to Deleted cascades; the principal's other state changes are ignored.
            if (e.NewState == ObjectState.Deleted)
            {
                this.MarkAsDeleted();
            }
        }

        /// <summary>
        /// Empty because this entity has no navigation properties; derived classes can override it.
        /// </summary>
        protected virtual void ClearNavigationProperties()
        {
        }

        #endregion

        #region Association Fixup

        #endregion
    }
}
