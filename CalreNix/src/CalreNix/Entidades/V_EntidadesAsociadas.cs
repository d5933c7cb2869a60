/*
 * Holds one row of V_EntidadesAsociadas as an object marked for both DataContract and
 * [Serializable] serialization that records its own edits. Every property setter ignores a value
 * equal to the current one. Otherwise it stores the value and calls OnPropertyChanged, which marks
 * the lazily created ObjectChangeTracker as Modified unless it is Added or Deleted, then raises
 * PropertyChanged. HandleObjectStateChanging is wired to the tracker's ObjectStateChanging event
 * whenever a tracker is created or assigned. The deserialization callbacks turn tracking on once
 * the object has been rebuilt. No navigation properties are declared, so clearing them on delete
 * has nothing to do.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    // Entidad con seguimiento propio de la tabla o vista V_EntidadesAsociadas: columnas de las vistas de
    // correspondencia del modelo y relaciones con las entidades que la nombran.
    [DataContract(IsReference = true)]
    [Serializable]
    public partial class V_EntidadesAsociadas : IObjectWithChangeTracker, INotifyPropertyChanged
    {
        #region Primitive Properties

        /// <summary>
        /// Id is nullable here, so a row without an identifier is allowed. The lifted != treats
        /// null to null as no change, and null to any Guid as a change.
        /// </summary>
        [DataMember]
        public Guid? Id
        {
            get { return _id; }
            set
            {
                // String != compares contents, not references. Assigning an equal but separate
                // string instance therefore neither notifies nor marks the entity Modified.
                if (_id != value)
                {
                    _id = value;
                    OnPropertyChanged("Id");
                }
            }
        }
        private Guid? _id;

        [DataMember]
        public String CodigoPersona
        {
            get { return _codigoPersona; }
            set
            {
                if (_codigoPersona != value)
                {
                    _codigoPersona = value;
                    OnPropertyChanged("CodigoPersona");
                }
            }
        }
        private String _codigoPersona;

        [DataMember]
        public String NombreCompletoPersona
        {
            get { return _nombreCompletoPersona; }
            set
            {
                if (_nombreCompletoPersona != value)
                {
                    _nombreCompletoPersona = value;
                    OnPropertyChanged("NombreCompletoPersona");
                }
            }
        }
        private String _nombreCompletoPersona;

        [DataMember]
        public String TipoIdentificacionPersona
        {
            get { return _tipoIdentificacionPersona; }
            set
            {
                if (_tipoIdentificacionPersona != value)
                {
                    _tipoIdentificacionPersona = value;
                    OnPropertyChanged("TipoIdentificacionPersona");
                }
            }
        }
        private String _tipoIdentificacionPersona;

        [DataMember]
        public String IdentificacionPersona
        {
            get { return _identificacionPersona; }
            set
            {
                if (_identificacionPersona != value)
                {
                    _identificacionPersona = value;
                    OnPropertyChanged("IdentificacionPersona");
                }
            }
        }
        private String _identificacionPersona;

        [DataMember]
        public DateTime? Fecha_alta
        {
            get { return _fecha_alta; }
            set
            {
                // For nullable dates, both null counts as equal and otherwise the values are
                // compared. Setting the same instant again does nothing, while clearing a set date
                // to null is a change.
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
        public String CodigoEntidad
        {
            get { return _codigoEntidad; }
            set
            {
                if (_codigoEntidad != value)
                {
                    _codigoEntidad = value;
                    OnPropertyChanged("CodigoEntidad");
                }
            }
        }
        private String _codigoEntidad;

        [DataMember]
        public String NombreCompletoEntidad
        {
            get { return _nombreCompletoEntidad; }
            set
            {
                if (_nombreCompletoEntidad != value)
                {
                    _nombreCompletoEntidad = value;
                    OnPropertyChanged("NombreCompletoEntidad");
                }
            }
        }
        private String _nombreCompletoEntidad;

        [DataMember]
        public String TipoIdentificacionEntidad
        {
            get { return _tipoIdentificacionEntidad; }
            set
            {
                if (_tipoIdentificacionEntidad != value)
                {
                    _tipoIdentificacionEntidad = value;
                    OnPropertyChanged("TipoIdentificacionEntidad");
                }
            }
        }
        private String _tipoIdentificacionEntidad;

        [DataMember]
        public String IdentificacionEntidad
        {
            get { return _identificacionEntidad; }
            set
            {
                if (_identificacionEntidad != value)
                {
                    _identificacionEntidad = value;
                    OnPropertyChanged("IdentificacionEntidad");
                }
            }
        }
        private String _identificacionEntidad;

        [DataMember]
        public String Notas
        {
            get { return _notas; }
            set
            {
                if (_notas != value)
                {
                    _notas = value;
                    OnPropertyChanged("Notas");
                }
            }
        }
        private String _notas;

        [DataMember]
        public String Motivo
        {
            get { return _motivo; }
            set
            {
                if (_motivo != value)
                {
                    _motivo = value;
                    OnPropertyChanged("Motivo");
                }
            }
        }
        private String _motivo;

        #endregion

        #region Navigation Properties

        #endregion

        #region ChangeTracking

        /// <summary>
        /// Every setter reaches this after the field is already updated, so handlers that read the
        /// property see the new value. The state check keeps an Added entity Added and a Deleted
        /// entity Deleted, and any other state, including Modified, becomes Modified. Reading
        /// ChangeTracker here builds a tracker on first use, so the first changed property on a
        /// fresh object also creates its tracker.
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
        /// Raises PropertyChanged without touching the tracker state, unlike OnPropertyChanged. A
        /// change reported this way therefore does not by itself make the entity Modified.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// The event is implemented explicitly, so subscribers must go through an
        /// INotifyPropertyChanged reference. Their handlers land on the private _propertyChanged
        /// that both notification methods raise.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged { add { _propertyChanged += value; } remove { _propertyChanged -= value; } }
        private event PropertyChangedEventHandler _propertyChanged;
        private ObjectChangeTracker _changeTracker;

        [DataMember]
        [XmlIgnore]
        public ObjectChangeTracker ChangeTracker
        {
            // The tracker is created lazily, so this getter never returns null. The new tracker is
            // subscribed at once, so a later move to Deleted reaches HandleObjectStateChanging.
            get
            {
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            // Unsubscribing the old tracker first stops a replaced tracker from calling back into
            // this entity. Assigning null is accepted, and the next read then builds and
            // subscribes a fresh tracker.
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

        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            // Only the transition to Deleted matters here; every other new state passes through
            // without action.
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }

        /// <summary>
        /// IsDeserializing is true from the OnDeserializing callback until OnDeserialized clears
        /// it, so derived code can tell when members are being filled by the serializer.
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
            // Tracking is switched on only after all members are restored. Reading ChangeTracker
            // here also creates a tracker if the serialized data carried none.
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        // Se engancha al ObjectStateChanging de la entidad principal: al borrarla, se borra esta.
        internal void HandleCascadeDelete(object sender, ObjectStateChangingEventArgs e)
        {
            // Any new state other than Deleted on the principal is ignored, so merely editing the
            // principal leaves this entity's state alone.
            if (e.NewState == ObjectState.Deleted)
            {
                this.MarkAsDeleted();
            }
        }

        /// <summary>
        /// Empty because this type has no navigation properties. It stays virtual so an override
        /// can release related objects when HandleObjectStateChanging sees a move to Deleted.
        /// </summary>
        protected virtual void ClearNavigationProperties()
        {
        }

        #endregion

        #region Association Fixup

        #endregion
    }
}
