/*
 * Holds one record's fields, including client, article, file path, dates, document type and
 * centre, as a serializable object that tracks its own changes and raises change notifications.
 * Every primitive setter ignores a value equal to the current one; otherwise it stores it and
 * calls OnPropertyChanged. OnPropertyChanged moves the shared ObjectChangeTracker to Modified,
 * raises PropertyChanged and clears PuedeCerrar. The tracker is created on first access and wired
 * to HandleObjectStateChanging, so a move to Deleted calls ClearNavigationProperties. Once a
 * data-contract read finishes, change tracking is switched on, and from then on the key property
 * Codigo is locked unless the state is Added.
 */
using System;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;
namespace CalreNix
{
    /// <summary>
    /// IsReference=true makes the data-contract serializer write an instance once and emit
    /// references to it elsewhere in the graph, so one instance reached twice comes back as one
    /// shared object.
    /// </summary>
    [Serializable()]
    [DataContract(IsReference=true)]
    public class V_Documentacion : IObjectWithChangeTracker, INotifyPropertyChanged
    {
        #region Primitive Properties
        /// <summary>
        /// Starts true on an instance built with a constructor and is set to false by
        /// OnPropertyChanged after any real change. The data-contract and binary serializers do not
        /// run field initializers, so an instance they create starts with this false.
        /// </summary>
        private bool _PuedeCerrar = true;
    
        /// <summary>
        /// A plain flag with no DataMember and no notification, so setting it never changes the
        /// tracker state. It is not carried through data-contract serialization.
        /// </summary>
        public bool PuedeCerrar
        {
            get
            {
                return _PuedeCerrar;
            }
            set
            {
                this._PuedeCerrar = value;
            }
        }
    
        
    
        /// <summary>
        /// Backing field for the key. It is the only property whose setter checks the tracker
        /// before storing a value.
        /// </summary>
        private long _codigo;
        [DataMember]
        public long Codigo
        {
            get { return _codigo; }
            set
            {
                // Assigning the current value returns here, so there is no exception, no event and
                // no state change, even for the key.
                if (_codigo != value)
                {
                    // A key change is rejected only when tracking is on and the object is not
                    // Added. With tracking off, or while the object is Added, the key can be set
                    // freely. For example, a tracked Unchanged object given a new Codigo throws,
                    // and _codigo keeps its old value.
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property 'Codigo' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    _codigo = value;
                    OnPropertyChanged("Codigo");
                }
            }
        }
        
        private string _fk_cliente;
        [DataMember]
        public string Fk_cliente
        {
            get { return _fk_cliente; }
            set
            {
                if (_fk_cliente != value)
                {
                    _fk_cliente = value;
                    OnPropertyChanged("Fk_cliente");
                }
            }
        }
        
        private string _fk_articulo;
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
        
        private string _ruta_parcial;
        [DataMember]
        public string Ruta_parcial
        {
            get { return _ruta_parcial; }
            set
            {
                if (_ruta_parcial != value)
                {
                    _ruta_parcial = value;
                    OnPropertyChanged("Ruta_parcial");
                }
            }
        }
        
        private string _nombre;
        [DataMember]
        public string Nombre
        {
            get { return _nombre; }
            set
            {
                if (_nombre != value)
                {
                    _nombre = value;
                    OnPropertyChanged("Nombre");
                }
            }
        }
        
        /// <summary>
        /// The lifted != on Nullable treats two nulls as equal and null against a value as
        /// different, so clearing a set date notifies once, and clearing it again does nothing.
        /// </summary>
        private Nullable<System.DateTime> _fecha_documento;
        [DataMember]
        public Nullable<System.DateTime> Fecha_documento
        {
            get { return _fecha_documento; }
            set
            {
                if (_fecha_documento != value)
                {
                    _fecha_documento = value;
                    OnPropertyChanged("Fecha_documento");
                }
            }
        }
        
        /// <summary>
        /// Unlike the other dates this one cannot be null, so it holds DateTime.MinValue until it
        /// is assigned.
        /// </summary>
        private System.DateTime _fecha_subida;
        [DataMember]
        public System.DateTime Fecha_subida
        {
            get { return _fecha_subida; }
            set
            {
                if (_fecha_subida != value)
                {
                    _fecha_subida = value;
                    OnPropertyChanged("Fecha_subida");
                }
            }
        }
        
        private Nullable<short> _fk_tipo_documento;
        [DataMember]
        public Nullable<short> Fk_tipo_documento
        {
            get { return _fk_tipo_documento; }
            set
            {
                if (_fk_tipo_documento != value)
                {
                    _fk_tipo_documento = value;
                    OnPropertyChanged("Fk_tipo_documento");
                }
            }
        }
        
        private string _descripcion;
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
        
        private string _fk_representante;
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
        
        private string _codigo_serie;
        [DataMember]
        public string Codigo_serie
        {
            get { return _codigo_serie; }
            set
            {
                if (_codigo_serie != value)
                {
                    _codigo_serie = value;
                    OnPropertyChanged("Codigo_serie");
                }
            }
        }
        
        private Nullable<long> _codigo_numero;
        [DataMember]
        public Nullable<long> Codigo_numero
        {
            get { return _codigo_numero; }
            set
            {
                if (_codigo_numero != value)
                {
                    _codigo_numero = value;
                    OnPropertyChanged("Codigo_numero");
                }
            }
        }
        
        /// <summary>
        /// Nullable Guid compared by value. A null stays distinct from Guid.Empty, so moving
        /// between them counts as a change.
        /// </summary>
        private Nullable<System.Guid> _codigo_unique;
        [DataMember]
        public Nullable<System.Guid> Codigo_unique
        {
            get { return _codigo_unique; }
            set
            {
                if (_codigo_unique != value)
                {
                    _codigo_unique = value;
                    OnPropertyChanged("Codigo_unique");
                }
            }
        }
        
        private Nullable<System.DateTime> _fecha_caducidad;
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
        
        private string _serieTipoDoc;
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
        
        private string _tipoDocumentoDescripcion;
        [DataMember]
        public string TipoDocumentoDescripcion
        {
            get { return _tipoDocumentoDescripcion; }
            set
            {
                if (_tipoDocumentoDescripcion != value)
                {
                    _tipoDocumentoDescripcion = value;
                    OnPropertyChanged("TipoDocumentoDescripcion");
                }
            }
        }
        
        private string _nombreCompleto;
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
        
        private Nullable<bool> _mostrar_ficha_tecnica;
        [DataMember]
        public Nullable<bool> Mostrar_ficha_tecnica
        {
            get { return _mostrar_ficha_tecnica; }
            set
            {
                if (_mostrar_ficha_tecnica != value)
                {
                    _mostrar_ficha_tecnica = value;
                    OnPropertyChanged("Mostrar_ficha_tecnica");
                }
            }
        }
        
        private string _desc_articulo;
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
        
        private string _notas;
        [DataMember]
        public string Notas
        {
            get { return _notas; }
            set
            {
                if (_notas != value)
                {
                    _notas = value;
                    OnPropertyChanged("Notas");
                }
            }
        }
        
        private string _usuario_subida;
        [DataMember]
        public string Usuario_subida
        {
            get { return _usuario_subida; }
            set
            {
                if (_usuario_subida != value)
                {
                    _usuario_subida = value;
                    OnPropertyChanged("Usuario_subida");
                }
            }
        }
        
        private string _referencia;
        [DataMember]
        public string Referencia
        {
            get { return _referencia; }
            set
            {
                if (_referencia != value)
                {
                    _referencia = value;
                    OnPropertyChanged("Referencia");
                }
            }
        }
        
        private Nullable<short> _fk_tipo_doc_secundario;
        [DataMember]
        public Nullable<short> Fk_tipo_doc_secundario
        {
            get { return _fk_tipo_doc_secundario; }
            set
            {
                if (_fk_tipo_doc_secundario != value)
                {
                    _fk_tipo_doc_secundario = value;
                    OnPropertyChanged("Fk_tipo_doc_secundario");
                }
            }
        }
        
        private string _tipoDocSecundarioDescripcion;
        [DataMember]
        public string TipoDocSecundarioDescripcion
        {
            get { return _tipoDocSecundarioDescripcion; }
            set
            {
                if (_tipoDocSecundarioDescripcion != value)
                {
                    _tipoDocSecundarioDescripcion = value;
                    OnPropertyChanged("TipoDocSecundarioDescripcion");
                }
            }
        }
        
        private string _lote;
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
        
        private Nullable<int> _fk_centro;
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
        
        private string _desc_centro;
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
        
        private string _codigo_string;
        [DataMember]
        public string Codigo_string
        {
            get { return _codigo_string; }
            set
            {
                if (_codigo_string != value)
                {
                    _codigo_string = value;
                    OnPropertyChanged("Codigo_string");
                }
            }
        }
        #endregion
        #region Navigation Properties
        
        /// <summary>
        /// Every primitive setter funnels through here after storing its new value. The tracker
        /// state is updated before handlers run, so any PropertyChanged handler already sees
        /// Modified.
        /// </summary>
        protected virtual void OnPropertyChanged(String propertyName)
        {
            // Added and Deleted are left alone, so a new object stays Added and a deleted one
            // stays Deleted. Any other state, such as Unchanged or Modified, becomes Modified.
            // Reading ChangeTracker here creates a tracker if none exists yet.
            if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
            {
                ChangeTracker.State = ObjectState.Modified;
            }
            // Without subscribers the backing event is null, so the check avoids invoking a null
            // delegate.
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
            // Runs last and on every real change, whatever the tracker state.
            PuedeCerrar = false;
        }
        
        /// <summary>
        /// Only raises PropertyChanged. Unlike OnPropertyChanged, it leaves the tracker state and
        /// PuedeCerrar untouched.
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
        /// INotifyPropertyChanged reference. Both accessors forward to the private
        /// _propertyChanged.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged { add { _propertyChanged += value; } remove { _propertyChanged -= value; } }
        private event PropertyChangedEventHandler _propertyChanged;
        private ObjectChangeTracker _changeTracker;
        #endregion
        #region ChangeTracking
        
        /// <summary>
        /// Serialized as a data member so state travels with the object, but XmlIgnore keeps it out
        /// of XmlSerializer output.
        /// </summary>
        [DataMember]
        [XmlIgnore()]
        public  ObjectChangeTracker ChangeTracker
        {
            get
            {
                // Lazy creation means reading this property never returns null. The first read
                // also subscribes HandleObjectStateChanging.
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            set
            {
                // Unhooking the old tracker first stops a replaced tracker from still calling into
                // this object. Assigning null detaches it, and the next read then builds a fresh
                // tracker.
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
        /// Reacts only to a move to Deleted. Any other state transition passes without effect.
        /// </summary>
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }
        
        /// <summary>
        /// True only between OnDeserializingMethod and OnDeserializedMethod, which the serializer
        /// calls through the OnDeserializing and OnDeserialized attributes.
        /// </summary>
        protected bool IsDeserializing { get; private set; }
        
        [OnDeserializing()]
        public void OnDeserializingMethod(StreamingContext context)
        {
            IsDeserializing = true;
        }
        [OnDeserialized()]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            // After every data-contract read tracking is turned on, whatever value came in the
            // stream, so later key changes throw unless the object is Added.
            ChangeTracker.ChangeTrackingEnabled = true;
        }
    
        /// <summary>
        /// An empty virtual hook. Here a move to Deleted does nothing beyond the state change, and
        /// subclasses may override it.
        /// </summary>
        protected virtual void ClearNavigationProperties()
        {
        }
        #endregion
    }
}
