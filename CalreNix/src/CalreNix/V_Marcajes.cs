/*
 * Holds one record's values as a serializable entity that tracks its own changes. Each primitive
 * property setter compares the new value with the old one and, only on a real change, stores it
 * and calls OnPropertyChanged. OnPropertyChanged moves ChangeTracker to Modified unless the entity
 * is Added or Deleted, raises PropertyChanged, and clears PuedeCerrar. ChangeTracker is created on
 * first read, and its state-change event is routed to ClearNavigationProperties when the entity
 * becomes Deleted. The deserialization hooks bracket loading with IsDeserializing and switch
 * change tracking on once loading is done, which is what makes the Id key guard active.
 */
using System;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    /// <summary>
    /// DataContract with IsReference = true makes the DataContractSerializer keep object identity,
    /// so an instance reached twice in one graph is written once and restored as one shared object.
    /// Only members marked [DataMember] are part of the contract, so CodiDescOperacion,
    /// SerieNumeroString and PuedeCerrar are not sent with it.
    /// </summary>
    [Serializable()]
    [DataContract(IsReference = true)]
    public class V_Marcajes : INotifyPropertyChanged, IObjectWithChangeTracker
    {
    	/// <summary>
    	/// Public backing field for CodiDescOperacion; every read of the property overwrites it, so
    	/// a value written here or through the setter lasts only until the next get.
    	/// </summary>
    	public string _codiDescOperacion = "";
    	public string CodiDescOperacion
    	{
    		get
    		{
    			// Rebuilt on each read from the operation code and description with a hyphen
    			// between them; with "10" and "Cut" the result is "10-Cut". A null string
    			// concatenates as empty, so when both are null the result is just "-".
    			_codiDescOperacion = Fk_operacion + "-" + Desc_operacion;
    			return _codiDescOperacion;
    		}
    		set
    		{
    			// Storing the value raises notification, which marks the tracker Modified and
    			// clears PuedeCerrar. The getter does not use the stored value, so what is
    			// returned is still built from Fk_operacion and Desc_operacion.
    			_codiDescOperacion = value;
    			OnPropertyChanged("CodiDescOperacion");
    		}
    	}
    	/// <summary>
    	/// Public backing field for SerieNumeroString; like _codiDescOperacion, the getter replaces
    	/// whatever it holds on every read.
    	/// </summary>
    	public string _SerieNumeroString = "";
    	public string SerieNumeroString
    	{
    		get
    		{
    			// Numero is a Nullable<long>, whose ToString returns an empty string when it has
    			// no value; Serie "A" with Numero 15 gives "A-15", and Serie "A" with a null
    			// Numero gives "A-".
    			_SerieNumeroString = Serie + "-" + Numero.ToString();
    			return _SerieNumeroString;
    		}
    		set
    		{
    			// Saving the value only matters for notification; the next get recomputes it from
    			// Serie and Numero.
    			_SerieNumeroString = value;
    			OnPropertyChanged("SerieNumeroString");
    		}
    	}
    	/// <summary>
    	/// Starts true on a newly constructed instance. OnPropertyChanged sets it to false after
    	/// every raised property change, so any effective edit through a notifying setter turns it
    	/// off; only this property's own setter can turn it back on.
    	/// </summary>
    	private bool _PuedeCerrar = true;
    	public bool PuedeCerrar
    	{
    		get
    		{
    			return _PuedeCerrar;
    		}
    		set
    		{
    			// Plain assignment with no OnPropertyChanged call, so toggling the flag neither
    			// marks the entity Modified nor notifies bound listeners.
    			_PuedeCerrar = value;
    		}
    	}
    
    	#region Primitive Properties
    
        /// <summary>
        /// Key property of the entity, guarded against edits while the entity is tracked and
        /// already exists.
        /// </summary>
        [DataMember]
        public long Id
        {
            get { return _id; }
            set
            {
                // Assigning the same value is a no-op, with no exception, no event and no state
                // change, so callers may safely reassign the current key.
                if (_id != value)
                {
                    // Reading ChangeTracker here creates the tracker if none exists yet. The
                    // change is rejected only when tracking is enabled and the state is not Added;
                    // an untracked entity, or one about to be inserted, may still get a new key.
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property 'Id' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    _id = value;
                    // Goes through the same notification path as every other property, so a
                    // successful key change marks a non-Added entity Modified and clears
                    // PuedeCerrar.
                    OnPropertyChanged("Id");
                }
            }
        }
        private long _id;
    
        /// <summary>
        /// The primitive properties below all follow the same shape: a [DataMember] so the property
        /// is serialized, an inequality check so unchanged assignments are ignored, then the store
        /// and a notification named exactly after the property.
        /// </summary>
        [DataMember]
        public string Fk_operario
        {
            get { return _fk_operario; }
            set
            {
                if (_fk_operario != value)
                {
                    _fk_operario = value;
                    OnPropertyChanged("Fk_operario");
                }
            }
        }
        private string _fk_operario;
    
        [DataMember]
        public string Nombre_operario
        {
            get { return _nombre_operario; }
            set
            {
                if (_nombre_operario != value)
                {
                    _nombre_operario = value;
                    OnPropertyChanged("Nombre_operario");
                }
            }
        }
        private string _nombre_operario;
    
        /// <summary>
        /// Part of the text CodiDescOperacion returns. A change here raises only "Fk_operacion", so
        /// a listener bound to CodiDescOperacion gets no separate event and sees the new text when
        /// it next reads that property.
        /// </summary>
        [DataMember]
        public string Fk_operacion
        {
            get { return _fk_operacion; }
            set
            {
                if (_fk_operacion != value)
                {
                    _fk_operacion = value;
                    OnPropertyChanged("Fk_operacion");
                }
            }
        }
        private string _fk_operacion;
    
        /// <summary>
        /// The description half of CodiDescOperacion; as with Fk_operacion, changing it raises only
        /// its own property name.
        /// </summary>
        [DataMember]
        public string Desc_operacion
        {
            get { return _desc_operacion; }
            set
            {
                if (_desc_operacion != value)
                {
                    _desc_operacion = value;
                    OnPropertyChanged("Desc_operacion");
                }
            }
        }
        private string _desc_operacion;
    
        [DataMember]
        public string Estado_operacion
        {
            get { return _estado_operacion; }
            set
            {
                if (_estado_operacion != value)
                {
                    _estado_operacion = value;
                    OnPropertyChanged("Estado_operacion");
                }
            }
        }
        private string _estado_operacion;
    
        /// <summary>
        /// Not nullable, so a new instance holds default(DateTime), which is DateTime.MinValue,
        /// until it is set. DateTime equality compares ticks, so assigning the same instant raises
        /// nothing.
        /// </summary>
        [DataMember]
        public System.DateTime Fecha_desde
        {
            get { return _fecha_desde; }
            set
            {
                if (_fecha_desde != value)
                {
                    _fecha_desde = value;
                    OnPropertyChanged("Fecha_desde");
                }
            }
        }
        private System.DateTime _fecha_desde;
    
        /// <summary>
        /// The time is held as a string, separate from the DateTime in Fecha_desde; the setter does
        /// no parsing or format check.
        /// </summary>
        [DataMember]
        public string Hora_desde
        {
            get { return _hora_desde; }
            set
            {
                if (_hora_desde != value)
                {
                    _hora_desde = value;
                    OnPropertyChanged("Hora_desde");
                }
            }
        }
        private string _hora_desde;
    
        /// <summary>
        /// Nullable comparison is lifted: null against a value counts as a change and fires
        /// notification, while null against null does not.
        /// </summary>
        [DataMember]
        public Nullable<System.DateTime> Fecha_hasta
        {
            // The getter hands back the stored nullable value as is, so a caller must check
            // HasValue before reading Value.
            get { return _fecha_hasta; }
            set
            {
                if (_fecha_hasta != value)
                {
                    _fecha_hasta = value;
                    OnPropertyChanged("Fecha_hasta");
                }
            }
        }
        private Nullable<System.DateTime> _fecha_hasta;
    
        [DataMember]
        public string Hora_hasta
        {
            get { return _hora_hasta; }
            set
            {
                if (_hora_hasta != value)
                {
                    _hora_hasta = value;
                    OnPropertyChanged("Hora_hasta");
                }
            }
        }
        private string _hora_hasta;
    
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
    
        /// <summary>
        /// First half of SerieNumeroString; a change raises only "Serie".
        /// </summary>
        [DataMember]
        public string Serie
        {
            get { return _serie; }
            set
            {
                if (_serie != value)
                {
                    _serie = value;
                    OnPropertyChanged("Serie");
                }
            }
        }
        private string _serie;
    
        /// <summary>
        /// Second half of SerieNumeroString; a change raises only "Numero", and a null here leaves
        /// the number part of SerieNumeroString empty.
        /// </summary>
        [DataMember]
        public Nullable<long> Numero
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
        private Nullable<long> _numero;
    
        /// <summary>
        /// Nullable Guid: Guid.Empty and null are different values here, so moving from one to the
        /// other counts as a change.
        /// </summary>
        [DataMember]
        public Nullable<System.Guid> Fk_op_operaciones
        {
            get { return _fk_op_operaciones; }
            set
            {
                if (_fk_op_operaciones != value)
                {
                    _fk_op_operaciones = value;
                    OnPropertyChanged("Fk_op_operaciones");
                }
            }
        }
        private Nullable<System.Guid> _fk_op_operaciones;
    
        [DataMember]
        public Nullable<System.Guid> Fk_op_operaciones_registro
        {
            get { return _fk_op_operaciones_registro; }
            set
            {
                if (_fk_op_operaciones_registro != value)
                {
                    _fk_op_operaciones_registro = value;
                    OnPropertyChanged("Fk_op_operaciones_registro");
                }
            }
        }
        private Nullable<System.Guid> _fk_op_operaciones_registro;
    
        [DataMember]
        public Nullable<int> Minutos
        {
            get { return _minutos; }
            set
            {
                if (_minutos != value)
                {
                    _minutos = value;
                    OnPropertyChanged("Minutos");
                }
            }
        }
        private Nullable<int> _minutos;
    
        [DataMember]
        public Nullable<int> TiempoTeoricoMarcaje
        {
            get { return _tiempoTeoricoMarcaje; }
            set
            {
                if (_tiempoTeoricoMarcaje != value)
                {
                    _tiempoTeoricoMarcaje = value;
                    OnPropertyChanged("TiempoTeoricoMarcaje");
                }
            }
        }
        private Nullable<int> _tiempoTeoricoMarcaje;
    
        [DataMember]
        public string Articulo
        {
            get { return _articulo; }
            set
            {
                if (_articulo != value)
                {
                    _articulo = value;
                    OnPropertyChanged("Articulo");
                }
            }
        }
        private string _articulo;
    
        [DataMember]
        public Nullable<bool> TiempoExcedido
        {
            get { return _tiempoExcedido; }
            set
            {
                if (_tiempoExcedido != value)
                {
                    _tiempoExcedido = value;
                    OnPropertyChanged("TiempoExcedido");
                }
            }
        }
        private Nullable<bool> _tiempoExcedido;
    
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
        public Nullable<short> Orden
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
        private Nullable<short> _orden;
    
        /// <summary>
        /// Decimal equality ignores scale, so replacing 1.0m with 1.00m is not a change: no
        /// notification is raised and the stored value keeps its old scale.
        /// </summary>
        [DataMember]
        public Nullable<decimal> Cantidad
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
        private Nullable<decimal> _cantidad;
    
        [DataMember]
        public Nullable<decimal> Cantidad_op
        {
            get { return _cantidad_op; }
            set
            {
                if (_cantidad_op != value)
                {
                    _cantidad_op = value;
                    OnPropertyChanged("Cantidad_op");
                }
            }
        }
        private Nullable<decimal> _cantidad_op;
    
        [DataMember]
        public Nullable<decimal> Cantidad_completada
        {
            get { return _cantidad_completada; }
            set
            {
                if (_cantidad_completada != value)
                {
                    _cantidad_completada = value;
                    OnPropertyChanged("Cantidad_completada");
                }
            }
        }
        private Nullable<decimal> _cantidad_completada;
    
        /// <summary>
        /// Stored as given. The setter does not derive this from Cantidad_op or
        /// Cantidad_completada, and it does not check it against them.
        /// </summary>
        [DataMember]
        public Nullable<decimal> Cantidad_pendiente
        {
            get { return _cantidad_pendiente; }
            set
            {
                if (_cantidad_pendiente != value)
                {
                    _cantidad_pendiente = value;
                    OnPropertyChanged("Cantidad_pendiente");
                }
            }
        }
        private Nullable<decimal> _cantidad_pendiente;
    
        [DataMember]
        public string Id_auxiliar
        {
            get { return _id_auxiliar; }
            set
            {
                if (_id_auxiliar != value)
                {
                    _id_auxiliar = value;
                    OnPropertyChanged("Id_auxiliar");
                }
            }
        }
        private string _id_auxiliar;
    
        [DataMember]
        public Nullable<int> Orden_operario
        {
            get { return _orden_operario; }
            set
            {
                if (_orden_operario != value)
                {
                    _orden_operario = value;
                    OnPropertyChanged("Orden_operario");
                }
            }
        }
        private Nullable<int> _orden_operario;
    
        [DataMember]
        public Nullable<System.DateTime> Fecha_prevista_inicio
        {
            get { return _fecha_prevista_inicio; }
            set
            {
                if (_fecha_prevista_inicio != value)
                {
                    _fecha_prevista_inicio = value;
                    OnPropertyChanged("Fecha_prevista_inicio");
                }
            }
        }
        private Nullable<System.DateTime> _fecha_prevista_inicio;
    
        [DataMember]
        public Nullable<System.Guid> Fk_op
        {
            get { return _fk_op; }
            set
            {
                if (_fk_op != value)
                {
                    _fk_op = value;
                    OnPropertyChanged("Fk_op");
                }
            }
        }
        private Nullable<System.Guid> _fk_op;
    
        [DataMember]
        public string Desc_escandallo_operacion
        {
            get { return _desc_escandallo_operacion; }
            set
            {
                if (_desc_escandallo_operacion != value)
                {
                    _desc_escandallo_operacion = value;
                    OnPropertyChanged("Desc_escandallo_operacion");
                }
            }
        }
        private string _desc_escandallo_operacion;
    
        [DataMember]
        public Nullable<int> Tiempo_teorico
        {
            get { return _tiempo_teorico; }
            set
            {
                if (_tiempo_teorico != value)
                {
                    _tiempo_teorico = value;
                    OnPropertyChanged("Tiempo_teorico");
                }
            }
        }
        private Nullable<int> _tiempo_teorico;
    
        [DataMember]
        public string ObservacionesOperarioMarcaje
        {
            get { return _observacionesOperarioMarcaje; }
            set
            {
                if (_observacionesOperarioMarcaje != value)
                {
                    _observacionesOperarioMarcaje = value;
                    OnPropertyChanged("ObservacionesOperarioMarcaje");
                }
            }
        }
        private string _observacionesOperarioMarcaje;
    
        [DataMember]
        public string ObservacionesOP
        {
            get { return _observacionesOP; }
            set
            {
                if (_observacionesOP != value)
                {
                    _observacionesOP = value;
                    OnPropertyChanged("ObservacionesOP");
                }
            }
        }
        private string _observacionesOP;
    
        /// <summary>
        /// Nullable byte, so only 0 to 255 or null fit; a caller converting from a wider integer
        /// must keep the value in that range.
        /// </summary>
        [DataMember]
        public Nullable<byte> Tipo_tiempo
        {
            get { return _tipo_tiempo; }
            set
            {
                if (_tipo_tiempo != value)
                {
                    _tipo_tiempo = value;
                    OnPropertyChanged("Tipo_tiempo");
                }
            }
        }
        private Nullable<byte> _tipo_tiempo;
    
        [DataMember]
        public Nullable<bool> EsOperacionDeIncidencia
        {
            get { return _esOperacionDeIncidencia; }
            set
            {
                if (_esOperacionDeIncidencia != value)
                {
                    _esOperacionDeIncidencia = value;
                    OnPropertyChanged("EsOperacionDeIncidencia");
                }
            }
        }
        private Nullable<bool> _esOperacionDeIncidencia;
    
        [DataMember]
        public Nullable<bool> Inicio_conjunto
        {
            get { return _inicio_conjunto; }
            set
            {
                if (_inicio_conjunto != value)
                {
                    _inicio_conjunto = value;
                    OnPropertyChanged("Inicio_conjunto");
                }
            }
        }
        private Nullable<bool> _inicio_conjunto;
    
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
        public string Desc_centro
        {
            get { return _desc_centro; }
            set
            {
                if (_desc_centro != value)
                {
                    _desc_centro = value;
                    OnPropertyChanged("Desc_centro");
                }
            }
        }
        private string _desc_centro;
    
        [DataMember]
        public Nullable<decimal> Cantidad_completada_hist
        {
            get { return _cantidad_completada_hist; }
            set
            {
                if (_cantidad_completada_hist != value)
                {
                    _cantidad_completada_hist = value;
                    OnPropertyChanged("Cantidad_completada_hist");
                }
            }
        }
        private Nullable<decimal> _cantidad_completada_hist;
    
        /// <summary>
        /// The property name starts with a lowercase letter, and the notification string matches it
        /// exactly. Bindings and serialized member names use this exact spelling, because
        /// property-name matching is case-sensitive.
        /// </summary>
        [DataMember]
        public Nullable<decimal> cantidad_pendiente_hist
        {
            get { return _cantidad_pendiente_hist; }
            set
            {
                if (_cantidad_pendiente_hist != value)
                {
                    _cantidad_pendiente_hist = value;
                    OnPropertyChanged("cantidad_pendiente_hist");
                }
            }
        }
        private Nullable<decimal> _cantidad_pendiente_hist;
    
        [DataMember]
        public Nullable<bool> Inicida_automaticamente
        {
            get { return _inicida_automaticamente; }
            set
            {
                if (_inicida_automaticamente != value)
                {
                    _inicida_automaticamente = value;
                    OnPropertyChanged("Inicida_automaticamente");
                }
            }
        }
        private Nullable<bool> _inicida_automaticamente;
    
        [DataMember]
        public Nullable<bool> Productiva
        {
            get { return _productiva; }
            set
            {
                if (_productiva != value)
                {
                    _productiva = value;
                    OnPropertyChanged("Productiva");
                }
            }
        }
        private Nullable<bool> _productiva;
    
        [DataMember]
        public Nullable<decimal> Coste_operacion
        {
            get { return _coste_operacion; }
            set
            {
                if (_coste_operacion != value)
                {
                    _coste_operacion = value;
                    OnPropertyChanged("Coste_operacion");
                }
            }
        }
        private Nullable<decimal> _coste_operacion;
    
        [DataMember]
        public string Observaciones_operacion
        {
            get { return _observaciones_operacion; }
            set
            {
                if (_observaciones_operacion != value)
                {
                    _observaciones_operacion = value;
                    OnPropertyChanged("Observaciones_operacion");
                }
            }
        }
        private string _observaciones_operacion;
    
        [DataMember]
        public Nullable<short> Fk_motivo
        {
            get { return _fk_motivo; }
            set
            {
                if (_fk_motivo != value)
                {
                    _fk_motivo = value;
                    OnPropertyChanged("Fk_motivo");
                }
            }
        }
        private Nullable<short> _fk_motivo;
    
        [DataMember]
        public string Desc_motivo
        {
            get { return _desc_motivo; }
            set
            {
                if (_desc_motivo != value)
                {
                    _desc_motivo = value;
                    OnPropertyChanged("Desc_motivo");
                }
            }
        }
        private string _desc_motivo;
    
        [DataMember]
        public string Observaciones_internas
        {
            get { return _observaciones_internas; }
            set
            {
                if (_observaciones_internas != value)
                {
                    _observaciones_internas = value;
                    OnPropertyChanged("Observaciones_internas");
                }
            }
        }
        private string _observaciones_internas;
    
        [DataMember]
        public Nullable<bool> Control_materiales
        {
            get { return _control_materiales; }
            set
            {
                if (_control_materiales != value)
                {
                    _control_materiales = value;
                    OnPropertyChanged("Control_materiales");
                }
            }
        }
        private Nullable<bool> _control_materiales;
    
        [DataMember]
        public string CodigoCliente
        {
            get { return _codigoCliente; }
            set
            {
                if (_codigoCliente != value)
                {
                    _codigoCliente = value;
                    OnPropertyChanged("CodigoCliente");
                }
            }
        }
        private string _codigoCliente;
    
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
    
        /// <summary>
        /// Audit timestamps are plain settable properties; this class never fills them, and setting
        /// them marks the entity Modified like any other edit.
        /// </summary>
        [DataMember]
        public Nullable<System.DateTime> Fecha_creacion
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
        private Nullable<System.DateTime> _fecha_creacion;
    
        [DataMember]
        public Nullable<System.DateTime> Fecha_modificacion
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
        private Nullable<System.DateTime> _fecha_modificacion;

        #endregion

        #region ChangeTracking

        /// <summary>
        /// Central path for every primitive setter and for the two computed strings. The order is:
        /// state transition first, then the event, then the PuedeCerrar reset.
        /// </summary>
        protected virtual void OnPropertyChanged(String propertyName)
        {
            // An Added entity stays Added, so it is still inserted rather than updated, and a
            // Deleted entity stays Deleted. Any other state, for example Unchanged, becomes
            // Modified. This method does not itself check ChangeTrackingEnabled before assigning
            // the state.
            if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
            {
                ChangeTracker.State = ObjectState.Modified;
            }
            // The event is raised only when there is at least one subscriber; with none, the
            // entity still records its state change.
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
    	// Runs after the event has been raised, so handlers that run inside PropertyChanged still
    	// see the earlier PuedeCerrar value.
    	PuedeCerrar = false;
        }
    
        /// <summary>
        /// For changes to related objects: it raises PropertyChanged only, and leaves both the
        /// tracker state and PuedeCerrar unchanged.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    
        #region INotifyPropertyChanged Members
    
        /// <summary>
        ///     This event is raised when the value of the property is changed
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            // The event is implemented explicitly, so subscribers must reach it through an
            // INotifyPropertyChanged reference; add and remove simply forward to the private
            // event.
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
        /// Backing event invoked by both notification methods; it is kept private so that only this
        /// class can raise it.
        /// </summary>
        private event PropertyChangedEventHandler _propertyChanged;
    
        #endregion
        /// <summary>
        ///     ChangeTracker is used to record all the modifications done on properties when tracking changes
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public ObjectChangeTracker ChangeTracker
        {
          // Created on first read, and its state-change event is hooked at that moment, so even
          // the first access from a setter or the Id guard returns a tracker that is already wired
          // up.
          get 
          {
              if (_changeTracker == null)
              {
                _changeTracker = new ObjectChangeTracker();
                _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
              }
              return _changeTracker;
          }
          // Unhooking the old tracker before replacing it stops the old tracker from triggering
          // ClearNavigationProperties on this entity. Assigning null leaves no tracker, and the
          // next get creates a fresh one.
          set
          {
              if(_changeTracker != null)
                  _changeTracker.ObjectStateChanging -= HandleObjectStateChanging;

              _changeTracker = value; 

              if(_changeTracker != null)
                  _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
          }
        }

        private ObjectChangeTracker _changeTracker;

        /// <summary>
        /// Reacts only to a transition into Deleted; moves to any other state are ignored.
        /// </summary>
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                // Overridable cleanup hook; in this class it does nothing, so a deletion changes
                // no other data here.
                ClearNavigationProperties();
            }
        }

        #endregion
		
		#region Deserialization Method
		
        /// <summary>
        /// True only between the two serialization callbacks below; derived classes can read it to
        /// tell loading apart from normal edits.
        /// </summary>
        protected bool IsDeserializing { get; private set; }
        
        /// <summary>
        /// The DataContractSerializer calls this before it fills members, and it builds the object
        /// without running constructors or field initializers. This means initial values such as
        /// PuedeCerrar = true and the empty strings are not applied to a deserialized instance.
        /// </summary>
        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            IsDeserializing = true;
        }

        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            // The flag is cleared before tracking is switched on. Reading ChangeTracker creates a
            // tracker if none was deserialized, and from this point the Id guard rejects key
            // changes unless the state is Added.
            IsDeserializing = false;
            ChangeTracker.ChangeTrackingEnabled = true;
        }
           
        #endregion
		
    	#region Navigation Property Change Handling
    
        /// <summary>
        /// Empty virtual hook, called through HandleObjectStateChanging when the tracker moves to
        /// Deleted; a derived class overrides it to detach related objects.
        /// </summary>
        protected virtual void ClearNavigationProperties()
        {
        }

        #endregion
    
    }
}
