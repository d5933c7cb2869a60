using System;
using System.ComponentModel;
using System.Runtime.Serialization;

namespace CalreNix
{
    #region Entities

    [Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    public class V_Mov_albaranes_compra : IObjectWithChangeTracker, INotifyPropertyChanged
    {
        #region Foreign Keys
        public bool PuedeCerrar { get => _PuedeCerrar; set => _PuedeCerrar = value; }
        private bool _PuedeCerrar = true;

        #endregion

        #region Primitive Properties
    
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Guid> Id
        {
            get
            {
                return _id;
            }
            set
            {
                if (_id != value)
                {
                    _id = value;
                    OnPropertyChanged("Id");
                }
            }
        }
        private global::System.Nullable<global::System.Guid> _id;
    
        [DataMemberAttribute()]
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
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property 'SerieTipoDoc' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    _serieTipoDoc = value;
                    OnPropertyChanged("SerieTipoDoc");
                }
            }
        }
        private string _serieTipoDoc;
    
        [DataMemberAttribute()]
        public string Serie
        {
            get
            {
                return _serie;
            }
            set
            {
                if (_serie != value)
                {
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property 'Serie' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    _serie = value;
                    OnPropertyChanged("Serie");
                }
            }
        }
        private string _serie;
    
        [DataMemberAttribute()]
        public long Numero
        {
            get
            {
                return _numero;
            }
            set
            {
                if (_numero != value)
                {
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property 'Numero' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    _numero = value;
                    OnPropertyChanged("Numero");
                }
            }
        }
        private long _numero;
    
        [DataMemberAttribute()]
        public short Linea
        {
            get
            {
                return _linea;
            }
            set
            {
                if (_linea != value)
                {
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property 'Linea' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    _linea = value;
                    OnPropertyChanged("Linea");
                }
            }
        }
        private short _linea;
    
        [DataMemberAttribute()]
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
                    _fk_articulo = value;
                    OnPropertyChanged("Fk_articulo");
                }
            }
        }
        private string _fk_articulo;
    
        [DataMemberAttribute()]
        public string Articulo_descripcion
        {
            get
            {
                return _articulo_descripcion;
            }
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
    
        [DataMemberAttribute()]
        public global::System.Nullable<decimal> Precio_coste_articulo
        {
            get
            {
                return _precio_coste_articulo;
            }
            set
            {
                if (_precio_coste_articulo != value)
                {
                    _precio_coste_articulo = value;
                    OnPropertyChanged("Precio_coste_articulo");
                }
            }
        }
        private global::System.Nullable<decimal> _precio_coste_articulo;
    
        [DataMemberAttribute()]
        public global::System.Nullable<decimal> Precio_bruto
        {
            get
            {
                return _precio_bruto;
            }
            set
            {
                if (_precio_bruto != value)
                {
                    _precio_bruto = value;
                    OnPropertyChanged("Precio_bruto");
                }
            }
        }
        private global::System.Nullable<decimal> _precio_bruto;
    
        [DataMemberAttribute()]
        public global::System.Nullable<decimal> Precio_neto
        {
            get
            {
                return _precio_neto;
            }
            set
            {
                if (_precio_neto != value)
                {
                    _precio_neto = value;
                    OnPropertyChanged("Precio_neto");
                }
            }
        }
        private global::System.Nullable<decimal> _precio_neto;
    
        [DataMemberAttribute()]
        public string Almacen
        {
            get
            {
                return _almacen;
            }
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
    
        [DataMemberAttribute()]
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
    
        [DataMemberAttribute()]
        public string Lote_etiqueta
        {
            get
            {
                return _lote_etiqueta;
            }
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
    
        [DataMemberAttribute()]
        public global::System.Nullable<decimal> Precio_coste_lote
        {
            get
            {
                return _precio_coste_lote;
            }
            set
            {
                if (_precio_coste_lote != value)
                {
                    _precio_coste_lote = value;
                    OnPropertyChanged("Precio_coste_lote");
                }
            }
        }
        private global::System.Nullable<decimal> _precio_coste_lote;
    
        [DataMemberAttribute()]
        public global::System.Nullable<decimal> Cantidad
        {
            get
            {
                return _cantidad;
            }
            set
            {
                if (_cantidad != value)
                {
                    _cantidad = value;
                    OnPropertyChanged("Cantidad");
                }
            }
        }
        private global::System.Nullable<decimal> _cantidad;
    
        [DataMemberAttribute()]
        public global::System.Nullable<decimal> Importe_base
        {
            get
            {
                return _importe_base;
            }
            set
            {
                if (_importe_base != value)
                {
                    _importe_base = value;
                    OnPropertyChanged("Importe_base");
                }
            }
        }
        private global::System.Nullable<decimal> _importe_base;
    
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> Fecha_hora
        {
            get
            {
                return _fecha_hora;
            }
            set
            {
                if (_fecha_hora != value)
                {
                    _fecha_hora = value;
                    OnPropertyChanged("Fecha_hora");
                }
            }
        }
        private global::System.Nullable<global::System.DateTime> _fecha_hora;
    
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> Fecha_hora_real
        {
            get
            {
                return _fecha_hora_real;
            }
            set
            {
                if (_fecha_hora_real != value)
                {
                    _fecha_hora_real = value;
                    OnPropertyChanged("Fecha_hora_real");
                }
            }
        }
        private global::System.Nullable<global::System.DateTime> _fecha_hora_real;
    
        [DataMemberAttribute()]
        public bool No_inventariable
        {
            get
            {
                return _no_inventariable;
            }
            set
            {
                if (_no_inventariable != value)
                {
                    _no_inventariable = value;
                    OnPropertyChanged("No_inventariable");
                }
            }
        }
        private bool _no_inventariable;
    
        [DataMemberAttribute()]
        public string Tipo_doc_asociado
        {
            get
            {
                return _tipo_doc_asociado;
            }
            set
            {
                if (_tipo_doc_asociado != value)
                {
                    _tipo_doc_asociado = value;
                    OnPropertyChanged("Tipo_doc_asociado");
                }
            }
        }
        private string _tipo_doc_asociado;
    
        [DataMemberAttribute()]
        public string Serie_doc_asociado
        {
            get
            {
                return _serie_doc_asociado;
            }
            set
            {
                if (_serie_doc_asociado != value)
                {
                    _serie_doc_asociado = value;
                    OnPropertyChanged("Serie_doc_asociado");
                }
            }
        }
        private string _serie_doc_asociado;
    
        [DataMemberAttribute()]
        public global::System.Nullable<long> Numero_doc_asociado
        {
            get
            {
                return _numero_doc_asociado;
            }
            set
            {
                if (_numero_doc_asociado != value)
                {
                    _numero_doc_asociado = value;
                    OnPropertyChanged("Numero_doc_asociado");
                }
            }
        }
        private global::System.Nullable<long> _numero_doc_asociado;
    
        [DataMemberAttribute()]
        public global::System.Nullable<decimal> Pmp
        {
            get
            {
                return _pmp;
            }
            set
            {
                if (_pmp != value)
                {
                    _pmp = value;
                    OnPropertyChanged("Pmp");
                }
            }
        }
        private global::System.Nullable<decimal> _pmp;
    
        [DataMemberAttribute()]
        public string Codigo_persona
        {
            get
            {
                return _codigo_persona;
            }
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
    
        [DataMemberAttribute()]
        public int fk_centro
        {
            get
            {
                return _fk_centro;
            }
            set
            {
                if (_fk_centro != value)
                {
                    _fk_centro = value;
                    OnPropertyChanged("fk_centro");
                }
            }
        }
        private int _fk_centro;
    
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> Fecha_cierre_inv
        {
            get
            {
                return _fecha_cierre_inv;
            }
            set
            {
                if (_fecha_cierre_inv != value)
                {
                    _fecha_cierre_inv = value;
                    OnPropertyChanged("Fecha_cierre_inv");
                }
            }
        }
        private global::System.Nullable<global::System.DateTime> _fecha_cierre_inv;
    
        [DataMemberAttribute()]
        public global::System.Nullable<long> Num_eti_desde
        {
            get
            {
                return _num_eti_desde;
            }
            set
            {
                if (_num_eti_desde != value)
                {
                    _num_eti_desde = value;
                    OnPropertyChanged("Num_eti_desde");
                }
            }
        }
        private global::System.Nullable<long> _num_eti_desde;
    
        [DataMemberAttribute()]
        public global::System.Nullable<long> Num_eti_hasta
        {
            get
            {
                return _num_eti_hasta;
            }
            set
            {
                if (_num_eti_hasta != value)
                {
                    _num_eti_hasta = value;
                    OnPropertyChanged("Num_eti_hasta");
                }
            }
        }
        private global::System.Nullable<long> _num_eti_hasta;
    
        [DataMemberAttribute()]
        public global::System.Nullable<decimal> Pmp_lote
        {
            get
            {
                return _pmp_lote;
            }
            set
            {
                if (_pmp_lote != value)
                {
                    _pmp_lote = value;
                    OnPropertyChanged("Pmp_lote");
                }
            }
        }
        private global::System.Nullable<decimal> _pmp_lote;
    
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> Fecha_consolidacion_inventario
        {
            get
            {
                return _fecha_consolidacion_inventario;
            }
            set
            {
                if (_fecha_consolidacion_inventario != value)
                {
                    _fecha_consolidacion_inventario = value;
                    OnPropertyChanged("Fecha_consolidacion_inventario");
                }
            }
        }
        private global::System.Nullable<global::System.DateTime> _fecha_consolidacion_inventario;
    
        [DataMemberAttribute()]
        public global::System.Nullable<short> Fk_pais
        {
            get
            {
                return _fk_pais;
            }
            set
            {
                if (_fk_pais != value)
                {
                    _fk_pais = value;
                    OnPropertyChanged("Fk_pais");
                }
            }
        }
        private global::System.Nullable<short> _fk_pais;
    
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> Fecha_modificacion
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
        private global::System.Nullable<global::System.DateTime> _fecha_modificacion;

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
    
        [DataMemberAttribute()]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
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
        private ObjectChangeTracker _changeTracker;
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }

        protected bool IsDeserializing { get; private set; }
    
        [global::System.Runtime.Serialization.OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            IsDeserializing = true;
        }

       
        [global::System.Runtime.Serialization.OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            ChangeTracker.ChangeTrackingEnabled = true;
        }
        protected virtual void ClearNavigationProperties()
        {
        }

        #endregion
    }

    #endregion

}
