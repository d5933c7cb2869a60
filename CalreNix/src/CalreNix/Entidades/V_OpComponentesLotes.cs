/*
 * Holds one row of V_OpComponentesLotes (a component line with its lot, warehouse, article, series
 * and number, dates, quantity, price, order and status fields) as a serializable object that
 * tracks its own state. Every setter skips equal values and otherwise goes through
 * OnPropertyChanged. That call marks the lazily created ObjectChangeTracker Modified, unless the
 * row is Added or Deleted, and raises PropertyChanged. The Fk_ properties also pass their old
 * value to RecordOriginalValue before overwriting it, so the tracker receives the pre-change key.
 * Deserialization callbacks flag the load and then re-enable tracking.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    // Entidad con seguimiento propio de la tabla o vista V_OpComponentesLotes: columnas de las vistas de
    // correspondencia del modelo y relaciones con las entidades que la nombran.
    [DataContract(IsReference = true)]
    [Serializable]
    public partial class V_OpComponentesLotes : IObjectWithChangeTracker, INotifyPropertyChanged
    {
        #region Primitive Properties

        /// <summary>
        /// Id records no original value, unlike the Fk_ properties; a changed Id only moves the
        /// state to Modified.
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

        /// <summary>
        /// Guid comparison is by value, so assigning an equal Guid does nothing.
        /// </summary>
        [DataMember]
        public Guid Fk_op_componentes
        {
            get { return _fk_op_componentes; }
            set
            {
                if (_fk_op_componentes != value)
                {
                    // Recording happens before the field is overwritten, so the tracker gets the
                    // old Guid; reversing these two lines would record the new value instead.
                    ChangeTracker.RecordOriginalValue("Fk_op_componentes", _fk_op_componentes);
                    _fk_op_componentes = value;
                    OnPropertyChanged("Fk_op_componentes");
                }
            }
        }
        private Guid _fk_op_componentes;

        /// <summary>
        /// A string key compared by content; the old value, possibly null, is recorded before the
        /// change.
        /// </summary>
        [DataMember]
        public string Fk_articulo_componente
        {
            get { return _fk_articulo_componente; }
            set
            {
                if (_fk_articulo_componente != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_articulo_componente", _fk_articulo_componente);
                    _fk_articulo_componente = value;
                    OnPropertyChanged("Fk_articulo_componente");
                }
            }
        }
        private string _fk_articulo_componente;

        /// <summary>
        /// Same pattern as the other Fk_ setters: old value recorded first, then stored, then state
        /// and event.
        /// </summary>
        [DataMember]
        public string Fk_almacen
        {
            get { return _fk_almacen; }
            set
            {
                if (_fk_almacen != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_almacen", _fk_almacen);
                    _fk_almacen = value;
                    OnPropertyChanged("Fk_almacen");
                }
            }
        }
        private string _fk_almacen;

        /// <summary>
        /// Lote is not an Fk_ property, so no original value is kept, only the Modified state.
        /// </summary>
        [DataMember]
        public string Lote
        {
            get { return _lote; }
            set
            {
                if (_lote != value)
                {
                    _lote = value;
                    OnPropertyChanged("Lote");
                }
            }
        }
        private string _lote;

        /// <summary>
        /// Nullable DateTime comparison: null versus any date is a change. Two non-null dates
        /// compare by ticks only, so the same instant tagged Utc and tagged Local counts as equal
        /// and is not stored.
        /// </summary>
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

        /// <summary>
        /// Null and 0 differ here, so moving Cantidad from null to 0m is a real change, while 3.0m
        /// to 3.00m is not.
        /// </summary>
        [DataMember]
        public decimal? Cantidad
        {
            get { return _cantidad; }
            set
            {
                if (_cantidad != value)
                {
                    _cantidad = value;
                    OnPropertyChanged("Cantidad");
                }
            }
        }
        private decimal? _cantidad;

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
        /// Orden is a nullable short, so clearing it to null is a change that marks the row
        /// Modified.
        /// </summary>
        [DataMember]
        public short? Orden
        {
            get { return _orden; }
            set
            {
                if (_orden != value)
                {
                    _orden = value;
                    OnPropertyChanged("Orden");
                }
            }
        }
        private short? _orden;

        /// <summary>
        /// Recorded before the write, like the other Fk_ keys, so the tracker receives the previous
        /// Fk_op.
        /// </summary>
        [DataMember]
        public Guid Fk_op
        {
            get { return _fk_op; }
            set
            {
                if (_fk_op != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_op", _fk_op);
                    _fk_op = value;
                    OnPropertyChanged("Fk_op");
                }
            }
        }
        private Guid _fk_op;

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
        public string Desc_almacen
        {
            get { return _desc_almacen; }
            set
            {
                if (_desc_almacen != value)
                {
                    _desc_almacen = value;
                    OnPropertyChanged("Desc_almacen");
                }
            }
        }
        private string _desc_almacen;

        /// <summary>
        /// The old Fk_serie, which may be null, is recorded before the new string is stored.
        /// </summary>
        [DataMember]
        public string Fk_serie
        {
            get { return _fk_serie; }
            set
            {
                if (_fk_serie != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_serie", _fk_serie);
                    _fk_serie = value;
                    OnPropertyChanged("Fk_serie");
                }
            }
        }
        private string _fk_serie;

        /// <summary>
        /// Numero is a non-nullable long that starts at 0 and has no original-value recording.
        /// </summary>
        [DataMember]
        public long Numero
        {
            get { return _numero; }
            set
            {
                if (_numero != value)
                {
                    _numero = value;
                    OnPropertyChanged("Numero");
                }
            }
        }
        private long _numero;

        [DataMember]
        public string Lote_etiqueta
        {
            get { return _lote_etiqueta; }
            set
            {
                if (_lote_etiqueta != value)
                {
                    _lote_etiqueta = value;
                    OnPropertyChanged("Lote_etiqueta");
                }
            }
        }
        private string _lote_etiqueta;

        /// <summary>
        /// Nullable int: null to 0 counts as a change, and 0 to 0 does not.
        /// </summary>
        [DataMember]
        public int? Añada
        {
            get { return _añada; }
            set
            {
                if (_añada != value)
                {
                    _añada = value;
                    OnPropertyChanged("Añada");
                }
            }
        }
        private int? _añada;

        /// <summary>
        /// Tipologia is a nullable byte, so only null or 0..255 can be stored.
        /// </summary>
        [DataMember]
        public byte? Tipologia
        {
            get { return _tipologia; }
            set
            {
                if (_tipologia != value)
                {
                    _tipologia = value;
                    OnPropertyChanged("Tipologia");
                }
            }
        }
        private byte? _tipologia;

        [DataMember]
        public string Desc_unidad
        {
            get { return _desc_unidad; }
            set
            {
                if (_desc_unidad != value)
                {
                    _desc_unidad = value;
                    OnPropertyChanged("Desc_unidad");
                }
            }
        }
        private string _desc_unidad;

        /// <summary>
        /// A bool starts false, so assigning false to a new row does not mark it Modified.
        /// </summary>
        [DataMember]
        public bool Producto_supervisor
        {
            get { return _producto_supervisor; }
            set
            {
                if (_producto_supervisor != value)
                {
                    _producto_supervisor = value;
                    OnPropertyChanged("Producto_supervisor");
                }
            }
        }
        private bool _producto_supervisor;

        /// <summary>
        /// Estado is a nullable byte, like Tipologia; null and 0 are distinct values here.
        /// </summary>
        [DataMember]
        public byte? Estado
        {
            get { return _estado; }
            set
            {
                if (_estado != value)
                {
                    _estado = value;
                    OnPropertyChanged("Estado");
                }
            }
        }
        private byte? _estado;

        #endregion

        #region Navigation Properties

        #endregion

        #region ChangeTracking

        /// <summary>
        /// Examples: an Unchanged row turns Modified on its first edit, while an Added or Deleted
        /// row keeps its state. The state is updated before listeners are called, and the first
        /// call creates the tracker through the getter.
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
        /// Raises the event without marking the row Modified.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// The backing event is private, so subscribers attach through an INotifyPropertyChanged
        /// reference.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged { add { _propertyChanged += value; } remove { _propertyChanged -= value; } }
        private event PropertyChangedEventHandler _propertyChanged;
        private ObjectChangeTracker _changeTracker;

        /// <summary>
        /// Serialized with the row for data-contract transport and omitted by XmlSerializer.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                // The tracker is built on the first read together with its ObjectStateChanging
                // subscription, so callers such as the Fk_ setters can use it without a null
                // check.
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            set
            {
                // Moving the subscription from the old tracker to the new one ensures the row
                // listens to at most one tracker it created or was given.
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
        /// Only the move to Deleted runs ClearNavigationProperties.
        /// </summary>
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }

        /// <summary>
        /// Flag visible to this class and to derived types while the serializer fills the members.
        /// </summary>
        protected bool IsDeserializing { get; private set; }

        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            IsDeserializing = true;
        }

        /// <summary>
        /// Order matters: the flag is cleared first, then tracking is enabled on the tracker, which
        /// is created here if the stream held none.
        /// </summary>
        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        // Se engancha al ObjectStateChanging de la entidad principal: al borrarla, se borra esta.
        internal void HandleCascadeDelete(object sender, ObjectStateChangingEventArgs e)
        {
            // The row follows its principal only into Deleted; any other state change is ignored.
            if (e.NewState == ObjectState.Deleted)
            {
                this.MarkAsDeleted();
            }
        }

        /// <summary>
        /// No navigation properties exist, so this is an empty hook that a derived type can
        /// override.
        /// </summary>
        protected virtual void ClearNavigationProperties()
        {
        }

        #endregion

        #region Association Fixup

        #endregion
    }
}
