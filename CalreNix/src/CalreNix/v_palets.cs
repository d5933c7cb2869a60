/*
 * V_Palets holds one record's values as data-contract properties and tracks its own edit state.
 * Each primitive property setter compares the new value with the stored one and, only when they
 * differ, stores it and calls OnPropertyChanged. OnPropertyChanged moves the lazily created
 * ObjectChangeTracker to Modified unless the record is Added or Deleted, raises PropertyChanged
 * and sets PuedeCerrar to false. SSCC is guarded as a key and cannot change once tracking is on,
 * unless the state is Added. The serialization hooks turn tracking on after deserialization, and a
 * switch to Deleted runs ClearNavigationProperties.
 */
namespace CalreNix
{
    using System;
    using System.ComponentModel;
    using System.Xml.Serialization;
    using System.Runtime.Serialization;
    
    /// <summary>
    /// IsReference=true makes DataContractSerializer write a shared instance once and refer back to
    /// it, so graphs that reach the same V_Palets twice round-trip as one object. Serializable also
    /// allows formatter-based serialization of the fields.
    /// </summary>
    [DataContract(IsReference=true)]
    [Serializable()]
    public class V_Palets : IObjectWithChangeTracker, INotifyPropertyChanged
    {
        /// <summary>
        /// Starts true and is not a DataMember, so DataContractSerializer does not carry it. That
        /// serializer builds objects without running field initializers, so a deserialized instance
        /// starts with false here. Any primitive property change sets it to false through
        /// OnPropertyChanged. The setter below raises no notification and does not touch the
        /// tracker, so callers must set it back to true themselves.
        /// </summary>
        private bool _PuedeCerrar = true;
        public bool PuedeCerrar
        {
            get { return _PuedeCerrar; }
            set { _PuedeCerrar = value; }
        }

        #region Primitive Properties
    
        /// <summary>
        /// Key property. With tracking enabled and the record Unchanged, changing SSCC from "A" to
        /// "B" throws before the field is written. Assigning "A" again does nothing and does not
        /// throw, because the equality test comes first. In the Added state, or while tracking is
        /// off, the new value is stored.
        /// </summary>
        [DataMember]
        public string SSCC
        {
            get { return _sSCC; }
            set
            {
                // String != compares contents, so assigning an equal string raises no notification
                // and does not mark the record Modified.
                if (_sSCC != value)
                {
                    // Reading ChangeTracker here creates a tracker if none exists yet, so this
                    // check never sees a null tracker.
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property 'SSCC' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    
                    _sSCC = value;
                    OnPropertyChanged("SSCC");
                }
            }
        }
        private string _sSCC;
    
        [DataMember]
        public string GTIN14
        {
            get { return _gTIN14; }
            set
            {
                if (_gTIN14 != value)
                {
                    _gTIN14 = value;
                    OnPropertyChanged("GTIN14");
                }
            }
        }
        private string _gTIN14;
    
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
    
        /// <summary>
        /// Lifted comparison on Nullable&lt;int&gt;: null to 5 counts as a change, but null to null
        /// and 5 to 5 do not, so the record stays unmodified.
        /// </summary>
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
        /// Decimal equality is numeric and ignores scale. Holding 1.0 and assigning 1.00 compares
        /// equal, so the stored value keeps its scale of 1 and no change is recorded.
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
        public Nullable<int> Cajas_por_palet
        {
            get { return _cajas_por_palet; }
            set
            {
                if (_cajas_por_palet != value)
                {
                    _cajas_por_palet = value;
                    OnPropertyChanged("Cajas_por_palet");
                }
            }
        }
        private Nullable<int> _cajas_por_palet;
    
        [DataMember]
        public Nullable<int> Unidades_por_caja
        {
            get { return _unidades_por_caja; }
            set
            {
                if (_unidades_por_caja != value)
                {
                    _unidades_por_caja = value;
                    OnPropertyChanged("Unidades_por_caja");
                }
            }
        }
        private Nullable<int> _unidades_por_caja;
    
        /// <summary>
        /// Same numeric decimal comparison as Cantidad: 3 and 3.000 are treated as equal, so only a
        /// different amount is stored and notified.
        /// </summary>
        [DataMember]
        public Nullable<decimal> Bultos
        {
            get { return _bultos; }
            set
            {
                if (_bultos != value)
                {
                    _bultos = value;
                    OnPropertyChanged("Bultos");
                }
            }
        }
        private Nullable<decimal> _bultos;
    
        [DataMember]
        public string Codigo_barras_sscc
        {
            get { return _codigo_barras_sscc; }
            set
            {
                if (_codigo_barras_sscc != value)
                {
                    _codigo_barras_sscc = value;
                    OnPropertyChanged("Codigo_barras_sscc");
                }
            }
        }
        private string _codigo_barras_sscc;
    
        [DataMember]
        public string Codigo_barras_sscc_texto
        {
            get { return _codigo_barras_sscc_texto; }
            set
            {
                if (_codigo_barras_sscc_texto != value)
                {
                    _codigo_barras_sscc_texto = value;
                    OnPropertyChanged("Codigo_barras_sscc_texto");
                }
            }
        }
        private string _codigo_barras_sscc_texto;
    
        [DataMember]
        public string Codigo_barras_2
        {
            get { return _codigo_barras_2; }
            set
            {
                if (_codigo_barras_2 != value)
                {
                    _codigo_barras_2 = value;
                    OnPropertyChanged("Codigo_barras_2");
                }
            }
        }
        private string _codigo_barras_2;
    
        [DataMember]
        public string Codigo_barras_2_texto
        {
            get { return _codigo_barras_2_texto; }
            set
            {
                if (_codigo_barras_2_texto != value)
                {
                    _codigo_barras_2_texto = value;
                    OnPropertyChanged("Codigo_barras_2_texto");
                }
            }
        }
        private string _codigo_barras_2_texto;
    
        /// <summary>
        /// Non-nullable bool, so a new instance holds false until it is assigned, and only a real
        /// flip from false to true or back raises a change.
        /// </summary>
        [DataMember]
        public bool Multiproducto
        {
            get { return _multiproducto; }
            set
            {
                if (_multiproducto != value)
                {
                    _multiproducto = value;
                    OnPropertyChanged("Multiproducto");
                }
            }
        }
        private bool _multiproducto;
    
        /// <summary>
        /// DateTime equality compares ticks only. A value that differs only in DateTimeKind, such
        /// as the same instant marked Local instead of Unspecified, compares equal and is not
        /// stored.
        /// </summary>
        [DataMember]
        public Nullable<System.DateTime> Fecha_hora
        {
            get { return _fecha_hora; }
            set
            {
                if (_fecha_hora != value)
                {
                    _fecha_hora = value;
                    OnPropertyChanged("Fecha_hora");
                }
            }
        }
        private Nullable<System.DateTime> _fecha_hora;
    
        [DataMember]
        public Nullable<System.DateTime> Fecha_hora_salida
        {
            get { return _fecha_hora_salida; }
            set
            {
                if (_fecha_hora_salida != value)
                {
                    _fecha_hora_salida = value;
                    OnPropertyChanged("Fecha_hora_salida");
                }
            }
        }
        private Nullable<System.DateTime> _fecha_hora_salida;
    
        [DataMember]
        public string Entrada_SerieTipoDoc
        {
            get { return _entrada_SerieTipoDoc; }
            set
            {
                if (_entrada_SerieTipoDoc != value)
                {
                    _entrada_SerieTipoDoc = value;
                    OnPropertyChanged("Entrada_SerieTipoDoc");
                }
            }
        }
        private string _entrada_SerieTipoDoc;
    
        [DataMember]
        public string Entrada_Serie
        {
            get { return _entrada_Serie; }
            set
            {
                if (_entrada_Serie != value)
                {
                    _entrada_Serie = value;
                    OnPropertyChanged("Entrada_Serie");
                }
            }
        }
        private string _entrada_Serie;
    
        /// <summary>
        /// Nullable&lt;long&gt; uses the same lifted comparison. Setting 0 over null is a change,
        /// because null and 0 are distinct values here.
        /// </summary>
        [DataMember]
        public Nullable<long> Entrada_Numero
        {
            get { return _entrada_Numero; }
            set
            {
                if (_entrada_Numero != value)
                {
                    _entrada_Numero = value;
                    OnPropertyChanged("Entrada_Numero");
                }
            }
        }
        private Nullable<long> _entrada_Numero;
    
        [DataMember]
        public string Salida_SerieTipoDoc
        {
            get { return _salida_SerieTipoDoc; }
            set
            {
                if (_salida_SerieTipoDoc != value)
                {
                    _salida_SerieTipoDoc = value;
                    OnPropertyChanged("Salida_SerieTipoDoc");
                }
            }
        }
        private string _salida_SerieTipoDoc;
    
        [DataMember]
        public string Salida_Serie
        {
            get { return _salida_Serie; }
            set
            {
                if (_salida_Serie != value)
                {
                    _salida_Serie = value;
                    OnPropertyChanged("Salida_Serie");
                }
            }
        }
        private string _salida_Serie;
    
        [DataMember]
        public Nullable<long> Salida_Numero
        {
            get { return _salida_Numero; }
            set
            {
                if (_salida_Numero != value)
                {
                    _salida_Numero = value;
                    OnPropertyChanged("Salida_Numero");
                }
            }
        }
        private Nullable<long> _salida_Numero;
    
        [DataMember]
        public string GTIN13
        {
            get { return _gTIN13; }
            set
            {
                if (_gTIN13 != value)
                {
                    _gTIN13 = value;
                    OnPropertyChanged("GTIN13");
                }
            }
        }
        private string _gTIN13;
    
        [DataMember]
        public Nullable<System.DateTime> Fecha_hora_registrada
        {
            get { return _fecha_hora_registrada; }
            set
            {
                if (_fecha_hora_registrada != value)
                {
                    _fecha_hora_registrada = value;
                    OnPropertyChanged("Fecha_hora_registrada");
                }
            }
        }
        private Nullable<System.DateTime> _fecha_hora_registrada;
    
        /// <summary>
        /// Guid compares by value. Guid.Empty is a different value from null, so assigning
        /// Guid.Empty to an unset field counts as a change and marks the record Modified.
        /// </summary>
        [DataMember]
        public Nullable<System.Guid> Fk_cierre
        {
            get { return _fk_cierre; }
            set
            {
                if (_fk_cierre != value)
                {
                    _fk_cierre = value;
                    OnPropertyChanged("Fk_cierre");
                }
            }
        }
        private Nullable<System.Guid> _fk_cierre;
    
        /// <summary>
        /// Three-state flag: null, false and true are all distinct, so moving from null to false is
        /// reported as a change.
        /// </summary>
        [DataMember]
        public Nullable<bool> En_cierre_op
        {
            get { return _en_cierre_op; }
            set
            {
                if (_en_cierre_op != value)
                {
                    _en_cierre_op = value;
                    OnPropertyChanged("En_cierre_op");
                }
            }
        }
        private Nullable<bool> _en_cierre_op;
    
        [DataMember]
        public Nullable<bool> Registrado
        {
            get { return _registrado; }
            set
            {
                if (_registrado != value)
                {
                    _registrado = value;
                    OnPropertyChanged("Registrado");
                }
            }
        }
        private Nullable<bool> _registrado;
    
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
        public Nullable<bool> Sin_logo
        {
            get { return _sin_logo; }
            set
            {
                if (_sin_logo != value)
                {
                    _sin_logo = value;
                    OnPropertyChanged("Sin_logo");
                }
            }
        }
        private Nullable<bool> _sin_logo;
    
        /// <summary>
        /// Nullable&lt;short&gt; follows the same rule: only a different number, or a switch
        /// between null and a number, is stored.
        /// </summary>
        [DataMember]
        public Nullable<short> Entrada_linea
        {
            get { return _entrada_linea; }
            set
            {
                if (_entrada_linea != value)
                {
                    _entrada_linea = value;
                    OnPropertyChanged("Entrada_linea");
                }
            }
        }
        private Nullable<short> _entrada_linea;
    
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

        [DataMember]
        public string Ref_cliente
        {
            get { return _ref_cliente; }
            set
            {
                if (_ref_cliente != value)
                {
                    _ref_cliente = value;
                    OnPropertyChanged("Ref_cliente");
                }
            }
        }
        private string _ref_cliente;
    
        [DataMember]
        public Nullable<System.DateTime> Fecha_fabricacion
        {
            get { return _fecha_fabricacion; }
            set
            {
                if (_fecha_fabricacion != value)
                {
                    _fecha_fabricacion = value;
                    OnPropertyChanged("Fecha_fabricacion");
                }
            }
        }
        private Nullable<System.DateTime> _fecha_fabricacion;
    
        [DataMember]
        public Nullable<int> Fk_empresa
        {
            get { return _fk_empresa; }
            set
            {
                if (_fk_empresa != value)
                {
                    _fk_empresa = value;
                    OnPropertyChanged("Fk_empresa");
                }
            }
        }
        private Nullable<int> _fk_empresa;
    
        [DataMember]
        public string Nombre_empresa
        {
            get { return _nombre_empresa; }
            set
            {
                if (_nombre_empresa != value)
                {
                    _nombre_empresa = value;
                    OnPropertyChanged("Nombre_empresa");
                }
            }
        }
        private string _nombre_empresa;

        /// <summary>
        /// TimeSpan compares by ticks. null and TimeSpan.Zero are different values, so setting
        /// midnight over an unset time raises a change.
        /// </summary>
        [DataMember]
        public Nullable<System.TimeSpan> Hora_fabricacion
        {
            get { return _hora_fabricacion; }
            set
            {
                if (_hora_fabricacion != value)
                {
                    _hora_fabricacion = value;
                    OnPropertyChanged("Hora_fabricacion");
                }
            }
        }
        private Nullable<System.TimeSpan> _hora_fabricacion;
        #endregion

        #region INotifyPropertyChanged Members

        /// <summary>
        /// Shared by every primitive setter, and only called after the value has been stored.
        /// Handlers therefore read the new value and a state already set to Modified, while
        /// PuedeCerrar is still true. The state is set without checking ChangeTrackingEnabled or
        /// IsDeserializing, so setters run by the serializer also pass through here.
        /// </summary>
        protected virtual void OnPropertyChanged(String propertyName)
        {
            // Added records keep Added so they are still inserted, and Deleted records stay
            // Deleted. Any other state becomes Modified. Assigning the state can raise
            // ObjectStateChanging, but HandleObjectStateChanging acts only on Deleted, so nothing
            // is cleared here.
            if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
            {
                ChangeTracker.State = ObjectState.Modified;
            }
            // The backing event is null when nothing has subscribed, and then no event is raised.
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
            // Runs last, after handlers return, so any primitive change marks the record as not
            // closable even if a handler set PuedeCerrar back to true.
            PuedeCerrar = false;
        }
    
        /// <summary>
        /// Explicit interface implementation: subscribers must go through an INotifyPropertyChanged
        /// reference. Both accessors forward to the private event below.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add { _propertyChanged += value; }
            remove { _propertyChanged -= value; }
        }
        /// <summary>
        /// Holds the combined handlers. Both OnPropertyChanged and OnNavigationPropertyChanged
        /// invoke this field directly.
        /// </summary>
        private event PropertyChangedEventHandler _propertyChanged;
        
        /// <summary>
        /// Unlike OnPropertyChanged, this only raises PropertyChanged. It leaves the tracker state
        /// and PuedeCerrar untouched, so raising it does not mark the record Modified.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        #endregion

        #region ObjectWithChangeTracker Members

        /// <summary>
        /// DataMember keeps the tracker in data-contract serialization, and XmlIgnore leaves it out
        /// of XmlSerializer output. The getter creates a tracker on first use, so callers always
        /// receive an instance. Assigning null is accepted, and the next read then creates a fresh
        /// tracker.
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
                    // Subscribing when the tracker is created means a later switch to Deleted
                    // still reaches HandleObjectStateChanging, even if the tracker was never
                    // assigned from outside.
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            set
            {
                // Unhooks the outgoing tracker first. Otherwise a tracker no longer attached would
                // still clear this record's navigation on Deleted and keep the record referenced
                // through its delegate.
                if(_changeTracker != null)
                {
                    _changeTracker.ObjectStateChanging -= HandleObjectStateChanging;
                }
                _changeTracker = value;
                if(_changeTracker != null)
                {
                    // Hooks the incoming tracker, including one supplied by the deserializer, so
                    // its state changes reach this record.
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
            }
        }
        private ObjectChangeTracker _changeTracker;

        #endregion

        #region ComplexType Helpers
        /// <summary>
        /// Reacts only to a switch into Deleted. Every other new state is ignored. The actual
        /// clearing is delegated to the virtual ClearNavigationProperties.
        /// </summary>
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }

        #endregion

        /// <summary>
        /// Runs before the serializer sets any member. The flag stays true while DataMember setters
        /// run during deserialization.
        /// </summary>
        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            IsDeserializing = true;
        }
    
        /// <summary>
        /// Runs after all members are populated. The flag is cleared, and tracking is switched on
        /// for the deserialized tracker, or for a new one if none was sent. From then on the SSCC
        /// guard applies unless the state is Added.
        /// </summary>
        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            ChangeTracker.ChangeTrackingEnabled = true;
        }
    
        /// <summary>
        /// Readable by derived classes, but written only by the two serialization callbacks above.
        /// </summary>
        protected bool IsDeserializing { get; private set; }

        /// <summary>
        /// Called when the state switches to Deleted. It does nothing here, and overrides supply
        /// the clearing of related objects.
        /// </summary>
        protected virtual void ClearNavigationProperties()
        {
        }
    }
}
