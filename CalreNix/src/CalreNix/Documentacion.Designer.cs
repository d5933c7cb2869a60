using System;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using System.Runtime.Serialization;

namespace CalreNix
{
    [Serializable()]
    [DataContract(IsReference=true)]
    [KnownType(typeof(Documentacion_hist_accesos))]
    [KnownType(typeof(Documentacion_tipos))]
    [KnownType(typeof(FT_articulo_foto))]
    [KnownType(typeof(FT_articulo_foto_NP))]
    [KnownType(typeof(FT_Descripcion))]
    [KnownType(typeof(Pres_venta_doc))]
    [KnownType(typeof(Articulo))]
    [KnownType(typeof(Centro))]
    [KnownType(typeof(Persona))]
    public class Documentacion: IObjectWithChangeTracker, INotifyPropertyChanged
    {
        #region Primitive Properties
    
		public bool PuedeCerrar { get; set; } = true;
        
        [DataMember]
        public long Codigo
        {
            get
            {
                return _codigo;
            }
            set
            {
                if (_codigo != value)
                {
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property \'Codigo\' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    _codigo = value;
                    OnPropertyChanged("Codigo");
                }
            }
        }
        private long _codigo;
    
        [DataMember]
        public string Fk_cliente
        {
            get
            {
                return _fk_cliente;
            }
            set
            {
                if (_fk_cliente != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_cliente", _fk_cliente);
                    if (!IsDeserializing)
                    {
                        if (Persona1 != null && Persona1.Codigo != value)
                        {
                            Persona1 = null;
                        }
                    }
                    _fk_cliente = value;
                    OnPropertyChanged("Fk_cliente");
                }
            }
        }
        private string _fk_cliente;
    
        [DataMember]
        public string Fk_articulo
        {
            get
            {
                return _fk_articulo;
            }
            set
            {
                if (_fk_articulo != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_articulo", _fk_articulo);
                    if (!IsDeserializing)
                    {
                        if (Articulo != null && Articulo.Codigo != value)
                        {
                            Articulo = null;
                        }
                    }
                    _fk_articulo = value;
                    OnPropertyChanged("Fk_articulo");
                }
            }
        }
        private string _fk_articulo;
    
        [DataMember]
        public string Ruta_parcial
        {
            get
            {
                return _ruta_parcial;
            }
            set
            {
                if (_ruta_parcial != value)
                {
                    _ruta_parcial = value;
                    OnPropertyChanged("Ruta_parcial");
                }
            }
        }
        private string _ruta_parcial;
    
        [DataMember]
        public string Nombre
        {
            get
            {
                return _nombre;
            }
            set
            {
                if (_nombre != value)
                {
                    _nombre = value;
                    OnPropertyChanged("Nombre");
                }
            }
        }
        private string _nombre;
    
        [DataMember]
        public Nullable<System.DateTime> Fecha_documento
        {
            get
            {
                return _fecha_documento;
            }
            set
            {
                if (_fecha_documento != value)
                {
                    _fecha_documento = value;
                    OnPropertyChanged("Fecha_documento");
                }
            }
        }
        private Nullable<System.DateTime> _fecha_documento;
    
        [DataMember]
        public System.DateTime Fecha_subida
        {
            get
            {
                return _fecha_subida;
            }
            set
            {
                if (_fecha_subida != value)
                {
                    _fecha_subida = value;
                    OnPropertyChanged("Fecha_subida");
                }
            }
        }
        private System.DateTime _fecha_subida;
    
        [DataMember]
        public Nullable<short> Fk_tipo_documento
        {
            get
            {
                return _fk_tipo_documento;
            }
            set
            {
                if (_fk_tipo_documento != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_tipo_documento", _fk_tipo_documento);
                    if (!IsDeserializing)
                    {
                        if (Documentacion_tipos != null && Documentacion_tipos.Codigo != value)
                        {
                            Documentacion_tipos = null;
                        }
                    }
                    _fk_tipo_documento = value;
                    OnPropertyChanged("Fk_tipo_documento");
                }
            }
        }
        private Nullable<short> _fk_tipo_documento;
    
        [DataMember]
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
    
        [DataMember]
        public string Fk_representante
        {
            get
            {
                return _fk_representante;
            }
            set
            {
                if (_fk_representante != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_representante", _fk_representante);
                    if (!IsDeserializing)
                    {
                        if (Persona != null && Persona.Codigo != value)
                        {
                            Persona = null;
                        }
                    }
                    _fk_representante = value;
                    OnPropertyChanged("Fk_representante");
                }
            }
        }
        private string _fk_representante;
    
        [DataMember]
        public string Codigo_serie
        {
            get
            {
                return _codigo_serie;
            }
            set
            {
                if (_codigo_serie != value)
                {
                    _codigo_serie = value;
                    OnPropertyChanged("Codigo_serie");
                }
            }
        }
        private string _codigo_serie;
    
        [DataMember]
        public Nullable<long> Codigo_numero
        {
            get
            {
                return _codigo_numero;
            }
            set
            {
                if (_codigo_numero != value)
                {
                    _codigo_numero = value;
                    OnPropertyChanged("Codigo_numero");
                }
            }
        }
        private Nullable<long> _codigo_numero;
    
        [DataMember]
        public Nullable<System.Guid> Codigo_unique
        {
            get
            {
                return _codigo_unique;
            }
            set
            {
                if (_codigo_unique != value)
                {
                    _codigo_unique = value;
                    OnPropertyChanged("Codigo_unique");
                }
            }
        }
        private Nullable<System.Guid> _codigo_unique;
    
        [DataMember]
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
    
        [DataMember]
        public string SerieTipoDoc
        {
            get
            {
                return _serieTipoDoc;
            }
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
        public string Codigo_string
        {
            get
            {
                return _codigo_string;
            }
            set
            {
                if (_codigo_string != value)
                {
                    _codigo_string = value;
                    OnPropertyChanged("Codigo_string");
                }
            }
        }
        private string _codigo_string;
    
        [DataMember]
        public string Notas
        {
            get
            {
                return _notas;
            }
            set
            {
                if (_notas != value)
                {
                    _notas = value;
                    OnPropertyChanged("Notas");
                }
            }
        }
        private string _notas;
    
        [DataMember]
        public string Usuario_subida
        {
            get
            {
                return _usuario_subida;
            }
            set
            {
                if (_usuario_subida != value)
                {
                    _usuario_subida = value;
                    OnPropertyChanged("Usuario_subida");
                }
            }
        }
        private string _usuario_subida;
    
        [DataMember]
        public Nullable<short> Fk_tipo_doc_secundario
        {
            get
            {
                return _fk_tipo_doc_secundario;
            }
            set
            {
                if (_fk_tipo_doc_secundario != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_tipo_doc_secundario", _fk_tipo_doc_secundario);
                    if (!IsDeserializing)
                    {
                        if (Documentacion_tipos1 != null && Documentacion_tipos1.Codigo != value)
                        {
                            Documentacion_tipos1 = null;
                        }
                    }
                    _fk_tipo_doc_secundario = value;
                    OnPropertyChanged("Fk_tipo_doc_secundario");
                }
            }
        }
        private Nullable<short> _fk_tipo_doc_secundario;
    
        [DataMember]
        public string Referencia
        {
            get
            {
                return _referencia;
            }
            set
            {
                if (_referencia != value)
                {
                    _referencia = value;
                    OnPropertyChanged("Referencia");
                }
            }
        }
        private string _referencia;
    
        [DataMember]
        public string Lote
        {
            get
            {
                return _lote;
            }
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
        public Nullable<int> Fk_centro
        {
            get
            {
                return _fk_centro;
            }
            set
            {
                if (_fk_centro != value)
                {
                    ChangeTracker.RecordOriginalValue("Fk_centro", _fk_centro);
                    if (!IsDeserializing)
                    {
                        if (Centro != null && Centro.Codigo != value)
                        {
                            Centro = null;
                        }
                    }
                    _fk_centro = value;
                    OnPropertyChanged("Fk_centro");
                }
            }
        }
        private Nullable<int> _fk_centro;

        #endregion

        #region Navigation Properties
    
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Documentacion_hist_accesos> Documentacion_hist_accesos
        {
            get
            {
                if (_documentacion_hist_accesos == null)
                {
                    _documentacion_hist_accesos = new TrackableCollection<Documentacion_hist_accesos>();
                    _documentacion_hist_accesos.CollectionChanged += FixupDocumentacion_hist_accesos;
                }
                return _documentacion_hist_accesos;
            }
            set
            {
                if (!ReferenceEquals(_documentacion_hist_accesos, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_documentacion_hist_accesos != null)
                    {
                        _documentacion_hist_accesos.CollectionChanged -= FixupDocumentacion_hist_accesos;
                        foreach (var item in _documentacion_hist_accesos)
                        {
                            ChangeTracker.ObjectStateChanging -= item.HandleCascadeDelete;
                        }
                    }
                    _documentacion_hist_accesos = value;
                    if (_documentacion_hist_accesos != null)
                    {
                        _documentacion_hist_accesos.CollectionChanged += FixupDocumentacion_hist_accesos;
                        foreach (var item in _documentacion_hist_accesos)
                        {
                            ChangeTracker.ObjectStateChanging += item.HandleCascadeDelete;
                        }
                    }
                    OnNavigationPropertyChanged("Documentacion_hist_accesos");
                }
            }
        }
        private TrackableCollection<Documentacion_hist_accesos> _documentacion_hist_accesos;
    
        [DataMember]
        [XmlIgnore]
        public Documentacion_tipos Documentacion_tipos
        {
            get
            {
                return _documentacion_tipos;
            }
            set
            {
                if (!ReferenceEquals(_documentacion_tipos, value))
                {
                    var previousValue = _documentacion_tipos;
                    _documentacion_tipos = value;
                    FixupDocumentacion_tipos(previousValue);
                    OnNavigationPropertyChanged("Documentacion_tipos");
                }
            }
        }
        private Documentacion_tipos _documentacion_tipos;
    
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<FT_articulo_foto> FT_articulo_foto
        {
            get
            {
                if (_fT_articulo_foto == null)
                {
                    _fT_articulo_foto = new TrackableCollection<FT_articulo_foto>();
                    _fT_articulo_foto.CollectionChanged += FixupFT_articulo_foto;
                }
                return _fT_articulo_foto;
            }
            set
            {
                if (!ReferenceEquals(_fT_articulo_foto, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_fT_articulo_foto != null)
                    {
                        _fT_articulo_foto.CollectionChanged -= FixupFT_articulo_foto;
                    }
                    _fT_articulo_foto = value;
                    if (_fT_articulo_foto != null)
                    {
                        _fT_articulo_foto.CollectionChanged += FixupFT_articulo_foto;
                    }
                    OnNavigationPropertyChanged("FT_articulo_foto");
                }
            }
        }
        private TrackableCollection<FT_articulo_foto> _fT_articulo_foto;
    
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<FT_articulo_foto_NP> FT_articulo_foto_NP
        {
            get
            {
                if (_fT_articulo_foto_NP == null)
                {
                    _fT_articulo_foto_NP = new TrackableCollection<FT_articulo_foto_NP>();
                    _fT_articulo_foto_NP.CollectionChanged += FixupFT_articulo_foto_NP;
                }
                return _fT_articulo_foto_NP;
            }
            set
            {
                if (!ReferenceEquals(_fT_articulo_foto_NP, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_fT_articulo_foto_NP != null)
                    {
                        _fT_articulo_foto_NP.CollectionChanged -= FixupFT_articulo_foto_NP;
                    }
                    _fT_articulo_foto_NP = value;
                    if (_fT_articulo_foto_NP != null)
                    {
                        _fT_articulo_foto_NP.CollectionChanged += FixupFT_articulo_foto_NP;
                    }
                    OnNavigationPropertyChanged("FT_articulo_foto_NP");
                }
            }
        }
        private TrackableCollection<FT_articulo_foto_NP> _fT_articulo_foto_NP;
    
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<FT_Descripcion> FT_Descripcion
        {
            get
            {
                if (_fT_Descripcion == null)
                {
                    _fT_Descripcion = new TrackableCollection<FT_Descripcion>();
                    _fT_Descripcion.CollectionChanged += FixupFT_Descripcion;
                }
                return _fT_Descripcion;
            }
            set
            {
                if (!ReferenceEquals(_fT_Descripcion, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_fT_Descripcion != null)
                    {
                        _fT_Descripcion.CollectionChanged -= FixupFT_Descripcion;
                    }
                    _fT_Descripcion = value;
                    if (_fT_Descripcion != null)
                    {
                        _fT_Descripcion.CollectionChanged += FixupFT_Descripcion;
                    }
                    OnNavigationPropertyChanged("FT_Descripcion");
                }
            }
        }
        private TrackableCollection<FT_Descripcion> _fT_Descripcion;
    
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Pres_venta_doc> Pres_venta_doc
        {
            get
            {
                if (_pres_venta_doc == null)
                {
                    _pres_venta_doc = new TrackableCollection<Pres_venta_doc>();
                    _pres_venta_doc.CollectionChanged += FixupPres_venta_doc;
                }
                return _pres_venta_doc;
            }
            set
            {
                if (!ReferenceEquals(_pres_venta_doc, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_pres_venta_doc != null)
                    {
                        _pres_venta_doc.CollectionChanged -= FixupPres_venta_doc;
                    }
                    _pres_venta_doc = value;
                    if (_pres_venta_doc != null)
                    {
                        _pres_venta_doc.CollectionChanged += FixupPres_venta_doc;
                    }
                    OnNavigationPropertyChanged("Pres_venta_doc");
                }
            }
        }
        private TrackableCollection<Pres_venta_doc> _pres_venta_doc;
    
        [DataMember]
        [XmlIgnore]
        public Articulo Articulo
        {
            get
            {
                return _articulo;
            }
            set
            {
                if (!ReferenceEquals(_articulo, value))
                {
                    var previousValue = _articulo;
                    _articulo = value;
                    FixupArticulo(previousValue);
                    OnNavigationPropertyChanged("Articulo");
                }
            }
        }
        private Articulo _articulo;
    
        [DataMember]
        [XmlIgnore]
        public Documentacion_tipos Documentacion_tipos1
        {
            get
            {
                return _documentacion_tipos1;
            }
            set
            {
                if (!ReferenceEquals(_documentacion_tipos1, value))
                {
                    var previousValue = _documentacion_tipos1;
                    _documentacion_tipos1 = value;
                    FixupDocumentacion_tipos1(previousValue);
                    OnNavigationPropertyChanged("Documentacion_tipos1");
                }
            }
        }
        private Documentacion_tipos _documentacion_tipos1;
    
        [DataMember]
        [XmlIgnore]
        public Centro Centro
        {
            get
            {
                return _centro;
            }
            set
            {
                if (!ReferenceEquals(_centro, value))
                {
                    var previousValue = _centro;
                    _centro = value;
                    FixupCentro(previousValue);
                    OnNavigationPropertyChanged("Centro");
                }
            }
        }
        private Centro _centro;
    
        [DataMember]
        [XmlIgnore]
        public Persona Persona
        {
            get
            {
                return _persona;
            }
            set
            {
                if (!ReferenceEquals(_persona, value))
                {
                    var previousValue = _persona;
                    _persona = value;
                    FixupPersona(previousValue);
                    OnNavigationPropertyChanged("Persona");
                }
            }
        }
        private Persona _persona;
    
        [DataMember]
        [XmlIgnore]
        public Persona Persona1
        {
            get
            {
                return _persona1;
            }
            set
            {
                if (!ReferenceEquals(_persona1, value))
                {
                    var previousValue = _persona1;
                    _persona1 = value;
                    FixupPersona1(previousValue);
                    OnNavigationPropertyChanged("Persona1");
                }
            }
        }
        private Persona _persona1;

        #endregion

        #region ChangeTracking
    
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
            PuedeCerrar = false;
        }
    
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    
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
        private event PropertyChangedEventHandler _propertyChanged;
        private ObjectChangeTracker _changeTracker;
    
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
    
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }

        #endregion

        #region Association Fixup
    
        private void FixupDocumentacion_tipos(Documentacion_tipos previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Documentacions.Contains(this))
            {
                previousValue.Documentacions.Remove(this);
            }
    
            if (Documentacion_tipos != null)
            {
                Documentacion_tipos.Documentacions.Add(this);
                Fk_tipo_documento = Documentacion_tipos.Codigo;
            }
            else if (!skipKeys)
            {
                Fk_tipo_documento = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Documentacion_tipos")
                    && ChangeTracker.OriginalValues["Documentacion_tipos"] == Documentacion_tipos)
                {
                    ChangeTracker.OriginalValues.Remove("Documentacion_tipos");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Documentacion_tipos", previousValue);
                }
                if (Documentacion_tipos != null && !Documentacion_tipos.ChangeTracker.ChangeTrackingEnabled)
                {
                    Documentacion_tipos.StartTracking();
                }
            }
        }
    
        private void FixupArticulo(Articulo previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Documentacions.Contains(this))
            {
                previousValue.Documentacions.Remove(this);
            }
    
            if (Articulo != null)
            {
                Articulo.Documentacions.Add(this);
                Fk_articulo = Articulo.Codigo;
            }
            else if (!skipKeys)
            {
                Fk_articulo = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Articulo")
                    && ChangeTracker.OriginalValues["Articulo"] == Articulo)
                {
                    ChangeTracker.OriginalValues.Remove("Articulo");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Articulo", previousValue);
                }
                if (Articulo != null && !Articulo.ChangeTracker.ChangeTrackingEnabled)
                {
                    Articulo.StartTracking();
                }
            }
        }
    
        private void FixupDocumentacion_tipos1(Documentacion_tipos previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Documentacions1.Contains(this))
            {
                previousValue.Documentacions1.Remove(this);
            }
    
            if (Documentacion_tipos1 != null)
            {
                Documentacion_tipos1.Documentacions1.Add(this);
                Fk_tipo_doc_secundario = Documentacion_tipos1.Codigo;
            }
            else if (!skipKeys)
            {
                Fk_tipo_doc_secundario = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Documentacion_tipos1")
                    && ChangeTracker.OriginalValues["Documentacion_tipos1"] == Documentacion_tipos1)
                {
                    ChangeTracker.OriginalValues.Remove("Documentacion_tipos1");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Documentacion_tipos1", previousValue);
                }
                if (Documentacion_tipos1 != null && !Documentacion_tipos1.ChangeTracker.ChangeTrackingEnabled)
                {
                    Documentacion_tipos1.StartTracking();
                }
            }
        }
    
        private void FixupCentro(Centro previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Documentacions.Contains(this))
            {
                previousValue.Documentacions.Remove(this);
            }
    
            if (Centro != null)
            {
                Centro.Documentacions.Add(this);
                Fk_centro = Centro.Codigo;
            }
            else if (!skipKeys)
            {
                Fk_centro = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Centro")
                    && ChangeTracker.OriginalValues["Centro"] == Centro)
                {
                    ChangeTracker.OriginalValues.Remove("Centro");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Centro", previousValue);
                }
                if (Centro != null && !Centro.ChangeTracker.ChangeTrackingEnabled)
                {
                    Centro.StartTracking();
                }
            }
        }
    
        private void FixupPersona(Persona previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Documentacions.Contains(this))
            {
                previousValue.Documentacions.Remove(this);
            }
    
            if (Persona != null)
            {
                Persona.Documentacions.Add(this);
                Fk_representante = Persona.Codigo;
            }
            else if (!skipKeys)
            {
                Fk_representante = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Persona")
                    && ChangeTracker.OriginalValues["Persona"] == Persona)
                {
                    ChangeTracker.OriginalValues.Remove("Persona");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Persona", previousValue);
                }
                if (Persona != null && !Persona.ChangeTracker.ChangeTrackingEnabled)
                {
                    Persona.StartTracking();
                }
            }
        }
    
        private void FixupPersona1(Persona previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (previousValue != null && previousValue.Documentacions1.Contains(this))
            {
                previousValue.Documentacions1.Remove(this);
            }
    
            if (Persona1 != null)
            {
                Persona1.Documentacions1.Add(this);
                Fk_cliente = Persona1.Codigo;
            }
            else if (!skipKeys)
            {
                Fk_cliente = null;
            }
    
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Persona1")
                    && ChangeTracker.OriginalValues["Persona1"] == Persona1)
                {
                    ChangeTracker.OriginalValues.Remove("Persona1");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Persona1", previousValue);
                }
                if (Persona1 != null && !Persona1.ChangeTracker.ChangeTrackingEnabled)
                {
                    Persona1.StartTracking();
                }
            }
        }
    
        private void FixupDocumentacion_hist_accesos(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Documentacion_hist_accesos item in e.NewItems)
                {
                    item.Documentacion = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Documentacion_hist_accesos", item);
                    }
                    ChangeTracker.ObjectStateChanging += item.HandleCascadeDelete;
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Documentacion_hist_accesos item in e.OldItems)
                {
                    if (ReferenceEquals(item.Documentacion, this))
                    {
                        item.Documentacion = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Documentacion_hist_accesos", item);
                    }
                    ChangeTracker.ObjectStateChanging -= item.HandleCascadeDelete;
                }
            }
        }
    
        private void FixupFT_articulo_foto(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (FT_articulo_foto item in e.NewItems)
                {
                    item.Documentacion = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("FT_articulo_foto", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (FT_articulo_foto item in e.OldItems)
                {
                    if (ReferenceEquals(item.Documentacion, this))
                    {
                        item.Documentacion = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("FT_articulo_foto", item);
                    }
                }
            }
        }
    
        private void FixupFT_articulo_foto_NP(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (FT_articulo_foto_NP item in e.NewItems)
                {
                    item.Documentacion = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("FT_articulo_foto_NP", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (FT_articulo_foto_NP item in e.OldItems)
                {
                    if (ReferenceEquals(item.Documentacion, this))
                    {
                        item.Documentacion = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("FT_articulo_foto_NP", item);
                    }
                }
            }
        }
    
        private void FixupFT_Descripcion(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (FT_Descripcion item in e.NewItems)
                {
                    item.Documentacion = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("FT_Descripcion", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (FT_Descripcion item in e.OldItems)
                {
                    if (ReferenceEquals(item.Documentacion, this))
                    {
                        item.Documentacion = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("FT_Descripcion", item);
                    }
                }
            }
        }
    
        private void FixupPres_venta_doc(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Pres_venta_doc item in e.NewItems)
                {
                    item.Documentacion = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Pres_venta_doc", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Pres_venta_doc item in e.OldItems)
                {
                    if (ReferenceEquals(item.Documentacion, this))
                    {
                        item.Documentacion = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Pres_venta_doc", item);
                    }
                }
            }
        }

        #endregion
    
        #region Deserialization Methods
    
        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            IsDeserializing = true;
        }
        
        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            ChangeTracker.ChangeTrackingEnabled = true;
        }
        
        protected bool IsDeserializing { get; private set; }
    
        #endregion
    
        #region ClearNavigationProperties

        protected virtual void ClearNavigationProperties()
        {
    		Documentacion_hist_accesos.Clear();
            Documentacion_tipos = null;
            FT_articulo_foto.Clear();
            FT_articulo_foto_NP.Clear();
            FT_Descripcion.Clear();
            Pres_venta_doc.Clear();
            Articulo = null;
            Documentacion_tipos1 = null;
            Centro = null;
            Persona = null;
            Persona1 = null;
        }

        #endregion
    }
}
