using System;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    #region Entities

    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [Serializable()]
    [DataContract(IsReference=true)]
    public partial class V_CopagesLineas : IObjectWithChangeTracker, INotifyPropertyChanged
    {
        #region Primitive Properties
    
        [DataMemberAttribute()]
        public global::System.Guid Id_copage
        {
            get
            {
                return _id_copage;
            }
            set
            {
                if (_id_copage != value)
                {
                    _id_copage = value;
                    OnPropertyChanged("Id_copage");
                }
            }
        }
        private global::System.Guid _id_copage;
    
        [DataMemberAttribute()]
        public global::System.Guid Id
        {
            get
            {
                return _id;
            }
            set
            {
                if (_id != value)
                {
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property 'Id' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    _id = value;
                    OnPropertyChanged("Id");
                }
            }
        }
        private global::System.Guid _id;
    
        [DataMemberAttribute()]
        public Nullable<global::System.Guid> Fk_cabecera
        {
            get
            {
                return _fk_cabecera;
            }
            set
            {
                if (_fk_cabecera != value)
                {
                    _fk_cabecera = value;
                    OnPropertyChanged("Fk_cabecera");
                }
            }
        }
        private Nullable<global::System.Guid> _fk_cabecera;
    
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> Precio
        {
            get
            {
                return _precio;
            }
            set
            {
                if (_precio != value)
                {
                    _precio = value;
                    OnPropertyChanged("Precio");
                }
            }
        }
        private Nullable<global::System.Decimal> _precio;
    
        [DataMemberAttribute()]
        public global::System.String Fk_serie
        {
            get
            {
                return _fk_serie;
            }
            set
            {
                if (_fk_serie != value)
                {
                    _fk_serie = value;
                    OnPropertyChanged("Fk_serie");
                }
            }
        }
        private global::System.String _fk_serie;
    
        [DataMemberAttribute()]
        public global::System.Int64 Numero
        {
            get
            {
                return _numero;
            }
            set
            {
                if (_numero != value)
                {
                    _numero = value;
                    OnPropertyChanged("Numero");
                }
            }
        }
        private global::System.Int64 _numero;
    
        [DataMemberAttribute()]
        public global::System.String Fk_articulo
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
        private global::System.String _fk_articulo;
    
        [DataMemberAttribute()]
        public global::System.String Fk_almacen
        {
            get
            {
                return _fk_almacen;
            }
            set
            {
                if (_fk_almacen != value)
                {
                    _fk_almacen = value;
                    OnPropertyChanged("Fk_almacen");
                }
            }
        }
        private global::System.String _fk_almacen;
    
        [DataMemberAttribute()]
        public global::System.String E_S
        {
            get
            {
                return _e_S;
            }
            set
            {
                if (_e_S != value)
                {
                    _e_S = value;
                    OnPropertyChanged("E_S");
                }
            }
        }
        private global::System.String _e_S;
    
        [DataMemberAttribute()]
        public global::System.String Lote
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
        private global::System.String _lote;
    
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> Cantidad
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
        private Nullable<global::System.Decimal> _cantidad;
    
        [DataMemberAttribute()]
        public global::System.String Observaciones
        {
            get
            {
                return _observaciones;
            }
            set
            {
                if (_observaciones != value)
                {
                    _observaciones = value;
                    OnPropertyChanged("Observaciones");
                }
            }
        }
        private global::System.String _observaciones;
    
        [DataMemberAttribute()]
        public Nullable<global::System.Int16> Numero_linea
        {
            get
            {
                return _numero_linea;
            }
            set
            {
                if (_numero_linea != value)
                {
                    _numero_linea = value;
                    OnPropertyChanged("Numero_linea");
                }
            }
        }
        private Nullable<global::System.Int16> _numero_linea;
    
        [DataMemberAttribute()]
        public Nullable<global::System.Guid> Fk_movimiento
        {
            get
            {
                return _fk_movimiento;
            }
            set
            {
                if (_fk_movimiento != value)
                {
                    _fk_movimiento = value;
                    OnPropertyChanged("Fk_movimiento");
                }
            }
        }
        private Nullable<global::System.Guid> _fk_movimiento;
    
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> Añada
        {
            get
            {
                return _añada;
            }
            set
            {
                if (_añada != value)
                {
                    _añada = value;
                    OnPropertyChanged("Añada");
                }
            }
        }
        private Nullable<global::System.Int32> _añada;
    
        [DataMemberAttribute()]
        public global::System.String Lote_etiqueta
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
        private global::System.String _lote_etiqueta;
    
        [DataMemberAttribute()]
        public global::System.String Desc_articulo
        {
            get
            {
                return _desc_articulo;
            }
            set
            {
                if (_desc_articulo != value)
                {
                    _desc_articulo = value;
                    OnPropertyChanged("Desc_articulo");
                }
            }
        }
        private global::System.String _desc_articulo;
    
        [DataMemberAttribute()]
        public global::System.String Desc_almacenes
        {
            get
            {
                return _desc_almacenes;
            }
            set
            {
                if (_desc_almacenes != value)
                {
                    _desc_almacenes = value;
                    OnPropertyChanged("Desc_almacenes");
                }
            }
        }
        private global::System.String _desc_almacenes;
    
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> Fecha
        {
            get
            {
                return _fecha;
            }
            set
            {
                if (_fecha != value)
                {
                    _fecha = value;
                    OnPropertyChanged("Fecha");
                }
            }
        }
        private Nullable<global::System.DateTime> _fecha;
    
        [DataMemberAttribute()]
        public global::System.String Fk_articulo_agrupacion
        {
            get
            {
                return _fk_articulo_agrupacion;
            }
            set
            {
                if (_fk_articulo_agrupacion != value)
                {
                    _fk_articulo_agrupacion = value;
                    OnPropertyChanged("Fk_articulo_agrupacion");
                }
            }
        }
        private global::System.String _fk_articulo_agrupacion;
    
        [DataMemberAttribute()]
        public global::System.String Desc_articulo_agrupacion
        {
            get
            {
                return _desc_articulo_agrupacion;
            }
            set
            {
                if (_desc_articulo_agrupacion != value)
                {
                    _desc_articulo_agrupacion = value;
                    OnPropertyChanged("Desc_articulo_agrupacion");
                }
            }
        }
        private global::System.String _desc_articulo_agrupacion;
    
        [DataMemberAttribute()]
        public Nullable<global::System.Int16> Fk_do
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
        private Nullable<global::System.Int16> _fk_do;
    
        [DataMemberAttribute()]
        public global::System.String Desc_do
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
        private global::System.String _desc_do;
    
        [DataMemberAttribute()]
        public global::System.String Fk_color
        {
            get
            {
                return _fk_color;
            }
            set
            {
                if (_fk_color != value)
                {
                    _fk_color = value;
                    OnPropertyChanged("Fk_color");
                }
            }
        }
        private global::System.String _fk_color;
    
        [DataMemberAttribute()]
        public global::System.String Desc_color
        {
            get
            {
                return _desc_color;
            }
            set
            {
                if (_desc_color != value)
                {
                    _desc_color = value;
                    OnPropertyChanged("Desc_color");
                }
            }
        }
        private global::System.String _desc_color;
    
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> Capacidad
        {
            get
            {
                return _capacidad;
            }
            set
            {
                if (_capacidad != value)
                {
                    _capacidad = value;
                    OnPropertyChanged("Capacidad");
                }
            }
        }
        private Nullable<global::System.Decimal> _capacidad;
    
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> Pmp_lote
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
        private Nullable<global::System.Decimal> _pmp_lote;
    
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> Pmp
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
        private Nullable<global::System.Decimal> _pmp;
    
        [DataMemberAttribute()]
        public Nullable<global::System.Int16> Codigo_reparto
        {
            get
            {
                return _codigo_reparto;
            }
            set
            {
                if (_codigo_reparto != value)
                {
                    _codigo_reparto = value;
                    OnPropertyChanged("Codigo_reparto");
                }
            }
        }
        private Nullable<global::System.Int16> _codigo_reparto;
    
        [DataMemberAttribute()]
        public global::System.String Descripcion_tipo_reparto
        {
            get
            {
                return _descripcion_tipo_reparto;
            }
            set
            {
                if (_descripcion_tipo_reparto != value)
                {
                    _descripcion_tipo_reparto = value;
                    OnPropertyChanged("Descripcion_tipo_reparto");
                }
            }
        }
        private global::System.String _descripcion_tipo_reparto;
    
        [DataMemberAttribute()]
        public global::System.String Codigo_cc
        {
            get
            {
                return _codigo_cc;
            }
            set
            {
                if (_codigo_cc != value)
                {
                    _codigo_cc = value;
                    OnPropertyChanged("Codigo_cc");
                }
            }
        }
        private global::System.String _codigo_cc;
    
        [DataMemberAttribute()]
        public global::System.String Descripcion_cc
        {
            get
            {
                return _descripcion_cc;
            }
            set
            {
                if (_descripcion_cc != value)
                {
                    _descripcion_cc = value;
                    OnPropertyChanged("Descripcion_cc");
                }
            }
        }
        private global::System.String _descripcion_cc;
    
        [DataMemberAttribute()]
        public global::System.String Fk_tipo_movimiento
        {
            get
            {
                return _fk_tipo_movimiento;
            }
            set
            {
                if (_fk_tipo_movimiento != value)
                {
                    _fk_tipo_movimiento = value;
                    OnPropertyChanged("Fk_tipo_movimiento");
                }
            }
        }
        private global::System.String _fk_tipo_movimiento;
    
        [DataMemberAttribute()]
        public global::System.String Serie_tipo_movimiento
        {
            get
            {
                return _serie_tipo_movimiento;
            }
            set
            {
                if (_serie_tipo_movimiento != value)
                {
                    _serie_tipo_movimiento = value;
                    OnPropertyChanged("Serie_tipo_movimiento");
                }
            }
        }
        private global::System.String _serie_tipo_movimiento;
    
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> Grado_oficial
        {
            get
            {
                return _grado_oficial;
            }
            set
            {
                if (_grado_oficial != value)
                {
                    _grado_oficial = value;
                    OnPropertyChanged("Grado_oficial");
                }
            }
        }
        private Nullable<global::System.Decimal> _grado_oficial;
    
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> Grado
        {
            get
            {
                return _grado;
            }
            set
            {
                if (_grado != value)
                {
                    _grado = value;
                    OnPropertyChanged("Grado");
                }
            }
        }
        private Nullable<global::System.Decimal> _grado;
    
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> Añada_tabla_lotes
        {
            get
            {
                return _añada_tabla_lotes;
            }
            set
            {
                if (_añada_tabla_lotes != value)
                {
                    _añada_tabla_lotes = value;
                    OnPropertyChanged("Añada_tabla_lotes");
                }
            }
        }
        private Nullable<global::System.Int32> _añada_tabla_lotes;
    
        [DataMemberAttribute()]
        public Nullable<global::System.Guid> Fk_alb_liq_lin
        {
            get
            {
                return _fk_alb_liq_lin;
            }
            set
            {
                if (_fk_alb_liq_lin != value)
                {
                    _fk_alb_liq_lin = value;
                    OnPropertyChanged("Fk_alb_liq_lin");
                }
            }
        }
        private Nullable<global::System.Guid> _fk_alb_liq_lin;
    
        [DataMemberAttribute()]
        public global::System.String Serie_alb_liq
        {
            get
            {
                return _serie_alb_liq;
            }
            set
            {
                if (_serie_alb_liq != value)
                {
                    _serie_alb_liq = value;
                    OnPropertyChanged("Serie_alb_liq");
                }
            }
        }
        private global::System.String _serie_alb_liq;
    
        [DataMemberAttribute()]
        public Nullable<global::System.Int64> Numero_alb_liq
        {
            get
            {
                return _numero_alb_liq;
            }
            set
            {
                if (_numero_alb_liq != value)
                {
                    _numero_alb_liq = value;
                    OnPropertyChanged("Numero_alb_liq");
                }
            }
        }
        private Nullable<global::System.Int64> _numero_alb_liq;
    
        [DataMemberAttribute()]
        public Nullable<global::System.Int16> Linea_alb_liq
        {
            get
            {
                return _linea_alb_liq;
            }
            set
            {
                if (_linea_alb_liq != value)
                {
                    _linea_alb_liq = value;
                    OnPropertyChanged("Linea_alb_liq");
                }
            }
        }
        private Nullable<global::System.Int16> _linea_alb_liq;
    
        [DataMemberAttribute()]
        public Nullable<global::System.Int64> Num_eti_desde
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
        private Nullable<global::System.Int64> _num_eti_desde;
    
        [DataMemberAttribute()]
        public Nullable<global::System.Int64> Num_eti_hasta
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
        private Nullable<global::System.Int64> _num_eti_hasta;
    
        [DataMemberAttribute()]
        public global::System.String Fk_persona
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
        private global::System.String _fk_persona;
    
        [DataMemberAttribute()]
        public global::System.String NombreCompleto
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
        private global::System.String _nombreCompleto;
    
        [DataMemberAttribute()]
        public global::System.String Desc_unidad
        {
            get
            {
                return _desc_unidad;
            }
            set
            {
                if (_desc_unidad != value)
                {
                    _desc_unidad = value;
                    OnPropertyChanged("Desc_unidad");
                }
            }
        }
        private global::System.String _desc_unidad;
    
        [DataMemberAttribute()]
        public global::System.Int32 Fk_centro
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
                    OnPropertyChanged("Fk_centro");
                }
            }
        }
        private global::System.Int32 _fk_centro;
    
        [DataMemberAttribute()]
        public global::System.String Desc_unidad_breve
        {
            get
            {
                return _desc_unidad_breve;
            }
            set
            {
                if (_desc_unidad_breve != value)
                {
                    _desc_unidad_breve = value;
                    OnPropertyChanged("Desc_unidad_breve");
                }
            }
        }
        private global::System.String _desc_unidad_breve;
    
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> Forzar_precio
        {
            get
            {
                return _forzar_precio;
            }
            set
            {
                if (_forzar_precio != value)
                {
                    _forzar_precio = value;
                    OnPropertyChanged("Forzar_precio");
                }
            }
        }
        private Nullable<global::System.Boolean> _forzar_precio;
    
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> Fecha_hora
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
        private Nullable<global::System.DateTime> _fecha_hora;
    
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> Rendimiento
        {
            get
            {
                return _rendimiento;
            }
            set
            {
                if (_rendimiento != value)
                {
                    _rendimiento = value;
                    OnPropertyChanged("Rendimiento");
                }
            }
        }
        private Nullable<global::System.Decimal> _rendimiento;
    
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> Cantidad_kg
        {
            get
            {
                return _cantidad_kg;
            }
            set
            {
                if (_cantidad_kg != value)
                {
                    _cantidad_kg = value;
                    OnPropertyChanged("Cantidad_kg");
                }
            }
        }
        private Nullable<global::System.Decimal> _cantidad_kg;
    
        [DataMemberAttribute()]
        public global::System.String Volante_eco
        {
            get
            {
                return _volante_eco;
            }
            set
            {
                if (_volante_eco != value)
                {
                    _volante_eco = value;
                    OnPropertyChanged("Volante_eco");
                }
            }
        }
        private global::System.String _volante_eco;
    
        [DataMemberAttribute()]
        public global::System.String Volante_otros
        {
            get
            {
                return _volante_otros;
            }
            set
            {
                if (_volante_otros != value)
                {
                    _volante_otros = value;
                    OnPropertyChanged("Volante_otros");
                }
            }
        }
        private global::System.String _volante_otros;
    
        [DataMemberAttribute()]
        public global::System.String Socios_alb_liq
        {
            get
            {
                return _socios_alb_liq;
            }
            set
            {
                if (_socios_alb_liq != value)
                {
                    _socios_alb_liq = value;
                    OnPropertyChanged("Socios_alb_liq");
                }
            }
        }
        private global::System.String _socios_alb_liq;
    
        [DataMemberAttribute()]
        public global::System.String Lote_ref_salida
        {
            get
            {
                return _lote_ref_salida;
            }
            set
            {
                if (_lote_ref_salida != value)
                {
                    _lote_ref_salida = value;
                    OnPropertyChanged("Lote_ref_salida");
                }
            }
        }
        private global::System.String _lote_ref_salida;
    
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> PorcentajeMov
        {
            get
            {
                return _porcentajeMov;
            }
            set
            {
                if (_porcentajeMov != value)
                {
                    _porcentajeMov = value;
                    OnPropertyChanged("PorcentajeMov");
                }
            }
        }
        private Nullable<global::System.Decimal> _porcentajeMov;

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

        #region INotifyPropertyChanged Members
    
        private event PropertyChangedEventHandler _propertyChanged;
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
    
        #region IObjectWithChangeTracker Members
    
        /// <summary>
        /// Constains the Change Tracking Change for the Object
        /// </summary>
        [DataMemberAttribute()]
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
        private ObjectChangeTracker _changeTracker;
    
        #endregion
        #region ChangeTracking Methods
        
        /// <summary>
        /// Handles state changes on the ChangeTracker for this object
        /// </summary>
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }
        [OnDeserializing()]
        public void OnDeserializingMethod (StreamingContext context)
        {
            IsDeserializing = true;
        }
        
        [OnDeserialized()]
        public void OnDeserializedMethod (StreamingContext context)
        {
            IsDeserializing = false;
            ChangeTracker.ChangeTrackingEnabled = true;
        }
        protected Boolean IsDeserializing { get; private set; }
        /// <summary>
        /// Nulls out any StructuralObject references that are stored in the Foreign Key properties (like StructruralObjects populated from the Name1 and Name2 properties) so they are not stored as part of the change tracking information
        /// </summary>
        protected virtual void ClearNavigationProperties()
        {
        }

        #endregion
    
        #endregion
    
    }
    
    #endregion

}
