/*
 * Holds a set of identifier, date, number and text values as a serializable entity that tracks its
 * own changes. Each primitive property keeps its value in a private field and, only when a new
 * value differs, calls OnPropertyChanged. That method marks the shared ObjectChangeTracker as
 * Modified unless the entity is Added or Deleted, raises PropertyChanged and clears PuedeCerrar.
 * The tracker is created lazily on first access and reports state changes back through
 * HandleObjectStateChanging, which clears navigation properties on deletion. Deserialization
 * callbacks bracket the load with IsDeserializing and then enable change tracking, which arms the
 * key guard on IdExpDir.
 */
namespace CalreNix
{
    using System;
    using System.ComponentModel;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [Serializable()]
    [DataContract(IsReference = true)]
    public class V_ExpDirAmp : IObjectWithChangeTracker, INotifyPropertyChanged
    {
        /// <summary>
        /// Starts true on a constructed instance and is set to false by OnPropertyChanged after any
        /// effective primitive property change; it returns to true only when a caller assigns it.
        /// It has no DataMember attribute, so it is not part of the data contract.
        /// </summary>
        public bool PuedeCerrar { get => _PuedeCerrar; set => _PuedeCerrar = value; }
        private bool _PuedeCerrar = true;
		#region Primitive Properties
    
        /// <summary>
        /// Each DataMember property is included in DataContract serialization; because the class
        /// uses IsReference = true, an instance reachable more than once in a serialized graph is
        /// written once and referenced elsewhere.
        /// </summary>
        [DataMember()]
        public System.Guid Id
        {
            get
            {
                return _id;
            }
            set
            {
                // Guid comparison is by value, so assigning an equal Guid, for example one parsed
                // again from the same text, raises no notification and leaves the tracker state
                // alone.
                if (_id != value)
                {
                    _id = value;
                    // Notification follows the assignment, so handlers that read Id already see
                    // the new value; the setters below keep the same order.
                    OnPropertyChanged("Id");
                }
            }
        }
        private System.Guid _id;
    
        [DataMember()]
        public Nullable<bool> Conforme
        {
            get
            {
                return _conforme;
            }
            set
            {
                // The lifted != on Nullable<bool> treats two nulls as equal and null as different
                // from false, so going from null to false records a change while null to null does
                // not.
                if (_conforme != value)
                {
                    _conforme = value;
                    OnPropertyChanged("Conforme");
                }
            }
        }
        private Nullable<bool> _conforme;
    
        [DataMember()]
        public Nullable<decimal> Tiempo_estimado
        {
            get
            {
                return _tiempo_estimado;
            }
            set
            {
                // Decimal equality ignores scale: replacing 1.5 with 1.50 compares equal, so the
                // stored value keeps its old scale and no change is recorded.
                if (_tiempo_estimado != value)
                {
                    _tiempo_estimado = value;
                    OnPropertyChanged("Tiempo_estimado");
                }
            }
        }
        private Nullable<decimal> _tiempo_estimado;
    
        [DataMember()]
        public Nullable<decimal> Trazas_adicionales
        {
            get
            {
                return _trazas_adicionales;
            }
            set
            {
                if (_trazas_adicionales != value)
                {
                    _trazas_adicionales = value;
                    OnPropertyChanged("Trazas_adicionales");
                }
            }
        }
        private Nullable<decimal> _trazas_adicionales;
    
        [DataMember()]
        public string Serie
        {
            get
            {
                return _serie;
            }
            set
            {
                // String != compares contents ordinally and case-sensitively: changing "a" to "A"
                // counts as a change, and so does null to the empty string, each marking the
                // entity Modified.
                if (_serie != value)
                {
                    _serie = value;
                    OnPropertyChanged("Serie");
                }
            }
        }
        private string _serie;
    
        [DataMember()]
        public long Numero
        {
            get
            {
                return _numero;
            }
            set
            {
                // Numero is a non-nullable long, so a new instance holds 0 until assigned;
                // assigning 0 to it then raises nothing.
                if (_numero != value)
                {
                    _numero = value;
                    OnPropertyChanged("Numero");
                }
            }
        }
        private long _numero;
    
        [DataMember()]
        public Nullable<System.DateTime> Fecha_finalizacion
        {
            get
            {
                return _fecha_finalizacion;
            }
            set
            {
                // DateTime equality compares ticks only and ignores Kind, so replacing a Local
                // value with a Utc value of the same ticks is not treated as a change; two nulls
                // also compare equal.
                if (_fecha_finalizacion != value)
                {
                    _fecha_finalizacion = value;
                    OnPropertyChanged("Fecha_finalizacion");
                }
            }
        }
        private Nullable<System.DateTime> _fecha_finalizacion;
    
        [DataMember()]
        public string Fk_persona
        {
            get
            {
                return _fk_persona;
            }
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
    
        [DataMember()]
        public Nullable<short> Fk_do
        {
            get
            {
                return _fk_do;
            }
            set
            {
                if (_fk_do != value)
                {
                    _fk_do = value;
                    OnPropertyChanged("Fk_do");
                }
            }
        }
        private Nullable<short> _fk_do;
    
        [DataMember()]
        public string Id_alternativo
        {
            get
            {
                return _id_alternativo;
            }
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
    
        [DataMember()]
        public string Numero_certificado
        {
            get
            {
                return _numero_certificado;
            }
            set
            {
                if (_numero_certificado != value)
                {
                    _numero_certificado = value;
                    OnPropertyChanged("Numero_certificado");
                }
            }
        }
        private string _numero_certificado;
    
        [DataMember()]
        public Nullable<System.DateTime> Fecha_auditoria
        {
            get
            {
                return _fecha_auditoria;
            }
            set
            {
                if (_fecha_auditoria != value)
                {
                    _fecha_auditoria = value;
                    OnPropertyChanged("Fecha_auditoria");
                }
            }
        }
        private Nullable<System.DateTime> _fecha_auditoria;
    
        [DataMember()]
        public System.DateTime Fecha_apertura
        {
            get
            {
                return _fecha_apertura;
            }
            set
            {
                // Unlike most dates here, Fecha_apertura is non-nullable and holds
                // DateTime.MinValue until it is assigned.
                if (_fecha_apertura != value)
                {
                    _fecha_apertura = value;
                    OnPropertyChanged("Fecha_apertura");
                }
            }
        }
        private System.DateTime _fecha_apertura;
    
        [DataMember()]
        public Nullable<System.DateTime> Fecha_caducidad
        {
            get
            {
                return _fecha_caducidad;
            }
            set
            {
                if (_fecha_caducidad != value)
                {
                    _fecha_caducidad = value;
                    OnPropertyChanged("Fecha_caducidad");
                }
            }
        }
        private Nullable<System.DateTime> _fecha_caducidad;
    
        [DataMember()]
        public Nullable<System.DateTime> Fecha_limite_cierre
        {
            get
            {
                return _fecha_limite_cierre;
            }
            set
            {
                if (_fecha_limite_cierre != value)
                {
                    _fecha_limite_cierre = value;
                    OnPropertyChanged("Fecha_limite_cierre");
                }
            }
        }
        private Nullable<System.DateTime> _fecha_limite_cierre;
    
        [DataMember()]
        public Nullable<System.DateTime> Fecha_emision_certificado
        {
            get
            {
                return _fecha_emision_certificado;
            }
            set
            {
                if (_fecha_emision_certificado != value)
                {
                    _fecha_emision_certificado = value;
                    OnPropertyChanged("Fecha_emision_certificado");
                }
            }
        }
        private Nullable<System.DateTime> _fecha_emision_certificado;
    
        [DataMember()]
        public Nullable<System.DateTime> Fecha_proxima_renovacion
        {
            get
            {
                return _fecha_proxima_renovacion;
            }
            set
            {
                if (_fecha_proxima_renovacion != value)
                {
                    _fecha_proxima_renovacion = value;
                    OnPropertyChanged("Fecha_proxima_renovacion");
                }
            }
        }
        private Nullable<System.DateTime> _fecha_proxima_renovacion;
    
        [DataMember()]
        public Nullable<System.DateTime> Fecha_prevista_auditoria
        {
            get
            {
                return _fecha_prevista_auditoria;
            }
            set
            {
                if (_fecha_prevista_auditoria != value)
                {
                    _fecha_prevista_auditoria = value;
                    OnPropertyChanged("Fecha_prevista_auditoria");
                }
            }
        }
        private Nullable<System.DateTime> _fecha_prevista_auditoria;
    
        [DataMember()]
        public Nullable<System.DateTime> Fecha_contracte_us_marca
        {
            get
            {
                return _fecha_contracte_us_marca;
            }
            set
            {
                if (_fecha_contracte_us_marca != value)
                {
                    _fecha_contracte_us_marca = value;
                    OnPropertyChanged("Fecha_contracte_us_marca");
                }
            }
        }
        private Nullable<System.DateTime> _fecha_contracte_us_marca;
    
        [DataMember()]
        public Nullable<System.DateTime> Fecha_comite_certificacion
        {
            get
            {
                return _fecha_comite_certificacion;
            }
            set
            {
                if (_fecha_comite_certificacion != value)
                {
                    _fecha_comite_certificacion = value;
                    OnPropertyChanged("Fecha_comite_certificacion");
                }
            }
        }
        private Nullable<System.DateTime> _fecha_comite_certificacion;
    
        [DataMember()]
        public Nullable<System.DateTime> Fecha_plan_auditoria
        {
            get
            {
                return _fecha_plan_auditoria;
            }
            set
            {
                if (_fecha_plan_auditoria != value)
                {
                    _fecha_plan_auditoria = value;
                    OnPropertyChanged("Fecha_plan_auditoria");
                }
            }
        }
        private Nullable<System.DateTime> _fecha_plan_auditoria;
    
        [DataMember()]
        public Nullable<System.DateTime> Fecha_modificacion
        {
            get
            {
                return _fecha_modificacion;
            }
            set
            {
                if (_fecha_modificacion != value)
                {
                    _fecha_modificacion = value;
                    OnPropertyChanged("Fecha_modificacion");
                }
            }
        }
        private Nullable<System.DateTime> _fecha_modificacion;
    
        [DataMember()]
        public string Desc_do
        {
            get
            {
                return _desc_do;
            }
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
    
        [DataMember()]
        public string NombreCompleto
        {
            get
            {
                return _nombreCompleto;
            }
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
    
        [DataMember()]
        public string Estado_descripcion
        {
            get
            {
                return _estado_descripcion;
            }
            set
            {
                if (_estado_descripcion != value)
                {
                    _estado_descripcion = value;
                    OnPropertyChanged("Estado_descripcion");
                }
            }
        }
        private string _estado_descripcion;
    
        [DataMember()]
        public System.Guid IdExpDir
        {
            get
            {
                return _idExpDir;
            }
            set
            {
                if (_idExpDir != value)
                {
                    // IdExpDir is the key. Once tracking is enabled, as it is after
                    // deserialization, changing it in any state other than Added throws; an entity
                    // in Modified state rejects a new Guid, while one that is Added or not tracked
                    // accepts it. Assigning the same value never reaches this check.
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property 'IdExpDir' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    _idExpDir = value;
                    OnPropertyChanged("IdExpDir");
                }
            }
        }
        private System.Guid _idExpDir;
    
        [DataMember()]
        public System.Guid Fk_expediente
        {
            get
            {
                return _fk_expediente;
            }
            set
            {
                if (_fk_expediente != value)
                {
                    // Unlike IdExpDir, the Fk_ values have no guard and may change in any tracker
                    // state.
                    _fk_expediente = value;
                    OnPropertyChanged("Fk_expediente");
                }
            }
        }
        private System.Guid _fk_expediente;
    
        [DataMember()]
        public System.Guid Fk_direccion
        {
            get
            {
                return _fk_direccion;
            }
            set
            {
                if (_fk_direccion != value)
                {
                    _fk_direccion = value;
                    OnPropertyChanged("Fk_direccion");
                }
            }
        }
        private System.Guid _fk_direccion;
    
        [DataMember()]
        public string Usuario_alta
        {
            get
            {
                return _usuario_alta;
            }
            set
            {
                if (_usuario_alta != value)
                {
                    _usuario_alta = value;
                    OnPropertyChanged("Usuario_alta");
                }
            }
        }
        private string _usuario_alta;
    
        [DataMember()]
        public System.DateTime Fecha_alta
        {
            get
            {
                return _fecha_alta;
            }
            set
            {
                if (_fecha_alta != value)
                {
                    // Fecha_alta is non-nullable too, so an instance whose value was never set
                    // reports DateTime.MinValue.
                    _fecha_alta = value;
                    OnPropertyChanged("Fecha_alta");
                }
            }
        }
        private System.DateTime _fecha_alta;
    
        [DataMember()]
        public string Usuario_baja
        {
            get
            {
                return _usuario_baja;
            }
            set
            {
                if (_usuario_baja != value)
                {
                    _usuario_baja = value;
                    OnPropertyChanged("Usuario_baja");
                }
            }
        }
        private string _usuario_baja;
    
        [DataMember()]
        public Nullable<System.DateTime> Fecha_baja
        {
            get
            {
                return _fecha_baja;
            }
            set
            {
                if (_fecha_baja != value)
                {
                    _fecha_baja = value;
                    OnPropertyChanged("Fecha_baja");
                }
            }
        }
        private Nullable<System.DateTime> _fecha_baja;
    
        [DataMember()]
        public string Descripcion
        {
            get
            {
                return _descripcion;
            }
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
    
        [DataMember()]
        public string Direccion
        {
            get
            {
                return _direccion;
            }
            set
            {
                if (_direccion != value)
                {
                    _direccion = value;
                    OnPropertyChanged("Direccion");
                }
            }
        }
        private string _direccion;
    
        [DataMember()]
        public string Municipio
        {
            get
            {
                return _municipio;
            }
            set
            {
                if (_municipio != value)
                {
                    _municipio = value;
                    OnPropertyChanged("Municipio");
                }
            }
        }
        private string _municipio;
    
        [DataMember()]
        public string Codigo_postal
        {
            get
            {
                return _codigo_postal;
            }
            set
            {
                if (_codigo_postal != value)
                {
                    _codigo_postal = value;
                    OnPropertyChanged("Codigo_postal");
                }
            }
        }
        private string _codigo_postal;
    
        [DataMember()]
        public string Comarca
        {
            get
            {
                return _comarca;
            }
            set
            {
                if (_comarca != value)
                {
                    _comarca = value;
                    OnPropertyChanged("Comarca");
                }
            }
        }
        private string _comarca;
    
        [DataMember()]
        public string Provincia
        {
            get
            {
                return _provincia;
            }
            set
            {
                if (_provincia != value)
                {
                    _provincia = value;
                    OnPropertyChanged("Provincia");
                }
            }
        }
        private string _provincia;
    
        [DataMember()]
        public string Actividades
        {
            get
            {
                return _actividades;
            }
            set
            {
                if (_actividades != value)
                {
                    _actividades = value;
                    OnPropertyChanged("Actividades");
                }
            }
        }
        private string _actividades;
    
        [DataMember()]
        public string DOs
        {
            get
            {
                return _dOs;
            }
            set
            {
                if (_dOs != value)
                {
                    _dOs = value;
                    OnPropertyChanged("DOs");
                }
            }
        }
        private string _dOs;

        #endregion

        #region ChangeTracking
    
        /// <summary>
        /// Central hook for the primitive property setters, which call it only after a value has
        /// actually changed; derived classes may override it.
        /// </summary>
        protected virtual void OnPropertyChanged(String propertyName)
        {
            // Only states other than Added and Deleted become Modified, so a new entity keeps
            // Added and a deleted one keeps Deleted instead of being turned into Modified. Reading
            // ChangeTracker here creates a tracker if none exists yet.
            if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
            {
                ChangeTracker.State = ObjectState.Modified;
            }
            // The null check skips raising when no handler is subscribed through the explicit
            // interface event.
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
            // Cleared after the event is raised, so handlers still see the previous PuedeCerrar
            // value while they run.
            PuedeCerrar = false;
        }
    
        /// <summary>
        /// For navigation properties: it raises PropertyChanged but leaves the tracker state and
        /// PuedeCerrar untouched, so a navigation change alone does not make the entity Modified.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        /// <summary>
        /// The event is implemented explicitly, so subscribers must reach it through an
        /// INotifyPropertyChanged reference, as data binding does; add and remove forward to the
        /// private delegate that both raise methods invoke.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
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
        /// <summary>
        /// Backing delegate for the interface event; it is null while nobody is subscribed, which
        /// is why both raise methods test it first.
        /// </summary>
        private event PropertyChangedEventHandler _propertyChanged;

        #endregion
    
        #region ChangeTracking
    
        /// <summary>
        /// The ChangeTracker property manages the tracking of changes made to an object.
        /// </summary>
        [DataMember()]
        [XmlIgnore]
        public ObjectChangeTracker ChangeTracker
        {
            // Lazily creates the tracker on first read and subscribes HandleObjectStateChanging,
            // so any path that touches ChangeTracker, including each effective property change,
            // ends up with a tracker and handler attached.
            get
            {
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            // This is just to support object tools that require this setter.
            set
            {
                // The handler is detached from the outgoing tracker before it is attached to the
                // new one, so a replaced tracker no longer drives ClearNavigationProperties here
                // and the handler is never attached twice. Assigning null is allowed, and the next
                // read then creates a fresh tracker.
                if(_changeTracker != null)
                {
                    _changeTracker.ObjectStateChanging -= HandleObjectStateChanging;
                }
                _changeTracker = value;
                if(_changeTracker != null)
                {
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
            }
        }
        /// <summary>
        /// Null until ChangeTracker is first read or assigned; the setter may replace it or set it
        /// back to null.
        /// </summary>
        private ObjectChangeTracker _changeTracker;
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            // Only a transition into Deleted has an effect; any other state change passes through.
            if (e.NewState == ObjectState.Deleted)
            {
                // The base ClearNavigationProperties is empty, so this call does something only in
                // a derived class that overrides it.
                ClearNavigationProperties();
            }
        }

        /// <summary>
        /// An override of this method allows for the clearing of navigation property 
        /// dependencies when an object state changes. Useful for N-Tier serialization.
        /// You clear dependent properties by just setting it to null.
        /// </summary>
        protected virtual void ClearNavigationProperties()
        {
        }
        /// <summary>
        /// Condition to determine if it is done deserializing an entity so it is ready to start tracking changes
        /// </summary>
        protected bool IsDeserializing { get; private set; }

        /// <summary>
        /// OnDeserializing event handler
        /// </summary>
        /// <param name="context">standard serialization parameter, not used here</param>
        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            // Set before the serializer fills in members and reset in OnDeserializedMethod, so
            // code that checks IsDeserializing can tell a load from a user edit; the property
            // setters in this class do not check it.
            IsDeserializing = true;
        }

        /// <summary>
        /// OnDeserialized event handler
        /// Here it is indication that the entity is ready to track changes
        /// </summary>
        /// <param name="context">standard serialization parameter, not used here</param>
        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            // Runs after all members, including any serialized ChangeTracker, have been set; from
            // here on edits are tracked and the IdExpDir key guard applies.
            IsDeserializing = false;
            // If the stream carried no tracker, the getter creates a new one at this point before
            // tracking is enabled on it.
            ChangeTracker.ChangeTrackingEnabled = true;
        }
        #endregion
    
    }

}
