/*
 * Represents an accounting entry line with amounts, dates, numbering and two keys. Every setter
 * writes only on a real change and then calls OnPropertyChanged, which marks the
 * ObjectChangeTracker Modified unless it is Added or Deleted, and then raises PropertyChanged.
 * Only fk_asientos_cabecera and fk_ejercicio_contable also pass their previous value to
 * RecordOriginalValue before overwriting it. The tracker is created on demand and wired to
 * HandleObjectStateChanging, so a move to Deleted runs ClearNavigationProperties. The
 * deserialization callbacks bracket loading, and HandleCascadeDelete lets another entity's tracker
 * delete this one with it.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    // Entidad con seguimiento propio de la tabla o vista V_AsientosCabecera: columnas de las vistas de
    // correspondencia del modelo y relaciones con las entidades que la nombran.
    [DataContract(IsReference = true)]
    [Serializable]
    public partial class V_AsientosCabecera : IObjectWithChangeTracker, INotifyPropertyChanged
    {
        #region Primitive Properties

        /// <summary>
        /// Guid is compared by value, so assigning a Guid equal to the current one raises nothing.
        /// </summary>
        [DataMember]
        public Guid id
        {
            get { return _id; }
            set
            {
                if (_id != value)
                {
                    _id = value;
                    OnPropertyChanged("id");
                }
            }
        }
        private Guid _id;

        /// <summary>
        /// DateTime != compares ticks only and ignores Kind, so the same instant given as Utc
        /// instead of Local is not seen as a change and the stored Kind stays.
        /// </summary>
        [DataMember]
        public DateTime fecha_cabecera
        {
            get { return _fecha_cabecera; }
            set
            {
                if (_fecha_cabecera != value)
                {
                    _fecha_cabecera = value;
                    OnPropertyChanged("fecha_cabecera");
                }
            }
        }
        private DateTime _fecha_cabecera;

        [DataMember]
        public DateTime? Fecha_integracion
        {
            get { return _fecha_integracion; }
            set
            {
                if (_fecha_integracion != value)
                {
                    _fecha_integracion = value;
                    OnPropertyChanged("Fecha_integracion");
                }
            }
        }
        private DateTime? _fecha_integracion;

        /// <summary>
        /// Nullable comparison is lifted here, so null to null is equal, while null to 1 or 1 to
        /// null marks the entity Modified.
        /// </summary>
        [DataMember]
        public Int16? Ejercicio_origen
        {
            get { return _ejercicio_origen; }
            set
            {
                if (_ejercicio_origen != value)
                {
                    _ejercicio_origen = value;
                    OnPropertyChanged("Ejercicio_origen");
                }
            }
        }
        private Int16? _ejercicio_origen;

        [DataMember]
        public Int32? Numero_asiento_origen
        {
            get { return _numero_asiento_origen; }
            set
            {
                if (_numero_asiento_origen != value)
                {
                    _numero_asiento_origen = value;
                    OnPropertyChanged("Numero_asiento_origen");
                }
            }
        }
        private Int32? _numero_asiento_origen;

        [DataMember]
        public String codigoCuenta
        {
            get { return _codigoCuenta; }
            set
            {
                if (_codigoCuenta != value)
                {
                    _codigoCuenta = value;
                    OnPropertyChanged("codigoCuenta");
                }
            }
        }
        private String _codigoCuenta;

        [DataMember]
        public String descCuenta
        {
            get { return _descCuenta; }
            set
            {
                if (_descCuenta != value)
                {
                    _descCuenta = value;
                    OnPropertyChanged("descCuenta");
                }
            }
        }
        private String _descCuenta;

        /// <summary>
        /// Decimal equality ignores scale, so 10.5 to 10.50 is no change and the stored scale is
        /// kept. Null to 0 counts as a change.
        /// </summary>
        [DataMember]
        public Decimal? importe_debe
        {
            get { return _importe_debe; }
            set
            {
                if (_importe_debe != value)
                {
                    _importe_debe = value;
                    OnPropertyChanged("importe_debe");
                }
            }
        }
        private Decimal? _importe_debe;

        [DataMember]
        public Decimal? importe_haber
        {
            get { return _importe_haber; }
            set
            {
                if (_importe_haber != value)
                {
                    _importe_haber = value;
                    OnPropertyChanged("importe_haber");
                }
            }
        }
        private Decimal? _importe_haber;

        [DataMember]
        public DateTime fecha
        {
            get { return _fecha; }
            set
            {
                if (_fecha != value)
                {
                    _fecha = value;
                    OnPropertyChanged("fecha");
                }
            }
        }
        private DateTime _fecha;

        [DataMember]
        public string concepto
        {
            get { return _concepto; }
            set
            {
                if (_concepto != value)
                {
                    _concepto = value;
                    OnPropertyChanged("concepto");
                }
            }
        }
        private string _concepto;

        [DataMember]
        public string SerieTipoDoc
        {
            get { return _serieTipoDoc; }
            set
            {
                if (_serieTipoDoc != value)
                {
                    _serieTipoDoc = value;
                    OnPropertyChanged("SerieTipoDoc");
                }
            }
        }
        private string _serieTipoDoc;

        [DataMember]
        public string serie
        {
            get { return _serie; }
            set
            {
                if (_serie != value)
                {
                    _serie = value;
                    OnPropertyChanged("serie");
                }
            }
        }
        private string _serie;

        /// <summary>
        /// Lifted comparison on long? means only a different value, or a switch between null and a
        /// value, raises the event.
        /// </summary>
        [DataMember]
        public long? num_documento
        {
            get { return _num_documento; }
            set
            {
                if (_num_documento != value)
                {
                    _num_documento = value;
                    OnPropertyChanged("num_documento");
                }
            }
        }
        private long? _num_documento;

        [DataMember]
        public int? numero_asiento
        {
            get { return _numero_asiento; }
            set
            {
                if (_numero_asiento != value)
                {
                    _numero_asiento = value;
                    OnPropertyChanged("numero_asiento");
                }
            }
        }
        private int? _numero_asiento;

        [DataMember]
        public int? Num_linea
        {
            get { return _num_linea; }
            set
            {
                if (_num_linea != value)
                {
                    _num_linea = value;
                    OnPropertyChanged("Num_linea");
                }
            }
        }
        private int? _num_linea;

        /// <summary>
        /// RecordOriginalValue is called before the field is overwritten, so the tracker receives
        /// the old key. For example, changing G1 to G2 records G1, stores G2, then marks Modified.
        /// Going through ChangeTracker also creates the tracker if there is none.
        /// </summary>
        [DataMember]
        public Guid fk_asientos_cabecera
        {
            get { return _fk_asientos_cabecera; }
            set
            {
                if (_fk_asientos_cabecera != value)
                {
                    ChangeTracker.RecordOriginalValue("fk_asientos_cabecera", _fk_asientos_cabecera);
                    _fk_asientos_cabecera = value;
                    OnPropertyChanged("fk_asientos_cabecera");
                }
            }
        }
        private Guid _fk_asientos_cabecera;

        /// <summary>
        /// The value is stored as given, and nothing in this class derives it from importe_debe and
        /// importe_haber.
        /// </summary>
        [DataMember]
        public decimal? Saldo
        {
            get { return _saldo; }
            set
            {
                if (_saldo != value)
                {
                    _saldo = value;
                    OnPropertyChanged("Saldo");
                }
            }
        }
        private decimal? _saldo;

        /// <summary>
        /// Like the other key, this records the previous value first. For example, changing 1 to 2
        /// records 1, stores 2, then runs OnPropertyChanged. A setter that skips
        /// RecordOriginalValue would leave the tracker without the old key.
        /// </summary>
        [DataMember]
        public Int16 fk_ejercicio_contable
        {
            get { return _fk_ejercicio_contable; }
            set
            {
                if (_fk_ejercicio_contable != value)
                {
                    ChangeTracker.RecordOriginalValue("fk_ejercicio_contable", _fk_ejercicio_contable);
                    _fk_ejercicio_contable = value;
                    OnPropertyChanged("fk_ejercicio_contable");
                }
            }
        }
        private Int16 _fk_ejercicio_contable;

        /// <summary>
        /// Null and false are distinct here, so null to false is a change.
        /// </summary>
        [DataMember]
        public Boolean? no_integrar
        {
            get { return _no_integrar; }
            set
            {
                if (_no_integrar != value)
                {
                    _no_integrar = value;
                    OnPropertyChanged("no_integrar");
                }
            }
        }
        private Boolean? _no_integrar;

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
        public DateTime? Fecha_validar_integracion
        {
            get { return _fecha_validar_integracion; }
            set
            {
                if (_fecha_validar_integracion != value)
                {
                    _fecha_validar_integracion = value;
                    OnPropertyChanged("Fecha_validar_integracion");
                }
            }
        }
        private DateTime? _fecha_validar_integracion;

        #endregion

        #region Navigation Properties

        #endregion

        #region ChangeTracking

        /// <summary>
        /// This runs after each setter has written its field, with the state set before the event.
        /// For example, editing concepto on an Unchanged entry sets Modified and then raises
        /// "concepto". An Added entry stays Added, and a Deleted one stays Deleted.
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
        /// Raises PropertyChanged without touching the tracker, so it never marks the entity
        /// Modified.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Only an INotifyPropertyChanged reference can subscribe, and the handlers live in the
        /// private event, which stays null until the first subscription.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged { add { _propertyChanged += value; } remove { _propertyChanged -= value; } }
        private event PropertyChangedEventHandler _propertyChanged;
        private ObjectChangeTracker _changeTracker;

        /// <summary>
        /// The getter lazily builds a tracker and hooks HandleObjectStateChanging, so this property
        /// and RecordOriginalValue calls always have one. The setter unhooks the old tracker before
        /// hooking the new one, so a discarded tracker cannot reach this entity. Assigning null is
        /// allowed, and the next read builds a fresh tracker.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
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
        /// Only the Deleted state triggers clearing, and every other new state is ignored.
        /// </summary>
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }

        /// <summary>
        /// This flag is true only while the serializer fills the object, between the two callbacks
        /// below.
        /// </summary>
        protected bool IsDeserializing { get; private set; }

        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            IsDeserializing = true;
        }

        /// <summary>
        /// Since DataMember is on the properties, the serializer uses the setters, so the key
        /// setters also record original values and OnPropertyChanged runs during loading.
        /// Afterwards this lowers the flag and enables tracking, creating a tracker if none was
        /// loaded.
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
            // Any other state of the principal leaves this entry unchanged.
            if (e.NewState == ObjectState.Deleted)
            {
                this.MarkAsDeleted();
            }
        }

        /// <summary>
        /// The body is empty because the entry has no navigation properties, and being virtual lets
        /// an override add clearing.
        /// </summary>
        protected virtual void ClearNavigationProperties()
        {
        }

        #endregion

        #region Association Fixup

        #endregion
    }
}
