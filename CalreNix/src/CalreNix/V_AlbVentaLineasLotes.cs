/*
 * Holds one flat record of values as properties that report their own changes, and keeps a change
 * tracker in step with edits. Each primitive setter compares the incoming value with its field,
 * stores it, and calls OnPropertyChanged. That call moves the tracker to Modified unless it is
 * Added or Deleted, raises PropertyChanged and clears PuedeCerrar. The two non-nullable Guid key
 * properties refuse a new value once tracking is enabled and the object is not in the Added state.
 * The tracker is created on first access and, when it switches to Deleted, triggers
 * ClearNavigationProperties. The deserialization callbacks toggle IsDeserializing and switch
 * tracking on once the object is fully read.
 */
using System;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;
namespace CalreNix
{
    /// <summary>
    /// With IsReference=true the DataContract serializer preserves object identity. An instance
    /// reached twice in the same graph is written once and referenced afterwards, instead of being
    /// duplicated.
    /// </summary>
    [Serializable()]
    [DataContract(IsReference=true)]
    public class V_AlbVentaLineasLotes: IObjectWithChangeTracker, INotifyPropertyChanged
    {
        /// <summary>
        /// Starts true for every new instance. OnPropertyChanged sets it to false on the first
        /// changed primitive property, and nothing in this class sets it back to true.
        /// </summary>
        public bool PuedeCerrar { get; set; } = true;

        #region Primitive Properties
    
        /// <summary>
        /// Nullable and not guarded like the key properties below, so it can be reassigned in any
        /// tracker state. Comparing two Guid? values with != treats null and null as equal, so
        /// assigning null over null raises nothing.
        /// </summary>
        [DataMember]
        public System.Guid? Id_alb_venta
        {
            get { return _id_alb_venta; }
            set
            {
                if (_id_alb_venta != value)
                {
                    _id_alb_venta = value;
                    OnPropertyChanged("Id_alb_venta");
                }
            }
        }
        /// <summary>
        /// Backing field. Only the setter above writes it, which keeps change notification and
        /// tracker state consistent with the stored value.
        /// </summary>
        private Guid? _id_alb_venta;
  

        /// <summary>
        /// Key property, so unlike the other fields its setter checks the tracker before accepting
        /// a different value.
        /// </summary>
        [DataMember]
        public System.Guid Id_Alb_venta_lineas
        {
            get { return _id_Alb_venta_lineas; }
            set
            {
                // Assigning the value already held returns here before the key guard. Re-setting
                // the same Guid on a tracked, non-Added object therefore does not throw.
                if (_id_Alb_venta_lineas != value)
                {
                    // Throws only when both conditions hold. An untracked object, or one in Added
                    // state, may get a new key. Once OnDeserializedMethod has enabled tracking,
                    // any state other than Added makes a different value fail.
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property 'Id_Alb_venta_lineas' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    // The field is written before the notification so that handlers of
                    // PropertyChanged read the new value, and the tracker is marked Modified only
                    // for a change that actually happened.
                    _id_Alb_venta_lineas = value;
                    OnPropertyChanged("Id_Alb_venta_lineas");
                }
            }
        }
        private Guid _id_Alb_venta_lineas;
    
        /// <summary>
        /// String comparison with != is ordinal and case-sensitive, so "A" to "a" counts as a
        /// change. Changing null to an empty string also counts as a change and marks the object
        /// Modified.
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
        private String _serie;
    
        /// <summary>
        /// Non-nullable value type that starts at 0. Assigning 0 to a fresh instance therefore
        /// raises no event and leaves the tracker state untouched.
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
    
        /// <summary>
        /// Nullable DateTime equality compares ticks only. A value that differs just in
        /// DateTimeKind but has the same ticks is treated as unchanged and raises nothing.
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
        private Nullable<DateTime> _fecha;
    
    
        [DataMember]
        public string Codigo_cliente
        {
            get { return _codigo_cliente; }
            set
            {
                if (_codigo_cliente != value)
                {
                    _codigo_cliente = value;
                    OnPropertyChanged("Codigo_cliente");
                }
            }
        }
        private string _codigo_cliente;
    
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

        /// <summary>
        /// Stored as short, so it only holds values from -32768 to 32767. Values coming from wider
        /// types must be converted by the caller before assignment.
        /// </summary>
        [DataMember]
        public short Linea
        {
            get { return _linea; }
            set
            {
                if (_linea != value)
                {
                    _linea = value;
                    OnPropertyChanged("Linea");
                }
            }
        }
        private short _linea;
    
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
        public string Articulo_descripcion
        {
            get { return _articulo_descripcion; }
            set
            {
                if (_articulo_descripcion != value)
                {
                    _articulo_descripcion = value;
                    OnPropertyChanged("Articulo_descripcion");
                }
            }
        }
        private string _articulo_descripcion;
    
        /// <summary>
        /// Decimal equality is numeric, not by scale. If the field holds 1.0 and 1.00 is assigned,
        /// the values compare equal, the field keeps 1.0 and no event fires.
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
    
        /// <summary>
        /// Same pattern as Cantidad: null to 0 is a change, while 0 to 0.00 is not, because the
        /// lifted decimal comparison ignores scale.
        /// </summary>
        [DataMember]
        public Nullable<decimal> Peso_neto_Kg
        {
            get { return _peso_neto_Kg; }
            set
            {
                if (_peso_neto_Kg != value)
                {
                    _peso_neto_Kg = value;
                    OnPropertyChanged("Peso_neto_Kg");
                }
            }
        }
        private Nullable<decimal> _peso_neto_Kg;
    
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
    
        [DataMember]
        public string Aux_codigo
        {
            get { return _aux_codigo; }
            set
            {
                if (_aux_codigo != value)
                {
                    _aux_codigo = value;
                    OnPropertyChanged("Aux_codigo");
                }
            }
        }
        private string _aux_codigo;

        /// <summary>
        /// Nullable short, so null and 0 are distinct values and switching between them raises a
        /// notification.
        /// </summary>
        [DataMember]
        public Nullable<short> Fk_articulo_tipo
        {
            get { return _fk_articulo_tipo; }
            set
            {
                if (_fk_articulo_tipo != value)
                {
                    _fk_articulo_tipo = value;
                    OnPropertyChanged("Fk_articulo_tipo");
                }
            }
        }
        private Nullable<short> _fk_articulo_tipo;
    
        [DataMember]
        public string Fk_articulo_agrupacion
        {
            get { return _fk_articulo_agrupacion; }
            set
            {
                if (_fk_articulo_agrupacion != value)
                {
                    _fk_articulo_agrupacion = value;
                    OnPropertyChanged("Fk_articulo_agrupacion");
                }
            }
        }
        private string _fk_articulo_agrupacion;
    
        [DataMember]
        public Nullable<decimal> Capacidad
        {
            get { return _capacidad; }
            set
            {
                if (_capacidad != value)
                {
                    _capacidad = value;
                    OnPropertyChanged("Capacidad");
                }
            }
        }
        private Nullable<decimal> _capacidad;

        [DataMember]
        public string Desc_art_agrupacion
        {
            get { return _desc_art_agrupacion; }
            set
            {
                if (_desc_art_agrupacion != value)
                {
                    _desc_art_agrupacion = value;
                    OnPropertyChanged("Desc_art_agrupacion");
                }
            }
        }
        private string _desc_art_agrupacion;

        [DataMember]
        public Nullable<short> Fito_categoria
        {
            get { return _fito_categoria; }
            set
            {
                if (_fito_categoria != value)
                {
                    _fito_categoria = value;
                    OnPropertyChanged("Fito_categoria");
                }
            }
        }
        private Nullable<short> _fito_categoria;
    
        [DataMember]
        public string Fito_registro
        {
            get { return _fito_registro; }
            set
            {
                if (_fito_registro != value)
                {
                    _fito_registro = value;
                    OnPropertyChanged("Fito_registro");
                }
            }
        }
        private string _fito_registro;

        [DataMember]
        public string Fk_codigo_arancelario
        {
            get { return _fk_codigo_arancelario; }
            set
            {
                if (_fk_codigo_arancelario != value)
                {
                    _fk_codigo_arancelario = value;
                    OnPropertyChanged("Fk_codigo_arancelario");
                }
            }
        }
        private string _fk_codigo_arancelario;
    
        [DataMember]
        public string Desc_codigo_arancelario
        {
            get { return _desc_codigo_arancelario; }
            set
            {
                if (_desc_codigo_arancelario != value)
                {
                    _desc_codigo_arancelario = value;
                    OnPropertyChanged("Desc_codigo_arancelario");
                }
            }
        }
        private string _desc_codigo_arancelario;
    
        [DataMember]
        public string Fk_color
        {
            get { return _fk_color; }
            set
            {
                if (_fk_color != value)
                {
                    _fk_color = value;
                    OnPropertyChanged("Fk_color");
                }
            }
        }
        private string _fk_color;
    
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
    
        [DataMember]
        public Nullable<decimal> Grado_alcoholico
        {
            get { return _grado_alcoholico; }
            set
            {
                if (_grado_alcoholico != value)
                {
                    _grado_alcoholico = value;
                    OnPropertyChanged("Grado_alcoholico");
                }
            }
        }
        private Nullable<decimal> _grado_alcoholico;

        /// <summary>
        /// Declared as int rather than bool, so the setter accepts any integer without range
        /// checking. Every distinct number assigned counts as a change.
        /// </summary>
        [DataMember]
        public int EsFitosanitario
        {
            get { return _esFitosanitario; }
            set
            {
                if (_esFitosanitario != value)
                {
                    _esFitosanitario = value;
                    OnPropertyChanged("EsFitosanitario");
                }
            }
        }
        private int _esFitosanitario;
    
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
        public Nullable<decimal> Articulo_peso_neto
        {
            get { return _articulo_peso_neto; }
            set
            {
                if (_articulo_peso_neto != value)
                {
                    _articulo_peso_neto = value;
                    OnPropertyChanged("Articulo_peso_neto");
                }
            }
        }
        private Nullable<decimal> _articulo_peso_neto;
    
        [DataMember]
        public string Tags_articulo
        {
            get { return _tags_articulo; }
            set
            {
                if (_tags_articulo != value)
                {
                    _tags_articulo = value;
                    OnPropertyChanged("Tags_articulo");
                }
            }
        }
        private string _tags_articulo;
    
        /// <summary>
        /// Three possible states (null, true, false). Any move between them, including false to
        /// null, raises a notification and marks the object Modified.
        /// </summary>
        [DataMember]
        public Nullable<bool> Cliente_interno
        {
            get { return _cliente_interno; }
            set
            {
                if (_cliente_interno != value)
                {
                    _cliente_interno = value;
                    OnPropertyChanged("Cliente_interno");
                }
            }
        }
        private Nullable<bool> _cliente_interno;

        /// <summary>
        /// Nullable byte, limited to 0–255 or null.
        /// </summary>
        [DataMember]
        public Nullable<byte> Tipo_formato
        {
            get { return _tipo_formato; }
            set
            {
                if (_tipo_formato != value)
                {
                    _tipo_formato = value;
                    OnPropertyChanged("Tipo_formato");
                }
            }
        }
        private Nullable<byte> _tipo_formato;

        /// <summary>
        /// Second key property, with the same guard as Id_Alb_venta_lineas. Tracked objects outside
        /// the Added state reject a different Guid, while the same Guid is ignored before the guard
        /// is reached.
        /// </summary>
        [DataMember]
        public System.Guid Id_alb_venta_lineas_lotes
        {
            get { return _id_alb_venta_lineas_lotes; }
            set
            {
                if (_id_alb_venta_lineas_lotes != value)
                {
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property 'Id_alb_venta_lineas_lotes' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    _id_alb_venta_lineas_lotes = value;
                    OnPropertyChanged("Id_alb_venta_lineas_lotes");
                }
            }
        }
        private Guid _id_alb_venta_lineas_lotes;

        /// <summary>
        /// The property name begins in lower case. The string passed to OnPropertyChanged repeats
        /// that exact spelling, which bindings matching by name rely on.
        /// </summary>
        [DataMember]
        public Nullable<System.Guid> fk_Id_linea
        {
            get { return _fk_Id_linea; }
            set
            {
                if (_fk_Id_linea != value)
                {
                    _fk_Id_linea = value;
                    OnPropertyChanged("fk_Id_linea");
                }
            }
        }
        private Nullable<Guid> _fk_Id_linea;
    
        [DataMember]
        public string Almacen
        {
            get { return _almacen; }
            set
            {
                if (_almacen != value)
                {
                    _almacen = value;
                    OnPropertyChanged("Almacen");
                }
            }
        }
        private string _almacen;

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
    
        [DataMember]
        public Nullable<decimal> Precio_coste_lote
        {
            get { return _precio_coste_lote; }
            set
            {
                if (_precio_coste_lote != value)
                {
                    _precio_coste_lote = value;
                    OnPropertyChanged("Precio_coste_lote");
                }
            }
        }
        private Nullable<decimal> _precio_coste_lote;
    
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
        /// The property name contains a non-ASCII letter. The notification string must keep the
        /// identical character for listeners that match by name.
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
        /// Nullable DateTime compared by ticks as with Fecha, so only a real change of instant or
        /// null-ness raises an event.
        /// </summary>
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
        private Nullable<DateTime> _fecha_caducidad;
    
        [DataMember]
        public Nullable<System.DateTime> Fecha_consumo_preferente
        {
            get { return _fecha_consumo_preferente; }
            set
            {
                if (_fecha_consumo_preferente != value)
                {
                    _fecha_consumo_preferente = value;
                    OnPropertyChanged("Fecha_consumo_preferente");
                }
            }
        }
        private Nullable<DateTime> _fecha_consumo_preferente;
    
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
        public string Representante1
        {
            get { return _representante1; }
            set
            {
                if (_representante1 != value)
                {
                    _representante1 = value;
                    OnPropertyChanged("Representante1");
                }
            }
        }
        private string _representante1;
       #endregion
            
        #region ChangeTracking
        
        /// <summary>
        /// Shared by every primitive setter, and runs only after the field has changed. Reading
        /// ChangeTracker here creates a tracker if none exists yet. The state step does not consult
        /// ChangeTrackingEnabled itself. Added and Deleted are kept as they are, since an inserted
        /// or removed object must stay inserted or removed; any other state becomes Modified.
        /// </summary>
        protected virtual void OnPropertyChanged(String propertyName)
        {
            if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
            {
                ChangeTracker.State = ObjectState.Modified;
            }
            // Checks for subscribers before raising, because the backing event is null when nobody
            // has subscribed.
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }

            // Runs after the event, so handlers reacting to PropertyChanged may still read
            // PuedeCerrar as true on the first change.
            this.PuedeCerrar = false; // para que no los coja el cache para reciclar en otro sitio.
        }
    
        /// <summary>
        /// Only raises PropertyChanged. Unlike OnPropertyChanged it neither changes the tracker
        /// state nor clears PuedeCerrar, and no code in this class calls it.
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
        /// Private backing event. The public interface event below only forwards to it, so both
        /// notification methods raise it directly.
        /// </summary>
        private event PropertyChangedEventHandler _propertyChanged;
        /// <summary>
        /// Explicit interface implementation: subscribers must reach it through an
        /// INotifyPropertyChanged reference, as data binding does, because it is not visible on the
        /// class type.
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
    
        #endregion
    
        #endregion
    
        #region ObjectState
        
        /// <summary>
        /// Part of the DataContract payload, so tracking state travels with the object. XmlIgnore
        /// keeps it out of XmlSerializer output.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                // Lazy creation, so every access path, including setters and OnDeserializedMethod,
                // gets a tracker already subscribed to state changes.
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            set
            {
                // Unsubscribes from the old tracker before replacing it. Otherwise a detached
                // tracker could still call HandleObjectStateChanging on this object.
                if(_changeTracker != null)
                {
                    _changeTracker.ObjectStateChanging -= HandleObjectStateChanging;
                }
                // Assigning null is accepted. The field stays null until the next read of
                // ChangeTracker creates a new, freshly subscribed tracker.
                _changeTracker = value;
                if(_changeTracker != null)
                {
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
            }
        }
        private ObjectChangeTracker _changeTracker;
    
        /// <summary>
        /// Reacts only to the transition into Deleted, where it calls ClearNavigationProperties.
        /// All other state changes are ignored.
        /// </summary>
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }
        #endregion
            
        #region Association Fixup
        
        /// <summary>
        /// Set true by OnDeserializingMethod and false by OnDeserializedMethod. No code in this
        /// class reads it; derived code can use it to tell deserialization apart from ordinary
        /// edits.
        /// </summary>
        protected bool IsDeserializing { get; private set; }
        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            // Runs before any DataMember is assigned, so it covers every setter call made while
            // the object is being read.
            IsDeserializing = true;
        }
        
        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            // The flag is cleared before tracking is enabled, so the object is no longer reported
            // as deserializing when tracking starts. Setters invoked during deserialization saw
            // whatever tracking setting the deserialized or lazily created tracker had at that
            // time.
            IsDeserializing = false;
            // Goes through the getter, so if no tracker was deserialized a new one is created and
            // subscribed. From here on, changing either key property outside Added state throws.
            ChangeTracker.ChangeTrackingEnabled = true;
        }
        
        /// <summary>
        /// Empty here because this class defines no navigation properties.
        /// HandleObjectStateChanging calls it on deletion, so a derived class that adds navigation
        /// properties can override it to detach them.
        /// </summary>
        protected virtual void ClearNavigationProperties()
        {
        }

        #endregion
    }
}
