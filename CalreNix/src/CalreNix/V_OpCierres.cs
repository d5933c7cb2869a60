/*
 * Holds one serializable row of values keyed by Id_cierre, with self-tracking change state and
 * property-change notification for data binding. Each data-member setter compares the old and new
 * value and, only when they differ, stores the new value and calls OnPropertyChanged. That call
 * moves the ChangeTracker to Modified unless it is Added or Deleted, raises PropertyChanged, and
 * then sets PuedeCerrar to false. ChangeTracker is created on first read and keeps
 * HandleObjectStateChanging subscribed, so a move to Deleted calls ClearNavigationProperties.
 * After data-contract deserialization, OnDeserializedMethod turns change tracking on, and from
 * then on Id_cierre can only change while the state is Added.
 */
namespace CalreNix
{
    using System;
    using System.ComponentModel;
    using System.Runtime.Serialization;
    
    /// <summary>
    /// IsReference=true makes DataContractSerializer write this object once and refer back to it by
    /// id if the same instance appears again in a graph. With DataContract, only members marked
    /// DataMember are serialized by that serializer.
    /// </summary>
    [Serializable()]
    [DataContract(IsReference=true)]
    public class V_OpCierres: IObjectWithChangeTracker, INotifyPropertyChanged
    {
        /// <summary>
        /// Starts true on construction. Every effective property change clears it through
        /// OnPropertyChanged, and nothing in this class sets it back to true. Its property carries
        /// no DataMember, so it is not written by DataContractSerializer, and serializers that skip
        /// constructors leave the field at the bool default of false.
        /// </summary>
        private bool _PuedeCerrar=true;
        /// <summary>
        /// Plain property: setting it raises no PropertyChanged and leaves the ChangeTracker state
        /// alone, unlike every DataMember property below.
        /// </summary>
        public bool PuedeCerrar
        {
            get { return _PuedeCerrar; }
            set { _PuedeCerrar = value; }
        }
        #region Primitive Properties
    
        /// <summary>
        /// All setters in this region share one pattern. Assigning the value already held does
        /// nothing, so there is no event, no state change and PuedeCerrar keeps its value. Guid
        /// equality compares the value, not the instance.
        /// </summary>
        [DataMember]
        public System.Guid Id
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
        private System.Guid _id;
    
        /// <summary>
        /// String != compares contents ordinally, so assigning another string with the same
        /// characters is not a change. Going from null to "" is a change, because null and empty
        /// differ.
        /// </summary>
        [DataMember]
        public string Fk_serie
        {
            get { return _fk_serie; }
            set
            {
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
        /// Non-nullable long, so a new instance reads 0 until it is set.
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
    
        /// <summary>
        /// Decimal equality ignores scale: 5.0m and 5.00m compare equal, so replacing one with the
        /// other raises no notification even though the stored scale stays the old one.
        /// </summary>
        [DataMember]
        public decimal Cantidad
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
        private decimal _cantidad;
    
        /// <summary>
        /// Lifted != on Nullable&lt;decimal&gt; treats two nulls as equal. Null against 0 counts as
        /// different, so setting 0 on an unset value raises a change.
        /// </summary>
        [DataMember]
        public Nullable<decimal> Cantidad_real
        {
            get { return _cantidad_real; }
            set
            {
                if (_cantidad_real != value)
                {
                    _cantidad_real = value;
                    OnPropertyChanged("Cantidad_real");
                }
            }
        }
        private Nullable<decimal> _cantidad_real;
    
        /// <summary>
        /// DateTime equality compares ticks only and ignores Kind, so the same tick count with a
        /// different Kind is not treated as a change and the old Kind is kept.
        /// </summary>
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
        public Nullable<System.DateTime> Fecha_entrega
        {
            get { return _fecha_entrega; }
            set
            {
                if (_fecha_entrega != value)
                {
                    _fecha_entrega = value;
                    OnPropertyChanged("Fecha_entrega");
                }
            }
        }
        private Nullable<System.DateTime> _fecha_entrega;
    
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
        public Nullable<System.DateTime> Fecha_caducidad
        {
            get { return _fecha_caducidad; }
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
    
        /// <summary>
        /// Nullable TimeSpan, compared by tick count. Null and TimeSpan.Zero are different values
        /// here.
        /// </summary>
        [DataMember]
        public Nullable<System.TimeSpan> Hora_inicio
        {
            get { return _hora_inicio; }
            set
            {
                if (_hora_inicio != value)
                {
                    _hora_inicio = value;
                    OnPropertyChanged("Hora_inicio");
                }
            }
        }
        private Nullable<System.TimeSpan> _hora_inicio;
    
        [DataMember]
        public Nullable<System.TimeSpan> Hora_fin
        {
            get { return _hora_fin; }
            set
            {
                if (_hora_fin != value)
                {
                    _hora_fin = value;
                    OnPropertyChanged("Hora_fin");
                }
            }
        }
        private Nullable<System.TimeSpan> _hora_fin;
    
        [DataMember]
        public Nullable<System.DateTime> Fecha_inicio
        {
            get { return _fecha_inicio; }
            set
            {
                if (_fecha_inicio != value)
                {
                    _fecha_inicio = value;
                    OnPropertyChanged("Fecha_inicio");
                }
            }
        }
        private Nullable<System.DateTime> _fecha_inicio;
    
        [DataMember]
        public Nullable<System.DateTime> Fecha_fin
        {
            get { return _fecha_fin; }
            set
            {
                if (_fecha_fin != value)
                {
                    _fecha_fin = value;
                    OnPropertyChanged("Fecha_fin");
                }
            }
        }
        private Nullable<System.DateTime> _fecha_fin;
    
        [DataMember]
        public Nullable<System.DateTime> Fecha_inicio_real
        {
            get { return _fecha_inicio_real; }
            set
            {
                if (_fecha_inicio_real != value)
                {
                    _fecha_inicio_real = value;
                    OnPropertyChanged("Fecha_inicio_real");
                }
            }
        }
        private Nullable<System.DateTime> _fecha_inicio_real;
    
        [DataMember]
        public Nullable<System.DateTime> Fecha_fin_real
        {
            get { return _fecha_fin_real; }
            set
            {
                if (_fecha_fin_real != value)
                {
                    _fecha_fin_real = value;
                    OnPropertyChanged("Fecha_fin_real");
                }
            }
        }
        private Nullable<System.DateTime> _fecha_fin_real;
    
        [DataMember]
        public string Campo_filtro
        {
            get { return _campo_filtro; }
            set
            {
                if (_campo_filtro != value)
                {
                    _campo_filtro = value;
                    OnPropertyChanged("Campo_filtro");
                }
            }
        }
        private string _campo_filtro;
    
        /// <summary>
        /// Nullable byte limits the stored value to 0 through 255, or null.
        /// </summary>
        [DataMember]
        public Nullable<byte> Tipo_op
        {
            get { return _tipo_op; }
            set
            {
                if (_tipo_op != value)
                {
                    _tipo_op = value;
                    OnPropertyChanged("Tipo_op");
                }
            }
        }
        private Nullable<byte> _tipo_op;
    
        /// <summary>
        /// Nullable int: null and 0 are distinct, and moving between them counts as a change.
        /// </summary>
        [DataMember]
        public Nullable<int> Prioridad
        {
            get { return _prioridad; }
            set
            {
                if (_prioridad != value)
                {
                    _prioridad = value;
                    OnPropertyChanged("Prioridad");
                }
            }
        }
        private Nullable<int> _prioridad;
    
        [DataMember]
        public Nullable<byte> Estado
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
        private Nullable<byte> _estado;
    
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
    
        /// <summary>
        /// Non-nullable int, unlike the other Fk_ members, which are strings or nullable. It reads
        /// 0 until set and can never be null.
        /// </summary>
        [DataMember]
        public int Fk_centro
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
        private int _fk_centro;
    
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
        public Nullable<System.DateTime> Fecha_cierre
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
        private Nullable<System.DateTime> _fecha_cierre;
    
        [DataMember]
        public Nullable<decimal> Cantidad_cierre
        {
            get { return _cantidad_cierre; }
            set
            {
                if (_cantidad_cierre != value)
                {
                    _cantidad_cierre = value;
                    OnPropertyChanged("Cantidad_cierre");
                }
            }
        }
        private Nullable<decimal> _cantidad_cierre;
    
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
        /// The identifier and its data-member name both contain a non-ASCII letter. Any serialized
        /// form or binding path must use that exact spelling.
        /// </summary>
        [DataMember]
        public Nullable<int> Añada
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
        private Nullable<int> _añada;
    
        /// <summary>
        /// The only property guarded as a key. Its setter can throw, while every other setter
        /// always accepts the value.
        /// </summary>
        [DataMember]
        public System.Guid Id_cierre
        {
            get { return _id_cierre; }
            set
            {
                if (_id_cierre != value)
                {
                    // Reading ChangeTracker here creates a tracker if none exists. The throw needs
                    // both conditions: with tracking on and the state Unchanged or Modified,
                    // assigning a different Guid throws InvalidOperationException before the field
                    // is touched. Assigning the same Guid never reaches this check.
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property 'Id_cierre' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    _id_cierre = value;
                    OnPropertyChanged("Id_cierre");
                }
            }
        }
        private System.Guid _id_cierre;
    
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
        public Nullable<short> Fk_do
        {
            get { return _fk_do; }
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
    
        [DataMember]
        public string Observaciones_op
        {
            get { return _observaciones_op; }
            set
            {
                if (_observaciones_op != value)
                {
                    _observaciones_op = value;
                    OnPropertyChanged("Observaciones_op");
                }
            }
        }
        private string _observaciones_op;
    
        [DataMember]
        public Nullable<System.DateTime> Fecha_inicio_cierre
        {
            get { return _fecha_inicio_cierre; }
            set
            {
                if (_fecha_inicio_cierre != value)
                {
                    _fecha_inicio_cierre = value;
                    OnPropertyChanged("Fecha_inicio_cierre");
                }
            }
        }
        private Nullable<System.DateTime> _fecha_inicio_cierre;
    
        /// <summary>
        /// Held as a string, not a TimeSpan like Hora_inicio, so comparison is textual: "9:00"
        /// replacing "09:00" counts as a change.
        /// </summary>
        [DataMember]
        public string Hora_inicio_cierre
        {
            get { return _hora_inicio_cierre; }
            set
            {
                if (_hora_inicio_cierre != value)
                {
                    _hora_inicio_cierre = value;
                    OnPropertyChanged("Hora_inicio_cierre");
                }
            }
        }
        private string _hora_inicio_cierre;
    
        /// <summary>
        /// Textual like Hora_inicio_cierre. No parsing or range check is done on assignment.
        /// </summary>
        [DataMember]
        public string Hora_fin_cierre
        {
            get { return _hora_fin_cierre; }
            set
            {
                if (_hora_fin_cierre != value)
                {
                    _hora_fin_cierre = value;
                    OnPropertyChanged("Hora_fin_cierre");
                }
            }
        }
        private string _hora_fin_cierre;
    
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
        public string Marca_titular
        {
            get { return _marca_titular; }
            set
            {
                if (_marca_titular != value)
                {
                    _marca_titular = value;
                    OnPropertyChanged("Marca_titular");
                }
            }
        }
        private string _marca_titular;
    
        [DataMember]
        public string Tipo_seccion
        {
            get { return _tipo_seccion; }
            set
            {
                if (_tipo_seccion != value)
                {
                    _tipo_seccion = value;
                    OnPropertyChanged("Tipo_seccion");
                }
            }
        }
        private string _tipo_seccion;
    
        [DataMember]
        public string Desc_tipo_seccion
        {
            get { return _desc_tipo_seccion; }
            set
            {
                if (_desc_tipo_seccion != value)
                {
                    _desc_tipo_seccion = value;
                    OnPropertyChanged("Desc_tipo_seccion");
                }
            }
        }
        private string _desc_tipo_seccion;
    
        [DataMember]
        public string Fk_envase
        {
            get { return _fk_envase; }
            set
            {
                if (_fk_envase != value)
                {
                    _fk_envase = value;
                    OnPropertyChanged("Fk_envase");
                }
            }
        }
        private string _fk_envase;
    
        [DataMember]
        public string Desc_envase
        {
            get { return _desc_envase; }
            set
            {
                if (_desc_envase != value)
                {
                    _desc_envase = value;
                    OnPropertyChanged("Desc_envase");
                }
            }
        }
        private string _desc_envase;
    
        /// <summary>
        /// Nullable decimal, so the same scale rule applies as for Cantidad: 2.50m to 2.5m is not a
        /// change.
        /// </summary>
        [DataMember]
        public Nullable<decimal> Litros
        {
            get { return _litros; }
            set
            {
                if (_litros != value)
                {
                    _litros = value;
                    OnPropertyChanged("Litros");
                }
            }
        }
        private Nullable<decimal> _litros;
    
        /// <summary>
        /// Stored as free text. Tiempo_calculado_decimal is a separate decimal member, and neither
        /// setter updates the other.
        /// </summary>
        [DataMember]
        public string Tiempo
        {
            get { return _tiempo; }
            set
            {
                if (_tiempo != value)
                {
                    _tiempo = value;
                    OnPropertyChanged("Tiempo");
                }
            }
        }
        private string _tiempo;
    
        [DataMember]
        public string GruposArticulo
        {
            get { return _gruposArticulo; }
            set
            {
                if (_gruposArticulo != value)
                {
                    _gruposArticulo = value;
                    OnPropertyChanged("GruposArticulo");
                }
            }
        }
        private string _gruposArticulo;
    
        [DataMember]
        public string NombresGruposArticulos
        {
            get { return _nombresGruposArticulos; }
            set
            {
                if (_nombresGruposArticulos != value)
                {
                    _nombresGruposArticulos = value;
                    OnPropertyChanged("NombresGruposArticulos");
                }
            }
        }
        private string _nombresGruposArticulos;
    
        /// <summary>
        /// Text, not a number, so "3" and "03" count as different values.
        /// </summary>
        [DataMember]
        public string Num_sellos_utilizados
        {
            get { return _num_sellos_utilizados; }
            set
            {
                if (_num_sellos_utilizados != value)
                {
                    _num_sellos_utilizados = value;
                    OnPropertyChanged("Num_sellos_utilizados");
                }
            }
        }
        private string _num_sellos_utilizados;
    
        /// <summary>
        /// Decimal rather than integer, so fractional values are accepted as they are.
        /// </summary>
        [DataMember]
        public Nullable<decimal> Numero_personas
        {
            get { return _numero_personas; }
            set
            {
                if (_numero_personas != value)
                {
                    _numero_personas = value;
                    OnPropertyChanged("Numero_personas");
                }
            }
        }
        private Nullable<decimal> _numero_personas;
    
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
        public Nullable<int> Ref_numerica
        {
            get { return _ref_numerica; }
            set
            {
                if (_ref_numerica != value)
                {
                    _ref_numerica = value;
                    OnPropertyChanged("Ref_numerica");
                }
            }
        }
        private Nullable<int> _ref_numerica;
    
        [DataMember]
        public string Fk_maquina
        {
            get { return _fk_maquina; }
            set
            {
                if (_fk_maquina != value)
                {
                    _fk_maquina = value;
                    OnPropertyChanged("Fk_maquina");
                }
            }
        }
        private string _fk_maquina;
    
        /// <summary>
        /// Independent of Tiempo: setting one never recalculates or notifies for the other.
        /// </summary>
        [DataMember]
        public Nullable<decimal> Tiempo_calculado_decimal
        {
            get { return _tiempo_calculado_decimal; }
            set
            {
                if (_tiempo_calculado_decimal != value)
                {
                    _tiempo_calculado_decimal = value;
                    OnPropertyChanged("Tiempo_calculado_decimal");
                }
            }
        }
        private Nullable<decimal> _tiempo_calculado_decimal;

        #endregion
        #region Change Tracking
    
        /// <summary>
        /// Central hook for every DataMember setter. It runs only after the field already holds the
        /// new value, so handlers read the updated property.
        /// </summary>
        protected virtual void OnPropertyChanged(string propertyName)
        {
            // Added stays Added so the object is still treated as new, and Deleted stays Deleted.
            // Any other state, such as Unchanged, becomes Modified. The state is set before
            // handlers run, so they already see Modified.
            if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
            {
                ChangeTracker.State = ObjectState.Modified;
            }
            // With no subscribers the event field is null, and invoking it would throw
            // NullReferenceException.
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
            // Cleared after the event is raised, so a PropertyChanged handler still reads the
            // previous PuedeCerrar value, and only the data-member change is announced, never
            // PuedeCerrar.
            PuedeCerrar = false;
        }
    
        /// <summary>
        /// Raises the event without touching the tracker state or PuedeCerrar. No member of this
        /// class calls it.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(string propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        /// <summary>
        /// The NonSerialized field target keeps subscribers out of binary serialization, so a
        /// deserialized instance starts with no handlers and any binding must subscribe again.
        /// </summary>
        [field: NonSerialized]
        private event PropertyChangedEventHandler _propertyChanged;
        /// <summary>
        /// Explicit implementation: the event is reachable only through an INotifyPropertyChanged
        /// reference, which is how data-binding frameworks subscribe.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add { _propertyChanged += value; }
            remove { _propertyChanged -= value; }
        }
    
        /// <summary>
        /// DataMember carries the tracker with the object through data-contract serialization,
        /// while XmlIgnore leaves it out of XmlSerializer output.
        /// </summary>
        [DataMember]
        [System.Xml.Serialization.XmlIgnore]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                // Lazy creation means the getter never returns null. Every path through it ends
                // with HandleObjectStateChanging subscribed.
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            set
            {
                // Unsubscribing from the old tracker stops it from calling back into this object
                // after replacement. Assigning null is allowed, and the next read then builds a
                // fresh tracker.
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

        private ObjectChangeTracker _changeTracker;

        #endregion
        #region ComplexTypes

        /// <summary>
        /// Reacts only to a transition into Deleted. Any other new state is ignored.
        /// </summary>
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }
    
        /// <summary>
        /// True only between OnDeserializingMethod and OnDeserializedMethod. No member of this
        /// class reads it, and subclasses can through its protected getter.
        /// </summary>
        protected bool IsDeserializing { get; private set; }
        /// <summary>
        /// Runs before the serializer assigns any member, so the flag is already set while the
        /// property setters run during deserialization.
        /// </summary>
        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            IsDeserializing = true;
        }
    
        /// <summary>
        /// Runs after all members are assigned. Reading ChangeTracker here creates a tracker if
        /// none was deserialized. Enabling tracking at this point is what makes the Id_cierre key
        /// guard apply to later assignments.
        /// </summary>
        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            ChangeTracker.ChangeTrackingEnabled = true;
        }
    
        /// <summary>
        /// Empty here, so entering Deleted has no further effect on this class. Subclasses can
        /// override it to drop related objects.
        /// </summary>
        protected virtual void ClearNavigationProperties()
        {
        }

        #endregion
    
    }
}
