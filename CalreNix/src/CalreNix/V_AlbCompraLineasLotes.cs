/*
 * A serializable, change-tracked data object that holds a flat set of values about a purchase line
 * and one of its lots. Each data property setter ignores assignments of an equal value; otherwise
 * it stores the value and calls OnPropertyChanged. That call moves the ChangeTracker to Modified
 * unless the object is Added or Deleted, raises PropertyChanged and clears PuedeCerrar. The two
 * Guid key properties also refuse a new value once tracking is on, unless the object is Added. The
 * ChangeTracker is created on first use, tracking is switched on after deserialization, and a move
 * to Deleted calls the ClearNavigationProperties hook.
 */
namespace CalreNix
{
    using System;
    using System.ComponentModel;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    /// <summary>
    /// With IsReference=true the data contract serializer keeps object identity, so an instance
    /// reached twice in one graph is written once and later occurrences refer back to it.
    /// </summary>
    [Serializable]
    [DataContract(IsReference=true)]
    public class V_AlbCompraLineasLotes : IObjectWithChangeTracker, INotifyPropertyChanged
    {
        /// <summary>
        /// Starts true and is set to false by OnPropertyChanged after any data property really
        /// changes. Its own setter raises no notification and does not touch the ChangeTracker, so
        /// callers can reset it to true without marking the object Modified.
        /// </summary>
        public bool PuedeCerrar
        {
            get { return _PuedeCerrar; }
            set { _PuedeCerrar = value; }
        }
        /// <summary>
        /// This property carries no DataMember, so its value is not serialized with the object. The
        /// data contract serializer does not run field initializers, so a deserialized instance
        /// does not get this true default.
        /// </summary>
        private bool _PuedeCerrar = true;

        #region Primitive Properties
    
        /// <summary>
        /// Every data setter below follows this pattern. For nullable types the lifted != treats
        /// two nulls as equal, so assigning null over null raises no notification and leaves the
        /// tracker state alone.
        /// </summary>
        [DataMember]
        public System.Nullable<System.Guid> Id_alb_compra
        {
            get { return _id_alb_compra; }
            set
            {
                if (_id_alb_compra != value)
                {
                    _id_alb_compra = value;
                    OnPropertyChanged("Id_alb_compra");
                }
            }
        }
        private System.Nullable<System.Guid> _id_alb_compra;
    
        /// <summary>
        /// Key property: a real change throws while tracking is enabled and the state is anything
        /// other than Added. Assigning the value it already holds is caught by the equality check
        /// first and never throws.
        /// </summary>
        [DataMember]
        public global::System.Guid Id_Alb_compra_lineas
        {
            get { return _id_Alb_compra_lineas; }
            set
            {
                if (_id_Alb_compra_lineas != value)
                {
                    // The check runs before the assignment, so when it throws the stored key and
                    // the tracker state stay as they were.
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                          throw new InvalidOperationException("The property 'Id_Alb_compra_lineas' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    _id_Alb_compra_lineas = value;
                    OnPropertyChanged("Id_Alb_compra_lineas");
                }
            }
        }
        private global::System.Guid _id_Alb_compra_lineas;
    
        /// <summary>
        /// String != compares content, so assigning an equal string from another instance counts as
        /// no change.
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
        /// Not nullable, so it defaults to 0 until it is set, and setting 0 on a new instance
        /// raises nothing.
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
        /// DateTime equality compares only ticks and ignores Kind. Replacing a Local value with a
        /// Utc value of the same ticks is therefore not a change, and the old Kind is kept.
        /// </summary>
        [DataMember]
        public System.Nullable<System.DateTime> Fecha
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
        private System.Nullable<System.DateTime> _fecha;
    
        [DataMember]
        public string Codigo_persona
        {
            get { return _codigo_persona; }
            set
            {
                if (_codigo_persona != value)
                {
                    _codigo_persona = value;
                    OnPropertyChanged("Codigo_persona");
                }
            }
        }
        private string _codigo_persona;
    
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
        /// A short, so values are limited to -32768 through 32767.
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
        /// Decimal equality is numeric. Assigning 1.00m over a stored 1.0m counts as no change, so
        /// the stored value keeps its original scale and no notification is raised. The same holds
        /// for every decimal property here.
        /// </summary>
        [DataMember]
        public System.Nullable<decimal> Cantidad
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
        private System.Nullable<decimal> _cantidad;
    
        [DataMember]
        public System.Nullable<decimal> Peso_neto_Kg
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
        private System.Nullable<decimal> _peso_neto_Kg;
    
        [DataMember]
        public System.Nullable<decimal> Litros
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
        private System.Nullable<decimal> _litros;
    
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
    
        [DataMember]
        public System.Nullable<short> Fk_articulo_tipo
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
        private System.Nullable<short> _fk_articulo_tipo;
    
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
        public System.Nullable<decimal> Capacidad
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
        private System.Nullable<decimal> _capacidad;
    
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
        public System.Nullable<short> Fito_categoria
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
        private System.Nullable<short> _fito_categoria;
    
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
        public System.Nullable<decimal> Grado_alcoholico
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
        private System.Nullable<decimal> _grado_alcoholico;
    
        /// <summary>
        /// Stored as an int, not a bool. The setter accepts any integer and only compares it with
        /// the current value.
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
        public System.Nullable<short> Fk_do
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
        private System.Nullable<short> _fk_do;
    
        [DataMember]
        public System.Nullable<decimal> Articulo_peso_neto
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
        private System.Nullable<decimal> _articulo_peso_neto;
    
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
        /// Three states: null is distinct from false, so a change from null to false counts as a
        /// change and is notified.
        /// </summary>
        [DataMember]
        public System.Nullable<bool> Cliente_interno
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
        private System.Nullable<bool> _cliente_interno;
    
        /// <summary>
        /// A nullable byte, so non-null values range from 0 to 255.
        /// </summary>
        [DataMember]
        public System.Nullable<byte> Tipo_formato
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
        private System.Nullable<byte> _tipo_formato;
    
        /// <summary>
        /// A second key property guarded by the same rule as Id_Alb_compra_lineas. Once tracking is
        /// on, changing either key is allowed only while the state is Added.
        /// </summary>
        [DataMember]
        public global::System.Guid Id_alb_compra_lineas_lotes
        {
            get { return _id_alb_compra_lineas_lotes; }
            set
            {
                if (_id_alb_compra_lineas_lotes != value)
                {
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                          throw new InvalidOperationException("The property 'Id_alb_compra_lineas_lotes' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    _id_alb_compra_lineas_lotes = value;
                    OnPropertyChanged("Id_alb_compra_lineas_lotes");
                }
            }
        }
        private global::System.Guid _id_alb_compra_lineas_lotes;
    
        /// <summary>
        /// The name string passed to OnPropertyChanged must match the property name exactly,
        /// including the lower-case start here. Listeners match notifications by that name, so
        /// renaming the property without the string leaves them stale.
        /// </summary>
        [DataMember]
        public System.Nullable<global::System.Guid> fk_Id_linea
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
        private System.Nullable<global::System.Guid> _fk_Id_linea;
    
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
        public System.Nullable<decimal> Precio_coste_lote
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
        private System.Nullable<decimal> _precio_coste_lote;
    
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
        /// The notification string uses the same non-ASCII identifier as the property, so listeners
        /// bound to this name receive it unchanged.
        /// </summary>
        [DataMember]
        public System.Nullable<int> Añada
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
        private System.Nullable<int> _añada;
    
        /// <summary>
        /// Setting the same DateTime value again is ignored. Setting null over a value, or a value
        /// over null, is a change.
        /// </summary>
        [DataMember]
        public System.Nullable<System.DateTime> Fecha_caducidad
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
        private System.Nullable<System.DateTime> _fecha_caducidad;
    
        [DataMember]
        public System.Nullable<System.DateTime> Fecha_consumo_preferente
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
        private System.Nullable<System.DateTime> _fecha_consumo_preferente;
    
        /// <summary>
        /// Nullable int: null and 0 are different values, so a change from null to 0 is notified.
        /// </summary>
        [DataMember]
        public System.Nullable<int> Fk_centro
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
        private System.Nullable<int> _fk_centro;
    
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
        public string Desc_tipo_articulo
        {
            get { return _desc_tipo_articulo; }
            set
            {
                if (_desc_tipo_articulo != value)
                {
                    _desc_tipo_articulo = value;
                    OnPropertyChanged("Desc_tipo_articulo");
                }
            }
        }
        private string _desc_tipo_articulo;

        #endregion


        #region ChangeTracking
    
        /// <summary>
        /// Called by every data setter after the new value is stored. Reading ChangeTracker here
        /// creates the tracker if none exists yet.
        /// </summary>
        protected virtual void OnPropertyChanged(String propertyName)
        {
            // Unchanged goes to Modified, while Added and Deleted are kept so that a new or
            // removed object is not turned into an update. The State assignment is made here
            // without checking ChangeTrackingEnabled.
            if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
            {
                ChangeTracker.State = ObjectState.Modified;
            }
            // The event is raised only when there are subscribers. Handlers run after the tracker
            // state has been updated.
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
            // Cleared after the handlers run, so a handler reading PuedeCerrar during the first
            // change still sees the previous value.
            PuedeCerrar = false;
        }
    
        /// <summary>
        /// Raises PropertyChanged only. Unlike OnPropertyChanged, it leaves the tracker state and
        /// PuedeCerrar untouched. It is protected virtual, so derived types can call or override
        /// it.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Explicit interface implementation: subscribers must go through INotifyPropertyChanged,
        /// as data binding does, because the event is not visible on the class type.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add { _propertyChanged += value; }
            remove { _propertyChanged -= value; }
        }
        /// <summary>
        /// Backing delegate for the explicit event. Both OnPropertyChanged and
        /// OnNavigationPropertyChanged invoke it.
        /// </summary>
        private event PropertyChangedEventHandler _propertyChanged;
        private ObjectChangeTracker _changeTracker;
    
        /// <summary>
        /// Serialized with the data contract so the tracker state travels with the object.
        /// XmlIgnore keeps it out of XmlSerializer output.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public ObjectChangeTracker ChangeTracker
        {
            // Created lazily on first read and hooked to HandleObjectStateChanging right away, so
            // every tracker this object creates reports state changes back to it.
            get
            {
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            // Unhooks the previous tracker before switching, so the old tracker's state changes no
            // longer reach this object. Assigning null is allowed, and the next read then creates
            // a fresh tracker.
            set
            {
                if(_changeTracker != null)
                {
                    // Without this unsubscribe, the replaced tracker would keep a reference to
                    // this object and could still trigger ClearNavigationProperties on it.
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
        /// Only a change to Deleted has an effect here: it calls ClearNavigationProperties. All
        /// other state changes pass through without action.
        /// </summary>
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }
   
        /// <summary>
        /// True only between the OnDeserializing and OnDeserialized callbacks, so members can tell
        /// whether they are being set by the serializer. The setter is private, so only those
        /// callbacks change it.
        /// </summary>
        protected bool IsDeserializing { get; private set; }
    
        /// <summary>
        /// Runs before the serializer populates the data members.
        /// </summary>
        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            IsDeserializing = true;
        }
    
        /// <summary>
        /// Runs after all members, including ChangeTracker, have been populated.
        /// </summary>
        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            // Tracking is enabled last, so from here on any change to a key property throws unless
            // the state is Added. Reading ChangeTracker here creates a tracker if none was
            // deserialized.
            ChangeTracker.ChangeTrackingEnabled = true;
        }
       
        /// <summary>
        /// Empty hook that derived types can override. HandleObjectStateChanging calls it when the
        /// tracker moves to Deleted.
        /// </summary>
        protected virtual void ClearNavigationProperties()
        {
        }

        #endregion

    }
}
