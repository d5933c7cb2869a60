/*
 * Holds one flat record with a Guid key, a series and number, movement and line references,
 * article, warehouse, person, section, brand and audit fields, and several dates and external
 * document values, and reports each real change. Every setter stores a value only when it differs
 * from the current one. It then calls OnPropertyChanged, which marks the lazily created
 * ObjectChangeTracker as Modified unless the object is Added or Deleted, raises PropertyChanged
 * and clears PuedeCerrar. Id is locked once tracking is on, unless the object is Added. The
 * deserialization callbacks switch tracking on after a serialized copy has been read, so later
 * edits are recorded.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Data.Entity.Spatial;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    /// <summary>
    /// With IsReference = true the data contract serializer emits each instance once and links
    /// later occurrences to it; [Serializable] also permits runtime binary serialization.
    /// </summary>
    [DataContract(IsReference = true)]
    [Serializable()]
    public class V_Calidad : IObjectWithChangeTracker, INotifyPropertyChanged
    {
        #region Primitive Properties
        /// <summary>
        /// Not a data member and raises no notification. It is true on a newly constructed object
        /// and drops to false on the first real change to any notifying property. Nothing here
        /// restores it. Data contract deserialization does not run field initializers, so a
        /// deserialized instance holds false.
        /// </summary>
        public bool PuedeCerrar
        {
            get { return _PuedeCerrar; }
            set { _PuedeCerrar = value; }
        }
        private bool _PuedeCerrar = true;

        [DataMember]
        public System.Guid Id
        {
            get { return _id; }
            set
            {
                if (_id != value)
                {
                    // The key check runs only for a differing value. With tracking enabled, any
                    // state other than Added, such as Modified, makes the assignment throw
                    // InvalidOperationException and leaves _id untouched; with tracking off, any
                    // new Guid is accepted.
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property 'Id' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    // An accepted key change goes through OnPropertyChanged like any other
                    // property, so it also clears PuedeCerrar and can move the state to Modified.
                    _id = value;
                    OnPropertyChanged("Id");
                }
            }
        }
        private System.Guid _id;

        [DataMember]
        public string Fk_serie
        {
            get { return _fk_serie; }
            set
            {
                // Value comparison of strings: an equal string is ignored, while switching between
                // null and an empty string is a real change and is reported.
                if (_fk_serie != value)
                {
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
                if (_desc_serie != value)
                {
                    _desc_serie = value;
                    OnPropertyChanged("Desc_serie");
                }
            }
        }
        private string _desc_serie;

        /// <summary>
        /// Non-nullable long, so a fresh instance holds 0. Assigning 0 raises nothing; assigning 15
        /// stores it and raises "Numero".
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
        public Nullable<System.DateTime> Fecha_hora
        {
            get { return _fecha_hora; }
            set
            {
                // DateTime equality compares ticks only, so two values with the same ticks but a
                // different Kind count as equal and no change is reported. Null on either side,
                // but not both, is a change.
                if (_fecha_hora != value)
                {
                    _fecha_hora = value;
                    OnPropertyChanged("Fecha_hora");
                }
            }
        }
        private Nullable<System.DateTime> _fecha_hora;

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
        public string SerieTipoMov
        {
            get { return _serieTipoMov; }
            set
            {
                if (_serieTipoMov != value)
                {
                    _serieTipoMov = value;
                    OnPropertyChanged("SerieTipoMov");
                }
            }
        }
        private string _serieTipoMov;

        /// <summary>
        /// Unlike Numero this number is nullable, so null means no movement number and going from
        /// null to 0 is a reported change.
        /// </summary>
        [DataMember]
        public Nullable<long> NumeroMov
        {
            get { return _numeroMov; }
            set
            {
                if (_numeroMov != value)
                {
                    _numeroMov = value;
                    OnPropertyChanged("NumeroMov");
                }
            }
        }
        private Nullable<long> _numeroMov;

        [DataMember]
        public string Fk_articulo
        {
            get { return _fk_articulo; }
            set
            {
                if (_fk_articulo != value)
                {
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
        public string Fk_almacen
        {
            get { return _fk_almacen; }
            set
            {
                if (_fk_almacen != value)
                {
                    _fk_almacen = value;
                    OnPropertyChanged("Fk_almacen");
                }
            }
        }
        private string _fk_almacen;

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
        public string Desc_persona
        {
            get { return _desc_persona; }
            set
            {
                if (_desc_persona != value)
                {
                    _desc_persona = value;
                    OnPropertyChanged("Desc_persona");
                }
            }
        }
        private string _desc_persona;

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
        public Nullable<System.DateTime> Fecha_modif
        {
            get { return _fecha_modif; }
            set
            {
                if (_fecha_modif != value)
                {
                    _fecha_modif = value;
                    OnPropertyChanged("Fecha_modif");
                }
            }
        }
        private Nullable<System.DateTime> _fecha_modif;

        [DataMember]
        public Nullable<decimal> Cantidad
        {
            get { return _cantidad; }
            set
            {
                // Decimal comparison is numeric: 2.5 and 2.50 are equal, so the assignment is
                // skipped and the stored scale stays as it was.
                if (_cantidad != value)
                {
                    _cantidad = value;
                    OnPropertyChanged("Cantidad");
                }
            }
        }
        private Nullable<decimal> _cantidad;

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
        /// The hour is kept as text alongside Fecha_hora and Fecha; each has its own setter, so
        /// changing one does not update the others.
        /// </summary>
        [DataMember]
        public string Hora
        {
            get { return _hora; }
            set
            {
                if (_hora != value)
                {
                    _hora = value;
                    OnPropertyChanged("Hora");
                }
            }
        }
        private string _hora;

        [DataMember]
        public Nullable<int> Fk_seccion
        {
            get { return _fk_seccion; }
            set
            {
                if (_fk_seccion != value)
                {
                    _fk_seccion = value;
                    OnPropertyChanged("Fk_seccion");
                }
            }
        }
        private Nullable<int> _fk_seccion;

        [DataMember]
        public string Desc_seccion
        {
            get { return _desc_seccion; }
            set
            {
                if (_desc_seccion != value)
                {
                    _desc_seccion = value;
                    OnPropertyChanged("Desc_seccion");
                }
            }
        }
        private string _desc_seccion;

        [DataMember]
        public string Desc_tercero
        {
            get { return _desc_tercero; }
            set
            {
                if (_desc_tercero != value)
                {
                    _desc_tercero = value;
                    OnPropertyChanged("Desc_tercero");
                }
            }
        }
        private string _desc_tercero;

        /// <summary>
        /// Nullable short, so a line number must lie between -32768 and 32767.
        /// </summary>
        [DataMember]
        public Nullable<short> Num_lin_mov
        {
            get { return _num_lin_mov; }
            set
            {
                if (_num_lin_mov != value)
                {
                    _num_lin_mov = value;
                    OnPropertyChanged("Num_lin_mov");
                }
            }
        }
        private Nullable<short> _num_lin_mov;

        [DataMember]
        public Nullable<System.Guid> Id_lin_mov
        {
            get { return _id_lin_mov; }
            set
            {
                // Guids compare by value; null against any Guid counts as a change.
                if (_id_lin_mov != value)
                {
                    _id_lin_mov = value;
                    OnPropertyChanged("Id_lin_mov");
                }
            }
        }
        private Nullable<System.Guid> _id_lin_mov;

        [DataMember]
        public Nullable<System.DateTime> Fecha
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
        private Nullable<System.DateTime> _fecha;

        [DataMember]
        public Nullable<int> Fk_campaña
        {
            get { return _fk_campaña; }
            set
            {
                if (_fk_campaña != value)
                {
                    _fk_campaña = value;
                    OnPropertyChanged("Fk_campaña");
                }
            }
        }
        private Nullable<int> _fk_campaña;

        [DataMember]
        public string Desc_marca
        {
            get { return _desc_marca; }
            set
            {
                if (_desc_marca != value)
                {
                    _desc_marca = value;
                    OnPropertyChanged("Desc_marca");
                }
            }
        }
        private string _desc_marca;

        [DataMember]
        public Nullable<int> Fk_marca
        {
            get { return _fk_marca; }
            set
            {
                if (_fk_marca != value)
                {
                    _fk_marca = value;
                    OnPropertyChanged("Fk_marca");
                }
            }
        }
        private Nullable<int> _fk_marca;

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

        [DataMember]
        public Nullable<int> Fk_centro
        {
            get { return _fk_centro; }
            set
            {
                if (_fk_centro != value)
                {
                    _fk_centro = value;
                    OnPropertyChanged("Fk_centro");
                }
            }
        }
        private Nullable<int> _fk_centro;

        [DataMember]
        public string Fk_tercero
        {
            get { return _fk_tercero; }
            set
            {
                if (_fk_tercero != value)
                {
                    _fk_tercero = value;
                    OnPropertyChanged("Fk_tercero");
                }
            }
        }
        private string _fk_tercero;

        [DataMember]
        public string Cod_auditoria
        {
            get { return _cod_auditoria; }
            set
            {
                if (_cod_auditoria != value)
                {
                    _cod_auditoria = value;
                    OnPropertyChanged("Cod_auditoria");
                }
            }
        }
        private string _cod_auditoria;

        [DataMember]
        public string Fk_auditor_jefe
        {
            get { return _fk_auditor_jefe; }
            set
            {
                if (_fk_auditor_jefe != value)
                {
                    _fk_auditor_jefe = value;
                    OnPropertyChanged("Fk_auditor_jefe");
                }
            }
        }
        private string _fk_auditor_jefe;

        [DataMember]
        public string Nombre_auditor_jefe
        {
            get { return _nombre_auditor_jefe; }
            set
            {
                if (_nombre_auditor_jefe != value)
                {
                    _nombre_auditor_jefe = value;
                    OnPropertyChanged("Nombre_auditor_jefe");
                }
            }
        }
        private string _nombre_auditor_jefe;

        [DataMember]
        public string Desc_do
        {
            get { return _desc_do; }
            set
            {
                if (_desc_do != value)
                {
                    _desc_do = value;
                    OnPropertyChanged("Desc_do");
                }
            }
        }
        private string _desc_do;

        [DataMember]
        public string Desc_color
        {
            get { return _desc_color; }
            set
            {
                if (_desc_color != value)
                {
                    _desc_color = value;
                    OnPropertyChanged("Desc_color");
                }
            }
        }
        private string _desc_color;

        [DataMember]
        public string Desc_tipo_producto
        {
            get { return _desc_tipo_producto; }
            set
            {
                if (_desc_tipo_producto != value)
                {
                    _desc_tipo_producto = value;
                    OnPropertyChanged("Desc_tipo_producto");
                }
            }
        }
        private string _desc_tipo_producto;

        [DataMember]
        public string Id_referencia
        {
            get { return _id_referencia; }
            set
            {
                if (_id_referencia != value)
                {
                    _id_referencia = value;
                    OnPropertyChanged("Id_referencia");
                }
            }
        }
        private string _id_referencia;

        [DataMember]
        public string Serie_doc_ext
        {
            get { return _serie_doc_ext; }
            set
            {
                if (_serie_doc_ext != value)
                {
                    _serie_doc_ext = value;
                    OnPropertyChanged("Serie_doc_ext");
                }
            }
        }
        private string _serie_doc_ext;

        [DataMember]
        public Nullable<long> Numero_doc_ext
        {
            get { return _numero_doc_ext; }
            set
            {
                if (_numero_doc_ext != value)
                {
                    _numero_doc_ext = value;
                    OnPropertyChanged("Numero_doc_ext");
                }
            }
        }
        private Nullable<long> _numero_doc_ext;

        [DataMember]
        public Nullable<System.DateTime> Fecha_doc_ext
        {
            get { return _fecha_doc_ext; }
            set
            {
                if (_fecha_doc_ext != value)
                {
                    _fecha_doc_ext = value;
                    OnPropertyChanged("Fecha_doc_ext");
                }
            }
        }
        private Nullable<System.DateTime> _fecha_doc_ext;

        [DataMember]
        public string Codigo_persona_doc_ext
        {
            get { return _codigo_persona_doc_ext; }
            set
            {
                if (_codigo_persona_doc_ext != value)
                {
                    _codigo_persona_doc_ext = value;
                    OnPropertyChanged("Codigo_persona_doc_ext");
                }
            }
        }
        private string _codigo_persona_doc_ext;

        #endregion
        #region Navigation Properties
        #endregion
        #region ChangeTracking
        #region INotifyPropertyChanged Members
        /// <summary>
        /// Single funnel for every primitive setter, called only after a differing value has been
        /// stored. Reading ChangeTracker creates a tracker on first use, so an object gets one at
        /// its first change even if none was assigned.
        /// </summary>
        protected virtual void OnPropertyChanged(string propertyName)
        {
            // A new record stays Added and a deleted one stays Deleted; every other state is moved
            // to Modified. ChangeTrackingEnabled is not checked, so this runs even while tracking
            // is off.
            if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
            {
                ChangeTracker.State = ObjectState.Modified;
            }
            // Without the null check, raising an event with no subscribers would throw
            // NullReferenceException.
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }

            // Cleared only after the handlers have run, so on the first change they still read
            // PuedeCerrar as true.
            PuedeCerrar = false;
        }
        /// <summary>
        /// Notifies listeners without changing the tracker state or PuedeCerrar; the type has no
        /// navigation properties, so nothing here calls it.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(string propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        /// <summary>
        /// Explicitly implemented, so the event is reachable only through an INotifyPropertyChanged
        /// reference; it adds and removes handlers on the private event below.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add { _propertyChanged += value; }
            remove { _propertyChanged -= value; }
        }
        /// <summary>
        /// Backing event raised by OnPropertyChanged and OnNavigationPropertyChanged.
        /// </summary>
        private event PropertyChangedEventHandler _propertyChanged;
        #endregion

        /// <summary>
        /// Serialized as a data member with its state, but [XmlIgnore] keeps it out of
        /// XmlSerializer output.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                // Lazy creation with an immediate subscription means every tracker read through
                // this getter is wired to HandleObjectStateChanging.
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            set
            {
                // Detaching from the previous tracker prevents it from calling back into this
                // object. Reassigning the same tracker ends with exactly one subscription.
                if (_changeTracker != null)
                {
                    _changeTracker.ObjectStateChanging -= HandleObjectStateChanging;
                }
                // Null is accepted; a later read of the getter then builds a new tracker.
                _changeTracker = value;
                if (_changeTracker != null)
                {
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
            }
        }
        private ObjectChangeTracker _changeTracker;

        /// <summary>
        /// Responds only to a transition into Deleted by clearing navigation properties; all other
        /// transitions are ignored.
        /// </summary>
        void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }
        /// <summary>
        /// True only while the serializer is filling the object, between the two callbacks below.
        /// </summary>
        protected bool IsDeserializing { get; private set; }

        /// <summary>
        /// Called by the runtime before any member is read.
        /// </summary>
        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            IsDeserializing = true;
        }
        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            // Called after all members are read. Reading ChangeTracker here creates a tracker if
            // none was serialized, and enabling tracking makes later key changes subject to the Id
            // check.
            ChangeTracker.ChangeTrackingEnabled = true;
        }
        /// <summary>
        /// Empty because this type declares no navigation properties; it is virtual, so a derived
        /// type can override it to drop references when the object becomes Deleted.
        /// </summary>
        protected virtual void ClearNavigationProperties()
        {
        }
        #endregion
    }
}
