/*
 * Carries one row of the V_Tarifas_articulo_persona view: a Guid identifier, text keys, a validity
 * date range, a price with a byte type code and its description, descriptive names, audit fields
 * and two bool flags. Every setter writes only on a real change and then calls OnPropertyChanged,
 * which marks the lazily created ChangeTracker as Modified unless the row is Added or Deleted, and
 * then raises PropertyChanged. No setter here records an original value; only the state changes.
 * Deserialization sets IsDeserializing and then enables tracking, and a move to Deleted clears
 * navigation properties, none of which exist here.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    // Entidad con seguimiento propio de la tabla o vista V_Tarifas_articulo_persona: las columnas de las vistas de
    // correspondencia del modelo, con los tipos de su DTO (BelteFen.V_Tarifas_articulo_personaDto).
    [DataContract(IsReference = true)]
    [Serializable]
    public partial class V_Tarifas_articulo_persona : IObjectWithChangeTracker, INotifyPropertyChanged
    {
        #region Primitive Properties

        [DataMember]
        public Guid Id
        {
            get { return _id; }
            set
            {
                // Guid equality compares all 16 bytes, so reassigning the same identifier from a
                // parsed string raises no event.
                if (_id != value)
                {
                    _id = value;
                    OnPropertyChanged("Id");
                }
            }
        }
        private Guid _id;

        [DataMember]
        public string Fk_articulo
        {
            get { return _fk_articulo; }
            set
            {
                // String comparison by content: the same key text arriving again is ignored, while
                // null against any non-null string counts as a change.
                if (_fk_articulo != value)
                {
                    _fk_articulo = value;
                    OnPropertyChanged("Fk_articulo");
                }
            }
        }
        private string _fk_articulo;

        [DataMember]
        public string Fk_persona
        {
            get { return _fk_persona; }
            set
            {
                if (_fk_persona != value)
                {
                    _fk_persona = value;
                    OnPropertyChanged("Fk_persona");
                }
            }
        }
        private string _fk_persona;

        [DataMember]
        public string Fk_representante
        {
            get { return _fk_representante; }
            set
            {
                if (_fk_representante != value)
                {
                    _fk_representante = value;
                    OnPropertyChanged("Fk_representante");
                }
            }
        }
        private string _fk_representante;

        [DataMember]
        public DateTime? Fecha_desde
        {
            get { return _fecha_desde; }
            set
            {
                // Lifted DateTime? comparison. Null against null is equal, and for non-null values
                // only the ticks are compared, so a value that differs only in DateTimeKind counts
                // as unchanged.
                if (_fecha_desde != value)
                {
                    _fecha_desde = value;
                    OnPropertyChanged("Fecha_desde");
                }
            }
        }
        private DateTime? _fecha_desde;

        [DataMember]
        public DateTime? Fecha_hasta
        {
            get { return _fecha_hasta; }
            set
            {
                // Same rule as Fecha_desde. Neither setter checks that Fecha_hasta falls after
                // Fecha_desde; any pair is accepted.
                if (_fecha_hasta != value)
                {
                    _fecha_hasta = value;
                    OnPropertyChanged("Fecha_hasta");
                }
            }
        }
        private DateTime? _fecha_hasta;

        [DataMember]
        public decimal? Precio
        {
            get { return _precio; }
            set
            {
                // Decimal equality ignores scale: 2.5m replaced by 2.50m raises nothing, while
                // null to 2.5m marks the row.
                if (_precio != value)
                {
                    _precio = value;
                    OnPropertyChanged("Precio");
                }
            }
        }
        private decimal? _precio;

        [DataMember]
        public byte Tipo_tarifa
        {
            get { return _tipo_tarifa; }
            set
            {
                // The byte range limits Tipo_tarifa to 0 through 255. DescTipo_tarifa is stored
                // separately, so changing the code does not update the description.
                if (_tipo_tarifa != value)
                {
                    _tipo_tarifa = value;
                    OnPropertyChanged("Tipo_tarifa");
                }
            }
        }
        private byte _tipo_tarifa;

        [DataMember]
        public string DescTipo_tarifa
        {
            get { return _descTipo_tarifa; }
            set
            {
                // DescTipo_tarifa is compared as text, independently of Tipo_tarifa.
                if (_descTipo_tarifa != value)
                {
                    _descTipo_tarifa = value;
                    OnPropertyChanged("DescTipo_tarifa");
                }
            }
        }
        private string _descTipo_tarifa;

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
        public string Nombre_persona
        {
            get { return _nombre_persona; }
            set
            {
                if (_nombre_persona != value)
                {
                    _nombre_persona = value;
                    OnPropertyChanged("Nombre_persona");
                }
            }
        }
        private string _nombre_persona;

        [DataMember]
        public DateTime? Fecha_actualizacion
        {
            get { return _fecha_actualizacion; }
            set
            {
                // The audit fields are ordinary tracked columns: setting them also marks the row
                // Modified.
                if (_fecha_actualizacion != value)
                {
                    _fecha_actualizacion = value;
                    OnPropertyChanged("Fecha_actualizacion");
                }
            }
        }
        private DateTime? _fecha_actualizacion;

        [DataMember]
        public string Usuario
        {
            get { return _usuario; }
            set
            {
                if (_usuario != value)
                {
                    _usuario = value;
                    OnPropertyChanged("Usuario");
                }
            }
        }
        private string _usuario;

        [DataMember]
        public int? Num_actualizacion
        {
            get { return _num_actualizacion; }
            set
            {
                // Lifted int? comparison, so a move from null to 1 is a change.
                if (_num_actualizacion != value)
                {
                    _num_actualizacion = value;
                    OnPropertyChanged("Num_actualizacion");
                }
            }
        }
        private int? _num_actualizacion;

        [DataMember]
        public string Nombre_representante
        {
            get { return _nombre_representante; }
            set
            {
                if (_nombre_representante != value)
                {
                    _nombre_representante = value;
                    OnPropertyChanged("Nombre_representante");
                }
            }
        }
        private string _nombre_representante;

        [DataMember]
        public string Gtin
        {
            get { return _gtin; }
            set
            {
                if (_gtin != value)
                {
                    _gtin = value;
                    OnPropertyChanged("Gtin");
                }
            }
        }
        private string _gtin;

        [DataMember]
        public bool Tarifa_iva_incluido
        {
            get { return _tarifa_iva_incluido; }
            set
            {
                // A bool only holds true or false, so reassigning the current value is skipped and
                // only a flip marks the row.
                if (_tarifa_iva_incluido != value)
                {
                    _tarifa_iva_incluido = value;
                    OnPropertyChanged("Tarifa_iva_incluido");
                }
            }
        }
        private bool _tarifa_iva_incluido;

        [DataMember]
        public long? Q_mayor_igual
        {
            get { return _q_mayor_igual; }
            set
            {
                // Lifted long? comparison: null against 0 counts as a change because null is not
                // 0.
                if (_q_mayor_igual != value)
                {
                    _q_mayor_igual = value;
                    OnPropertyChanged("Q_mayor_igual");
                }
            }
        }
        private long? _q_mayor_igual;

        [DataMember]
        public bool Tarifa_sin_descuentos
        {
            get { return _tarifa_sin_descuentos; }
            set
            {
                if (_tarifa_sin_descuentos != value)
                {
                    _tarifa_sin_descuentos = value;
                    OnPropertyChanged("Tarifa_sin_descuentos");
                }
            }
        }
        private bool _tarifa_sin_descuentos;

        #endregion

        #region Navigation Properties

        #endregion

        #region ChangeTracking

        /// <summary>
        /// Central step for every setter above. Rows in Added or Deleted keep their state, so an
        /// edited new row is still inserted and a deleted row stays deleted. Any other state
        /// becomes Modified. Reading ChangeTracker creates the tracker if needed, and the event
        /// fires only after the state has been updated.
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
        /// Raises PropertyChanged without marking the row, for changes that are not column values.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Explicit interface event over the private delegate: callers must cast to
        /// INotifyPropertyChanged to subscribe.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged { add { _propertyChanged += value; } remove { _propertyChanged -= value; } }
        private event PropertyChangedEventHandler _propertyChanged;
        private ObjectChangeTracker _changeTracker;

        /// <summary>
        /// Serialized through the data contract along with the columns, but ignored by
        /// XmlSerializer.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                // Lazy creation guarantees a tracker exists, and it is wired to
                // HandleObjectStateChanging as it is built.
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            set
            {
                // Unsubscribes first so that a replaced tracker cannot still trigger this row's
                // cleanup. A null value leaves the row without a tracker until the next read
                // creates one.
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
        /// Reacts only to a move to Deleted, and then clears navigation properties.
        /// </summary>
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
            // Raised before any member is read from the stream.
            IsDeserializing = true;
        }

        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            // Runs after every member has been set, so tracking is switched on for the restored
            // row through the getter, which creates a tracker if none arrived.
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        // Se engancha al ObjectStateChanging de la entidad principal: al borrarla, se borra esta.
        internal void HandleCascadeDelete(object sender, ObjectStateChangingEventArgs e)
        {
            // Other state changes of the principal entity are ignored; only Deleted cascades to
            // this row.
            if (e.NewState == ObjectState.Deleted)
            {
                this.MarkAsDeleted();
            }
        }

        /// <summary>
        /// Left empty because this class has no navigation properties. A subclass may override it
        /// to detach its own references on delete.
        /// </summary>
        protected virtual void ClearNavigationProperties()
        {
        }

        #endregion

        #region Association Fixup

        #endregion
    }
}
