/*
 * Holds one row of person and article columns as properties that notify on change. These include
 * keys, names, group strings, descriptions, quantity and price, dates, and a reference. Every
 * setter compares, writes, then calls OnPropertyChanged. That call marks the lazily created
 * ObjectChangeTracker Modified unless the entity is Added or Deleted, and raises PropertyChanged.
 * Fk_persona and Fk_articulo also hand the replaced value to the tracker. The tracker's
 * ObjectStateChanging event drives HandleObjectStateChanging, and the deserialization callbacks
 * set IsDeserializing and then enable tracking.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    // Entidad con seguimiento propio de la tabla o vista V_PersonasCuotas: columnas de las vistas de
    // correspondencia del modelo y relaciones con las entidades que la nombran.
    [DataContract(IsReference = true)]
    [Serializable]
    public partial class V_PersonasCuotas : IObjectWithChangeTracker, INotifyPropertyChanged
    {
        #region Primitive Properties

        /// <summary>
        /// Guids are compared by value, so assigning an equal Guid from another source is no
        /// change.
        /// </summary>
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
        public string Fk_persona
        {
            get { return _fk_persona; }
            set
            {
                if (_fk_persona != value)
                {
                    // One of two setters here, along with Fk_articulo, that passes the replaced
                    // value to the tracker before the write.
                    ChangeTracker.RecordOriginalValue("Fk_persona", _fk_persona);
                    _fk_persona = value;
                    OnPropertyChanged("Fk_persona");
                }
            }
        }
        private string _fk_persona;

        [DataMember]
        public string NombreCompleto
        {
            get { return _nombreCompleto; }
            set
            {
                if (_nombreCompleto != value)
                {
                    _nombreCompleto = value;
                    OnPropertyChanged("NombreCompleto");
                }
            }
        }
        private string _nombreCompleto;

        [DataMember]
        public string GruposPersona
        {
            get { return _gruposPersona; }
            set
            {
                if (_gruposPersona != value)
                {
                    _gruposPersona = value;
                    OnPropertyChanged("GruposPersona");
                }
            }
        }
        private string _gruposPersona;

        [DataMember]
        public string NombresGruposPersona
        {
            get { return _nombresGruposPersona; }
            set
            {
                if (_nombresGruposPersona != value)
                {
                    _nombresGruposPersona = value;
                    OnPropertyChanged("NombresGruposPersona");
                }
            }
        }
        private string _nombresGruposPersona;

        [DataMember]
        public string Fk_articulo
        {
            get { return _fk_articulo; }
            set
            {
                if (_fk_articulo != value)
                {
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
        public string Codigo_externo
        {
            get { return _codigo_externo; }
            set
            {
                if (_codigo_externo != value)
                {
                    _codigo_externo = value;
                    OnPropertyChanged("Codigo_externo");
                }
            }
        }
        private string _codigo_externo;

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

        /// <summary>
        /// Decimal equality ignores scale, so setting 1.00 over 1.0 is no change, raises nothing
        /// and keeps the old scale.
        /// </summary>
        [DataMember]
        public decimal? Cantidad_facturar
        {
            get { return _cantidad_facturar; }
            set
            {
                if (_cantidad_facturar != value)
                {
                    _cantidad_facturar = value;
                    OnPropertyChanged("Cantidad_facturar");
                }
            }
        }
        private decimal? _cantidad_facturar;

        [DataMember]
        public decimal? Precio
        {
            get { return _precio; }
            set
            {
                if (_precio != value)
                {
                    _precio = value;
                    OnPropertyChanged("Precio");
                }
            }
        }
        private decimal? _precio;

        /// <summary>
        /// DateTime equality compares ticks and ignores Kind. A value with the same ticks but Utc
        /// instead of Local Kind counts as unchanged, and the new Kind is not stored.
        /// </summary>
        [DataMember]
        public DateTime? Fecha_alta
        {
            get { return _fecha_alta; }
            set
            {
                if (_fecha_alta != value)
                {
                    _fecha_alta = value;
                    OnPropertyChanged("Fecha_alta");
                }
            }
        }
        private DateTime? _fecha_alta;

        [DataMember]
        public DateTime? Fecha_baja
        {
            get { return _fecha_baja; }
            set
            {
                if (_fecha_baja != value)
                {
                    _fecha_baja = value;
                    OnPropertyChanged("Fecha_baja");
                }
            }
        }
        private DateTime? _fecha_baja;

        [DataMember]
        public string Referencia
        {
            get { return _referencia; }
            set
            {
                if (_referencia != value)
                {
                    _referencia = value;
                    OnPropertyChanged("Referencia");
                }
            }
        }
        private string _referencia;

        /// <summary>
        /// Uses the same nullable date test as Fecha_alta; going from null to a date, or back, is a
        /// change.
        /// </summary>
        [DataMember]
        public DateTime? Ultimo_periodo_facturado
        {
            get { return _ultimo_periodo_facturado; }
            set
            {
                if (_ultimo_periodo_facturado != value)
                {
                    _ultimo_periodo_facturado = value;
                    OnPropertyChanged("Ultimo_periodo_facturado");
                }
            }
        }
        private DateTime? _ultimo_periodo_facturado;

        #endregion

        #region Navigation Properties

        #endregion

        #region ChangeTracking

        /// <summary>
        /// Called by every setter after the write. Added and Deleted are kept, and any other state
        /// becomes Modified. For example, a Precio edit on an Added entity leaves it Added.
        /// </summary>
        protected virtual void OnPropertyChanged(String propertyName)
        {
            if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
            {
                ChangeTracker.State = ObjectState.Modified;
            }
            // Handlers are invoked only when at least one is attached.
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Raises the event without changing the tracker state.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Reachable only through an INotifyPropertyChanged reference, because the implementation
        /// is explicit.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged { add { _propertyChanged += value; } remove { _propertyChanged -= value; } }
        private event PropertyChangedEventHandler _propertyChanged;
        private ObjectChangeTracker _changeTracker;

        /// <summary>
        /// Serialized by DataContract with the entity, and excluded from XmlSerializer output.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                // Created and hooked on first access, so OnPropertyChanged can rely on a non-null
                // tracker.
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            set
            {
                // Unsubscribes from the previous tracker first, so a replaced tracker no longer
                // drives this entity.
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
        /// Reacts only to a move to Deleted. The clearing method is empty here, so the effect comes
        /// only from an override.
        /// </summary>
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }

        /// <summary>
        /// True only between the two deserialization callbacks.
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
            // Tracking starts only after deserialization finishes; the getter supplies a tracker
            // if none was read.
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        // Se engancha al ObjectStateChanging de la entidad principal: al borrarla, se borra esta.
        internal void HandleCascadeDelete(object sender, ObjectStateChangingEventArgs e)
        {
            // Other new states of the principal are ignored.
            if (e.NewState == ObjectState.Deleted)
            {
                this.MarkAsDeleted();
            }
        }

        /// <summary>
        /// Empty because this class declares no navigation properties.
        /// </summary>
        protected virtual void ClearNavigationProperties()
        {
        }

        #endregion

        #region Association Fixup

        #endregion
    }
}
